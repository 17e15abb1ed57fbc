// Stand-in for DevExpress (DevExpress.XtraCharts): a plain renderer. A chart draws its titles
// and one bar per point (the series' points, or the data source's rows through the series
// template's argument and value members); ExportToImage writes that drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, FullStackedBar, SideBySideStackedBar, Pie, Doughnut, Line, Area, Point, SwiftPlot, Bar3D, Pie3D, Doughnut3D, Line3D, Spline }
    public enum TextOrientation { Horizontal, TopToBottom, BottomToTop }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum DateTimeGridAlignment { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }

    public abstract class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ChartTitle : ChartElement
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ChartTitleCollection : List<ChartTitle>
    {
    }

    public class LegendTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public LegendTitle Title { get; } = new LegendTitle();
        public DefaultBoolean Visibility { get; set; }
    }

    public class LineStyle
    {
        public int Thickness { get; set; } = 1;
    }

    public class AxisLabel
    {
        public int Angle { get; set; }
    }

    public class DateTimeScaleOptions
    {
        public bool AutoGrid { get; set; } = true;
        public double GridSpacing { get; set; } = 1;
        public DateTimeGridAlignment GridAlignment { get; set; }
    }

    public class Axis
    {
        public string VisibleInPanesSerializable { get; set; }
        public AxisLabel Label { get; } = new AxisLabel();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
    }

    public class ZoomRectangle
    {
        public bool BorderVisible { get; set; }
    }

    public class XYDiagramPane
    {
        public DefaultBoolean EnableAxisXScrolling { get; set; }
        public DefaultBoolean EnableAxisXZooming { get; set; }
        public DefaultBoolean EnableAxisYScrolling { get; set; }
        public DefaultBoolean EnableAxisYZooming { get; set; }
        public ZoomRectangle ZoomRectangle { get; } = new ZoomRectangle();
    }

    public abstract class Diagram : ChartElement
    {
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
    }

    public class SwiftPlotDiagram : XYDiagram
    {
    }

    public class SimpleDiagram : Diagram
    {
    }

    public class SimpleDiagram3D : Diagram
    {
        public bool RuntimeRotation { get; set; }
        public bool RuntimeZooming { get; set; }
        public bool RuntimeScrolling { get; set; }
    }

    public class XYDiagram3D : Diagram
    {
        public bool RuntimeRotation { get; set; }
        public bool RuntimeZooming { get; set; }
        public bool RuntimeScrolling { get; set; }
    }

    public abstract class SeriesViewBase : ChartElement
    {
    }

    public class SideBySideBarSeriesView : SeriesViewBase
    {
        public double BarWidth { get; set; } = 0.6;
    }

    public class SwiftPlotSeriesView : SeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class SeriesLabelBase : ChartElement
    {
        public string TextPattern { get; set; }
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase
    {
        public TextOrientation TextOrientation { get; set; }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
    }

    public class SeriesBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string ArgumentDataMember { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public string ValueDataMembersSerializable { get; set; }
        public SeriesViewBase View { get; set; } = new SideBySideBarSeriesView();
        public SeriesLabelBase Label { get; set; } = new SideBySideBarSeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; }
        public DefaultBoolean CrosshairEnabled { get; set; }
        public DefaultBoolean CrosshairHighlightPoints { get; set; }
        public string LegendName { get; set; }
    }

    public class Series : SeriesBase
    {
        public Series() { }
        /// <summary>
        /// The view type is ignored, so the series keeps the default bar view. The library builds
        /// the series' view from the given type.
        /// </summary>
        public Series(string name, ViewType viewType) { Name = name; }
        public string Name { get; set; }
        public object DataSource { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
    }

    public class SeriesCollection : List<Series>
    {
        public static implicit operator SeriesCollection(Series[] series)
        {
            var c = new SeriesCollection();
            c.AddRange(series);
            return c;
        }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        object origen;

        public ChartControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); BackColor = Color.White; }

        public object DataSource { get => origen; set { origen = value; BoundDataChanged?.Invoke(this, EventArgs.Empty); Invalidate(); } }
        public new ControlBindingsCollection DataBindings { get; set; }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public string SeriesDataMember { get; set; }
        public SeriesCollection Series { get; private set; } = new SeriesCollection();
        public SeriesCollection SeriesSerializable { get => Series; set => Series = value ?? new SeriesCollection(); }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public int SideBySideBarDistanceFixed { get; set; }
        public event EventHandler BoundDataChanged;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The points to draw: each series' points, else the data source's rows.</summary>
        internal List<KeyValuePair<string, double>> Puntos()
        {
            var r = new List<KeyValuePair<string, double>>();
            foreach (var s in Series)
            {
                // Only the first value of each point is used, and all series are laid side by side
                // as one row of bars. The library draws each series in its own view.
                foreach (var p in s.Points) r.Add(new KeyValuePair<string, double>(Convert.ToString(p.Argument), p.Values.FirstOrDefault()));
                if (s.Points.Count == 0) r.AddRange(Filas(s.DataSource ?? origen, s));
            }
            // SeriesDataMember is never read, so the whole data source becomes one set of points
            // through the template. The library creates one series for each distinct value of that
            // member.
            if (Series.Count == 0) r.AddRange(Filas(origen, SeriesTemplate));
            return r;
        }

        static IEnumerable<KeyValuePair<string, double>> Filas(object origen, SeriesBase s)
        {
            if (origen == null || string.IsNullOrEmpty(s.ValueDataMembersSerializable)) yield break;
            if (origen is IListSource ls) origen = ls.GetList();
            if (!(origen is System.Collections.IEnumerable filas)) yield break;
            var valor = s.ValueDataMembersSerializable.Split(';')[0];
            foreach (var f in filas)
            {
                var props = TypeDescriptor.GetProperties(f);
                var a = string.IsNullOrEmpty(s.ArgumentDataMember) ? null : props.Find(s.ArgumentDataMember, true)?.GetValue(f);
                var v = props.Find(valor, true)?.GetValue(f);
                double d = 0;
                try { if (v != null && v != DBNull.Value) d = Convert.ToDouble(v); } catch (FormatException) { }
                yield return new KeyValuePair<string, double>(Convert.ToString(a), d);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Dibujar(e.Graphics, ClientRectangle);
        }

        /// <summary>
        /// Only titles and bars are painted here. The legend, the axes and the diagram settings are
        /// not drawn, unlike in the library.
        /// </summary>
        void Dibujar(Graphics g, Rectangle area)
        {
            g.Clear(BackColor);
            var fuente = Font;
            float y = area.Top + 4;
            foreach (var t in Titles.Where(t => t.Visible))
            {
                g.DrawString(t.Text ?? "", fuente, Brushes.Black, area.Left + 4, y);
                y += fuente.Height + 2;
            }
            var puntos = Puntos();
            if (puntos.Count == 0) return;
            double max = Math.Max(puntos.Max(p => p.Value), 1e-9);
            float alto = area.Bottom - y - fuente.Height - 8, ancho = (area.Width - 8f) / puntos.Count;
            for (int i = 0; i < puntos.Count; i++)
            {
                // Negative values are clamped to zero height, so they show no bar. The library
                // draws them below the zero line.
                float h = (float)(Math.Max(puntos[i].Value, 0) / max * alto), x = area.Left + 4 + i * ancho;
                g.FillRectangle(Brushes.SteelBlue, x + 1, y + alto - h, Math.Max(ancho - 2, 1), h);
                g.DrawString(puntos[i].Key, fuente, Brushes.Black, x, y + alto + 2);
            }
        }

        Bitmap Imagen()
        {
            var b = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
            using (var g = Graphics.FromImage(b)) Dibujar(g, new Rectangle(0, 0, b.Width, b.Height));
            return b;
        }

        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (var b = Imagen()) b.Save(filePath, format);
        }

        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (var b = Imagen()) b.Save(stream, format);
        }
    }
}
