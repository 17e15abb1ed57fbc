/*
 * Builds a tariff report by grouping the tariff's lines by article code and placing subreports in
 * the detail band: first one TarifaHorizontalSubReport for every group, then one
 * TarifaHorizontalSub2Report for every group. Ini must be called after construction and before
 * rendering, because it stores the config that Sub and Sub2 pass to each child report.
 */
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraReports.UI;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Reportes
{
    public partial class TarifaHorizontalReport : DevExpress.XtraReports.UI.XtraReport
    {
        public TarifaHorizontalReport()
        {
            InitializeComponent();
        }

        private TarifaOfertaConfigVO Config { get; set; }

        public void Ini(TarifaVO _Tar, TarifaOfertaConfigVO _Config)
        {
            // Assigned before the loops because Sub and Sub2 read Config when they build each
            // child report.
            Config = _Config;

            // y keeps growing by 40 across both loops, so with two articles the first kind of
            // subreport sits at 30 and 70 and the second kind at 110 and 150.
            float y = 0;
            var articulos = _Tar.Lineas.GroupBy(x => new { x.ArticuloCodigo }).ToList();
            for (int i = 0; i < articulos.Count; i++)
            {
                var lst = articulos[i].ToList();
                Detail.Controls.Add(Sub(lst, y + 30, _Config.TarifaTramos()));
                y += 40;
            }

            for (int i = 0; i < articulos.Count; i++)
            {
                var lst = articulos[i].ToList();
                Detail.Controls.Add(Sub2(lst, y + 30, _Config.TarifaTramos()));
                y += 40;
            }
        }

        private DevExpress.XtraReports.UI.XRSubreport Sub(List<TarifaLineaVO> _Lst, float y, int[] _Tramos)
        {
            TarifaHorizontalSubReport r = new TarifaHorizontalSubReport();
            r.Ini(_Lst, _Tramos, Config);
            r.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0);

            var s = new XRSubreport();
            // With Dpi 100, the control's position and its 100 by 23 size are in hundredths of an
            // inch, not the report's tenths of a millimetre.
            s.Dpi = 100F;
            s.LocationFloat = new DevExpress.Utils.PointFloat(0, y);
            s.SizeF = new System.Drawing.SizeF(100F, 23F);
            s.ReportSource = r;
            return s;
        }

        private DevExpress.XtraReports.UI.XRSubreport Sub2(List<TarifaLineaVO> _Lst, float y, int[] _Tramos)
        {
            TarifaHorizontalSub2Report r = new TarifaHorizontalSub2Report();
            r.Ini(_Lst, Config);
            r.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            var s = new XRSubreport();
            s.Dpi = 100F;
            s.LocationFloat = new DevExpress.Utils.PointFloat(0, y);
            s.SizeF = new System.Drawing.SizeF(100F, 23F);
            s.ReportSource = r;
            return s;
        }
    }
}
