/*
 * Colours and decorates one column of a DevExpress grid of MapaDivisionVO rows according to a list
 * of zones and their colours. The constructor loads the zones once into ColoresListado, and
 * ColorEnRGB reads that list. In Colores, a RowCellStyle handler sets the NodoPadreColor cell's
 * background to the zone colour whose code matches the cell's display text. Ini2 stores the grid
 * and hooks a CustomDrawCell handler that paints a flag image over that same cell for a few codes.
 */
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Beltatra.Commons.Data;
using System.ComponentModel;
using Beltatra.FACT.BLL;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.XtraPrinting.Native;

namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    using DevExpress.XtraGrid;
    using System.ComponentModel;
    using System.Drawing;
    using Beltatra.FACT.DAL;

    internal class MapaDivisionesFormGridTools : GridToolsBase3<MapaDivisionVO>
    {
        public GridControl Gc;

        // Listado de zonas con sus colores
        private BindingList<ZonaVO> ColoresListado = new System.ComponentModel.BindingList<ZonaVO>();

        public MapaDivisionesFormGridTools()
        {
            // Zones are read only here, so colours changed later are not picked up by an existing
            // instance.
            ColoresZonas();
        }

        public void Ini2(GridControl _Gc)
        {
            Gc = _Gc;

            GV.CustomDrawCell += GV_CustomDrawCell;

        }

        // Visualización del código del grid como imagen
        private void GV_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The filter row holds filter criteria rather than a zone code, so it is left to
            // default drawing.
            if (gridView.IsFilterRow(e.RowHandle))
                return;

            if (e.Column.FieldName == nameof(MapaDivisionVO.NodoPadreColor))
            {
                // The default background and text are painted first, so the flag drawn next sits
                // on top at the cell's top-left corner.
                e.DefaultDraw();

                string value = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns[e.Column.FieldName]);

                // Matching is exact and case-sensitive; any other code, such as "es" or "IT", gets
                // only the default drawing.
                switch (value)
                {
                    case "ES":
                        e.Cache.Paint.DrawImage(e.Graphics, Beltatra.FACT.Properties.Resources.Spain_Flag, e.Bounds.Location);
                        break;
                    case "PT":
                        e.Cache.Paint.DrawImage(e.Graphics, Beltatra.FACT.Properties.Resources.Portugal_Flag, e.Bounds.Location);
                        break;
                    case "FR":
                        e.Cache.Paint.DrawImage(e.Graphics, Beltatra.FACT.Properties.Resources.France_Flag, e.Bounds.Location);
                        break;
                    case "AD":
                        e.Cache.Paint.DrawImage(e.Graphics, Beltatra.FACT.Properties.Resources.Andorra_Flag, e.Bounds.Location);
                        break;
                    case "GB":
                        e.Cache.Paint.DrawImage(e.Graphics, Beltatra.FACT.Properties.Resources.Gibraltar_Flag, e.Bounds.Location);
                        break;
                }
            }

        }

        public override void Colores()
        {
            GV.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
             {
                 GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                 if (gridView.IsFilterRow(e.RowHandle))
                     return;
                 if (e.Column.FieldName == nameof(MapaDivisionVO.NodoPadreColor))
                 {
                     string value = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns[e.Column.FieldName]);
                     // Example: display text "PT" matching a zone whose Color is -16711936
                     // (0xFF00FF00) gives an opaque green background; text with no matching zone
                     // gives white.
                     e.Appearance.BackColor = ColorEnRGB(value);
                     e.Appearance.ForeColor = Color.Black;
                 }
             };
        }

        // Carga el listado de zonas con sus colores
        public void ColoresZonas()
        {
            ZonasBLL B = new ZonasBLL();

             ResultVO<BindingList<ZonaVO>> ZonaVOsTodas = B.Listado(null);

            // On failure MsgE reports the error and ColoresListado keeps its previous contents.
            if (!ZonaVOsTodas.Ok)
            {
                ZonaVOsTodas.MsgE();
            }
            else
                ColoresListado = ZonaVOsTodas.Value;
        }

        // Busqueda de color desde el array de colores
        private Color ColorEnRGB(string p)
        {
            Color color = new Color();
            color = Color.White;

            // Linear scan where the first zone with an equal Codigo wins, so later duplicates of a
            // code are ignored.
            for (int t = 0; t < ColoresListado.Count; t++)
            {
                if (ColoresListado[t].Codigo == p)
                {
                    color = Color.FromArgb(ColoresListado[t].Color);
                    break;
                }
            }

            return color;
        }
    }
}
