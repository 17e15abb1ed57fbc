using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Drawing;
using Beltatra.FACT.VO;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Forms.Admin.Articulos.UrbanosAutomaticos
{
    class ArticulosUrbanosAutomaticoFormGridTools : Beltatra.Commons.Dvx.GridToolsBase3<ArticuloVO>
    {
        public ArticulosUrbanosAutomaticoFormGridTools()
        {
        } 
        /// <summary>
        /// Only the code and name cells change colour; every other cell keeps the view's normal
        /// appearance.
        /// </summary>
        public override void Colores()
        {
            GV.RowCellStyle += (object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The filter row is skipped so its empty cells, which hold filter input rather
                // than article data, are not painted red.
                if (view.IsFilterRow(e.RowHandle))
                    return;

                if (e.Column.FieldName == "nrtArticulo")
                {
                    // Tests the displayed text, so a null, empty or whitespace-only value shows
                    // red.
                    string val = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (String.IsNullOrWhiteSpace(val))
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == "nombreArticulo")
                {
                    string val = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (String.IsNullOrWhiteSpace(val))
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            };
        }
    }
}
