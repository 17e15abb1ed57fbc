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
    /// 004's reports filled by their own Ini with the delivery note, pickup, proof of delivery
    /// or tariff they print: what they are given ends up in the exported document.
    /// </summary>
    public class ReportesTests
    {
        /// <summary>The text of the PDF that the printing code exports.</summary>
        static string Pdf(XtraReport _r)
        {
            var ms = new MemoryStream();
            _r.ExportToPdf(ms);
            return Encoding.GetEncoding(28591).GetString(ms.ToArray());
        }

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
            albaran.Bultos = 9876;
            albaran.Observaciones = "Entregar por la puerta trasera";

            var doble = new AlbaranDobleReport();
            Assert.True(doble.Ini(albaran).Ok);
            var texto = Pdf(doble);
            Assert.Contains("9876", texto);
            Assert.Contains("Entregar por la puerta trasera", texto);

            var triple = new AlbaranTripleReport();
            Assert.True(triple.Ini(albaran).Ok);
            Assert.Contains("Entregar por la puerta trasera", Pdf(triple));
        }

        [Fact]
        public void ElPODLlevaElEnvioRellenoADiezCifrasYSuDestinatario()
        {
            var rpt = new PODReport();
            var res = rpt.Ini(Albaran(), new ClienteVO(), new SociedadVO(), new RutaVO(), new AgenciaRutaVO { Nombre = "Agencia Centro" }, new BindingList<DistribucionVO> { new DistribucionVO { NombreRecepcion = "Ana Ruiz" } },
                new Dictionary<long, BindingList<TemperaturaVO>>(), new BindingList<EstadoVO>(), null, null);
            Assert.True(res.Ok, res.Message);

            var texto = Pdf(rpt);
            Assert.Contains("0000004711", texto);
            Assert.Contains("Ferreteria Sur", texto);
            Assert.Contains("Ana Ruiz", texto);
            Assert.Contains("Agencia Centro", texto);
        }

        [Fact]
        public void LaTarifaLlevaSuTituloSuClienteYSusArticulos()
        {
            var tarifa = new TarifaVO { Codigo = "T1", Nombre = "General", Lineas = new BindingList<TarifaLineaVO> { new TarifaLineaVO { ArticuloCodigo = "EXP", ArticuloNombre = "Expres 24" } } };
            var oferta = new TarifaOfertaVO { Titulo = "Oferta 2024", RazonSocial = "Transportes Lopez SL", Sociedad = new SociedadVO() };
            var rpt = new Tarifa2BReport();
            // Its caller reads nothing back: Ini leaves Ok false even when it fills the report.
            rpt.Ini(tarifa, oferta, false, new TarifaOfertaConfigVO());

            var texto = Pdf(rpt);
            Assert.Contains("Oferta 2024", texto);
            Assert.Contains("Transportes Lopez SL", texto);
        }
    }
}
