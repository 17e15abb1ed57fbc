using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Threading;
using Beltatra.FACT.VO;
using Beltatra.FACT.VO.Exportacion;
using Xunit;

namespace Beltatra.FACT.Tests
{
    public class VOTests
    {
        [Fact]
        public void DoubleTwoDecimalType_WritesTwoDecimalsWithPointInAnyCulture()
        {
            CultureInfo antes = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
                DoubleTwoDecimalType importe = 1234.567;
                Assert.Equal("1234.57", importe.Value);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = antes;
            }
        }

        [Fact]
        public void DoubleFixedDecimalTypes_ReadTextWithPointInAnyCulture()
        {
            CultureInfo antes = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
                var dos = new DoubleTwoDecimalType { Value = "12.34" };
                var cuatro = new DoubleFourDecimalType { Value = "0.2100" };
                var seis = new DoubleSixDecimalType { Value = "1.500000" };
                Assert.Equal(12.34, (double)dos, 6);
                Assert.Equal(0.21, (double)cuatro, 6);
                Assert.Equal(1.5, (double)seis, 6);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = antes;
            }
        }

        [Fact]
        public void ProveedorVO_CodigoOfMoreThanSixCharactersFailsWithItsLimitInTheMessage()
        {
            var p = new ProveedorVO { Codigo = "1234567" };
            var errores = new List<ValidationResult>();

            bool ok = Validator.TryValidateProperty(p.Codigo, new ValidationContext(p) { MemberName = "Codigo" }, errores);

            Assert.False(ok);
            Assert.Contains("6", errores[0].ErrorMessage);
            Assert.True(Validator.TryValidateProperty("123456", new ValidationContext(p) { MemberName = "Codigo" }, new List<ValidationResult>()));
        }

        [Fact]
        public void EmailT1VO_BadRecipientIsReportedAndGoodOneKept()
        {
            var e = new EmailT1VO();
            List<string> avisados = null;
            e.OnError += l => avisados = l;

            e.DestinatariosAgregar("ana@ejemplo.es; no-es-un-email");

            Assert.Single(e.Destinatarios);
            Assert.Equal("ana@ejemplo.es", e.Destinatarios[0].Address);
            Assert.Single(e.Errores);
            Assert.EndsWith("no-es-un-email", e.Errores[0]);
            Assert.NotNull(avisados);
        }

        [Fact]
        public void AlbExportInfoVO_LineasValorEndsEveryLineWithCrLf()
        {
            var x = new AlbExportInfoVO { Lineas = new List<string> { "A1", "B2" } };

            Assert.Equal("A1\r\nB2\r\n", x.LineasValor());
        }

        [Fact]
        public void ImportacionFijaConfiguracionVO_ChangeNotifiesThePropertyName()
        {
            var c = new ImportacionFijaConfiguracionVO();
            var nombres = new List<string>();
            c.PropertyChanged += (s, a) => nombres.Add(a.PropertyName);

            c.RutaCodigo = 7;
            c.AgenciaCodigo = "AG";

            Assert.Equal(new[] { "RutaCodigo", "AgenciaCodigo" }, nombres);
        }

        [Fact]
        public void TransitoTipoEn_NingunoIsZeroAndListedFirst()
        {
            Array valores = Enum.GetValues(typeof(TransitoTipoEn));

            Assert.Equal(0, (int)TransitoTipoEn.Ninguno);
            Assert.Equal(TransitoTipoEn.Ninguno, valores.GetValue(0));
        }
    }
}
