/*
 * Colors cells of the receipt grid from their values by adding a RowCellStyle handler to GV. The
 * handler checks only the PdteCobro, DtoPP and BajaAgente columns and leaves other cells as they
 * are.
 */
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
using System.Drawing;

namespace Beltatra.FACT.Forms.Admin.Cobros
{
	internal class RecibosGridTools : GridToolsBase3<ReciboVO>
	{

		UbConvert UbC;

		public RecibosGridTools()
		{
			TelmedorLog.Trace();
			UbC = new UbConvert();
		}

		public override void Colores()
		{
			TelmedorLog.Trace();
			GV.RowCellStyle += (sender, e) =>
			{
				GridView view = sender as GridView;
				// The filter row is skipped because its cells hold filter input, not receipt data.
				if (view.IsFilterRow(e.RowHandle)) return;

				if (e.Column.FieldName == "PdteCobro")
				{
					string txt = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					decimal val = UbC.ADecimal(txt);
					// The displayed text is converted to a number, so a pending amount of 0.50 is
					// shown in red.
					if (val < 1) { e.Appearance.ForeColor = Color.White; e.Appearance.BackColor = Color.Red; }
				}

				if (e.Column.FieldName == "DtoPP")
				{
					string txt3 = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					decimal val3 = UbC.ADecimal(txt3);
					if (val3 > 0) { e.Appearance.ForeColor = Color.White; e.Appearance.BackColor = Color.Red; }
					// A zero DtoPP meets neither check and keeps the default colors.
					if (val3 < 0)
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Yellow;
					}
				}

				if (e.Column.FieldName == "BajaAgente")
				{
					// This reads the raw cell value rather than the display text and converts it
					// to a bool.
					object val4 = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
					if (UbC.ABool(val4)) { e.Appearance.ForeColor = Color.Black; e.Appearance.BackColor = Color.Orange; }
				}
			};
		}
	}
}
