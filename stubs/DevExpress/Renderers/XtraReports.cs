// Stand-in for DevExpress (DevExpress.XtraReports): a plain renderer. A report walks its bands
// (the detail band once per row of its data source), takes each control's text (or the value
// of its binding, formatted) and lays the texts out as lines of pages; the preview shows them
// in a plain window, Print sends them to the printer, the exports write the file asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum SnappingMode { None, SnapLines, SnapToGrid, SnapToGridAndSnapLines }
    [Flags] public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }
    [Flags] public enum HorizontalAnchorStyles { None = 0, Left = 1, Right = 2, Both = 3 }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Sum, Avg, Count, Max, Min, RecordNumber }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid }

    public class StylePriority
    {
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(Parameter parameter, string propertyName, string formatString) : this(propertyName, parameter, "", formatString) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; set; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
        public void Add(string propertyName, object dataSource, string dataMember) => Add(new XRBinding(propertyName, dataSource, dataMember));
        public void Add(string propertyName, object dataSource, string dataMember, string formatString) => Add(new XRBinding(propertyName, dataSource, dataMember, formatString));
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName; PropertyName = propertyName; Expression = expression;
        }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : List<ExpressionBinding>
    {
    }

    public class XRControlCollection : List<XRControl>
    {
        readonly XRControl dueno;
        public XRControlCollection(XRControl owner) { dueno = owner; }
        public new void Add(XRControl control) { control.Parent = dueno; base.Add(control); }
        public new void AddRange(IEnumerable<XRControl> controls) { foreach (var c in controls) Add(c); }
        public XRControl this[string name] => this.FirstOrDefault(c => c.Name == name);
    }

    public class XRControl : Component, ISupportInitialize
    {
        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public object Tag { get; set; }
        public float Dpi { get; set; } = 100f;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public PaddingInfo Padding { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public TextAlignment TextAlignment { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool Visible { get; set; } = true;
        public bool KeepTogether { get; set; }
        public float Angle { get; set; }
        public string TextFormatString { get; set; }
        public bool LockedInUserDesigner { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }

        public XtraReport RootReport { get { var c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; } }
        public XtraReportBase Report { get { for (var c = this; c != null; c = c.Parent) if (c is XtraReportBase r) return r; return null; } }

        public event PrintEventHandler BeforePrint;

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        /// <summary>Raises BeforePrint; false when a handler cancels the control.</summary>
        internal bool AlImprimir()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        /// <summary>The text this control shows for the current row.</summary>
        internal virtual string TextoImpreso(object fila)
        {
            var b = DataBindings["Text"];
            if (b?.DataSource is Parameter p) return Formatear(p.Value, string.IsNullOrEmpty(b.FormatString) ? TextFormatString : b.FormatString);
            if (b != null && fila != null)
            {
                var v = XtraReportBase.Valor(fila, b.DataMember);
                return Formatear(v, b.FormatString ?? TextFormatString);
            }
            var eb = ExpressionBindings.FirstOrDefault(x => x.PropertyName == "Text");
            if (eb != null && fila != null)
            {
                var campo = (eb.Expression ?? "").Trim().TrimStart('[').TrimEnd(']');
                var v = XtraReportBase.Valor(fila, campo);
                if (v != null) return Formatear(v, TextFormatString);
            }
            return Text;
        }

        internal static string Formatear(object v, string formato)
        {
            if (v == null || v == DBNull.Value) return "";
            if (string.IsNullOrEmpty(formato)) return Convert.ToString(v, CultureInfo.CurrentCulture);
            try { return string.Format(CultureInfo.CurrentCulture, formato, v); } catch (FormatException) { return Convert.ToString(v, CultureInfo.CurrentCulture); }
        }

        /// <summary>Adds the lines of this control and of the controls inside it, top to bottom.</summary>
        internal virtual void Renderizar(object fila, List<KeyValuePair<float, string>> salida)
        {
            if (!Visible || !AlImprimir()) return;
            var t = TextoImpreso(fila);
            if (!string.IsNullOrEmpty(t))
                foreach (var l in t.Replace("\r\n", "\n").Split('\n'))
                    salida.Add(new KeyValuePair<float, string>(LocationFloat.Y, l));
            foreach (var c in Controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
                c.Renderizar(fila, salida);
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
        public bool AutoWidth { get; set; }
    }

    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    public class XRCheckBox : XRControl
    {
        public bool Checked { get; set; }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value != CheckState.Unchecked; }

        internal override string TextoImpreso(object fila)
        {
            var marcado = Checked;
            var b = DataBindings["CheckState"] ?? DataBindings["Checked"] ?? DataBindings["CheckBoxState"];
            if (b != null && fila != null)
            {
                var v = XtraReportBase.Valor(fila, b.DataMember);
                marcado = v is bool x ? x : v != null && v != DBNull.Value && Convert.ToString(v) != "0";
            }
            return (marcado ? "[X] " : "[ ] ") + base.TextoImpreso(fila);
        }
    }

    public class XRLine : XRControl
    {
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        public float LineWidth { get; set; } = 1f;
        public LineDirection LineDirection { get; set; }
        internal override string TextoImpreso(object fila) => "";
    }

    public class XRShape : XRControl
    {
        public DevExpress.XtraPrinting.Shape.ShapeBase Shape { get; set; }
        public Color FillColor { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
        internal override string TextoImpreso(object fila) => "";
    }

    public class XRRichText : XRControl
    {
        public string SerializableRtfString { get; set; }
        public string Rtf { get => SerializableRtfString; set => SerializableRtfString = value; }

        internal override string TextoImpreso(object fila)
        {
            var t = base.TextoImpreso(fila);
            if (!string.IsNullOrEmpty(t) || string.IsNullOrEmpty(SerializableRtfString)) return t;
            try
            {
                var rtf = SerializableRtfString;
                if (!rtf.TrimStart().StartsWith("{\\rtf")) rtf = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(rtf));
                using (var r = new RichTextBox { Rtf = rtf }) return r.Text;
            }
            catch (Exception) { return ""; }
        }
    }

    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }

        internal override string TextoImpreso(object fila)
        {
            var f = TextFormatString ?? Format;
            if (PageInfo == PageInfo.DateTime) return string.IsNullOrEmpty(f) || !f.Contains("{0") ? DateTime.Now.ToString("d") : Formatear(DateTime.Now, f);
            return Text;
        }
    }

    public class XRBarCode : XRControl
    {
        public bool AutoModule { get; set; }
        public float Module { get; set; }
        public bool ShowText { get; set; } = true;
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; }
    }

    public class XRTable : XRControl
    {
        public XRTableRowCollection Rows { get; }
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public void BeginInit(bool _) { }
        public void EndInit(bool _) { }

        internal override void Renderizar(object fila, List<KeyValuePair<float, string>> salida)
        {
            if (!Visible || !AlImprimir()) return;
            float y = LocationFloat.Y;
            foreach (var r in Rows)
            {
                if (!r.Visible || !r.AlImprimir()) continue;
                var textos = r.Cells.Where(c => c.Visible && c.AlImprimir()).Select(c => c.TextoImpreso(fila));
                salida.Add(new KeyValuePair<float, string>(y, string.Join(" | ", textos)));
                y += r.HeightF;
            }
        }
    }

    public class XRTableRowCollection : List<XRTableRow>
    {
        readonly XRTable tabla;
        public XRTableRowCollection(XRTable owner) { tabla = owner; }
        public new void Add(XRTableRow row) { row.Parent = tabla; base.Add(row); }
        public new void AddRange(IEnumerable<XRTableRow> rows) { foreach (var r in rows) Add(r); }
    }

    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get; }
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public double Weight { get; set; } = 1;
    }

    public class XRTableCellCollection : List<XRTableCell>
    {
        readonly XRTableRow fila;
        public XRTableCellCollection(XRTableRow owner) { fila = owner; }
        public new void Add(XRTableCell cell) { cell.Parent = fila; base.Add(cell); }
        public new void AddRange(IEnumerable<XRTableCell> cells) { foreach (var c in cells) Add(c); }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public class XRChart : XRControl
    {
        readonly DevExpress.XtraCharts.ChartControl grafico = new DevExpress.XtraCharts.ChartControl();
        public object DataSource { get => grafico.DataSource; set => grafico.DataSource = value; }
        public DevExpress.XtraCharts.Diagram Diagram { get => grafico.Diagram; set => grafico.Diagram = value; }
        public DevExpress.XtraCharts.Legend Legend => grafico.Legend;
        public DevExpress.XtraCharts.SeriesCollection SeriesSerializable { get => grafico.SeriesSerializable; set => grafico.SeriesSerializable = value; }
        public DevExpress.XtraCharts.SeriesBase SeriesTemplate => grafico.SeriesTemplate;
        public DevExpress.XtraCharts.ChartTitleCollection Titles => grafico.Titles;
        internal override string TextoImpreso(object fila) => string.Join(" ", grafico.Titles.Select(t => t.Text));
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override void Renderizar(object fila, List<KeyValuePair<float, string>> salida)
        {
            if (!Visible || !AlImprimir() || ReportSource == null) return;
            foreach (var l in ReportSource.Lineas()) salida.Add(new KeyValuePair<float, string>(LocationFloat.Y, l));
        }
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
    }

    public class XRControlStyleSheet : List<XRControlStyle>
    {
        public XRControlStyle this[string name] => this.FirstOrDefault(s => s.Name == name);
    }

    public class CalculatedField : Component
    {
        public CalculatedField() { }
        public CalculatedField(string name, string expression) { Name = name; Expression = expression; }
        public string Name { get; set; }
        public string DataMember { get; set; }
        public object DataSource { get; set; }
        public string Expression { get; set; }
        public FieldType FieldType { get; set; }
        public string DisplayName { get; set; }
    }

    public class CalculatedFieldCollection : List<CalculatedField>
    {
    }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : List<GroupField>
    {
    }

    #region Bands

    public abstract class Band : XRControl
    {
        protected Band() { HeightF = 100f; }
        public bool PageBreak { get; set; }
    }

    public class BandCollection : List<Band>
    {
        readonly XRControl dueno;
        public BandCollection(XRControl owner) { dueno = owner; }
        public new void Add(Band band) { band.Parent = dueno; base.Add(band); }
        public new void AddRange(IEnumerable<Band> bands) { foreach (var b in bands) Add(b); }
        public Band this[string name] => this.FirstOrDefault(b => b.Name == name);
        public Band GetBandByType(Type type) => this.FirstOrDefault(b => type.IsInstanceOfType(b));
    }

    public class DetailBand : Band
    {
        public bool KeepTogetherWithDetailReports { get; set; }
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
    }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band
    {
        public bool PrintAtBottom { get; set; }
    }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }

    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
        public bool RepeatEveryPage { get; set; }
        public int Level { get; set; }
    }

    public class GroupFooterBand : Band
    {
        public GroupUnion GroupUnion { get; set; }
    }

    #endregion

    /// <summary>Common part of reports and detail report bands: bands and a data source.</summary>
    public abstract class XtraReportBase : Band
    {
        protected XtraReportBase() { Bands = new BandCollection(this); }

        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FilterString { get; set; }

        /// <summary>The rows of the data source (DataTable, IListSource, IList, IEnumerable, or one object).</summary>
        internal static IEnumerable<object> Filas(object origen, string miembro)
        {
            if (origen == null) return new object[0];
            if (origen is DataSet ds)
                origen = string.IsNullOrEmpty(miembro) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[miembro];
            if (origen is IListSource ls) origen = ls.GetList();
            if (origen is string) return new[] { origen };
            if (origen is IEnumerable e) return e.Cast<object>().ToList();
            return new[] { origen };
        }

        /// <summary>The value of a (dotted) member of a row.</summary>
        internal static object Valor(object fila, string miembro)
        {
            if (fila == null || string.IsNullOrEmpty(miembro)) return null;
            object actual = fila;
            foreach (var parte in miembro.Split('.'))
            {
                if (actual == null) return null;
                var p = TypeDescriptor.GetProperties(actual).Find(parte, true);
                if (p == null) return miembro.Contains(".") ? Valor(fila, miembro.Substring(miembro.IndexOf('.') + 1)) : null;
                actual = p.GetValue(actual);
            }
            return actual;
        }

        /// <summary>The text lines of the bands, the detail band once per row.</summary>
        internal List<string> Lineas()
        {
            var lineas = new List<string>();
            var filas = Filas(DataSource, DataMember).ToList();
            object primera = filas.FirstOrDefault();
            void Banda<T>(object fila) where T : Band
            {
                foreach (var b in Bands.OfType<T>()) Agregar(b, fila, lineas);
            }
            Banda<ReportHeaderBand>(primera);
            Banda<PageHeaderBand>(primera);
            Banda<GroupHeaderBand>(primera);
            if (filas.Count == 0) Banda<DetailBand>(null);
            foreach (var f in filas)
            {
                Banda<DetailBand>(f);
                foreach (var d in Bands.OfType<DetailReportBand>())
                {
                    d.DataSource = d.DataSource ?? (string.IsNullOrEmpty(d.DataMember) ? null : Valor(f, d.DataMember));
                    lineas.AddRange(d.Lineas());
                }
            }
            Banda<GroupFooterBand>(primera);
            Banda<ReportFooterBand>(primera);
            Banda<PageFooterBand>(primera);
            return lineas;
        }

        static void Agregar(Band banda, object fila, List<string> lineas)
        {
            if (!banda.Visible || !banda.AlImprimir()) return;
            var textos = new List<KeyValuePair<float, string>>();
            foreach (var c in banda.Controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
                c.Renderizar(fila, textos);
            // controls on the same height share one line
            foreach (var g in textos.GroupBy(t => (int)t.Key).OrderBy(g => g.Key))
                lineas.Add(string.Join("  ", g.Select(t => t.Value)));
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class XtraReport : XtraReportBase
    {
        public XtraReport()
        {
            PrintingSystem = new PrintingSystem();
        }

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public SnappingMode SnappingMode { get; set; }
        public string Version { get; set; }
        public bool RequestParameters { get; set; } = true;
        public string DisplayName { get; set; }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public List<IComponent> ComponentStorage { get; } = new List<IComponent>();
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public Watermark Watermark { get; } = new Watermark();
        public PrintingSystem PrintingSystem { get; }
        public ExportOptions ExportOptions => PrintingSystem.ExportOptions;
        public PageList Pages => PrintingSystem.Pages;

        public void CreateDocument() => CreateDocument(false);

        public void CreateDocument(bool buildPagesInBackground)
        {
            Pages.Clear();
            if (!AlImprimir()) return;
            Escritor.Paginar(Lineas(), Pages);
        }

        internal PageList Documento()
        {
            if (Pages.Count == 0) CreateDocument();
            return Pages;
        }

        public void ExportToPdf(string path) => ExportToPdf(path, null);
        public void ExportToPdf(string path, PdfExportOptions options) => Escritor.Pdf(Documento(), path);
        public void ExportToPdf(Stream stream) => ExportToPdf(stream, null);
        public void ExportToPdf(Stream stream, PdfExportOptions options) => Escritor.Pdf(Documento(), stream);
        public void ExportToXlsx(string path) => Escritor.Texto(Documento(), path, "\t");
        public void ExportToXlsx(string path, XlsxExportOptions options) => ExportToXlsx(path);
        public void ExportToXlsx(Stream stream) => Escritor.Texto(Documento(), stream, "\t");
        public void ExportToXls(string path) => Escritor.Texto(Documento(), path, "\t");
        public void ExportToCsv(string path) => Escritor.Texto(Documento(), path, ";");
        public void ExportToText(string path) => Escritor.Texto(Documento(), path);
        public void ExportToHtml(string path) => Escritor.Texto(Documento(), path);
        public void ExportToRtf(string path) => Escritor.Texto(Documento(), path);

        public void ShowPreview() => new ReportPrintTool(this).ShowPreview();
        public void ShowPreviewDialog() => new ReportPrintTool(this).ShowPreviewDialog();
        public void Print() => new ReportPrintTool(this).Print();
        public void Print(string printerName) => new ReportPrintTool(this).Print(printerName);
    }

    public class Watermark
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public int TextTransparency { get; set; }
        public bool ShowBehind { get; set; }
        public DevExpress.XtraPrinting.Drawing.DirectionMode TextDirection { get; set; }
    }

    public class ReportPrintTool : IDisposable
    {
        readonly XtraReport informe;

        public ReportPrintTool(XtraReport report) : this(report, true) { }
        public ReportPrintTool(XtraReport report, bool ownsReport) { informe = report; }

        public XtraReport Report => informe;
        public PrintingSystem PrintingSystem => informe.PrintingSystem;

        /// <summary>The preview window, filled with the report's pages when it is shown.</summary>
        public Form PreviewForm => vista ?? (vista = new Form { Text = informe.Name, Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen });
        Form vista;

        public void ShowPreview() => Vista().Show();

        public void ShowPreviewDialog()
        {
            using (var f = Vista()) f.ShowDialog();
        }

        public void ShowRibbonPreview() => ShowPreview();
        public void ShowRibbonPreviewDialog() => ShowPreviewDialog();

        Form Vista()
        {
            var f = PreviewForm;
            Escritor.Llenar(f, informe.Documento(), informe.ExportOptions.PrintPreview.DefaultFileName ?? informe.Name);
            vista = null;
            return f;
        }

        public void Print() => Print(null);
        public void Print(string printerName) => Escritor.Imprimir(informe.Documento(), printerName, informe.PrintingSystem);

        /// <summary>Asks for the printer, then prints; null when the user cancels.</summary>
        public bool? PrintDialog()
        {
            using (var d = new System.Windows.Forms.PrintDialog { UseEXDialog = true })
            {
                if (d.ShowDialog() != DialogResult.OK) return false;
                Print(d.PrinterSettings.PrinterName);
                return true;
            }
        }

        public void Dispose() { }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
        public bool Visible { get; set; } = true;
        public object ValueInfo { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    public enum DirectionMode { Horizontal, ForwardDiagonal, Vertical, BackwardDiagonal }
}
