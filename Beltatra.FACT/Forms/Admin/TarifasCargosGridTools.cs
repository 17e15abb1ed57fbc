/*
 * Shades tax columns of the tariff grid from GridToolsBase. Colores attaches a RowCellStyle
 * handler to GV that skips the filter row and checks the field name of each cell.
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

namespace Beltatra.FACT.Forms.Admin
{
    class TarifasCargosGridTools : GridToolsBase<TarifaVO>
    {
        public TarifasCargosGridTools()
        {
        }

        public override void Colores()
        {
            this.GV.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
            {
                GridView View = sender as GridView;
                if (View.IsFilterRow(e.RowHandle)) return;

                string Campo = e.Column.FieldName;
                // The match is on the end of the field name and is case sensitive. A field named
                // Base_Iva turns grey, while BASE_IVA or a name with Iva in the middle keeps the
                // default.
                if (Campo.EndsWith("Iva"))
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = Color.FromArgb(222, 222, 222);
                }
            };
        }
    }
}
