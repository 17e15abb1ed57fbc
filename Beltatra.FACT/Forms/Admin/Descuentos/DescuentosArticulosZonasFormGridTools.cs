/*
 * Colors the cells of a grid of article-zone discount rows. A direct percentage of 0 or less, or
 * 100 or more, gets red text, and an empty zone id or zone cell gets a red background. A non-empty
 * zone cell is painted with the color of the zone whose Codigo equals the cell's displayed text.
 * The zone list is loaded once in the constructor. If that load fails, an error message is shown
 * and the list stays empty, so those zone cells fall back to white.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraPrinting;
using System.ComponentModel;
using System.Drawing;

namespace Beltatra.FACT.Forms.Admin.Descuentos
{
    class DescuentosArticulosZonasFormGridTools : GridToolsBase3<DescuentoArticuloZonaVO>
    {

        /// <summary>
        /// Starts empty so that color lookups still work, returning white, when the zone load
        /// fails.
        /// </summary>
        private BindingList<ZonaVO> ColoresListado = new BindingList<ZonaVO>();
        private UbConvert UbC;
        
        public DescuentosArticulosZonasFormGridTools()
        {
          ColoresZonas();
        }
        public override void Colores()
        {
            UbC = new UbConvert();
            GV.RowCellStyle += (sender, e) =>
            {
                var GV = sender as GridView;
                // The filter row is skipped so that text typed as a filter is never colored.
                if (GV.IsFilterRow(e.RowHandle)) return;
                if (e.Column.FieldName == DescuentoArticuloZonaVO.NAME_PCDIRECTO)
                {
                    var Valor = GV.GetRowCellDisplayText(e.RowHandle, GV.Columns[e.Column.FieldName]);
                    // The displayed text is converted, so 0 or 100 is marked red while 50 is left
                    // alone.
                    decimal PCDIRECTO = UbC.ADecimal(Valor, "");
                    if (PCDIRECTO <= 0 || PCDIRECTO >= 100)
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == DescuentoArticuloZonaVO.NAME_IDZONA)
                {
                    var Valor = GV.GetRowCellDisplayText(e.RowHandle, GV.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(Valor))
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == DescuentoArticuloZonaVO.NAME_ZONA)
                {
                    var Valor = GV.GetRowCellDisplayText(e.RowHandle, GV.Columns[e.Column.FieldName]);
                  
                    if (string.IsNullOrWhiteSpace(Valor))
                    {
                      e.Appearance.BackColor = Color.Red;
                     }
                    else
                    {

                    // The match is against the displayed text, so the zone cell must show the
                    // zone's Codigo for a color to be found.
                    e.Appearance.BackColor = ColorEnRGB(Valor);

                    }
                }
            };
        }
        private void ColoresZonas()
        {
            ZonasBLL BLL = new ZonasBLL();
            ResultVO<BindingList<ZonaVO>> R = BLL.Listado(null);
            if (!R.Ok)
            {
                R.MsgE();
                return;
            }
            ColoresListado = R.Value;
        }
        /// <summary>
        /// Linear search where the first zone with the matching Codigo wins. The stored integer is
        /// read as a packed ARGB value.
        /// </summary>
        private Color ColorEnRGB(string p)
        {
            Color MIcolor = new Color();
            MIcolor = Color.White;
            for (int i = 0; i < ColoresListado.Count; i++)
            {
                if (ColoresListado[i].Codigo == p)
                {
                    MIcolor = Color.FromArgb(ColoresListado[i].Color);
                    break;
                }
            }
            return MIcolor;
        }
    }
}
