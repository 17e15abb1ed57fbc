/*
 * Holds the chart settings that ChartCtrl reads when it is set up and sends back on each change:
 * grouping, chart type, label style, a flag and a title.
 */
using DevExpress.XtraCharts;

namespace Beltatra.FACT.Ctrls
{
    public class ChartConfiguracionVO
    {
        /// <summary>
        /// Defaults are month grouping, a bar chart, labels showing argument, series name and
        /// value, the flag on, and an empty title rather than null.
        /// </summary>
        public ChartConfiguracionVO()
        {
            Agrupar = ChartAgruparEn.Mes;
            Tipo = ViewType.Bar;
            Etiqueta = ChartEtiquetaEn.Argumento_Nombre_y_Valor;
            BaseDatosAgrupadaPorMesYAno = true;
            Titutlo = string.Empty;
        }
        public ChartConfiguracionVO(ChartAgruparEn _Agrupar, ViewType _Tipo, ChartEtiquetaEn _Etiqueta, bool _BaseDatosAgrupadaPorMesYAno, string _Titulo)
        {
            Agrupar = _Agrupar;
            Tipo = _Tipo;
            Etiqueta = _Etiqueta;
            BaseDatosAgrupadaPorMesYAno = _BaseDatosAgrupadaPorMesYAno;
            Titutlo = _Titulo;
        }
        public ChartAgruparEn Agrupar { get; set; }
        public ViewType Tipo { get; set; }
        public ChartEtiquetaEn Etiqueta { get; set; }
        public bool BaseDatosAgrupadaPorMesYAno { get; set; }
        public string Titutlo { get; set; }

    }
}
