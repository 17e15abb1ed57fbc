/*
 * Colours cells of the tariff line grid from GridToolsBase3. The constructor loads the zone list
 * once from ZonasBLL. The RowCellStyle handler attached by Colores then reads the display text of
 * each zone column as a zone code and looks up its colour in that list through ColorEnRGB. It also
 * paints the transit type column according to its TransitoTipoEn value.
 */
using System;
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using DevExpress.XtraEditors;
using Beltatra.Commons.DvxExtensiones;
using DevExpress.XtraScheduler;
using Beltatra.Commons.Dvx;
using System.Drawing;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel;

namespace Beltatra.FACT.Forms.Admin
{
    class TarifasArticulosGridTools : GridToolsBase3<TarifaLineaVO>
    {
        /// <summary>
        /// Zone codes and colours consulted each time a zone cell is painted. It starts empty, so
        /// lookups fall back to white until the list is loaded.
        /// </summary>
        BindingList<ZonaVO> ColoresListado = new BindingList<ZonaVO>();

        public TarifasArticulosGridTools() : base()
        {
            // Because the list loads only here, this instance does not see zone colours changed
            // later. If the load fails, the error is shown and every zone cell paints white.
            ColoresZonas();
        }

        public override void Colores() {
            GV.RowCellStyle += (sender, e) => {
                GridView View = sender as GridView;
                if (View.IsFilterRow(e.RowHandle))
                    return;

                // The three zone columns share one rule: black text on the colour of the zone
                // whose code matches the cell text.
                if (e.Column.FieldName == "Color_Zon_1") {
                    var Valor = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = ColorEnRGB(Valor);
                }

                if (e.Column.FieldName == "Color_Zon_2") {
                    var Valor = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = ColorEnRGB(Valor);
                }

                if (e.Column.FieldName == "Color_Zon_3") {
                    var Valor = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = ColorEnRGB(Valor);
                }

                if (e.Column.FieldName == "Car_Tra_Tip_Cod") {
                    var Valor = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // The display text is matched against TransitoTipoEn member names. Text that
                    // matches none, and types without a case below, keep the default appearance.
                    TransitoTipoEn Tipo;
                    if (!Enum.TryParse(Valor, out Tipo))
                        return;
                    switch (Tipo) {
                        case TransitoTipoEn.Linea:
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = Color.Silver;
                            break;

                        case TransitoTipoEn.Menudo:
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = Color.Azure;
                            break;

                        case TransitoTipoEn.Subtotal:
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = Color.AliceBlue;
                            break;

                        case TransitoTipoEn.Cuenta_contable:
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = Color.Honeydew;
                            break;
                    }
                }



            };
        }

        private void ColoresZonas() {
            ZonasBLL BLL = new ZonasBLL();
            ResultVO<BindingList<ZonaVO>> res = BLL.Listado();
            if (!res.Ok)
            {
                res.MsgE();
                return;
            }
            this.ColoresListado = res.Value;
        }

        /// <summary>
        /// Scans the zones in order and uses the first one whose Codigo equals p exactly, or white
        /// when none matches or the list is empty. Color.FromArgb(int) unpacks the stored value as
        /// alpha, red, green and blue bytes from high to low. So 0xFF00FF00 gives opaque green, and
        /// a value whose top byte is zero gives a fully transparent colour.
        /// </summary>
        private Color ColorEnRGB(string p) {
            Color Res = new Color();
            Res = Color.White;
            for (int i = 0; i < ColoresListado.Count; i++) {
                if (ColoresListado[i].Codigo == p) {
                    Res = Color.FromArgb(ColoresListado[i].Color);
                    break;
                }
            }
            return Res;
        }
    }
}
