using System;
using System.Reflection;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Plataformas.CORREOSEXPRESS;
using Beltatra.FACT.Plataformas.SEUR;
using Beltatra.FACT.Plataformas.SEUR.VO;
using Beltatra.FACT.Plataformas.TOURLINE;
using Beltatra.FACT.VO;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// The rules 003 computes locally: a label's barcode and check digit, the file a carrier
    /// receives by FTP. SEUR's private step is called as its transmission calls it.
    /// </summary>
    public class PlataformasTests
    {
        #region Etiquetas: código de barras y dígito de control

        [Fact]
        public void CorreosExpressCodigoDeBultoLlevaExpedicionBultoCodigoPostalYDigitoModulo10()
        {
            var a = new AlbaranVO { ExpedicionNumero = "1234567890123456" };
            a.Destinatario.CodigoPostal = "28001";

            var codigo = new Cex().RecuperarCodigoDeBultoCalculado(a, 3);

            Assert.True(codigo.Ok, codigo.Message);
            // 15 digits of the shipment, parcel in two digits, postal code, one check digit.
            Assert.Equal("1234567890123450328001" + "8", codigo.Value);
        }

        [Fact]
        public void TourlineCodigoDeBultoLlevaAgenciasAlbaranEnDiezYBultoEnOcho()
        {
            var a = new AlbaranVO { AgenciaCargoCodigo = "08", AgenciaOrigenCodigo = "46", Albaran = 1234 };

            var codigo = new TLX().CBEtiquetaPuente(a, 2);

            Assert.True(codigo.Ok, codigo.Message);
            Assert.Equal("08" + "46" + "0000001234" + "00000002", codigo.Value);
        }

        #endregion

        #region Fichero que recibe el transportista por FTP

        [Fact]
        public void SeurFicheroDeEnvioLlevaUnaLineaPorBultoConLosCamposEnSuSitio()
        {
            var a = new AlbaranVO { Albaran = 4521, Bultos = 2, Peso = 3.2m, Reembolso = 12.5m, Fecha = new DateTime(2024, 3, 15) };
            a.Destinatario.CodigoPostal = "28001";
            var cred = new CredencialesWS { WS_AGENCIACARGO = "123", WS_CLIENTE = "77", CP_DESTINO = "46001" };

            var envio = (ResultVO<GrabarEnvioFTP>)typeof(SeurWS).GetMethod("EnvioFTP", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new SeurWS(), new object[] { a, cred });

            Assert.True(envio.Ok, envio.Message);
            var lineas = envio.Value.getlineaTxt();
            Assert.Equal(2, lineas.Count);
            var cabecera = envio.Value.tipoRegistro + envio.Value.version + envio.Value.codigoDivisa;
            for (int i = 0; i < 2; i++)
            {
                Assert.StartsWith(cabecera + "0000000000123" + "20240315", lineas[i]);
                // The route's postal code replaces the note's; the parcel reference is the note and the parcel in 3.
                Assert.Contains("0000046001", lineas[i]);
                Assert.DoesNotContain("0000028001", lineas[i]);
                Assert.Contains("4521" + (i + 1).ToString("000") + " ", lineas[i]);
                // Cash on delivery in 10 with 2 implied decimals, the weight rounded up in 6.
                Assert.Contains("0000001250", lineas[i]);
                Assert.Contains("4521".PadRight(50) + new string(' ', 50) + "002" + "000004", lineas[i]);
            }
            Assert.Equal(lineas[0].Length, lineas[1].Length);
        }

        #endregion
    }
}
