/*
 * Paints whole rows of the staff list orange with black text when their Activo column holds false,
 * through a RowStyle handler hooked in Colores. HighPriority lets this row colour override the
 * focused and selected row appearance.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    class PersonalListadoFormGridTools : GridToolsBase3<PersonaVO>
    {
        public PersonalListadoFormGridTools() : base() { }

        public override void Colores()
        {
            GV.RowStyle += (object sender, RowStyleEventArgs e) =>
            {
                GridView GV = sender as GridView;
                if (GV.IsFilterRow(e.RowHandle)) { return; }
                // Only data rows are styled; negative handles such as group rows are skipped
                // before the cell is read.
                if (e.RowHandle >= 0)
                {
                    object i = GV.GetRowCellValue(e.RowHandle, GV.Columns["Activo"]);
                    if (i.GetType() == typeof(bool))
                    {
                        if ((bool)i == false)
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            e.Appearance.BackColor = System.Drawing.Color.Orange;
                            e.HighPriority = true;
                        }
                    }
                }
            };
        }
    }
}
