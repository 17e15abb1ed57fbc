/*
 * Drives keyboard entry of quantities for a list of local items and then collects the lines whose
 * quantity is positive. After Ini2 wires up the grid, Foco opens the editor on row 0 in the edit
 * column, and each Return moves down one row and reopens the editor there. Two flags, updated by
 * the view's focus and editor-close events, decide when a Return builds the result.
 * ResultadoCantidades copies the chosen lines into a new list, raises AlDarResultado with it and
 * returns it. Colores marks non-positive prices and quantities in salmon.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    class PersonaAlbaranLocalFormGridTools : GridToolsBase2<LocalCantidadVO>
    {
        /// <summary>
        /// Used by Colores to parse the displayed price and quantity text.
        /// </summary>
        UbConvert Ub;
        GridControl Gc;
        BindingList<LocalCantidadVO> Listado;
        /// <summary>
        /// A new list is built on each ResultadoCantidades call, so lists handed out earlier are
        /// left as they were.
        /// </summary>
        BindingList<LocalCantidadVO> Resultado;
        /// <summary>
        /// Index into the view's visible columns, not into its data fields.
        /// </summary>
        int ColumnaEditar = 0;
        /// <summary>
        /// EsUltimaFila is set on each focus change and YaSalio when the editor closes; both must
        /// be true for a Return to produce the result.
        /// </summary>
        bool EsUltimaFila = false;
        bool YaSalio = false;
        public PersonaAlbaranLocalFormGridTools() : base() {
            Ub = new UbConvert();
        }

        /// <summary>
        /// Raised with the new list whenever ResultadoCantidades runs, whether from Return on the
        /// last row or from a direct call.
        /// </summary>
        public event Action<BindingList<LocalCantidadVO>> AlDarResultado;

        /// <summary>
        /// Passes straight to the base setup, without the grid control, edit column and event hooks
        /// that Ini2 adds.
        /// </summary>
        [Obsolete("Por favor utilizar Ini2")]
        public override void Ini(GridView _GV, BindingList<LocalCantidadVO> _Listado, bool _CopiarPermitir, bool _PermitirBorrarFilesEnPantalla = false)
        {
            base.Ini(_GV, _Listado, _CopiarPermitir, _PermitirBorrarFilesEnPantalla);
        }
        /// <summary>
        /// Must run before Foco or any key handling. It stores the list and the edit column and
        /// hooks the key, editor-close and focus-change events. Copy permission comes from the
        /// global setting, and deleting rows on screen is turned off.
        /// </summary>
        public void Ini2(GridView _GV, GridControl _gc, BindingList<LocalCantidadVO> _Listado, int _ColumnaEditar)
        {
            base.Ini(_GV, _Listado, Globales.c.AdminGrdiCopiar, false);
            Gc = _gc;
            Listado = _Listado;
            ColumnaEditar = _ColumnaEditar;
            Gc.ProcessGridKey += Gc_ProcessGridKey;
            GV.HiddenEditor += GV_HiddenEditor;
            GV.FocusedRowChanged += GV_FocusedRowChanged;
        }

        /// <summary>
        /// Every focus change clears YaSalio, so the last row completes only after its editor has
        /// been closed once. With 5 rows, handle 4 sets EsUltimaFila.
        /// </summary>
        private void GV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            YaSalio = false;
            if (e.FocusedRowHandle == GV.DataRowCount - 1)
            {
                EsUltimaFila = true;
            }
            else
            {
                EsUltimaFila = false;
            }
        }

        private void GV_HiddenEditor(object sender, EventArgs e)
        {
            YaSalio = true;
        }

        public void Foco()
        {
            GridSalto(true);
        }

        /// <summary>
        /// Only Return is handled. It jumps down a row and reopens the editor, then builds the
        /// result if the flags show that the last row is focused and its editor has been closed.
        /// </summary>
        private void Gc_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return ||
                e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                GridSalto();
                if (EsUltimaFila && YaSalio)
                {
                    ResultadoCantidades();
                }
            }
        }

        /// <summary>
        /// With _FilaCero set, focus goes to row 0; otherwise it moves one row down. Either way the
        /// edit column gets focus and its editor opens, so typing continues without the mouse.
        /// </summary>
        private void GridSalto(bool _FilaCero = false)
        {
            if (_FilaCero)
            {
                GV.FocusedRowHandle = 0;
            }
            else
            {
                GV.FocusedRowHandle = GV.FocusedRowHandle + 1;
            }
            // ColumnaEditar must fall within VisibleColumns for this lookup.
            GV.FocusedColumn = GV.VisibleColumns[ColumnaEditar];
            GV.ShowEditor();
        }

        /// <summary>
        /// Copies only quantity, code, name and price from each row with Cantidad above zero into
        /// new objects. Rows at 0 or below are dropped: quantities 2, 0 and 5 give two lines.
        /// </summary>
        public BindingList<LocalCantidadVO> ResultadoCantidades()
        {
            Resultado = new BindingList<LocalCantidadVO>();
            for (int i = 0; i < Listado.Count; i++)
            {
                if (Listado[i].Cantidad > 0)
                {
                    LocalCantidadVO l = new LocalCantidadVO();
                    l.Cantidad = Listado[i].Cantidad;
                    l.ArticuloCodigo = Listado[i].ArticuloCodigo;
                    l.ArticuloNombre = Listado[i].ArticuloNombre;
                    l.Precio = Listado[i].Precio;
                    Resultado.Add(l);
                }
            }
            AlDarResultado?.Invoke(Resultado);
            return Resultado;
        }

        /// <summary>
        /// Only the RowCellStyle handler changes appearance; the other two handlers have empty
        /// bodies.
        /// </summary>
        public override void Colores()
        {
            GV.RowStyle += (object sender, RowStyleEventArgs e) =>
            {
            };

            GV.RowCellStyle += (object sender, RowCellStyleEventArgs e) =>
            {
                if (this.GV.IsFilterRow(e.RowHandle)) { return; }
                GridView GV = sender as GridView;
                if (e.Column.FieldName == "Precio")
                {
                    string i = GV.GetRowCellDisplayText(e.RowHandle, GV.Columns["Precio"]);
                    // A displayed price that parses to 0 or less turns the cell salmon with black
                    // text.
                    if (Ub.ADecimal(i, "") <= 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.Salmon;
                    }
                }

                if (e.Column.FieldName == "Cantidad")
                {
                    string i = GV.GetRowCellDisplayText(e.RowHandle, GV.Columns["Cantidad"]);
                    // Quantity is parsed as an integer, and 0 or negative values are marked the
                    // same way.
                    if (Ub.AEntero(i, "") <= 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.Salmon;
                    }
                }

            };

            GV.CustomDrawCell += (object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) =>
            {
            };
        }
    }
}
