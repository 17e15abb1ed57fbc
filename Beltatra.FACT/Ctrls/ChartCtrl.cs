/*
 * A fixed 460x20 strip of controls that sits beside a DevExpress chart, lets the user pick
 * grouping, chart type and label style, and saves the chart to a file or copies it to the
 * clipboard. Ini binds the strip to a chart and a starting configuration, fills the three combos
 * from it and hooks the chart's events. Each combo change and each data rebind of the chart runs
 * Reconfigurar. It rebuilds Configuracion from the combos, rewrites the label patterns, turns on
 * interactive rotation or axis zoom, and raises AlCambiar. The chart type is only reported through
 * AlCambiar and is not applied to the chart here. Until Ini has run, combo changes do nothing.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Beltatra.FACT.Ctrls
{
    public partial class ChartCtrl : XtraUserControl
    {
        int Alto = 0;

        /// <summary>
        /// Stays null until Reconfigurar first runs with a chart bound.
        /// </summary>
        private ChartConfiguracionVO _configuracion;
        private DevExpress.XtraCharts.ChartControl Grafico { get; set; }
        /// <summary>
        /// Configuration passed to Ini. It supplies the flag and the title, which no combo covers.
        /// </summary>
        private ChartConfiguracionVO Conf { get; set; }
        public ChartConfiguracionVO Configuracion { get => _configuracion; private set => _configuracion = value; }

        public ChartCtrl()
        {
            InitializeComponent();
        }
        #region Eventos
        public event Action<ChartConfiguracionVO> AlCambiar;
        #endregion
        
        private void ChartCtrl_Load(object sender, EventArgs e)
        {
            // Resets each combo to its first item. The change events reach Reconfigurar, which
            // only acts once Ini has set the chart.
            this.comboBoxEditAgrupar.SelectedIndex = 0;
            this.comboBoxEditTipo.SelectedIndex = 0;
            this.comboBoxEditEtiqueta.SelectedIndex = 0;
        }
        #region Funciones
        /// <summary>
        /// Grafico and Conf are set before ConfiguracionInicial so that the change events it fires
        /// already find a chart. Each call adds another pair of handlers to the chart.
        /// </summary>
        public void Ini(DevExpress.XtraCharts.ChartControl _Grafico, ChartConfiguracionVO _Conf)
        {
            Grafico = _Grafico;
            Alto = Grafico.Height;
            Conf = _Conf;
            ConfiguracionInicial(Conf);
            Mover();
            Grafico.LocationChanged += (sender, e) =>
            {
                Mover();
            };
            // Reapplies the current combo choices after each data rebind, since series created by
            // the rebind may not carry the patterns set earlier.
            Grafico.BoundDataChanged += (a, b) =>
            {
                Reconfigurar();
            };
        }
        private void ConfiguracionInicial(ChartConfiguracionVO _conf)
        {
            this.comboBoxEditAgrupar.SelectedIndex = (int)_conf.Agrupar;
            int n = 0;
            // These indexes match the tipos array in Reconfigurar. For example, Pie3D gives 3, and
            // tipos[3] is Pie3D again. Types not listed here, such as Line, fall back to 0, which
            // is Bar.
            switch (_conf.Tipo)
            {
                case ViewType.Bar:
                    n = 0;
                    break;
                case ViewType.Bar3D:
                    n = 2;
                    break;
                case ViewType.Pie:
                    n = 1;
                    break;
                case ViewType.Pie3D:
                    n = 3;
                    break;
                case ViewType.Doughnut:
                    n = 4;
                    break;
                case ViewType.Doughnut3D:
                    n = 5;
                    break;
                default:
                    n = 0;
                    break;
            }
            // Each assignment that changes the index fires Reconfigurar, which reads all three
            // combos. The calls in between therefore see the later combos still at their old
            // values, and only the last one reflects the full configuration.
            this.comboBoxEditTipo.SelectedIndex = n;
            int a = 0;
            // Values not listed leave a at 0, the plain value label.
            switch (_conf.Etiqueta)
            {
                case ChartEtiquetaEn.Valor:
                    a = 0;
                    break;
                case ChartEtiquetaEn.Nombre_y_Valor:
                    a = 1;
                    break;
                case ChartEtiquetaEn.Argumento_y_Valor:
                    a = 2;
                    break;
                case ChartEtiquetaEn.Argumento_Nombre_y_Valor:
                    a = 3;
                    break;
                case ChartEtiquetaEn.Nombre_Argumento_y_Valor:
                    a = 4;
                    break;
                default:
                    break;
            }
            this.comboBoxEditEtiqueta.SelectedIndex = a;
        }
        private void Mover()
        {
        }
        /// <summary>
        /// Reads the three combos into Configuracion, applies the label pattern and the diagram
        /// options to the chart, and raises AlCambiar. The type indexes are those of
        /// ConfiguracionInicial, so a configuration given to Ini comes back unchanged.
        /// </summary>
        private void Reconfigurar()
        {
            if (Grafico == null || Conf == null) return;
            ViewType[] tipos = { ViewType.Bar, ViewType.Pie, ViewType.Bar3D, ViewType.Pie3D, ViewType.Doughnut, ViewType.Doughnut3D };
            string[] patrones = { "{V}", "{S}: {V}", "{A}: {V}", "{A}, {S}: {V}", "{S}, {A}: {V}" };
            int t = this.comboBoxEditTipo.SelectedIndex;
            // An empty selection (-1) becomes 0, so patrones always gets a valid index.
            int e = Math.Max(this.comboBoxEditEtiqueta.SelectedIndex, 0);
            // An out-of-range type index falls back to Bar. The flag and the title are copied
            // unchanged from Conf.
            Configuracion = new ChartConfiguracionVO((ChartAgruparEn)Math.Max(this.comboBoxEditAgrupar.SelectedIndex, 0),
                t >= 0 && t < tipos.Length ? tipos[t] : ViewType.Bar,
                (ChartEtiquetaEn)e, Conf.BaseDatosAgrupadaPorMesYAno, Conf.Titutlo);
            // Setting the template covers series the chart creates from it, and the loop covers
            // series that already exist. For example, index 3 gives "{A}, {S}: {V}", which is
            // argument, series name and value.
            Grafico.SeriesTemplate.Label.TextPattern = patrones[e];
            foreach (Series s in Grafico.Series)
                s.Label.TextPattern = patrones[e];
            Rotar();
            // Listeners are called only after the chart has been updated.
            AlCambiar?.Invoke(Configuracion);
        }
        #endregion
        #region Botones
        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            ImageFormat Formato = ImageFormat.Png;
            SaveFileDialog dialogo = new SaveFileDialog();
            dialogo.Filter = "Imagen Jpg .jpg|*.jpg|Imagen bmp .bmp|*.bmp|Imagen png .png|*.png|Imagen gif .gif|*.gif|Imagen tiff .tiff|*.tiff|Imagen wmf .wmf|*.wmf";
            dialogo.FilterIndex = 4;
            dialogo.DefaultExt = ".png";
            // Ticks gives a different default name for each save.
            dialogo.FileName = "Grafico_" + DateTime.Now.Ticks.ToString();
            dialogo.RestoreDirectory = true;
            if (dialogo.ShowDialog() == DialogResult.OK)
            {
                string extension = Path.GetExtension(dialogo.FileName);

                // The format comes from the extension typed or chosen, not from the selected
                // filter. A name with an unknown extension or none is written as PNG.
                switch (extension.ToLower())
                {
                    case ".jpg":
                        Formato = ImageFormat.Jpeg;
                        break;
                    case ".bmp":
                        Formato = ImageFormat.Bmp;
                        break;
                    case ".png":
                        Formato = ImageFormat.Png;
                        break;
                    case ".gif":
                        Formato = ImageFormat.Gif;
                        break;
                    case ".tiff":
                        Formato = ImageFormat.Tiff;
                        break;
                    case ".wmf":
                        Formato = ImageFormat.Wmf;
                        break;
                    default:
                        Formato = ImageFormat.Png;
                        break;
                }

                ChartImagenGrabar(Grafico, Formato, dialogo.FileName);
            }
        }

        private void simpleButtonCopiar_Click(object sender, EventArgs e)
        {
            // Exports a JPEG in memory and puts the decoded bitmap on the clipboard.
            Clipboard.SetImage(ChartImagenLeer(Grafico, ImageFormat.Jpeg));
        }
        #endregion
        #region Funciones
        private Image ChartImagenLeer(ChartControl chart, ImageFormat format)
        {
            Image image = null;
            using (MemoryStream Streaem = new MemoryStream())
            {
                chart.ExportToImage(Streaem, format);
                using (Image temp = Image.FromStream(Streaem))
                {
                    // GDI+ needs the source stream to stay open for an image loaded from it.
                    // Copying into a new Bitmap lets the stream and temp be disposed while the
                    // returned image stays usable.
                    image = new Bitmap(temp);
                }
            }
            return image;
        }
        private void ChartImagenGrabar(ChartControl chart, ImageFormat format, string fileName)
        {
            chart.ExportToImage(fileName, format);
        }
        #endregion

        private void comboBoxEditAgrupar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Reconfigurar();
        }
        #region Eventos
        public event Action<string> AlError;
        #endregion

        private void comboBoxEditTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Reconfigurar();
        }

        private void Rotar()
        {
            // Uses an exact type match, so subclasses of these diagram types are left unchanged.
            // 3D diagrams get mouse rotation, zooming and scrolling, and XY diagrams get scrolling
            // and zooming on both axes.
            if (Grafico.Diagram.GetType() == typeof(SimpleDiagram3D))
            {
                Console.WriteLine("Grafico es un 3D");
                if (Grafico.Diagram as SimpleDiagram3D != null)
                {
                    (Grafico.Diagram as SimpleDiagram3D).RuntimeRotation = true;
                    (Grafico.Diagram as SimpleDiagram3D).RuntimeZooming = true;
                    (Grafico.Diagram as SimpleDiagram3D).RuntimeScrolling = true;
                }
            }
            if (Grafico.Diagram.GetType() == typeof(XYDiagram3D))
            {
                Console.WriteLine("Grafico es un 3D");
                if (Grafico.Diagram as XYDiagram3D != null)
                {
                    (Grafico.Diagram as XYDiagram3D).RuntimeRotation = true;
                    (Grafico.Diagram as XYDiagram3D).RuntimeZooming = true;
                    (Grafico.Diagram as XYDiagram3D).RuntimeScrolling = true;
                }
            }
            if (Grafico.Diagram.GetType() == typeof(SimpleDiagram))
            {
                Console.WriteLine("Grafico NO es un 3D");
                if (Grafico.Diagram as XYDiagram != null)
                {
                    (Grafico.Diagram as XYDiagram).EnableAxisXScrolling = true;
                    (Grafico.Diagram as XYDiagram).EnableAxisXZooming = true;
                    (Grafico.Diagram as XYDiagram).EnableAxisYScrolling = true;
                    (Grafico.Diagram as XYDiagram).EnableAxisYZooming = true;
                }
            }
            if (Grafico.Diagram.GetType() == typeof(XYDiagram))
            {
                Console.WriteLine("Grafico NO es un 3D");
                if (Grafico.Diagram as XYDiagram != null)
                {
                    (Grafico.Diagram as XYDiagram).EnableAxisXScrolling = true;
                    (Grafico.Diagram as XYDiagram).EnableAxisXZooming = true;
                    (Grafico.Diagram as XYDiagram).EnableAxisYScrolling = true;
                    (Grafico.Diagram as XYDiagram).EnableAxisYZooming = true;
                }
            }
        }

        private void comboBoxEditEtiqueta_SelectedIndexChanged(object sender, EventArgs e)
        {
            Reconfigurar();
        }
    }
}
