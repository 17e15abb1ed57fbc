using System;
using System.Reflection;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Plataformas.CORREOSEXPRESS;
using Beltatra.FACT.Plataformas.ENVIALIA;
using Beltatra.FACT.Plataformas.GLS;
using Beltatra.FACT.Plataformas.RUTALOCAL;
using Beltatra.FACT.Plataformas.SEUR;
using Beltatra.FACT.Plataformas.SEUR.VO;
using Beltatra.FACT.Plataformas.TOURLINE;
using Beltatra.FACT.VO;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// The rules Beltatra.FACT.Plataformas computes locally: a label's barcode and check digit, the file a carrier
    /// receives by FTP. SEUR's private step is called as its transmission calls it.
    /// </summary>
    public class PlataformasTests
    {
        #region Canalizaciones que manda el transportista

        [Fact]
        public void DynamicCanalizacionesDeDiezCamposAceptanUnCampoVacio()
        {
            Sesion.Iniciar();
            // The 10-field layout with an empty town: the file is read whole and reaches the route
            // update, which here finds no route.
            var archivo = new[] { "1;ES;28001;;X;0280;R1;AGENCIA MADRID;0280;Z", "1;ES;28002;MADRID;X;0280;R1;AGENCIA MADRID;0280;Z" };

            var res = new Beltatra.FACT.Plataformas.DYNAMIC.Dynamic().CanalizacionesActualizarPorFicheroViejo10(987654, new ProgresoVO(), archivo, "");

            Assert.False(res.Ok);
            Assert.DoesNotContain("Archivo incorrecto", res.Message);
            Assert.Contains("ruta", res.Message);
        }

        #endregion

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

        [Fact]
        public void TourlineEnlacesDePodYSeguimientoSonHttpConLaExpedicion()
        {
            var a = new AlbaranVO { ExpedicionNumero = "1234567890" };
            var tlx = new TLX();

            // The POD pass downloads these links with WebClient, which needs a real scheme.
            foreach (var r in new[] { tlx.UrlPODs(a), tlx.UrlsSeguiminento(a) })
            {
                Assert.True(r.Ok, r.Message);
                var url = Assert.Single(r.Value);
                Assert.Equal(Uri.UriSchemeHttp, new Uri(url).Scheme);
                Assert.EndsWith("&q=1234567890", url);
            }
        }

        [Fact]
        public void RutaLocalCodigoDeBultoLlevaAgenciaAlbaranEnDoceYBultoEnTres()
        {
            var a = new AlbaranVO { AgenciaCargoCodigo = "08", Albaran = 1234, ExpedicionOrigen = "" };

            var codigo = new RL().CBEtiquetaPuente(a, 2);

            Assert.True(codigo.Ok, codigo.Message);
            // The same 12 digits of the note that the printed barcode carries.
            Assert.Equal("08" + "000000001234" + "002", codigo.Value);
        }

        #endregion

        #region Mensaje XML que recibe el transportista

        [Fact]
        public void GlsEnvioInternacionalAceptaLosCodigosPostalesDeSueciaDinamarcaYFinlandia()
        {
            foreach (var destino in new[] { new[] { "SE", "11455" }, new[] { "DK", "1050" }, new[] { "FI", "00100" } })
            {
                var c = new ClienteEnviosGLSVO();
                c.Envios.Add(new EnvioGLSVO { Bultos = 1, Servicio = 74, Horario = 3, DestinatarioPais = destino[0], DestinatarioCP = destino[1] });

                var xml = new XMLsGLS().Envio(c).OuterXml;

                Assert.False(xml.Contains("MensajeError"), destino[0] + ": " + xml);
                Assert.Contains("<CP>" + destino[1] + "</CP>", xml);
            }
        }

        #endregion

        #region Estados del transportista

        [Fact]
        public void EnvialiaEstadoSinEquivalenciaTomaElEstadoPorDefecto()
        {
            var ws = new EnvialiaWS();
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // The lookup tables as the status update fills them, for a route with no mapping.
            typeof(EnvialiaWS).GetMethod("listaEstadoEquivalente", flags).Invoke(ws, new object[] { 0 });
            var equivalente = typeof(EnvialiaWS).GetMethod("EstadoEquivalente", flags);

            // An unmapped status falls back to own state 250, an unmapped incidence to 7.
            var estado = (ResultVO<EstadoVO>)equivalente.Invoke(ws, new object[] { EstadoTransitoEn.Albaran, new LineaEstadoEnvialiaVO { EstadoCodExt = "999" }, 0 });
            Assert.True(estado.Ok, estado.Message);
            Assert.Equal((EstadoPropioEn)250, estado.Value.Estado);

            var incidencia = (ResultVO<EstadoVO>)equivalente.Invoke(ws, new object[] { EstadoTransitoEn.Albaran, new LineaEstadoEnvialiaVO { EstadoCodExt = "999", IncidenciaCod = "X99" }, 0 });
            Assert.True(incidencia.Ok, incidencia.Message);
            Assert.Equal((EstadoPropioEn)7, incidencia.Value.Estado);
        }

        #endregion

        #region Kilómetros de TIPSA por bloques

        [Fact]
        public void TipsaKilometrosRepartidosEnBloquesTratanTambienElResto()
        {
            // Ten KM0 towns in three blocks: a KM0 town is set to 0 km without asking the
            // service, so only a town left out of every block keeps its kilometres.
            var poblaciones = new System.Collections.Generic.List<PoblacionVO>();
            for (int i = 0; i < 10; i++)
                poblaciones.Add(new PoblacionVO { PoblacionNombre = "P" + i, CodigoPostal = "4600" + i, KM0 = true, Kilometros = 5 });

            var res = new Beltatra.FACT.Plataformas.TIPSA.TipsaWS().TipsaWebKM_Calcular(new ProgresoVO { NumeroHilos = 3 }, poblaciones);

            Assert.Equal(10, res.Count);
            Assert.All(res, p => Assert.Equal(0m, p.Kilometros));
        }

        #endregion

        #region Envío que devuelve el transportista

        [Fact]
        public void TipsaEnvioConCargoIgualADestinoDaLosKmAlRemitente()
        {
            // The reply's CARGO is the destination agency (the place GrabaEnvio17 gives it); here it
            // is the charge agency itself, so the doubled KM belong to the sender.
            string nombres = "CARGOCODIGO ORIGENCODIGO EXPEDICION FECHA CARGO RUTA CLIENTE DEPARTAMENTO REMNOM REMCA REMDO REMNUM REMPLT REMLO REMPO REMPROOP REMTEL DESNOM DESCA DESDO DESNUM DESPLT DESLO DESPO DESPROOP DESTEL BTI KI ALTI ANCI LARI KIG KIC BTC ALC ANC LAC VOLN RTOCON VALOR AMC CCO PD OBSERVACIONES SABADO RETUN GESORIG GESDEST ANULADO ACUSECON REF1 OBSINFOCRE OBSINFOGES BIMPO TOTAL UID DESCONTACTO RECOGIDA KM";
            var envio = new System.Xml.Linq.XElement("Envio", System.Linq.Enumerable.Select(nombres.Split(' '), n => new System.Xml.Linq.XAttribute(n, "0")));
            envio.SetAttributeValue("CARGOCODIGO", "08"); envio.SetAttributeValue("CARGO", "08"); envio.SetAttributeValue("ORIGENCODIGO", "46");
            envio.SetAttributeValue("FECHA", "2024-03-15"); envio.SetAttributeValue("KM", "12");
            var libre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            libre.Start();
            string url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)libre.LocalEndpoint).Port + "/";
            libre.Stop();
            var http = new System.Net.HttpListener();
            http.Prefixes.Add(url);
            http.Start();
            System.Threading.Tasks.Task.Run(() =>
            {
                var c = http.GetContext();
                byte[] b = System.Text.Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><WebServService___ConsEnvioResponse xmlns=\"http://tempuri.org/\"><strEnvio>"
                    + System.Security.SecurityElement.Escape(envio.ToString()) + "</strEnvio></WebServService___ConsEnvioResponse></s:Body></s:Envelope>");
                c.Response.ContentType = "text/xml; charset=utf-8";
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            });
            Beltatra.FACT.Plataformas.Properties.Settings.Default["TipsaConsEnvioUrl"] = url;

            var r = new Beltatra.FACT.Plataformas.TIPSA.TipsaWS().RecuperarEnvio("08", "46", "123", "sesion", new ProgresoVO());
            http.Stop();

            Assert.True(r.Ok, r.Message);
            Assert.Equal("08", r.Value.AgenciaDestinoCodigo);
            Assert.Equal(24m, r.Value.Remitente.Km);
            Assert.Equal(0m, r.Value.Destinatario.Km);
        }

        #endregion

        #region Logo que lleva la etiqueta

        [Fact]
        public void EtiquetaZplLogoDeLaPlataformaVaEnOchoPuntosPorByte()
        {
            // A 16x2 logo, the left half black: each row is two bytes, FF then 00 (a set bit prints).
            var bmp = new SkiaSharp.SKBitmap(16, 2);
            bmp.Erase(SkiaSharp.SKColors.White);
            for (int x = 0; x < 8; x++) { bmp.SetPixel(x, 0, SkiaSharp.SKColors.Black); bmp.SetPixel(x, 1, SkiaSharp.SKColors.Black); }
            var dat = new Beltatra.FACT.Plataformas.VO.EtiDatosVO { Rut = new RutaVO { RutaLogo = SkiaSharp.SKImage.FromBitmap(bmp) } };
            dat.Info_LgPlata1 = new ImagenVO { Nombre = "LOGO", X1 = 10, Y1 = 20, Ancho = 16, Alto = 2 };

            string cod = new EtiDatoBLL().LogoPlataforma1String(dat, EtiquetaCodigoEn.ZPL);

            // Byte count, field count and bytes per row, then the rows in hex.
            Assert.Contains("^FO10,20 ^GFA,4,4,2,FF00FF00^FS", cod);
        }

        [Fact]
        public void EtiquetaLineaDelLogoDaPosicionAnchoYAlto()
        {
            // The logo's line holds its place after ^FO and its box after ^GB: 200 wide, 80 high.
            ImagenVO imag = new EtiDatoBLL().ImagenInfo("^XA\n^FOLgPlata1^FO50,60\\^GB200,80^FS\n^XZ", "LgPlata1");

            Assert.Equal(new[] { 50, 60, 200, 80 }, new[] { imag.X1, imag.Y1, imag.Ancho, imag.Alto });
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
