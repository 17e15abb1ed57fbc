/*
 * Grid helper for CallejeroDescargaVO rows. Colores adds a RowCellStyle handler to the base
 * class's GV view that colours Descargado cells green with black text when true.
 */
using System;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Beltatra.FACT.Forms.Callejeros
{
    internal class CallejerosDescargasGridTools : Beltatra.Commons.Dvx.GridToolsBase3<CallejeroDescargaVO>
    {
        public CallejerosDescargasGridTools() : base() { }
        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                GridView View = sender as GridView;
                // The filter row holds filter criteria rather than a row value, so it is left
                // unstyled.
                if (View.IsFilterRow(e.RowHandle)) return;
                if (e.Column.FieldName == "Descargado")
                {
                    object RowCellValue = View.GetRowCellValue(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // The cast expects a Boolean; false values keep the default appearance.
                    if ((Boolean)RowCellValue == true)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Green;
                    }
                }
            };
        }
    }
}
