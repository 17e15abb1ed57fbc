/*
 * Wraps a DevExpress GridView bound to a BindingList<T>, turning its selection, focus, click and
 * key events into typed events and keeping the chosen row in Seleccion. Ini must be called first:
 * it stores the view and list, attaches the handlers, runs the overridable Colores hook and adds
 * column-menu items. Keys raise AlEntrar on Return, remove selected rows on Delete or Subtract
 * when allowed, raise the insert and plus events, and block Ctrl+C unless copying is allowed. The
 * other methods remove rows, gray blank cells and reformat date columns through
 * CustomColumnDisplayText.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;


namespace Beltatra.Commons.Dvx {
    public class GridToolsBase2<T> where T : new() {
		protected GridView GV;
		public event Action<T> AlEntrar;
        public event Action<T> AlSeleccionar;
		public event Action AlPresionarIncertar;
		public event Action AlPresionarMas;
		public event Action AlPerderFoco;
		public event Action<long> AlSeleccionarVariosCantidad;
		/// <summary>
		/// Holds the focused data-row handle; reset to 0 whenever focus moves to a negative
		/// (non-data) handle.
		/// </summary>
		private int FilaManejable = 0;
        public bool CopiarPermitir { get; set; }
		public T Seleccion { get; private set; }
		BindingList<T> Listado { get; set; }
		/// <summary>
		/// True only while a data row has focus; Return raises AlEntrar only in that state.
		/// </summary>
		bool Dentro { get; set; }
		private bool lecturaSolo = false;
		public GridToolsBase2() {
			// Until a row is selected, Seleccion is a default-constructed T, which is why T needs
			// new().
			Seleccion = new T();
        }
		public bool LecturaSolo {
			get { return lecturaSolo; }
			set { lecturaSolo = value; }
		}
        void FilasSeleccionadas() {
			AlSeleccionarVariosCantidad?.Invoke(GV.SelectedRowsCount);
		}
		void FilaSeleccionada() {
			if (GV.SelectedRowsCount == 0) { return; }
			// Takes the last entry of GetSelectedRows: with handles 2, 5 and 7 selected, row 7
			// becomes Seleccion.
			int Position = GV.GetSelectedRows()[GV.SelectedRowsCount - 1];
            Seleccion = (T)GV.GetRow(Position);
            if (Seleccion == null) { return; }
            if (Seleccion != null) AlSeleccionar?.Invoke(Seleccion);
		}
		/// <summary>
		/// CopiarPermitir is stored before the null checks; a failed check shows a message box and
		/// then throws. Handlers are attached with +=, so each call adds another set.
		/// </summary>
		public virtual void Ini(GridView _GV, BindingList<T> _Listado, bool _CopiarPermitir, bool _PermitirOculatarFilesEnPantalla=false) {
			CopiarPermitir = _CopiarPermitir;
			if (_GV == null) {
				string var = "Inicializar: GridView está nulo";
				XtraMessageBox.Show(var, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				throw new Exception(var);
			}
			if (_Listado == null) {
				string var = "El elemento listado esta nulo";
				XtraMessageBox.Show(var, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				throw new Exception(var);
			}
			GV = _GV;
			GV.SelectionChanged += (sender, e) => {
				FilasSeleccionadas();
			};
			GV.RowClick += (sender, e) => {
				if (e.RowHandle >= 0) {
					FilaSeleccionada();
					FilasSeleccionadas();
				}
				// Each row click restores CopiarPermitir to the value given to Ini, overriding
				// anything set through the property since.
				CopiarPermitir = _CopiarPermitir;
			};
			GV.KeyDown += (sender, e) => {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                    if( Dentro ) AlEntrar?.Invoke(Seleccion);
                }

                // With LecturaSolo on, Delete, Subtract, Insert and Add are ignored, while Return
                // and Ctrl+C are still handled.
                if(!lecturaSolo) { 
                if ( e.KeyCode == Keys.Delete || e.KeyCode == Keys.Subtract) {
						// Rows are removed only if Ini got true for the last argument; otherwise
						// BorrarInterno returns at once.
						BorrarInterno(_Listado,SeleccionadosListado(), _PermitirOculatarFilesEnPantalla);
                }
                if (e.KeyCode == Keys.Insert) {
                    AlPresionarIncertar?.Invoke();						
                }
                if (e.KeyCode == Keys.Add) {
                    AlPresionarMas?.Invoke();
                }
            }
            // Marking the key handled stops the view from copying when copying is not allowed.
            if (e.KeyCode == Keys.C && e.Control && !CopiarPermitir) {
                    e.Handled = true;
                }
            };
            GV.FocusedRowChanged += (sender, e) => {
                if (e.FocusedRowHandle < 0) {
                    Dentro = false; FilaManejable = 0;
                } else {
                    FilaManejable = e.FocusedRowHandle;
                    Dentro = true;
					FilasSeleccionadas();
                }
            };
			GV.RowCellClick += (sender, e) => {
				if (e.Clicks == 2) {
					// A double click raises AlEntrar with the Seleccion already set by the
					// row-click and focus handlers.
					AlEntrar?.Invoke(Seleccion);
				}
			};
            GV.LostFocus += (sender, e) => {
				// AlPerderFoco fires only if the view loses focus with no data row focused.
				if (_GV.FocusedRowHandle < 0) {
                    AlPerderFoco?.Invoke();
                }
			};
            Listado = _Listado;
            Colores();
            GV.PopupMenuShowing += new PopupMenuShowingEventHandler(gv_PopupMenuShowing);
            // Keeps Seleccion in step when the focused row changes by keyboard, not only by
            // clicks.
            GV.FocusedRowObjectChanged += (sender, e) => {
                if (e != null && e.Row != null) {
                    Seleccion = (T)e.Row;
                    if( Seleccion != null ) AlSeleccionar?.Invoke(Seleccion);
                }
            };

        }
		/// <summary>
		/// Adds three items to column-header menus only; the first and third each start a new
		/// group.
		/// </summary>
		void gv_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
			if (e.MenuType == GridMenuType.Column) {
				DXMenuItem item1 = new DXMenuItem("Acompasar Columnas", new EventHandler(this.OnColumnasAcoplarClick));
				item1.BeginGroup = true;
				e.Menu.Items.Add(item1);
				DXMenuItem item2 = new DXMenuItem("Desacompasar Columnas", new EventHandler(this.OnColumnasDesacoplarClick));
				e.Menu.Items.Add(item2);
				DXMenuItem item3 = new DXMenuItem("Limpiar Filtro y Agrupaciones", new EventHandler(this.OnColumnasLimpiarClick));
				item3.BeginGroup = true;
				e.Menu.Items.Add(item3);
			}
		}

		void OnColumnasAcoplarClick(object sender, EventArgs e) {
			GV.OptionsView.ColumnAutoWidth = true;
		}

		void OnColumnasDesacoplarClick(object sender, EventArgs e) {
			GV.OptionsView.ColumnAutoWidth = false;
		}

		void OnColumnasLimpiarClick(object sender, EventArgs e) {
			// Clears the filter and grouping; sorting is left as it is.
			GV.ActiveFilter.Clear();
			GV.ClearGrouping();
		}

		/// <summary>
		/// Empty hook for subclasses, called once by Ini after Listado is set.
		/// </summary>
		public virtual void Colores() {
        }
        /// <summary>
        /// Not called by Ini; each call adds one more handler that shows FechaRecibida as
        /// day/month/year hours:minutes.
        /// </summary>
        public virtual void Formatos() {
			GV.CustomColumnDisplayText += (object sender, CustomColumnDisplayTextEventArgs e) => {
				if (e.Column.FieldName == "FechaRecibida") {
					e.DisplayText = string.Format("{0:dd/MM/yyyy HH:mm}", e.Value);
				}

			};
		}
		/// <summary>
		/// Returns a new list in GetSelectedRows order, so changing it does not touch the grid's
		/// source.
		/// </summary>
		public BindingList<T> SeleccionadosListado() {
			BindingList<T> Seleccionados = new BindingList<T>();
			int[] Selections = GV.GetSelectedRows();
			for (int i = 0; i < Selections.Length; i++)	{
				Seleccionados.Add((T)GV.GetRow(Selections[i]));
			}
			return Seleccionados;
		}
		void BorrarInterno(BindingList<T> _Listado, BindingList<T> _Seleccionados, bool _PermitirBorrarFilesEnPantalla) {
			if (!_PermitirBorrarFilesEnPantalla) return;
			// Each item is removed from _Listado by Remove; an item not found leaves the list
			// unchanged.
			List<T> litado = _Seleccionados.ToList();
			for (int i = 0; i < litado.Count; i++)	{ 
				_Listado.Remove(litado[i]);
			}
		}
		public void Borrar(BindingList<T> _Listado, BindingList<T> _Seleccionados, ProgresoVO _Registros) {
			List<T> litado = _Seleccionados.ToList();
			for (int i = 0; i < litado.Count; i++) {
				_Listado.Remove(litado[i]);
				// Logs each item as "Borrado" joined to its ToString text through ErrorAdd.
				_Registros.ErrorAdd("Borrado"+litado[i]);
			}
		}
		public void Borrar(BindingList<T> _Listado, T _Seleccionado) {
			_Listado.Remove(_Seleccionado);
		}
		/// <summary>
		/// Meant for a RowCellStyle handler: acts only on the column named _o and grays the cell
		/// when its display text is empty or whitespace.
		/// </summary>
		public void ColVacia(GridView _v, RowCellStyleEventArgs _e, string _o) {
            if (_o != _e.Column.FieldName) return;
			string o = _v.GetRowCellDisplayText(_e.RowHandle, _v.Columns[_e.Column.FieldName]);
			if (string.IsNullOrWhiteSpace(o)) {
				_e.Appearance.BackColor = Color.Gray;
			}
		}
		public void FechaBase( string _Fecha ) {
			GV.CustomColumnDisplayText += (object sender, CustomColumnDisplayTextEventArgs e) => {
                if (e.Column.FieldName == _Fecha) {
                    // Blanks any date in year 1900 or earlier, such as DateTime.MinValue, which
                    // Convert.ToDateTime also returns for null.
                    if (!(Convert.ToDateTime(e.Value).Year > 1900)) e.DisplayText = string.Empty;
                }
            };

		}





	}
}
