/*
 * Supplies grid tools for delivery-note rows (AlbaranVO) and keeps a cached list of zones used to
 * turn a zone code into a colour. ColoresZonas loads the zone list from ZonasBLL into the cache,
 * and ColorEnRGB looks colours up in that cache, so it must be filled first.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Forms.Admin
{
    class AlbaranesFacturaGridTools : GridToolsBase<AlbaranVO>
    {
        /// <summary>
        /// Starts empty, so lookups return the default colour until ColoresZonas succeeds.
        /// </summary>
        private BindingList<ZonaVO> ColoresListado=new BindingList<ZonaVO>();


        public AlbaranesFacturaGridTools()
        { }

        private void ColoresZonas()
        {
            ZonasBLL ZonasBLL = new ZonasBLL();
            ResultVO<BindingList<ZonaVO>> AlbRes = ZonasBLL.Listado(null);
            // On failure the error is shown and the previous cache is kept.
            if (!AlbRes.Ok)
            {
                Exts.MsgE(AlbRes);
                return;
            }
            else
                ColoresListado = AlbRes.Value;
        }

        public override void Colores()
        {
        }


        /// <summary>
        /// Returns the colour of the first zone whose Codigo equals p, or Color.Empty if none
        /// matches; Color.FromArgb(int) reads alpha from the top byte, so a stored 0x00FF0000 gives
        /// fully transparent red.
        /// </summary>
        private System.Drawing.Color ColorEnRGB(string p)
        {
            Color colorSalida = new Color();
            for (int i = 0; i < ColoresListado.Count; i++)
            {
                if ((ColoresListado[i].Codigo == p))
                {
                    colorSalida = Color.FromArgb(ColoresListado[i].Color);
                    break;
                }
            }
            return colorSalida;
        }

    }
}
