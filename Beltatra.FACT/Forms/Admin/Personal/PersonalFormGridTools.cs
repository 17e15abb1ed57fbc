/*
 * Sets up how the grid of PersonaVO rows is coloured and how some of its dates are shown. Colores
 * attaches three handlers to GV. The cell-style handler passes six columns to ColVacia. The
 * row-style handler colours inactive rows and office-director rows. The display-text handler
 * blanks out old dates. Each call to Colores adds another set of handlers.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using System;
using System.Drawing;

namespace Beltatra.FACT.Forms.Admin.Personal
{
    class PersonalFormGridTools : GridToolsBase3<PersonaVO>
    {
        public PersonalFormGridTools() : base() { }

        public override void Colores()
        {
            GV.RowCellStyle += delegate(object sender, RowCellStyleEventArgs e)
            {
                GridView v = sender as GridView;
                // The filter row is skipped, so its cells keep their default look.
                if (v.IsFilterRow(e.RowHandle)) return;
                ColVacia(v, e, nameof(PersonaVO.TelefonoTrabajo));
                ColVacia(v, e, nameof(PersonaVO.Email));
                ColVacia(v, e, nameof(PersonaVO.SIP));
                ColVacia(v, e, nameof(PersonaVO.CorreoCorporativo));
                ColVacia(v, e, nameof(PersonaVO.Ignifugo));
                ColVacia(v, e, nameof(PersonaVO.Residente));
            };

            GV.RowStyle += delegate(object sender, RowStyleEventArgs e)
            {
                GridView v = sender as GridView;
                // Negative handles are not data rows, so only real rows get coloured.
                if (e.RowHandle < 0) return;
                object o = v.GetRowCellValue(e.RowHandle, v.Columns[nameof(PersonaVO.Activo)]);
                // Only a bool false in Activo marks the row orange.
                if (o.GetType() == typeof(bool) && !(bool)o)
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = Color.Orange;
                    e.HighPriority = true;
                }
                // This check runs after the Activo check, so an inactive director ends up with
                // white text on purple.
                object obj = v.GetRowCellValue(e.RowHandle, v.Columns[nameof(PersonaVO.DirectorOficina)]);
                if (obj.GetType() == typeof(bool) && (bool)obj)
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = Color.Purple;
                    e.HighPriority = true;
                }

            };

            GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;

        }


        private void GV_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView v = sender as GridView;
            if ((e.Column.FieldName == nameof(PersonaVO.FechaUltimaVacuna)
                || e.Column.FieldName == nameof(PersonaVO.FechaMaxVisitasPed))
                    && e.ListSourceRowIndex != int.MinValue)
            {
                object o = v.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                // A default date (year 1) or any date up to 2000 shows as blank text, while a 2001
                // date shows as usual.
                if (o == null || ((DateTime)o).Year <= 2000)
                {
                    e.DisplayText = string.Empty;
                }
            }


        }

    }

}
