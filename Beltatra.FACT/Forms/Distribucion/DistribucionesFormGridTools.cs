/*
 * Colors cells of a distribution grid by their values, and blanks a placeholder date in the date
 * columns. The class sits on a grid helper base typed to DistribucionVO. Colores attaches a
 * RowCellStyle handler that picks fore and back colors by column field name and cell value, then
 * attaches GV_CustomColumnDisplayText. Each call to Colores adds another pair of handlers to GV.
 */
using System; using System.Drawing; using DevExpress.XtraEditors; using DevExpress.XtraGrid; using DevExpress.XtraGrid.Columns; using DevExpress.XtraGrid.Views.Base; using DevExpress.XtraGrid.Views.Grid; using System.Windows.Forms; using System.Collections.Generic; using System.Linq; using System.Threading.Tasks; using Beltatra.Commons.Tools; using DevExpress.XtraGrid.Columns; using Beltatra.FACT.VO; using DevExpress.XtraGrid.Views.Base.ViewInfo; using System.Collections; using DevExpress.Skins; using System.Threading; 

namespace Beltatra.FACT.Forms.Distribucion
{
	internal class DistribucionesFormGridTools : Beltatra.Commons.Dvx.GridToolsBase3<DistribucionVO>
	{
		/// <summary>
		/// Converter the style handler uses to turn raw cell values into a bool for Entregado and a
		/// date for FechaEntrega.
		/// </summary>
		private Beltatra.Commons.Convertidores.UbConvert Ub;
		public DistribucionesFormGridTools()
			: base()
		{
			this.Ub = new Beltatra.Commons.Convertidores.UbConvert();
		}

		public override void Colores()
		{
			// Runs for every painted cell. The checks below are separate ifs, but each tests a
			// different field name, so at most one applies to a given cell.
			GV.RowCellStyle += (sender, e) =>
			{
				var gv = sender as GridView;

				// The auto-filter row holds filter criteria rather than row data, so it keeps the
				// default look.
				if (gv.IsFilterRow(e.RowHandle)) return;


				if (e.Column.FieldName == "TipoEn")
				{
					//PENDIENTE
					//PREPARACION
					//ENTREGA
					//MONTADOR
					object val = gv.GetRowCellValue(e.RowHandle, gv.Columns[e.Column.FieldName]);
					// Exact type comparison: only a value stored as the enum itself is colored.
					// Any other type, such as a boxed int, keeps the default look.
					if (val.GetType() == typeof(DistribucionTipoEn))
					{
						// Two greens for PENDIENTE and PREPARACION, two blues for ENTREGA and
						// MONTADOR. Unlisted values fall to default and stay uncolored.
						switch ((DistribucionTipoEn)val)
						{
							case DistribucionTipoEn.PENDIENTE:
								e.Appearance.ForeColor = System.Drawing.Color.Black;
								e.Appearance.BackColor = System.Drawing.Color.LightGreen;
								break;
							case DistribucionTipoEn.PREPARACION:
								e.Appearance.ForeColor = System.Drawing.Color.Black;
								e.Appearance.BackColor = System.Drawing.Color.FromArgb(115, 190, 115);
								break;
							case DistribucionTipoEn.ENTREGA:
								e.Appearance.ForeColor = System.Drawing.Color.Black;
								e.Appearance.BackColor = System.Drawing.Color.DeepSkyBlue;
								break;
							case DistribucionTipoEn.MONTADOR:
								e.Appearance.ForeColor = System.Drawing.Color.Black;
								e.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 153, 204);
								break;
							default:
								break;
						}
					}
				}

				if (e.Column.FieldName == "EstadoPropio_str")
				{
					//Pendiente de revisión       SISTEMA  S    5
					//Cambios pendientes por revisión     SISTEMA   S     6

					//Alistamiento - Orden / alistados = 7

					//Facturado = 9

					//Salida Alistado = 12

					//Standby = 0
					//Alistado = 1
					//Alistando = 2
					//Bloqueado = 3
					//Sin Stock = 4
					//Otros estados con STANDBY = 250

					//Servido = 255
					//Cobrado = 240

					//Cancelado = 5
					//Eliminado = 6


					object val = gv.GetRowCellValue(e.RowHandle, gv.Columns[e.Column.FieldName]);
					// Although the field name ends in _str, coloring happens only when the cell
					// holds an EstadoPropioEn value. A string value skips the switch entirely.
					if (val.GetType() == typeof(EstadoPropioEn))
					{
						switch ((EstadoPropioEn)val)
						{
							//ELMINADO-CANCELADO
							case EstadoPropioEn.CANCELADO:
							case EstadoPropioEn.CANCELAR:

								e.Appearance.ForeColor = System.Drawing.Color.Black;
								e.Appearance.BackColor = Color.WhiteSmoke;

								break;


							//SOLICITUD CAMBIO
							case EstadoPropioEn.ELIMINADO:
							case EstadoPropioEn.SOLICITADO_CAMBIO:

								e.Appearance.ForeColor = System.Drawing.Color.Black;
								e.Appearance.BackColor = System.Drawing.Color.FromArgb(191, 223, 190);


								break;
							case EstadoPropioEn.COMPLETADO:
							case EstadoPropioEn.ALISTAMIENTO:
							case EstadoPropioEn.ESPERANDO_PEDIDO:
							case EstadoPropioEn.ALISTADO_PARCIAL:
							case EstadoPropioEn.ORDEN_PICKING_PARCIAL:
							case EstadoPropioEn.ORDEN_PICKING_COMPLETO:
							case EstadoPropioEn.ORDEN_ALISTAMIENTO_PARCIAL:


							case EstadoPropioEn.ORDEN_ALISTAMIENTO:
							case EstadoPropioEn.ALISTADO:
							case EstadoPropioEn.EN_PICKING:

								e.Appearance.ForeColor = System.Drawing.Color.Black;
								e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 232, 123);

								break;
							case EstadoPropioEn.FACTURADO:

								e.Appearance.ForeColor = System.Drawing.Color.Black;
								e.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 153, 255);

								break;

							case EstadoPropioEn.ENVIADO:

								e.Appearance.ForeColor = System.Drawing.Color.Black;
								e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 153);

								break;
							// Waiting, blocked, out-of-stock and error states get light-grey text
							// on a very dark background, so they stand apart from the pastel
							// states.
							case EstadoPropioEn.STANDBY:
							case EstadoPropioEn.ALISTANDO:
							case EstadoPropioEn.BLOQUEADO:
							case EstadoPropioEn.SIN_STOCK:
							case EstadoPropioEn.PENDIENTE_ALISTAMIENTO:
							case EstadoPropioEn.PENDIENTE_PICKING:
							case EstadoPropioEn.ERROR_AL_CREAR_ORDEN:

								e.Appearance.ForeColor = System.Drawing.Color.LightGray;
								e.Appearance.BackColor = System.Drawing.Color.FromArgb(26, 51, 51);

								break;




							case EstadoPropioEn.ENTREGADO:
							case EstadoPropioEn.COBRADO:
							case EstadoPropioEn.COBRADO_CON_CHEQUE:
							case EstadoPropioEn.COBRADO_CON_EFECTIVO:

								e.Appearance.ForeColor = System.Drawing.Color.Black;
								e.Appearance.BackColor = System.Drawing.Color.FromArgb(147, 255, 177);

								break;
							default:
								break;
						}
					}

				}

				// Any positive decimal is shown white on red. For example, Peso 0.5 turns red,
				// while 0 or a negative value keeps the default look.
				if (e.Column.FieldName == "Peso" || e.Column.FieldName == "Volumen" || e.Column.FieldName == "CantBultos" || e.Column.FieldName == "ImporteLinea")
				{
					object val = gv.GetRowCellValue(e.RowHandle, gv.Columns[e.Column.FieldName]);
					if (val.GetType() == typeof(decimal))
					{
						if ((decimal)val > 0)
						{
							e.Appearance.ForeColor = System.Drawing.Color.White;
							e.Appearance.BackColor = System.Drawing.Color.Red;
						}

					}

				}
				if (e.Column.FieldName == "Distribuidor_str")
				{

					// Uses the display text rather than the value, so a cell that shows nothing or
					// only spaces is marked gold.
					string str_ = gv.GetRowCellDisplayText(e.RowHandle, gv.Columns[e.Column.FieldName]);
					if (string.IsNullOrWhiteSpace(str_))
					{
						e.Appearance.ForeColor = System.Drawing.Color.Black;
						e.Appearance.BackColor = System.Drawing.Color.Gold;
					}
				}

				if (e.Column.FieldName == "Entregado")
				{

					object str_ = gv.GetRowCellValue(e.RowHandle, gv.Columns[e.Column.FieldName]);
					// The cell is highlighted yellow when the converter reads its value as true.
					if (Ub.ABool(str_, ""))
					{
						e.Appearance.ForeColor = System.Drawing.Color.Black;
						e.Appearance.BackColor = System.Drawing.Color.Yellow;
					}
				}

				if (e.Column.FieldName == "FechaEntrega")
				{

					object str_ = gv.GetRowCellValue(e.RowHandle, gv.Columns[e.Column.FieldName]);

					// Converts the value from its string form. A placeholder of 01/01/2001 has
					// year 2001, so it passes this test and gets yellow even though
					// GV_CustomColumnDisplayText blanks its text.
					if (Ub.AFecha(str_.ToString(), "").Year > 2000)
					{
						e.Appearance.ForeColor = System.Drawing.Color.Black;
						e.Appearance.BackColor = System.Drawing.Color.Yellow;
					}
				}
			};

			GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;


		}

		/// <summary>
		/// Hides the placeholder date in the three date columns by replacing the display text with
		/// an empty string. The underlying value is left as it is.
		/// </summary>
		private void GV_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{

			var gv = sender as GridView;
			// A ListSourceRowIndex of int.MinValue carries no data source row, so the lookup below
			// is skipped in that case.
			if ((e.Column.FieldName == "FechaFRA" || e.Column.FieldName == "FechaEntrega" || e.Column.FieldName == "FechaEnt") && e.ListSourceRowIndex != int.MinValue)
			{
				object toI = gv.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
				// Compares the value's string form, so the match depends on the current culture
				// rendering the date as day/month/year with an unpadded hour.
				if (toI.ToString().EndsWith("01/01/2001 0:00:00"))
				{
					e.DisplayText = "";
				}
			}
		}
	}
}
