/*
 * Builds a landscape A4 proof-of-delivery sheet from shipment, agency, route, state and
 * temperature data. After the constructor lays out the controls, the caller picks one of three Ini
 * overloads, and each one stores its inputs in fields and sets controls directly. The report's
 * data is not used for this. The shared piece of state is bindingSource1, which feeds the footer
 * chart's series and is replaced by each Ini. The fullest overload fills the header labels and
 * takes a delivery window from the state list. It pools the temperature readings that fall inside
 * that window, computes their maximum, minimum and rounded average, and hides the footer when
 * there is nothing to chart.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using SkiaSharp.Views.Desktop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using SB2.Commons.Tools.Winforms;
using Beltatra.FACT.GestorDocumental;

namespace Beltatra.FACT.Reportes
{
    /// <summary>
    /// Printable proof-of-delivery sheet. Shipment data goes in the page header, and the
    /// temperature chart with its maximum, minimum and average goes in the report footer. Call one
    /// of the Ini overloads after construction to fill it.
    /// </summary>
    public class PODReport : XtraReport
    {
        /// <summary>
        /// Set only by the temperature-only Ini overload, after its binding attempt.
        /// </summary>
        private BindingList<TemperaturaVO> lst;
        private AlbaranVO Alb;
        private ClienteVO Cli;
        private SociedadVO Soc;
        private RutaVO Rut;
        private AgenciaRutaVO Age;
        private Image Firma;
        private Image Foto;
        /// <summary>
        /// Readings grouped under a long key. The full Ini overload pools the readings of every
        /// group before filtering them by date.
        /// </summary>
        private Dictionary<long, BindingList<TemperaturaVO>> TemperaturasPorDistribucion;
        /// <summary>
        /// States whose EntregandoMercancía and Entregado entries give the start and end of the
        /// reading window in the full Ini overload.
        /// </summary>
        private BindingList<EstadoVO> Estados;

        private IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand pageHeaderBand1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRLabel xrLabel1;
        private ReportFooterBand ReportFooter;
        private XRControlStyle FilasOdd;
        private XRLabel xrLabelBultos;
        private Parameter AgenciaDatos;
        private XRLabel xrLabel10;
        private Parameter MensajeroDatos;
        private XRLabel xrLabelNombreOrigen;
        private XRLabel xrLabelObservaciones;
        private CalculatedField calculatedFieldSabado;
        private CalculatedField calculatedFieldPortes;
        private CalculatedField calculatedFieldRetorno;
        private CalculatedField calculatedFieldAcuse;
        private CalculatedField calculatedFieldReembolso;
        private CalculatedField calculatedFieldValor;
        private CalculatedField calculatedFieldCCC;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private Parameter InfoAdicional;
        private PageFooterBand PageFooter;
        private Parameter TotalPeso;
        private Parameter TotalCobros;
        private Parameter TotalEnvios;
        private Parameter TotalBultos;
        private XRChart xrChart1;
        /// <summary>
        /// Single source shared by xrChart1 and its series. Each Ini overload swaps its DataSource
        /// to change what the chart plots.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private XRPictureBox xrPictureBoxFirma;
        private XRPictureBox xrPictureBoxFoto;
        private XRPictureBox xrPictureBoxLogoRuta;
        private XRLabel xrLabelPeso;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel5;
        private XRLabel xrLabelPoblacionOrigen;
        private XRLabel xrLabelDireccionOrigen;
        private XRLabel xrLabelCPOrigen;
        private XRLabel xrLabelDireccionDestino;
        private XRLabel xrLabelNombreDestino;
        private XRLabel xrLabelPoblacionDestino;
        private XRLabel xrLabelCPDestino;
        private XRLabel xrLabelServicio;
        private XRLabel xrLabel16;
        private XRLabel xrLabelFecha;
        private XRLabel xrLabel14;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabelReferencia;
        private XRLabel xrLabelNEnvio;
        private XRLabel xrLabelNombreSociedad;
        private XRLabel xrLabelTelefonoSociedad;
        private XRLabel xrLabelWebSociedad;
        private XRLabel xrLabel7;
        private XRLabel xrLabel11;
        private XRLabel xrLabelNombreReceptor;
        private XRLabel xrLabelDNIReceptor;
        private XRLine xrLine4;
        private XRLabel xrLabelHoraEntrega;
        private XRLabel xrLabelFechaEntrega;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRShape xrShape1;
        private XRLine xrLine5;
        private XRLabel xrLabelTempProm;
        private XRLabel xrLabel21;
        private XRLabel xrLabel15;
        private XRLabel xrLabelTempMin;
        private XRLabel xrLabel19;
        private XRLabel xrLabel6;
        private XRLabel xrLabelTempMax;

        /// <summary>
        /// Builds every band and control. bindingSource1 starts bound to the TemperaturaVO type, so
        /// the chart knows the fields but has no rows until an Ini call supplies them.
        /// </summary>
        public PODReport() { InitializeComponent(); }

        /// <summary>
        /// Binds only the temperature list for the chart. The list is stored even when binding
        /// fails.
        /// </summary>
        public ResultVO Ini(BindingList<TemperaturaVO> _lst)
        {
            ResultVO Ret = new ResultVO();
            try
            {
                // Any exception here is reported through Ret instead of being thrown.
                bindingSource1.DataSource = _lst;
                Ret.Ok = true;
            }
            catch (Exception err)
            {
                Ret.Ok = false;
                // The exception text is prefixed with "Error :", the same prefix the other
                // overloads use.
                Ret.Message = "Error :" + err.Message;
            }
            // Runs after the try/catch, so the list is kept whether or not the binding succeeded.
            lst = _lst;
            return Ret;
        }

        /// <summary>
        /// This overload stores the inputs and decodes the signature and photo into fields. It
        /// writes no label or picture box.
        /// </summary>
        public ResultVO Ini(ClienteVO _Cli, SociedadVO _Soc, RutaVO _Rut, AgenciaRutaVO _Age, Dictionary<long, BindingList<TemperaturaVO>> _TemperaturasPorDistribucion, BindingList<EstadoVO> _Estados, BindingList<ArchivoInfoVO> _ListaArchivos)
        {
            Cli = _Cli;
            Soc = _Soc;
            Rut = _Rut;
            Age = _Age;
            TemperaturasPorDistribucion = _TemperaturasPorDistribucion;
            Estados = _Estados;

            //cargo la firma y la foto
            foreach (ArchivoInfoVO item in _ListaArchivos)
            {
                // Attachments of any other type are skipped. If two attachments share a type, each
                // one is downloaded and the last one decoded replaces the earlier image.
                if (item.TipoArchivo == ArchivoAdjuntoTipoEn.Firma)
                {
                    // A failed download returns at once. Fields assigned above and images decoded
                    // from earlier attachments keep their values.
                    ResultVO<byte[]> resultado = GestorDocumentalBLL.DescargarArchivoEnMemoria(item, null);

                    if (!resultado.Ok)
                    {
                        // The failure is passed on with Ok false and the download's message,
                        // tagged as Info.
                        return new ResultVO(resultado.Ok, resultado.Message, 0, ResultVoTipoEn.Info);
                    }

                    Firma = resultado.Value.ByteArray2Image();
                }

                // Adicional1 attachments supply the photo, handled the same way as the signature.
                if (item.TipoArchivo == ArchivoAdjuntoTipoEn.Adicional1)
                {
                    ResultVO<byte[]> resultado = GestorDocumentalBLL.DescargarArchivoEnMemoria(item, null);

                    if (!resultado.Ok)
                    {
                        return new ResultVO(resultado.Ok, resultado.Message, 0, ResultVoTipoEn.Info);
                    }

                    Foto = resultado.Value.ByteArray2Image();
                }
            }

            ResultVO Ret = new ResultVO();
            // With an empty dictionary the binding is left as it was, and the method still reports
            // success.
            if (_TemperaturasPorDistribucion.Count > 0)
            {
                try
                {
                    // This binds the readings of the first entry in the dictionary. Any exception
                    // is caught and returned as a failure.
                    bindingSource1.DataSource = _TemperaturasPorDistribucion.Values.First();
                    Ret.Ok = true;
                }
                catch (Exception err)
                {
                    return new ResultVO(false, "Error :" + err.Message, 0, ResultVoTipoEn.Info);
                }
            }

            // Reached only when every download succeeded and the binding, if attempted, did not
            // throw.
            return new ResultVO(true, "", 0, ResultVoTipoEn.Info);
        }

        /// <summary>
        /// This overload fills every control. Rut, Age, Alb, Estados and _Distrib are all
        /// dereferenced, so none may be null.
        /// </summary>
        public ResultVO Ini(AlbaranVO _Alb, ClienteVO _Cli, SociedadVO _Soc, RutaVO _Rut, AgenciaRutaVO _Age, BindingList<DistribucionVO> _Distrib, Dictionary<long, BindingList<TemperaturaVO>> _TemperaturasPorDistribucion, BindingList<EstadoVO> _Estados, Image _Firma, Image _Foto)
        {
            Alb = _Alb;
            Cli = _Cli;
            Soc = _Soc;
            Rut = _Rut;
            Age = _Age;
            TemperaturasPorDistribucion = _TemperaturasPorDistribucion;
            Estados = _Estados;
            Firma = _Firma;
            Foto = _Foto;
            // A null image simply leaves its picture box empty; nothing here checks for it.
            this.xrPictureBoxFoto.Image = Foto;
            this.xrPictureBoxFirma.Image = Firma;
            // Without a route logo, the picture box keeps no image.
            if (Rut.RutaLogo != null)
            {
                // The result is drawn in a picture box sized 300 by 292.1 in Squeeze mode, which
                // scales down images that do not fit.
                this.xrPictureBoxLogoRuta.Image = Rut.RutaLogo.ToBitmap().BitMapResize(300, 300, Color.White);
            }
            // The company block in the header is filled from the agency record, not from the
            // SociedadVO argument.
            this.xrLabelNombreSociedad.Text = Age.Nombre;
            this.xrLabelTelefonoSociedad.Text = Age.Telefono;
            this.xrLabelWebSociedad.Text = Age.Web;

            // The number is zero-padded to 10 characters, so 1234 prints as "0000001234". Longer
            // numbers are not truncated.
            xrLabelNEnvio.Text = Alb.Albaran.ToString().PadLeft(10, '0');
            xrLabelReferencia.Text = Alb.Referencia1;
            // In a custom format, "/" prints the current culture's date separator, not always a
            // slash.
            xrLabelFecha.Text = Alb.Fecha.ToString("dd/MM/yyyy");
            xrLabelServicio.Text = Alb.ArticuloCodigo;
            // The article name is appended in parentheses only when present, for example "CODE
            // (Name)".
            if (!string.IsNullOrEmpty(Alb.ArticuloNombre))
                xrLabelServicio.Text += " (" + Alb.ArticuloNombre + ")";
            // "0" prints no decimals and rounds, so 3.6 packages would show as "4". "0.00" always
            // shows two decimals, so 12.5 becomes "12.50", with the current culture's decimal
            // separator.
            xrLabelBultos.Text = Alb.Bultos.ToString("0");
            xrLabelPeso.Text = Alb.Peso.ToString("0.00");
            xrLabelObservaciones.Text = Alb.Observaciones;
            // Remitente and Destinatario are dereferenced as well, so both must be non-null.
            xrLabelNombreOrigen.Text = Alb.Remitente.Nombre;
            xrLabelDireccionOrigen.Text = Alb.Remitente.DireccionCompleta;
            xrLabelPoblacionOrigen.Text = Alb.Remitente.Poblacion;
            xrLabelCPOrigen.Text = Alb.Remitente.CodigoPostal;
            xrLabelNombreDestino.Text = Alb.Destinatario.Nombre;
            xrLabelDireccionDestino.Text = Alb.Destinatario.DireccionCompleta;
            xrLabelPoblacionDestino.Text = Alb.Destinatario.Poblacion;
            xrLabelCPDestino.Text = Alb.Destinatario.CodigoPostal;

            // Both bounds default to UbConstantes.FechaBase. If only an Entregado state exists,
            // the window runs from that base date to the delivery time.
            DateTime FechaInicio = UbConstantes.FechaBase;
            DateTime FechaFin = UbConstantes.FechaBase;
            // Each loop keeps the last matching state in list order, so the order of Estados
            // decides which timestamp bounds the reading window.
            foreach (EstadoVO itemEstado in Estados)
            {
                if (itemEstado.Estado == EstadoPropioEn.EntregandoMercancía)
                {
                    FechaInicio = itemEstado.EstadoFecha;
                }
            }
            foreach (EstadoVO itemEstado in Estados)
            {
                if (itemEstado.Estado == EstadoPropioEn.Entregado)
                {
                    FechaFin = itemEstado.EstadoFecha;
                }
            }
            // Without any Entregado state, the delivery date and time labels print
            // UbConstantes.FechaBase.
            this.xrLabelFechaEntrega.Text = FechaFin.ToString("dd/MM/yyyy");
            // In a custom format, ":" prints the current culture's time separator.
            this.xrLabelHoraEntrega.Text = FechaFin.ToString("HH:mm:ss");

            // Zero is only a placeholder. The first accepted reading overwrites the max and min,
            // and the average variable first collects the running sum.
            decimal TempMax = 0;
            decimal TempMin = 0;
            decimal TempProm = 0;

            //Se añaden los datos de la confirmación de entrega
            foreach (DistribucionVO itemDist in _Distrib)
            {
                // Each distribution overwrites the receiver labels, so the last item in _Distrib
                // wins. An empty list leaves them blank, since the designer sets no text for them.
                this.xrLabelNombreReceptor.Text = itemDist.NombreRecepcion;
                this.xrLabelDNIReceptor.Text = itemDist.DniRecepcion;
            }

            // With no temperature lists, the whole footer (chart and figures) is hidden and the
            // result is still success. The header labels above are already filled.
            if (TemperaturasPorDistribucion.Count == 0)
            {
                this.ReportFooter.Visible = false;
                return new ResultVO(true, "", 0, ResultVoTipoEn.Info);
            }

            // One list across all groups, so the statistics and the chart cover every group's
            // readings together.
            var TemperaturasEntreFechas = new BindingList<TemperaturaVO>();

            //Para cada distribución, comprobo las temperaturas
            foreach (BindingList<TemperaturaVO> itemTemperaturasPorDistribucion in TemperaturasPorDistribucion.Values)
            {
                //Filtro las temperaturas para que me queden solo aquellas dentro del periodo del albarán

                foreach (TemperaturaVO itemTemp in itemTemperaturasPorDistribucion)
                {
                    // The bounds are inclusive. When no matching state was found, both bounds stay
                    // at UbConstantes.FechaBase, so only a reading stamped exactly at that instant
                    // can pass.
                    if (itemTemp.FechaLectura.Ticks >= FechaInicio.Ticks && itemTemp.FechaLectura.Ticks <= FechaFin.Ticks)
                    {
                        TemperaturasEntreFechas.Add(itemTemp);

                        // The Count == 1 clause seeds max and min from the first accepted reading.
                        // For readings -5 and -3, max becomes -3 and min -5. Without that clause,
                        // max would stay at the initial 0.
                        if (TempMax < itemTemp.Temperatura || TemperaturasEntreFechas.Count == 1)
                        {
                            TempMax = itemTemp.Temperatura;
                        }

                        if (TempMin > itemTemp.Temperatura || TemperaturasEntreFechas.Count == 1)
                        {
                            TempMin = itemTemp.Temperatura;
                        }

                        // The sum is turned into an average after the loop, using the count of
                        // accepted readings.
                        TempProm = TempProm + itemTemp.Temperatura;
                    }
                }
            }
            // Guards the division below; with zero readings the count would be zero.
            if (TemperaturasEntreFechas.Count > 0)
            {
                // The average is rounded half away from zero. For example, readings summing to
                // 21.85 over 2 give 10.925, which becomes 10.93; the default banker's rounding
                // would give 10.92.
                TempProm = Math.Round(TempProm / TemperaturasEntreFechas.Count, 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                //La ocultamos porque no tengo lecturas en el periodo que necesito
                this.ReportFooter.Visible = false;
                return new ResultVO(true, "", 0, ResultVoTipoEn.Info);
            }

            try
            {
                // The chart series reads FechaLectura and Temperatura through bindingSource1, so
                // replacing its DataSource redraws the chart with only the filtered readings.
                bindingSource1.DataSource = TemperaturasEntreFechas;

                // For example, 4.5 prints as "4.50ºC".
                this.xrLabelTempMax.Text = TempMax.ToString("0.00") + "ºC";
                this.xrLabelTempMin.Text = TempMin.ToString("0.00") + "ºC";
                this.xrLabelTempProm.Text = TempProm.ToString("0.00") + "ºC";
            }
            catch (Exception err)
            {
                // A failure here returns after the header labels are filled; any footer label set
                // before the exception keeps its new text.
                return new ResultVO(false, "Error :" + err.Message, 0, ResultVoTipoEn.Info);
            }

            return new ResultVO(true, "", 0, ResultVoTipoEn.Info);
        }

        /// <summary>
        /// Subscribed to BeforePrint in InitializeComponent and does nothing, so all data must
        /// already be in place from Ini when printing starts.
        /// </summary>
        private void PODReport_BeforePrint(object sender, PrintEventArgs e)
        {
        }

        /// <summary>
        /// components is only disposed when it was created. The report's own bands and controls are
        /// left to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is in tenths of a millimetre at 254 dpi on landscape A4 (2970 by 2100). The
        /// header labels cannot grow, so long text is clipped. The footer chart plots FechaLectura
        /// against Temperatura through bindingSource1. The report's own source is an
        /// ObjectDataSource typed to DistribucionVO with a zero-height Detail band, and
        /// RequestParameters is false, so the hidden parameters are never prompted for.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView2 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.pageHeaderBand1 = new PageHeaderBand();
            this.xrLabelDireccionDestino = new XRLabel();
            this.xrLabelNombreDestino = new XRLabel();
            this.xrLabelPoblacionDestino = new XRLabel();
            this.xrLabelCPDestino = new XRLabel();
            this.xrLabelCPOrigen = new XRLabel();
            this.xrLabelPoblacionOrigen = new XRLabel();
            this.xrLabelDireccionOrigen = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabelPeso = new XRLabel();
            this.xrLine3 = new XRLine();
            this.xrLine2 = new XRLine();
            this.xrLine1 = new XRLine();
            this.xrPictureBoxLogoRuta = new XRPictureBox();
            this.xrPictureBoxFoto = new XRPictureBox();
            this.xrPictureBoxFirma = new XRPictureBox();
            this.xrLabel1 = new XRLabel();
            this.xrLabelObservaciones = new XRLabel();
            this.xrLabelNombreOrigen = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabelBultos = new XRLabel();
            this.MensajeroDatos = new Parameter();
            this.AgenciaDatos = new Parameter();
            this.xrChart1 = new XRChart();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.TotalEnvios = new Parameter();
            this.TotalBultos = new Parameter();
            this.TotalPeso = new Parameter();
            this.TotalCobros = new Parameter();
            this.ReportFooter = new ReportFooterBand();
            this.FilasOdd = new XRControlStyle();
            this.calculatedFieldSabado = new CalculatedField();
            this.calculatedFieldPortes = new CalculatedField();
            this.calculatedFieldRetorno = new CalculatedField();
            this.calculatedFieldAcuse = new CalculatedField();
            this.calculatedFieldReembolso = new CalculatedField();
            this.calculatedFieldValor = new CalculatedField();
            this.calculatedFieldCCC = new CalculatedField();
            this.InfoAdicional = new Parameter();
            this.PageFooter = new PageFooterBand();
            this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            this.xrLabel8 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabelReferencia = new XRLabel();
            this.xrLabelNEnvio = new XRLabel();
            this.xrLabelFecha = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabelServicio = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrLabelNombreSociedad = new XRLabel();
            this.xrLabelTelefonoSociedad = new XRLabel();
            this.xrLabelWebSociedad = new XRLabel();
            this.xrLine4 = new XRLine();
            this.xrLabelHoraEntrega = new XRLabel();
            this.xrLabelFechaEntrega = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabelNombreReceptor = new XRLabel();
            this.xrLabelDNIReceptor = new XRLabel();
            this.xrShape1 = new XRShape();
            this.xrLine5 = new XRLine();
            this.xrLabel6 = new XRLabel();
            this.xrLabelTempMax = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabelTempMin = new XRLabel();
            this.xrLabelTempProm = new XRLabel();
            this.xrLabel21 = new XRLabel();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((ISupportInitialize)(this.xrChart1)).BeginInit();
            ((ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((ISupportInitialize)(series1)).BeginInit();
            ((ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((ISupportInitialize)(swiftPlotSeriesView2)).BeginInit();
            ((ISupportInitialize)(this.objectDataSource1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(TemperaturaVO);
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageHeaderBand1
            // 
            this.pageHeaderBand1.Controls.AddRange(new XRControl[] {
            this.xrLine5,
            this.xrLabel7,
            this.xrLabel11,
            this.xrLabelNombreReceptor,
            this.xrLabelDNIReceptor,
            this.xrLine4,
            this.xrLabelNombreSociedad,
            this.xrLabelTelefonoSociedad,
            this.xrLabelWebSociedad,
            this.xrLabelHoraEntrega,
            this.xrLabelFechaEntrega,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLabelServicio,
            this.xrLabel16,
            this.xrLabelFecha,
            this.xrLabel14,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabelReferencia,
            this.xrLabelNEnvio,
            this.xrLabelDireccionDestino,
            this.xrLabelNombreDestino,
            this.xrLabelPoblacionDestino,
            this.xrLabelCPDestino,
            this.xrLabelCPOrigen,
            this.xrLabelPoblacionOrigen,
            this.xrLabelDireccionOrigen,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabelPeso,
            this.xrLine3,
            this.xrLine2,
            this.xrLine1,
            this.xrPictureBoxLogoRuta,
            this.xrPictureBoxFoto,
            this.xrPictureBoxFirma,
            this.xrLabel1,
            this.xrLabelObservaciones,
            this.xrLabelNombreOrigen,
            this.xrLabel10,
            this.xrLabelBultos,
            this.xrShape1});
            this.pageHeaderBand1.Dpi = 254F;
            this.pageHeaderBand1.HeightF = 1161.4F;
            this.pageHeaderBand1.Name = "pageHeaderBand1";
            // 
            // xrLabelDireccionDestino
            // 
            this.xrLabelDireccionDestino.CanGrow = false;
            this.xrLabelDireccionDestino.Dpi = 254F;
            this.xrLabelDireccionDestino.Font = new Font("", 12F);
            this.xrLabelDireccionDestino.LocationFloat = new DevExpress.Utils.PointFloat(698.1458F, 723.9F);
            this.xrLabelDireccionDestino.Name = "xrLabelDireccionDestino";
            this.xrLabelDireccionDestino.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDireccionDestino.SizeF = new SizeF(813.1542F, 101.6F);
            this.xrLabelDireccionDestino.StylePriority.UseFont = false;
            this.xrLabelDireccionDestino.StylePriority.UseTextAlignment = false;
            this.xrLabelDireccionDestino.Text = "xrLabelDireccionDestino";
            this.xrLabelDireccionDestino.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelNombreDestino
            // 
            this.xrLabelNombreDestino.CanGrow = false;
            this.xrLabelNombreDestino.Dpi = 254F;
            this.xrLabelNombreDestino.Font = new Font("", 12F);
            this.xrLabelNombreDestino.LocationFloat = new DevExpress.Utils.PointFloat(698.8541F, 673.1F);
            this.xrLabelNombreDestino.Name = "xrLabelNombreDestino";
            this.xrLabelNombreDestino.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNombreDestino.SizeF = new SizeF(812.4459F, 50.79999F);
            this.xrLabelNombreDestino.StylePriority.UseFont = false;
            this.xrLabelNombreDestino.StylePriority.UseTextAlignment = false;
            this.xrLabelNombreDestino.Text = "xrLabelNombreDestino";
            this.xrLabelNombreDestino.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPoblacionDestino
            // 
            this.xrLabelPoblacionDestino.CanGrow = false;
            this.xrLabelPoblacionDestino.Dpi = 254F;
            this.xrLabelPoblacionDestino.Font = new Font("", 12F);
            this.xrLabelPoblacionDestino.LocationFloat = new DevExpress.Utils.PointFloat(698.8541F, 825.4999F);
            this.xrLabelPoblacionDestino.Name = "xrLabelPoblacionDestino";
            this.xrLabelPoblacionDestino.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPoblacionDestino.SizeF = new SizeF(812.4459F, 50.79999F);
            this.xrLabelPoblacionDestino.StylePriority.UseFont = false;
            this.xrLabelPoblacionDestino.StylePriority.UseTextAlignment = false;
            this.xrLabelPoblacionDestino.Text = "xrLabelPoblacionDestino";
            this.xrLabelPoblacionDestino.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCPDestino
            // 
            this.xrLabelCPDestino.CanGrow = false;
            this.xrLabelCPDestino.Dpi = 254F;
            this.xrLabelCPDestino.Font = new Font("", 12F);
            this.xrLabelCPDestino.LocationFloat = new DevExpress.Utils.PointFloat(698.8541F, 876.2999F);
            this.xrLabelCPDestino.Name = "xrLabelCPDestino";
            this.xrLabelCPDestino.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCPDestino.SizeF = new SizeF(812.4459F, 50.79987F);
            this.xrLabelCPDestino.StylePriority.UseFont = false;
            this.xrLabelCPDestino.StylePriority.UseTextAlignment = false;
            this.xrLabelCPDestino.Text = "xrLabelCPDestino";
            this.xrLabelCPDestino.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCPOrigen
            // 
            this.xrLabelCPOrigen.CanGrow = false;
            this.xrLabelCPOrigen.Dpi = 254F;
            this.xrLabelCPOrigen.Font = new Font("", 12F);
            this.xrLabelCPOrigen.LocationFloat = new DevExpress.Utils.PointFloat(25.4F, 876.3F);
            this.xrLabelCPOrigen.Name = "xrLabelCPOrigen";
            this.xrLabelCPOrigen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCPOrigen.SizeF = new SizeF(355.9541F, 50.79993F);
            this.xrLabelCPOrigen.StylePriority.UseFont = false;
            this.xrLabelCPOrigen.StylePriority.UseTextAlignment = false;
            this.xrLabelCPOrigen.Text = "xrLabelCPOrigen";
            this.xrLabelCPOrigen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPoblacionOrigen
            // 
            this.xrLabelPoblacionOrigen.CanGrow = false;
            this.xrLabelPoblacionOrigen.Dpi = 254F;
            this.xrLabelPoblacionOrigen.Font = new Font("", 12F);
            this.xrLabelPoblacionOrigen.LocationFloat = new DevExpress.Utils.PointFloat(25.4F, 825.5F);
            this.xrLabelPoblacionOrigen.Name = "xrLabelPoblacionOrigen";
            this.xrLabelPoblacionOrigen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPoblacionOrigen.SizeF = new SizeF(482.9541F, 50.79999F);
            this.xrLabelPoblacionOrigen.StylePriority.UseFont = false;
            this.xrLabelPoblacionOrigen.StylePriority.UseTextAlignment = false;
            this.xrLabelPoblacionOrigen.Text = "xrLabelPoblacionOrigen";
            this.xrLabelPoblacionOrigen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelDireccionOrigen
            // 
            this.xrLabelDireccionOrigen.CanGrow = false;
            this.xrLabelDireccionOrigen.Dpi = 254F;
            this.xrLabelDireccionOrigen.Font = new Font("", 12F);
            this.xrLabelDireccionOrigen.LocationFloat = new DevExpress.Utils.PointFloat(25.4F, 723.9F);
            this.xrLabelDireccionOrigen.Name = "xrLabelDireccionOrigen";
            this.xrLabelDireccionOrigen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDireccionOrigen.SizeF = new SizeF(635.3542F, 101.6F);
            this.xrLabelDireccionOrigen.StylePriority.UseFont = false;
            this.xrLabelDireccionOrigen.StylePriority.UseTextAlignment = false;
            this.xrLabelDireccionOrigen.Text = "xrLabelDireccionOrigen";
            this.xrLabelDireccionOrigen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = Color.Silver;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(25.4F, 609.6F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new SizeF(648.0875F, 50.79993F);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.CanGrow = false;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(12.7F, 1028.7F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new SizeF(344.3162F, 50.80005F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(787.3996F, 381F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new SizeF(165.8083F, 50.80006F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(825.4995F, 444.5F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new SizeF(127.3544F, 50.80005F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelPeso
            // 
            this.xrLabelPeso.CanGrow = false;
            this.xrLabelPeso.Dpi = 254F;
            this.xrLabelPeso.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabelPeso.LocationFloat = new DevExpress.Utils.PointFloat(964.8456F, 444.5F);
            this.xrLabelPeso.Name = "xrLabelPeso";
            this.xrLabelPeso.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPeso.SizeF = new SizeF(559.1543F, 50.79999F);
            this.xrLabelPeso.StylePriority.UseFont = false;
            this.xrLabelPeso.StylePriority.UseTextAlignment = false;
            this.xrLabelPeso.Text = "xrLabelPeso";
            this.xrLabelPeso.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 254F;
            this.xrLine3.LineDirection = LineDirection.Vertical;
            this.xrLine3.LineWidth = 3F;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(1541.346F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(63.85413F, 998.0082F);
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineDirection = LineDirection.Vertical;
            this.xrLine2.LineWidth = 3F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(645.2209F, 114.3F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(77.97052F, 881.0624F);
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LineWidth = 3F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 571.5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(1572.508F, 63.5F);
            // 
            // xrPictureBoxLogoRuta
            // 
            this.xrPictureBoxLogoRuta.Dpi = 254F;
            this.xrPictureBoxLogoRuta.LocationFloat = new DevExpress.Utils.PointFloat(190.5F, 121.3F);
            this.xrPictureBoxLogoRuta.Name = "xrPictureBoxLogoRuta";
            this.xrPictureBoxLogoRuta.SizeF = new SizeF(300F, 292.1F);
            this.xrPictureBoxLogoRuta.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrPictureBoxFoto
            // 
            this.xrPictureBoxFoto.Dpi = 254F;
            this.xrPictureBoxFoto.LocationFloat = new DevExpress.Utils.PointFloat(1625.6F, 25.4F);
            this.xrPictureBoxFoto.Name = "xrPictureBoxFoto";
            this.xrPictureBoxFoto.SizeF = new SizeF(540F, 720F);
            this.xrPictureBoxFoto.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrPictureBoxFirma
            // 
            this.xrPictureBoxFirma.Dpi = 254F;
            this.xrPictureBoxFirma.LocationFloat = new DevExpress.Utils.PointFloat(2184.4F, 114.3F);
            this.xrPictureBoxFirma.Name = "xrPictureBoxFirma";
            this.xrPictureBoxFirma.SizeF = new SizeF(500F, 500F);
            this.xrPictureBoxFirma.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = Color.Silver;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new Font("", 24F, FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(12.34584F, 12.70001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new SizeF(1549.754F, 101.6F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelObservaciones
            // 
            this.xrLabelObservaciones.CanGrow = false;
            this.xrLabelObservaciones.Dpi = 254F;
            this.xrLabelObservaciones.Font = new Font("", 12F);
            this.xrLabelObservaciones.LocationFloat = new DevExpress.Utils.PointFloat(355.6F, 1028.7F);
            this.xrLabelObservaciones.Multiline = true;
            this.xrLabelObservaciones.Name = "xrLabelObservaciones";
            this.xrLabelObservaciones.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelObservaciones.SizeF = new SizeF(2324.454F, 127.0001F);
            this.xrLabelObservaciones.StylePriority.UseFont = false;
            this.xrLabelObservaciones.StylePriority.UseTextAlignment = false;
            this.xrLabelObservaciones.Text = "xrLabelObservaciones";
            this.xrLabelObservaciones.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelNombreOrigen
            // 
            this.xrLabelNombreOrigen.CanGrow = false;
            this.xrLabelNombreOrigen.Dpi = 254F;
            this.xrLabelNombreOrigen.Font = new Font("", 12F);
            this.xrLabelNombreOrigen.LocationFloat = new DevExpress.Utils.PointFloat(25.4F, 673.1F);
            this.xrLabelNombreOrigen.Name = "xrLabelNombreOrigen";
            this.xrLabelNombreOrigen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNombreOrigen.SizeF = new SizeF(482.9541F, 50.79999F);
            this.xrLabelNombreOrigen.StylePriority.UseFont = false;
            this.xrLabelNombreOrigen.StylePriority.UseTextAlignment = false;
            this.xrLabelNombreOrigen.Text = "xrLabelNombreOrigen";
            this.xrLabelNombreOrigen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.BackColor = Color.Silver;
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(697.7917F, 609.6F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new SizeF(864.3082F, 50.80005F);
            this.xrLabel10.StylePriority.UseBackColor = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelBultos
            // 
            this.xrLabelBultos.CanGrow = false;
            this.xrLabelBultos.Dpi = 254F;
            this.xrLabelBultos.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabelBultos.LocationFloat = new DevExpress.Utils.PointFloat(964.8456F, 381F);
            this.xrLabelBultos.Name = "xrLabelBultos";
            this.xrLabelBultos.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelBultos.SizeF = new SizeF(559.1543F, 50.79999F);
            this.xrLabelBultos.StylePriority.UseFont = false;
            this.xrLabelBultos.StylePriority.UseTextAlignment = false;
            this.xrLabelBultos.Text = "xrLabelBultos";
            this.xrLabelBultos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MensajeroDatos
            // 
            this.MensajeroDatos.Description = "";
            this.MensajeroDatos.Name = "MensajeroDatos";
            this.MensajeroDatos.Visible = false;
            // 
            // AgenciaDatos
            // 
            this.AgenciaDatos.Description = "";
            this.AgenciaDatos.Name = "AgenciaDatos";
            this.AgenciaDatos.Visible = false;
            // 
            // xrChart1
            // 
            this.xrChart1.BorderColor = Color.Black;
            this.xrChart1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrChart1.DataSource = this.bindingSource1;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.AutoGrid = false;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Minute;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.GridSpacing = 0.1D;
            swiftPlotDiagram1.AxisX.Label.Angle = -90;
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            swiftPlotDiagram1.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            swiftPlotDiagram1.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            swiftPlotDiagram1.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
            this.xrChart1.Diagram = swiftPlotDiagram1;
            this.xrChart1.Dpi = 254F;
            this.xrChart1.Legend.Name = "Default Legend";
            this.xrChart1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.xrChart1.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 101.6F);
            this.xrChart1.Name = "xrChart1";
            series1.ArgumentDataMember = "FechaLectura";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.DataSource = this.bindingSource1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.LegendName = "Default Legend";
            series1.Name = "";
            series1.ValueDataMembersSerializable = "Temperatura";
            swiftPlotSeriesView1.LineStyle.Thickness = 2;
            series1.View = swiftPlotSeriesView1;
            this.xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.xrChart1.SeriesTemplate.View = swiftPlotSeriesView2;
            this.xrChart1.SizeF = new SizeF(2616.554F, 660.3999F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 1D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 1D;
            // 
            // TotalEnvios
            // 
            this.TotalEnvios.Description = "";
            this.TotalEnvios.Name = "TotalEnvios";
            this.TotalEnvios.Type = typeof(int);
            this.TotalEnvios.ValueInfo = "0";
            // 
            // TotalBultos
            // 
            this.TotalBultos.Description = "";
            this.TotalBultos.Name = "TotalBultos";
            this.TotalBultos.Type = typeof(int);
            this.TotalBultos.ValueInfo = "0";
            // 
            // TotalPeso
            // 
            this.TotalPeso.Description = "";
            this.TotalPeso.Name = "TotalPeso";
            this.TotalPeso.Type = typeof(double);
            this.TotalPeso.ValueInfo = "0";
            // 
            // TotalCobros
            // 
            this.TotalCobros.Description = "";
            this.TotalCobros.Name = "TotalCobros";
            this.TotalCobros.Type = typeof(double);
            this.TotalCobros.ValueInfo = "0";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.xrLabelTempProm,
            this.xrLabel21,
            this.xrLabel15,
            this.xrLabelTempMin,
            this.xrLabel19,
            this.xrLabel6,
            this.xrLabelTempMax,
            this.xrChart1});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 851.429F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // FilasOdd
            // 
            this.FilasOdd.BackColor = Color.WhiteSmoke;
            this.FilasOdd.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FilasOdd.Name = "FilasOdd";
            // 
            // calculatedFieldSabado
            // 
            this.calculatedFieldSabado.Expression = "";
            this.calculatedFieldSabado.FieldType = FieldType.String;
            this.calculatedFieldSabado.Name = "calculatedFieldSabado";
            // 
            // calculatedFieldPortes
            // 
            this.calculatedFieldPortes.Expression = "";
            this.calculatedFieldPortes.FieldType = FieldType.String;
            this.calculatedFieldPortes.Name = "calculatedFieldPortes";
            // 
            // calculatedFieldRetorno
            // 
            this.calculatedFieldRetorno.Expression = "";
            this.calculatedFieldRetorno.FieldType = FieldType.String;
            this.calculatedFieldRetorno.Name = "calculatedFieldRetorno";
            // 
            // calculatedFieldAcuse
            // 
            this.calculatedFieldAcuse.Expression = "";
            this.calculatedFieldAcuse.FieldType = FieldType.String;
            this.calculatedFieldAcuse.Name = "calculatedFieldAcuse";
            // 
            // calculatedFieldReembolso
            // 
            this.calculatedFieldReembolso.Expression = "";
            this.calculatedFieldReembolso.FieldType = FieldType.Decimal;
            this.calculatedFieldReembolso.Name = "calculatedFieldReembolso";
            // 
            // calculatedFieldValor
            // 
            this.calculatedFieldValor.Expression = "";
            this.calculatedFieldValor.FieldType = FieldType.Decimal;
            this.calculatedFieldValor.Name = "calculatedFieldValor";
            // 
            // calculatedFieldCCC
            // 
            this.calculatedFieldCCC.Expression = "";
            this.calculatedFieldCCC.FieldType = FieldType.Decimal;
            this.calculatedFieldCCC.Name = "calculatedFieldCCC";
            // 
            // InfoAdicional
            // 
            this.InfoAdicional.Description = "";
            this.InfoAdicional.Name = "InfoAdicional";
            this.InfoAdicional.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(DistribucionVO);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // xrLabel8
            // 
            this.xrLabel8.CanGrow = false;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(787.4F, 127F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new SizeF(165.8083F, 50.80006F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(711.1999F, 190.5F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new SizeF(240.5916F, 50.80003F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelReferencia
            // 
            this.xrLabelReferencia.CanGrow = false;
            this.xrLabelReferencia.Dpi = 254F;
            this.xrLabelReferencia.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabelReferencia.LocationFloat = new DevExpress.Utils.PointFloat(964.8456F, 190.5F);
            this.xrLabelReferencia.Name = "xrLabelReferencia";
            this.xrLabelReferencia.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelReferencia.SizeF = new SizeF(559.1543F, 50.79999F);
            this.xrLabelReferencia.StylePriority.UseFont = false;
            this.xrLabelReferencia.StylePriority.UseTextAlignment = false;
            this.xrLabelReferencia.Text = "xrLabelReferencia";
            this.xrLabelReferencia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelNEnvio
            // 
            this.xrLabelNEnvio.CanGrow = false;
            this.xrLabelNEnvio.Dpi = 254F;
            this.xrLabelNEnvio.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabelNEnvio.LocationFloat = new DevExpress.Utils.PointFloat(964.8456F, 127F);
            this.xrLabelNEnvio.Name = "xrLabelNEnvio";
            this.xrLabelNEnvio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNEnvio.SizeF = new SizeF(559.1543F, 50.80002F);
            this.xrLabelNEnvio.StylePriority.UseFont = false;
            this.xrLabelNEnvio.StylePriority.UseTextAlignment = false;
            this.xrLabelNEnvio.Text = "xrLabelNEnvio";
            this.xrLabelNEnvio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelFecha
            // 
            this.xrLabelFecha.CanGrow = false;
            this.xrLabelFecha.Dpi = 254F;
            this.xrLabelFecha.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabelFecha.LocationFloat = new DevExpress.Utils.PointFloat(964.8456F, 254F);
            this.xrLabelFecha.Name = "xrLabelFecha";
            this.xrLabelFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelFecha.SizeF = new SizeF(546.4543F, 50.79999F);
            this.xrLabelFecha.StylePriority.UseFont = false;
            this.xrLabelFecha.StylePriority.UseTextAlignment = false;
            this.xrLabelFecha.Text = "xrLabelFecha";
            this.xrLabelFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.CanGrow = false;
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(800.0999F, 254F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new SizeF(152.0458F, 50.80005F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelServicio
            // 
            this.xrLabelServicio.CanGrow = false;
            this.xrLabelServicio.Dpi = 254F;
            this.xrLabelServicio.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabelServicio.LocationFloat = new DevExpress.Utils.PointFloat(964.8456F, 317.5F);
            this.xrLabelServicio.Name = "xrLabelServicio";
            this.xrLabelServicio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelServicio.SizeF = new SizeF(546.4543F, 50.79999F);
            this.xrLabelServicio.StylePriority.UseFont = false;
            this.xrLabelServicio.StylePriority.UseTextAlignment = false;
            this.xrLabelServicio.Text = "xrLabelServicio";
            this.xrLabelServicio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(761.9999F, 317.5F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new SizeF(189.7916F, 50.80002F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelNombreSociedad
            // 
            this.xrLabelNombreSociedad.CanGrow = false;
            this.xrLabelNombreSociedad.Dpi = 254F;
            this.xrLabelNombreSociedad.Font = new Font("", 12F);
            this.xrLabelNombreSociedad.LocationFloat = new DevExpress.Utils.PointFloat(12.34584F, 431.8F);
            this.xrLabelNombreSociedad.Name = "xrLabelNombreSociedad";
            this.xrLabelNombreSociedad.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNombreSociedad.SizeF = new SizeF(673.4541F, 50.79999F);
            this.xrLabelNombreSociedad.StylePriority.UseFont = false;
            this.xrLabelNombreSociedad.StylePriority.UseTextAlignment = false;
            this.xrLabelNombreSociedad.Text = "xrLabelNombreSociedad";
            this.xrLabelNombreSociedad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelTelefonoSociedad
            // 
            this.xrLabelTelefonoSociedad.CanGrow = false;
            this.xrLabelTelefonoSociedad.Dpi = 254F;
            this.xrLabelTelefonoSociedad.Font = new Font("", 12F);
            this.xrLabelTelefonoSociedad.LocationFloat = new DevExpress.Utils.PointFloat(12.34584F, 482.6F);
            this.xrLabelTelefonoSociedad.Name = "xrLabelTelefonoSociedad";
            this.xrLabelTelefonoSociedad.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTelefonoSociedad.SizeF = new SizeF(673.4541F, 50.79999F);
            this.xrLabelTelefonoSociedad.StylePriority.UseFont = false;
            this.xrLabelTelefonoSociedad.StylePriority.UseTextAlignment = false;
            this.xrLabelTelefonoSociedad.Text = "xrLabelTelefonoSociedad";
            this.xrLabelTelefonoSociedad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelWebSociedad
            // 
            this.xrLabelWebSociedad.CanGrow = false;
            this.xrLabelWebSociedad.Dpi = 254F;
            this.xrLabelWebSociedad.Font = new Font("", 12F);
            this.xrLabelWebSociedad.LocationFloat = new DevExpress.Utils.PointFloat(12.34584F, 533.4F);
            this.xrLabelWebSociedad.Name = "xrLabelWebSociedad";
            this.xrLabelWebSociedad.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelWebSociedad.SizeF = new SizeF(673.4541F, 50.79999F);
            this.xrLabelWebSociedad.StylePriority.UseFont = false;
            this.xrLabelWebSociedad.StylePriority.UseTextAlignment = false;
            this.xrLabelWebSociedad.Text = "xrLabelWebSociedad";
            this.xrLabelWebSociedad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 254F;
            this.xrLine4.LineWidth = 3F;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0.8614995F, 965.2F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new SizeF(2704.238F, 63.5F);
            // 
            // xrLabelHoraEntrega
            // 
            this.xrLabelHoraEntrega.CanGrow = false;
            this.xrLabelHoraEntrega.Dpi = 254F;
            this.xrLabelHoraEntrega.Font = new Font("", 12F);
            this.xrLabelHoraEntrega.LocationFloat = new DevExpress.Utils.PointFloat(2425.7F, 774.7F);
            this.xrLabelHoraEntrega.Name = "xrLabelHoraEntrega";
            this.xrLabelHoraEntrega.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelHoraEntrega.SizeF = new SizeF(254.7075F, 50.79987F);
            this.xrLabelHoraEntrega.StylePriority.UseFont = false;
            this.xrLabelHoraEntrega.StylePriority.UseTextAlignment = false;
            this.xrLabelHoraEntrega.Text = "xrLabelHoraEntrega";
            this.xrLabelHoraEntrega.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelFechaEntrega
            // 
            this.xrLabelFechaEntrega.CanGrow = false;
            this.xrLabelFechaEntrega.Dpi = 254F;
            this.xrLabelFechaEntrega.Font = new Font("", 12F);
            this.xrLabelFechaEntrega.LocationFloat = new DevExpress.Utils.PointFloat(1968.146F, 774.7F);
            this.xrLabelFechaEntrega.Name = "xrLabelFechaEntrega";
            this.xrLabelFechaEntrega.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelFechaEntrega.SizeF = new SizeF(254.3538F, 50.79999F);
            this.xrLabelFechaEntrega.StylePriority.UseFont = false;
            this.xrLabelFechaEntrega.StylePriority.UseTextAlignment = false;
            this.xrLabelFechaEntrega.Text = "xrLabelFechaEntrega";
            this.xrLabelFechaEntrega.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.CanGrow = false;
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new Font("", 12F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(2261.307F, 774.7F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new SizeF(152.7546F, 50.79993F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel17
            // 
            this.xrLabel17.CanGrow = false;
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new Font("", 12F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(1651F, 774.7F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new SizeF(305.1541F, 50.79987F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new Font("", 12F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1803.4F, 901.7F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new SizeF(152.7546F, 50.79993F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.CanGrow = false;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new Font("", 12F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1651F, 838.2F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new SizeF(305.1541F, 50.79987F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelNombreReceptor
            // 
            this.xrLabelNombreReceptor.CanGrow = false;
            this.xrLabelNombreReceptor.Dpi = 254F;
            this.xrLabelNombreReceptor.Font = new Font("", 12F);
            this.xrLabelNombreReceptor.LocationFloat = new DevExpress.Utils.PointFloat(1968.146F, 838.2F);
            this.xrLabelNombreReceptor.Name = "xrLabelNombreReceptor";
            this.xrLabelNombreReceptor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNombreReceptor.SizeF = new SizeF(711.5542F, 50.79999F);
            this.xrLabelNombreReceptor.StylePriority.UseFont = false;
            this.xrLabelNombreReceptor.StylePriority.UseTextAlignment = false;
            this.xrLabelNombreReceptor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelDNIReceptor
            // 
            this.xrLabelDNIReceptor.CanGrow = false;
            this.xrLabelDNIReceptor.Dpi = 254F;
            this.xrLabelDNIReceptor.Font = new Font("", 12F);
            this.xrLabelDNIReceptor.LocationFloat = new DevExpress.Utils.PointFloat(1968.146F, 901.7F);
            this.xrLabelDNIReceptor.Name = "xrLabelDNIReceptor";
            this.xrLabelDNIReceptor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDNIReceptor.SizeF = new SizeF(711.5542F, 50.79987F);
            this.xrLabelDNIReceptor.StylePriority.UseFont = false;
            this.xrLabelDNIReceptor.StylePriority.UseTextAlignment = false;
            this.xrLabelDNIReceptor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape1
            // 
            this.xrShape1.BorderColor = Color.Black;
            this.xrShape1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrShape1.BorderWidth = 3F;
            this.xrShape1.Dpi = 254F;
            this.xrShape1.ForeColor = Color.Transparent;
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(0.1750378F, 0F);
            this.xrShape1.LockedInUserDesigner = true;
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.Shape = shapeRectangle1;
            this.xrShape1.SizeF = new SizeF(2704.925F, 1155.7F);
            this.xrShape1.StylePriority.UseBorderColor = false;
            this.xrShape1.StylePriority.UseBorders = false;
            this.xrShape1.StylePriority.UseBorderWidth = false;
            this.xrShape1.StylePriority.UseForeColor = false;
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.LineWidth = 3F;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(1575.307F, 723.9F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new SizeF(1129.793F, 63.5F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 774.6999F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new SizeF(342.5501F, 50.80005F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelTempMax
            // 
            this.xrLabelTempMax.CanGrow = false;
            this.xrLabelTempMax.Dpi = 254F;
            this.xrLabelTempMax.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabelTempMax.LocationFloat = new DevExpress.Utils.PointFloat(393.5252F, 774.6999F);
            this.xrLabelTempMax.Name = "xrLabelTempMax";
            this.xrLabelTempMax.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTempMax.SizeF = new SizeF(253.8248F, 50.79993F);
            this.xrLabelTempMax.StylePriority.UseFont = false;
            this.xrLabelTempMax.StylePriority.UseTextAlignment = false;
            this.xrLabelTempMax.Text = "xrLabelTempMax";
            this.xrLabelTempMax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.CanGrow = false;
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(63.49998F, 25.40001F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new SizeF(685.6249F, 50.79999F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(761.9999F, 774.6999F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new SizeF(342.5501F, 50.80005F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelTempMin
            // 
            this.xrLabelTempMin.CanGrow = false;
            this.xrLabelTempMin.Dpi = 254F;
            this.xrLabelTempMin.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabelTempMin.LocationFloat = new DevExpress.Utils.PointFloat(1104.9F, 774.6999F);
            this.xrLabelTempMin.Name = "xrLabelTempMin";
            this.xrLabelTempMin.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTempMin.SizeF = new SizeF(253.8248F, 50.79993F);
            this.xrLabelTempMin.StylePriority.UseFont = false;
            this.xrLabelTempMin.StylePriority.UseTextAlignment = false;
            this.xrLabelTempMin.Text = "xrLabelTempMin";
            this.xrLabelTempMin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelTempProm
            // 
            this.xrLabelTempProm.CanGrow = false;
            this.xrLabelTempProm.Dpi = 254F;
            this.xrLabelTempProm.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabelTempProm.LocationFloat = new DevExpress.Utils.PointFloat(1828.8F, 774.6999F);
            this.xrLabelTempProm.Name = "xrLabelTempProm";
            this.xrLabelTempProm.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTempProm.SizeF = new SizeF(253.8248F, 50.79993F);
            this.xrLabelTempProm.StylePriority.UseFont = false;
            this.xrLabelTempProm.StylePriority.UseTextAlignment = false;
            this.xrLabelTempProm.Text = "xrLabelTempProm";
            this.xrLabelTempProm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.CanGrow = false;
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.Font = new Font("", 12F, FontStyle.Bold);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(1473.375F, 774.6999F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel21.SizeF = new SizeF(355.4249F, 50.80005F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PODReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.pageHeaderBand1,
            this.ReportFooter,
            this.PageFooter});
            this.CalculatedFields.AddRange(new CalculatedField[] {
            this.calculatedFieldSabado,
            this.calculatedFieldPortes,
            this.calculatedFieldRetorno,
            this.calculatedFieldAcuse,
            this.calculatedFieldReembolso,
            this.calculatedFieldValor,
            this.calculatedFieldCCC});
            this.ComponentStorage.AddRange(new IComponent[] {
            this.objectDataSource1});
            this.DataSource = this.objectDataSource1;
            this.Dpi = 254F;
            this.Landscape = true;
            this.Margins = new Margins(130, 127, 0, 0);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = PaperKind.A4;
            this.Parameters.AddRange(new Parameter[] {
            this.AgenciaDatos,
            this.MensajeroDatos,
            this.InfoAdicional,
            this.TotalPeso,
            this.TotalCobros,
            this.TotalEnvios,
            this.TotalBultos});
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.RequestParameters = false;
            this.SnapGridSize = 12.7F;
            this.SnappingMode = SnappingMode.SnapToGrid;
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.FilasOdd});
            this.Version = "21.2";
            this.BeforePrint += new PrintEventHandler(this.PODReport_BeforePrint);
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            ((ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((ISupportInitialize)(series1)).EndInit();
            ((ISupportInitialize)(swiftPlotSeriesView2)).EndInit();
            ((ISupportInitialize)(this.xrChart1)).EndInit();
            ((ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
