/*
 * Client grid styling: Colores attaches two handlers to the grid GV and then calls FechaBase for
 * the Alta column. The RowStyle handler paints a whole row black on orange when the row's color
 * value, converted by Ub.ABool, is false. The RowCellStyle handler passes four columns to ColVacia
 * and paints blank Cliente, Codigo or CRM cells orange. Because the handlers are added with +=, GV
 * must already be set when Colores runs, and each extra call attaches them again.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    class ClientesFormGridTools : GridToolsBase3<ClienteVO>
    {
        private UbConvert Ub;

        public ClientesFormGridTools() : base()
        {
            Ub = new UbConvert();
        }

        public override void Colores()
        {
            //Colorear filas por cliente
            GV.RowStyle += (sender, e) =>
            {
                GridView view = sender as GridView;

                // Negative handles are DevExpress special rows, such as group rows or the new-item
                // row, which have no data for the color column.
                if (e.RowHandle >= 0)
                {
                    object rw = view.GetRowCellValue(e.RowHandle, view.Columns[Str.color]);
                    if (!Ub.ABool(rw, Str.VacioBlanco))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                        // Lets this row color win over the grid's other appearance settings, such
                        // as the focused-row style.
                        e.HighPriority = true;
                    }
                }
            };

            //Col vacias
            GV.RowCellStyle += (sender, e) =>
            {
                GridView view = sender as GridView;
                // Skips the auto-filter row, so its editors are never tinted.
                if (view.IsFilterRow(e.RowHandle)) return;

                ColVacia(view, e, Str.Nombre);
                ColVacia(view, e, Str.Receptor);
                ColVacia(view, e, Str.Proveedor);
                ColVacia(view, e, Str.Distrito);

                if (e.Column.FieldName == Str.Cliente ||
                    e.Column.FieldName == Str.Codigo ||
                    e.Column.FieldName == Str.CRM)
                {
                    // Uses display text, not the raw value, so a cell holding only spaces, e.g. "
                    // ", counts as blank.
                    string txt = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(txt))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                }
            };

            //fecha
            FechaBase(Str.Alta);
        }
    }
}
