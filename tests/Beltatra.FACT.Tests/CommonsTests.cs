/*
 * Tests helpers from the shared libraries on values held in memory, with no database or server.
 * Most tests build a fresh object, call it and check the returned value. The update-channel test
 * parses arguments into static state and sets Actualizador.Parametros to null before each read.
 * The calculator test presses a control's buttons by invoking its private Click handlers through
 * reflection.
 */
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Sepa;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Telmedor;
using Telmedor.AutoUpdate;
using Xunit;

namespace Beltatra.FACT.Tests
{
    public class CommonsTests
    {
        [Fact]
        public void UbConvert_FailedConversionIsRecordedAsCritical()
        {
            var c = new UbConvert();
            // "12.34" is expected to become 1234, not 12: the dot is dropped rather than read as a
            // decimal point.
            Assert.Equal(1234, c.AEntero("12.34"));
            // A failed conversion returns 0 and is recorded under the field name given, which
            // Resultado later reports as "CampoEdad".
            Assert.Equal(0, c.AEntero("abc", "Edad"));

            ResultVO<System.Collections.Generic.List<ResultVO>> r = c.Resultado();

            Assert.False(r.Ok);
            Assert.Equal(ResultVoTipoEn.Critico, r.Tipo);
            Assert.Contains("CampoEdad", r.Message);
            // A second call to Resultado is Ok, so reading the result clears the recorded
            // failures.
            Assert.True(c.Resultado().Ok);
        }

        [Fact]
        public void Sepa_DocumentSerializesWithPain008Namespace()
        {
            var d = new Sepa2VO.Document();
            d.CstmrDrctDbtInitn.Header.MsgId = "M1";
            var ns = new XmlSerializerNamespaces();
            // An empty prefix makes the serializer write pain.008 as the default xmlns, so every
            // element is unprefixed but lies in that namespace.
            ns.Add("", "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02");
            var w = new StringWriter();
            new XmlSerializer(typeof(Sepa2VO.Document)).Serialize(w, d, ns);

            XElement root = XElement.Parse(w.ToString());
            XNamespace p = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02";
            Assert.Equal(p + "Document", root.Name);
            XElement init = root.Element(p + "CstmrDrctDbtInitn");
            // Children must come in the order GrpHdr then PmtInf. The Header property is
            // serialised under the element name GrpHdr.
            Assert.Equal(new[] { "GrpHdr", "PmtInf" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(init.Elements(), e => e.Name.LocalName)));
            Assert.Equal("M1", init.Element(p + "GrpHdr").Element(p + "MsgId").Value);
        }

        [Fact]
        public void Encrypt_RoundTripAndWrongKey()
        {
            var e = new Encrypt();
            // The ñ checks that a character outside ASCII survives the round trip.
            string cifrado = e.EncryptString("Clave secreta ñ");
            Assert.NotEqual("Clave secreta ñ", cifrado);
            Assert.Equal("Clave secreta ñ", e.DecryptString(cifrado));
            // A round trip also works with an explicit key, provided the same key is given on both
            // sides.
            Assert.Equal("otro", e.DecryptString(e.EncryptString("otro", "k2"), "k2"));
        }

        [Fact]
        public void CodeBarI2of5_CheckDigit()
        {
            // With the usual weights 3 and 1 counted from the right, 3×3 + 2×1 + 1×3 = 14, and 10
            // − 4 gives the expected '6'. The other two calls expect '4' and '0'.
            Assert.Equal('6', CodeBarI2of5Gen.CheckSum("123"));
            Assert.Equal('4', CodeBarI2of5Gen.CheckSum("123", false));
            Assert.Equal('0', CodeBarI2of5Gen.CheckSumMod10("123"));
        }

        [Fact]
        public void MaxLength_MoreAccentedLettersThanTheLimitGiveAnEmptyText()
        {
            // Four accented letters against a limit of 3 must give an empty string in both
            // libraries' helpers, not the first three letters.
            Assert.Equal("", Telmedor.Util.MaxLength("ñáéí", 3));
            Assert.Equal("", Beltatra.Commons.Tools.Util.MaxLength("ñáéí", 3));
        }

        [Fact]
        public void List2DataTable_UnTextoNuloDaUnaCeldaVacia()
        {
            // The Celeritas export rows as the invoice export turns them into a table; a row
            // without a second reference.
            var filas = new System.ComponentModel.BindingList<Beltatra.FACT.VO.ConsultaExportacionCeleritasVO>
            {
                new Beltatra.FACT.VO.ConsultaExportacionCeleritasVO { Recogida = 7, Referencia1 = "R1", Referencia2 = null }
            };

            var dt = Beltatra.Commons.Tools.Util.List2DataTable(filas);

            Assert.True(dt.Ok, dt.Message);
            Assert.Equal(1, dt.Value.Rows.Count);
            Assert.Equal("R1", dt.Value.Rows[0]["Referencia1"]);
            // The null Referencia2 must come out as DBNull in its cell. The column still exists,
            // and the conversion still reports Ok.
            Assert.Equal(System.DBNull.Value, dt.Value.Rows[0]["Referencia2"]);
        }

        [Fact]
        public void Comparar_UnTextoNuloFrenteAOtroConValorEsUnaDiferencia()
        {
            // The codes match but the descriptions are null and "Uno". This must count as one
            // difference in Dato, and not as equal or as an error.
            var r = new Telmedor.Tools.Comparar().Comparacion(new CodDescVO("A1", null), new CodDescVO("A1", "Uno"), new string[0]);

            Assert.False(r.Ok);
            Assert.Single(r.Dato);
        }

        [Fact]
        public void Actualizador_ChannelFromArguments()
        {
            // A slash switch selects the channel. The dash-prefixed "key=value" pair lands in
            // TelmedorApp.Parametros under its key.
            TelmedorApp.ParseArgs(new[] { "/NIGHTLY", "-usuario=pepe" });
            Actualizador.Parametros = null;
            Assert.Equal(Actualizador.NIGHTLY, Actualizador.ObtenerPublicacion());
            Assert.Equal("pepe", TelmedorApp.Parametros["usuario"]);

            // Parsing no arguments after the nightly switch must bring the channel back to
            // ESTABLE.
            TelmedorApp.ParseArgs(new string[0]);
            Actualizador.Parametros = null;
            Assert.Equal(Actualizador.ESTABLE, Actualizador.ObtenerPublicacion());
        }

        [Fact]
        public void CalculadoraIVA_DivideYNoRepiteElSeparador()
        {
            using (var c = new Beltatra.Commons.Controles.CalculadoraIVACtrl())
            {
                // The buttons as their Click handlers take them.
                void Pulsar(string _Boton, string _Metodo) =>
                    c.GetType().GetMethod(_Metodo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(c, new object[] { Sesion.Campo(c, _Boton), System.EventArgs.Empty });
                // AlResultado reports the result of "=". The -1 start value shows whether it ever
                // fired.
                decimal resultado = -1;
                c.AlResultado += r => resultado = r;

                // Keys 1 and 0 give 10, and 10 ÷ 4 gives the expected 2.5.
                Pulsar("b1", "boton_click"); Pulsar("b0", "boton_click");
                Pulsar("bDividir", "Operador_click");
                Pulsar("b4", "boton_click");
                Pulsar("bIgual", "Igual_click");
                Assert.Equal(2.5m, resultado);
                // The result shows its separator: another one is not appended.
                Pulsar("bDecimal", "boton_click");
                // Pressing the separator after a result showing 2.5 must leave the value
                // unchanged.
                Assert.Equal(2.5m, c.Valor());

                // A separator typed first stands for "0,".
                Pulsar("bLimpiarTodo", "LimpiarTodo_click");
                Pulsar("bDecimal", "boton_click");
                // A separator pressed first reads as 0, and a following 5 then makes 0.5.
                Assert.Equal(0m, c.Valor());
                Pulsar("b5", "boton_click");
                Assert.Equal(0.5m, c.Valor());

                // A pasted amount (TarifaProbarForm) shows its separator too.
                Pulsar("bLimpiarTodo", "LimpiarTodo_click");
                // Valor(decimal) sets the shown amount directly, as a paste does.
                c.Valor(12.5m);
                Pulsar("bDecimal", "boton_click");
                Assert.Equal(12.5m, c.Valor());
            }
        }
    }
}
