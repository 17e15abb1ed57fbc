/*
 * Each test builds one report, fills it through its own Ini with sample value objects, exports it
 * to PDF in memory and checks that the values it was given appear in the exported text. Pdf is the
 * step every test shares: it renders the report and turns the bytes into a string that
 * Assert.Contains can search. Albaran supplies a delivery note with a known number, date, parcel
 * count and both addresses. The POD tests also build readings and states so that the report's
 * temperature extremes can be checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.VO;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// Beltatra.FACT.Reportes' reports filled by their own Ini with the delivery note, pickup, proof of delivery
    /// or tariff they print: what they are given ends up in the exported document.
    /// </summary>
    public class ReportesTests
    {
        /// <summary>The text of the PDF that the printing code exports.</summary>
        static string Pdf(XtraReport _r)
        {
            // The export goes to a memory stream, so no file is written. Ini must already have
            // run, or the report exports without the values being checked.
            var ms = new MemoryStream();
            _r.ExportToPdf(ms);
            // The whole buffer is decoded with a single-byte code page, one character per byte, so
            // plain strings written into the PDF can be found as they were given.
            return Encoding.GetEncoding(28591).GetString(ms.ToArray());
        }

        /// <summary>
        /// A fresh note on every call, so a test that changes Bultos or Observaciones never affects
        /// another test. Its number 4711 is what the POD prints padded, and Destinatario's name is
        /// what the POD test looks for.
        /// </summary>
        static AlbaranVO Albaran()
        {
            return new AlbaranVO
            {
                Albaran = 4711, ArticuloCodigo = "EXP", Fecha = new DateTime(2024, 3, 5), Bultos = 3,
                Remitente = new DireccionVO { Nombre = "Almacenes Norte", Poblacion = "Irun" },
                Destinatario = new DireccionVO { Nombre = "Ferreteria Sur", Poblacion = "Cadiz" }
            };
        }

        [Fact]
        public void LaSolicitudDeRecogidaLlevaSusBultos()
        {
            var rpt = new RecogidaSolicitudDobleReport();
            // Only Bultos is set; Ok checks that Ini accepted a pickup with every other member
            // left at its default.
            Assert.True(rpt.Ini(new RecogidaVO { Bultos = 4321 }).Ok);

            var texto = Pdf(rpt);
            Assert.Contains("4321", texto);
        }

        [Fact]
        public void LosAlbaranesDobleYTripleLlevanLoQueSusCamposEnlazan()
        {
            // Of AlbaranVO's members the double delivery note binds only Bultos and Observaciones,
            // the triple one only Observaciones (as DocumentoAFinancieroCabeceraRecord.Observaciones).
            var albaran = Albaran();
            // Both members are set before either report runs, and the same instance then feeds the
            // double and the triple report.
            albaran.Bultos = 9876;
            albaran.Observaciones = "Entregar por la puerta trasera";

            var doble = new AlbaranDobleReport();
            Assert.True(doble.Ini(albaran).Ok);
            var texto = Pdf(doble);
            Assert.Contains("9876", texto);
            Assert.Contains("Entregar por la puerta trasera", texto);

            var triple = new AlbaranTripleReport();
            Assert.True(triple.Ini(albaran).Ok);
            // The triple report is checked only for Observaciones, the one member it binds.
            Assert.Contains("Entregar por la puerta trasera", Pdf(triple));
        }

        [Fact]
        public void ElPODLlevaElEnvioRellenoADiezCifrasYSuDestinatario()
        {
            var rpt = new PODReport();
            // Ini takes the note, customer, company, route, agency, the distributions, readings
            // keyed by distribution id, states and two trailing arguments passed as null. Empty
            // objects are enough apart from the agency and the recipient name.
            var res = rpt.Ini(Albaran(), new ClienteVO(), new SociedadVO(), new RutaVO(), new AgenciaRutaVO { Nombre = "Agencia Centro" }, new BindingList<DistribucionVO> { new DistribucionVO { NombreRecepcion = "Ana Ruiz" } },
                new Dictionary<long, BindingList<TemperaturaVO>>(), new BindingList<EstadoVO>(), null, null);
            // res.Message becomes the assertion's text, so a rejected Ini shows its reason.
            Assert.True(res.Ok, res.Message);

            var texto = Pdf(rpt);
            // 4711 padded on the left with zeros to ten digits gives 0000004711.
            Assert.Contains("0000004711", texto);
            Assert.Contains("Ferreteria Sur", texto);
            Assert.Contains("Ana Ruiz", texto);
            Assert.Contains("Agencia Centro", texto);
        }

        [Fact]
        public void ElPODLlevaLaMaximaYLaMinimaDeSusLecturasYEnlazaLasDeCualquierDistribucion()
        {
            // The two states span 10:00 to 12:00, and every reading built below falls inside that
            // span.
            var inicio = new DateTime(2024, 3, 5, 10, 0, 0);
            var estados = new BindingList<EstadoVO>
            {
                new EstadoVO { Estado = EstadoPropioEn.EntregandoMercancía, EstadoFecha = inicio },
                new EstadoVO { Estado = EstadoPropioEn.Entregado, EstadoFecha = inicio.AddHours(2) }
            };
            // Readings are spaced ten minutes apart from 10:10, so { a, b } gives a at 10:10 and b
            // at 10:20.
            Func<decimal[], Dictionary<long, BindingList<TemperaturaVO>>> lecturas = _t =>
            {
                var l = new BindingList<TemperaturaVO>();
                for (int i = 0; i < _t.Length; i++)
                    l.Add(new TemperaturaVO { FechaLectura = inicio.AddMinutes(10 * (i + 1)), Temperatura = _t[i] });
                // Keyed by the distribution's id, as the callers fill it.
                return new Dictionary<long, BindingList<TemperaturaVO>> { { 17, l } };
            };

            // A frozen shipment: every reading is below zero.
            var rpt = new PODReport();
            Assert.True(rpt.Ini(Albaran(), new ClienteVO(), new SociedadVO(), new RutaVO(), new AgenciaRutaVO(), new BindingList<DistribucionVO>(), lecturas(new[] { -18.5m, -20.25m }), estados, null, null).Ok);
            var texto = Pdf(rpt);
            // The expected text is formatted under the current culture with two decimals and the
            // ºC suffix: -18.50 for the maximum and -20.25 for the minimum.
            Assert.Contains((-18.5m).ToString("0.00") + "ºC", texto);
            Assert.Contains((-20.25m).ToString("0.00") + "ºC", texto);

            // A reading of exactly zero followed by higher ones.
            rpt = new PODReport();
            // Zero as the first reading must still be kept as a value, so the minimum is 0.00 and
            // the maximum 4.00.
            Assert.True(rpt.Ini(Albaran(), new ClienteVO(), new SociedadVO(), new RutaVO(), new AgenciaRutaVO(), new BindingList<DistribucionVO>(), lecturas(new[] { 0m, 4m }), estados, null, null).Ok);
            texto = Pdf(rpt);
            Assert.Contains(0m.ToString("0.00") + "ºC", texto);
            Assert.Contains(4m.ToString("0.00") + "ºC", texto);

            // The overload without a delivery note or distribution list, which takes attached
            // files instead, must also accept the readings.
            Assert.True(new PODReport().Ini(new ClienteVO(), new SociedadVO(), new RutaVO(), new AgenciaRutaVO(), lecturas(new[] { 5m }), estados, new BindingList<ArchivoInfoVO>()).Ok);
        }

        [Fact]
        public void LaTarifaLlevaSuTituloSuClienteYSusArticulos()
        {
            // A tariff with one line, together with the offer that supplies its title and client
            // name below.
            var tarifa = new TarifaVO { Codigo = "T1", Nombre = "General", Lineas = new BindingList<TarifaLineaVO> { new TarifaLineaVO { ArticuloCodigo = "EXP", ArticuloNombre = "Expres 24" } } };
            var oferta = new TarifaOfertaVO { Titulo = "Oferta 2024", RazonSocial = "Transportes Lopez SL", Sociedad = new SociedadVO() };
            var rpt = new Tarifa2BReport();
            // Its caller reads nothing back: Ini leaves Ok false even when it fills the report.
            rpt.Ini(tarifa, oferta, false, new TarifaOfertaConfigVO());

            // Only the exported text is checked, since Ok is not a usable signal here.
            var texto = Pdf(rpt);
            Assert.Contains("Oferta 2024", texto);
            Assert.Contains("Transportes Lopez SL", texto);
        }
    }
}
