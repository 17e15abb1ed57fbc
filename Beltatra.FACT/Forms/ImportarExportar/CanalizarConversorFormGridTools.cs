/*
 * Colours the cells of a grid of AlbaranVO rows so that blank or unknown values stand out. Ini
 * fills lists in fields from several BLL classes: zone colours, the client codes that require a
 * department, active clients and active bridge articles. The RowCellStyle handler attached by
 * Colores reads those lists each time a cell is painted. Ini must run before painting, or the
 * lists are still the empty ones the fields start with, and every client code and article cell
 * turns red. A failed load shows the ResultVO message and leaves that list as it was.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;

using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.Forms.ImportarExportar
{
	class CanalizarConversorFormGridTools : GridToolsBase<AlbaranVO>
	{
		#region Base
		public CanalizarConversorFormGridTools()
		{
			
		}
		BindingList<ZonaVO> ColoresListado = new BindingList<ZonaVO>();
        UbConvert UbC;
		/// <summary>
		/// Runs each loader in turn; a failing loader does not stop the ones after it.
		/// </summary>
		public void Ini()
		{
			UbC = new UbConvert();
			ColoresZonas();
			ClientesDptoObligatorio();
			ArticulosPuente();
		}

		public override void Formatos()
		{
			base.Formatos();
		}

		/// <summary>
		/// Each call adds one more handler to RowCellStyle, and the checks run once per handler on
		/// every painted cell.
		/// </summary>
		public override void Colores()
		{
			GV.RowCellStyle += (sender, e) =>
			{
				GridView view = sender as GridView;
				// The filter row keeps its default look, because its cells hold filter text rather
				// than row data.
				if (view.IsFilterRow(e.RowHandle))
					return;

				// A blank zone is silver. Otherwise the display text is matched against the zone
				// codes: a text equal to a ZonaVO Codigo gets that zone's colour, and a text with
				// no match gets red from ColorEnRGB.
				if (e.Column.FieldName == "Cli_Zona" && e.CellValue != null)
				{
					var Texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					if (string.IsNullOrWhiteSpace(Texto))
					{
						e.Appearance.BackColor = Color.Silver;
					}
					else
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = ColorEnRGB(Texto);
					}
				}

				// Uses the same zone colour list as Cli_Zona but has no null check on the cell
				// value, so a null cell still paints silver.
				if (e.Column.FieldName == "Cli_tth1")
				{
					var Texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					if (string.IsNullOrWhiteSpace(Texto))
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Silver;
					}
					else
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = ColorEnRGB(Texto);
					}
				}

				// Red when the code is blank or matches no active client; the comparison is exact
				// and case-sensitive.
				if (e.Column.FieldName == "Cli_Codigo")
				{
					var Texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					if (string.IsNullOrWhiteSpace(Texto) || ClienteEsta(Texto) == false)
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Red;
					}
				}

				// Red only when both hold: this row's client code is in the department-required
				// list, and the office is blank. For example, a listed client with an empty office
				// turns red, while an unlisted client with an empty office keeps its default look.
				if (e.Column.FieldName == "Cli_Oficina")
				{
					var TextoMayor = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);

					var TextoMenor = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Cli_Codigo"]);


					if (DptoEsta(TextoMenor) == true && string.IsNullOrWhiteSpace(TextoMayor))
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Red;
					}
				}


				// The account text is checked against the codes of the active bridge articles, not
				// against an account list.
				if (e.Column.FieldName == "Cli_Cuenta")
				{
					var Texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					if (string.IsNullOrWhiteSpace(Texto) || ArticuloEsta(Texto) == false)
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Red;
					}
				}

				// The IBAN, SWIFT, DE1 to DE4 and Email cells are checked only for blank text,
				// which turns them red.
				if (e.Column.FieldName == "Cli_IBAN")
                {
					var Texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					if (string.IsNullOrWhiteSpace(Texto))
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Red;
					}
				}

				if (e.Column.FieldName == "Cli_SWIFT")
				{
					var Texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					if (string.IsNullOrWhiteSpace(Texto))
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Red;
					}
				}

				if (e.Column.FieldName == "Cli_DE1")
				{
					var Texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					if (string.IsNullOrWhiteSpace(Texto))
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Red;
					}
				}

				if (e.Column.FieldName == "Cli_DE2")
				{
					var Texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					// Sets only the background, so the text keeps the grid's default fore colour.
					if (string.IsNullOrWhiteSpace(Texto))
					{
						e.Appearance.BackColor = Color.Red;
					}
				}

				if (e.Column.FieldName == "Cli_DE3")
				{
					var Texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					if (string.IsNullOrWhiteSpace(Texto))
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Red;
					}
				}

				if (e.Column.FieldName == "Cli_DE4")
				{
					var Texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					if (string.IsNullOrWhiteSpace(Texto))
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Red;
					}
				}

				if (e.Column.FieldName == "Cli_Email")
				{
					var Texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
					if (string.IsNullOrWhiteSpace(Texto))
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Red;
					}
				}
			};
		}

		/// <summary>
		/// Linear scan per painted cell, so cost grows with the client count times the visible
		/// cells.
		/// </summary>
		private bool ClienteEsta(string _Cli)
        {
            for (int i = 0; i < ClientesListado.Count; i++)
            {
				if (ClientesListado[i].Codigo == _Cli)
				{
					return true;
                }
            }
			return false;
        }

		private bool ArticuloEsta(string _art)
		{
			for (int i = 0; i < ArticulosListado.Count; i++)
			{
				if (ArticulosListado[i].Codigo == _art)
				{
					return true;
				}
			}
			return false;
		}


		BindingList<CliVO> ClientesListado = new BindingList<CliVO>();
        BindingList<ArticuloVO> ArticulosListado = new BindingList<ArticuloVO>();
        List<string> ClientesDptoObliListado = new List<string>();
        #endregion
        private bool DptoEsta(string _cli)
        {
			for (int i = 0; i < ClientesDptoObliListado.Count; i++)
			{
				if (ClientesDptoObliListado[i] == _cli)
				{
					return true;
				}
			}
			return false;
		}

        private void ColoresZonas()
		{
			ZonasBLL BLL = new ZonasBLL();
			ResultVO<BindingList<ZonaVO>> Resultado = BLL.Listado();
			if (Resultado.Ok == false)
			{
				Resultado.MsgE();
			}
			else
			   ColoresListado = Resultado.Value;
		}

        /// <summary>
        /// The active clients are requested only after the department list loads. If the first call
        /// fails, the client list keeps its earlier contents.
        /// </summary>
        private void ClientesDptoObligatorio()
        {
			ClientesBLL BLL = new ClientesBLL();
			ResultVO<List<string>> Resultado = BLL.ClientesCodigoDptosObligatorios(null);
			if (Resultado.Ok == false)
			{
				Resultado.MsgE();
			}
			else
			{
				ClientesDptoObliListado = Resultado.Value;
				ResultVO<BindingList<CliVO>> Resultado1 = BLL.ListadoCLIPorActivo(true);
				if (Resultado1.Ok == false)
				{
					Resultado1.MsgE();
				}
				else
					ClientesListado = Resultado1.Value;
			}

		}

        private void ArticulosPuente()
        {
			ArticulosPuentesBLL BLL = new ArticulosPuentesBLL();
			ResultVO<BindingList<ArticuloVO>> Resultado = BLL.ListadoActivos();
			if (Resultado.Ok == false)
			{
				Resultado.MsgE();
			}
			else
				ArticulosListado = Resultado.Value;
		}

        /// <summary>
        /// Returns red when no zone code matches the text. Color.FromArgb(int) reads the stored
        /// value as packed 32-bit ARGB, so a value whose top byte is zero gives a fully transparent
        /// background.
        /// </summary>
        private Color ColorEnRGB(string p)
        {
			  Color NomColor = new Color();
			NomColor = Color.Red;
			for (int i = 0; i < ColoresListado.Count; i++)
            {
				if (ColoresListado[i].Codigo == p)
				{
					NomColor = Color.FromArgb(ColoresListado[i].Color);
					break;
				}

			}
			return NomColor;
		
        }

        
    }
}
