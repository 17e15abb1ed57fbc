/*
 * Paints the ID_PAQUETE__PAQUETE and NUMERO__PAQUETE cells of the TemperaturaVO grid black on
 * orange, using a cell-style handler that Colores adds to the inherited view GV.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico.Temperaturas
{
    class RegistrosTemperaturaFormGridTools : GridToolsBase3<TemperaturaVO>
    {
        private UbConvert UbC;

        public RegistrosTemperaturaFormGridTools()
        {
            UbC = new UbConvert();
        }
        public override void Colores()
        {
            // Each call to Colores adds another handler to the same event.
            GV.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
            {
                GridView view = sender as GridView;
                // The auto-filter row is left out, so its editor cells stay unstyled.
                if (view.IsFilterRow(e.RowHandle))
                    return;

                // nameof keeps these field names matched to the TemperaturaVO properties if they
                // are renamed.
                if (e.Column.FieldName == nameof(TemperaturaVO.ID_PAQUETE__PAQUETE) ||
                    e.Column.FieldName == nameof(TemperaturaVO.NUMERO__PAQUETE))
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = Color.Orange;
                }
                
            };
        }
    }
}
