/*
 * Adds cell styling to the DevExpress grid of OtrasGestionDocumentoVO rows. Colores attaches a
 * RowCellStyle handler to GV that skips the filter row, runs ColVacia on the name column, and
 * paints the contract-user column red.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using Beltatra.Commons.Log;
using DevExpress.XtraGrid.Views.Grid;
using System.Reflection;
using System.Drawing;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
    class OtrasGestionesDocumentosGridTools : GridToolsBase3<OtrasGestionDocumentoVO>
    {


        /// <summary>
        /// Created in the constructor, so it is ready before the handler uses it.
        /// </summary>
        UbConvert UbC;
        public OtrasGestionesDocumentosGridTools() : base()
        {
            TelmedorLog.Trace(MethodBase.GetCurrentMethod().Name); UbC = new UbConvert();
        }

        public override void Colores()
        { TelmedorLog.Trace(MethodBase.GetCurrentMethod().Name);

            // Each call to Colores adds one more handler.
            GV.RowCellStyle += (sender, e) => {
                GridView view = (sender as GridView);
                // Keeps the filter row out of styling and parsing.
                if (view.IsFilterRow(e.RowHandle)) return;

                ColVacia(view, e, "DOCUMENTO_ALTA_NOMBRE");

                // Color rojo si el valor baja de uno
                if (e.Column.FieldName == "DOCUMENTO_ALTA_CONTRATO_USUARIO")
                {
                    string value = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    // Parses the displayed text, not the underlying value.
                    var valueToNumber = UbC.ADecimal(value, "");
                    // For example, a displayed "0" is shown white on red, but "1" keeps the
                    // default look.
                    if(valueToNumber < 1)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }

            };

        }

    }
}
