/*
 * Checks value objects without a database or windows. The fixed-decimal wrappers must format and
 * parse with a point whatever the thread's culture. Validation, recipient parsing, SMTP refusal,
 * line joining, change notification and enum order are each checked once. Tests that change the
 * culture restore it in finally so that later tests on the same thread keep the original culture.
 */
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
                // es-ES uses a comma for decimals, so output tied to the culture would read
                // "1234,57".
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
                // Assigned through an implicit conversion from double, and rounded to two
                // decimals: 1234.567 gives 1234.57.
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
                // Under es-ES the point is a group separator, so parsing tied to the culture would
                // not read "12.34" as 12.34.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
                var dos = new DoubleTwoDecimalType { Value = "12.34" };
                var cuatro = new DoubleFourDecimalType { Value = "0.2100" };
                var seis = new DoubleSixDecimalType { Value = "1.500000" };
                // Compared to six decimal places, which allows for binary rounding.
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

            // Only the attributes on Codigo are checked, and seven characters is one over the
            // limit.
            bool ok = Validator.TryValidateProperty(p.Codigo, new ValidationContext(p) { MemberName = "Codigo" }, errores);

            Assert.False(ok);
            Assert.Contains("6", errores[0].ErrorMessage);
            // Exactly six characters passes.
            Assert.True(Validator.TryValidateProperty("123456", new ValidationContext(p) { MemberName = "Codigo" }, new List<ValidationResult>()));
        }

        [Fact]
        public void EmailT1VO_BadRecipientIsReportedAndGoodOneKept()
        {
            var e = new EmailT1VO();
            List<string> avisados = null;
            e.OnError += l => avisados = l;

            // Entries are split on ';' and trimmed. The valid address is kept, and the invalid one
            // goes to Errores and to OnError.
            e.DestinatariosAgregar("ana@ejemplo.es; no-es-un-email");

            Assert.Single(e.Destinatarios);
            Assert.Equal("ana@ejemplo.es", e.Destinatarios[0].Address);
            Assert.Single(e.Errores);
            // EndsWith, because the error text puts words before the bad entry.
            Assert.EndsWith("no-es-un-email", e.Errores[0]);
            Assert.NotNull(avisados);
        }

        [Fact]
        public async System.Threading.Tasks.Task EmailT1_MailTheServerRefusesIsNotReportedAsSent()
        {
            // An SMTP server on port 25 (the configured port of the invoice mails) that refuses
            // the session: its greeting is 554. A loopback address of its own, as test.sh gives FTP.
            var rnd = new Random();
            System.Net.Sockets.TcpListener servidor = null;
            // Keeps trying random 127.x.y.z addresses until a listener starts on port 25; a
            // SocketException on one address moves on to another.
            while (servidor == null)
            {
                var ip = System.Net.IPAddress.Parse("127." + rnd.Next(1, 255) + "." + rnd.Next(1, 255) + "." + rnd.Next(1, 255));
                try { servidor = new System.Net.Sockets.TcpListener(ip, 25); servidor.Start(); }
                catch (System.Net.Sockets.SocketException) { servidor = null; }
            }
            System.Threading.Tasks.Task.Run(() =>
            {
                // Accepts a single client, sends the refusing greeting and closes the connection.
                using (var c = servidor.AcceptTcpClient())
                {
                    var b = System.Text.Encoding.ASCII.GetBytes("554 5.7.1 Servicio no disponible\r\n");
                    c.GetStream().Write(b, 0, b.Length);
                }
            });
            try
            {
                var email = new EmailT1(((System.Net.IPEndPoint)servidor.LocalEndpoint).Address.ToString(), "usuario", "facturas@ejemplo.es", "clave", 25, 0);
                var mail = new EmailT1VO { Asunto = "Factura", Cuerpo = "Factura" };
                mail.DestinatarioAgregar("ana@ejemplo.es");

                // Enviar runs on a pool thread, so a hang fails the 60-second check instead of
                // blocking the test.
                var envio = System.Threading.Tasks.Task.Run(() => email.Enviar(mail));
                // WhenAny returns the send task only if it finishes before the delay does.
                Assert.Same(envio, await System.Threading.Tasks.Task.WhenAny(envio, System.Threading.Tasks.Task.Delay(60000)));
                var r = await envio;
                Assert.False(r.Ok, r.Mensaje);
            }
            finally
            {
                // Stopping the listener frees the address and port even when an assertion fails.
                servidor.Stop();
            }
        }

        [Fact]
        public void AlbExportInfoVO_LineasValorEndsEveryLineWithCrLf()
        {
            var x = new AlbExportInfoVO { Lineas = new List<string> { "A1", "B2" } };

            // Every line ends with CRLF, the last one included.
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

            // Each assignment raises PropertyChanged once with its exact property name, in the
            // order of the assignments.
            Assert.Equal(new[] { "RutaCodigo", "AgenciaCodigo" }, nombres);
        }

        [Fact]
        public void TransitoTipoEn_NingunoIsZeroAndListedFirst()
        {
            Array valores = Enum.GetValues(typeof(TransitoTipoEn));

            // Ninguno is 0, so it is the default value of a TransitoTipoEn field.
            Assert.Equal(0, (int)TransitoTipoEn.Ninguno);
            Assert.Equal(TransitoTipoEn.Ninguno, valores.GetValue(0));
        }
    }
}
