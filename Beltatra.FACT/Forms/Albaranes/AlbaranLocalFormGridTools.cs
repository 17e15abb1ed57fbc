/*
 * Drives a DevExpress grid view over a bound list of quantity rows. Ini2 binds the list through
 * the base class, stores the grid control and the column to edit, and hooks the control's key
 * handling. Foco focuses the first row, and each Return then moves focus down one row and opens
 * the editor in the chosen column, so quantities can be typed row after row. ResultadoCantidades
 * collects copies of the rows that have a positive quantity. Colores shades Cantidad and Posicion
 * cells salmon when their shown value converts to zero or less.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.Forms.Albaranes
{

    internal class AlbaranLocalFormGridTools : GridToolsBase2<LocalCantidadVO>
    {
        /// <summary>
        /// Converts the displayed cell text into numbers for the colour checks in Colores.
        /// </summary>
        UbConvert Ub;
        GridControl Gc;
        BindingList<LocalCantidadVO> Listado;
        /// <summary>
        /// Replaced by a new list on every ResultadoCantidades call, so lists returned earlier stay
        /// as they were.
        /// </summary>
        BindingList<LocalCantidadVO> Resultado;

        public event Action<BindingList<LocalCantidadVO>> AlDarResultado;

        /// <summary>
        /// Index into VisibleColumns, not Columns, so hiding or reordering columns changes which
        /// column receives the editor.
        /// </summary>
        int ColumnaEditar = 0;


        public AlbaranLocalFormGridTools(): base()
        {
            Ub = new UbConvert();
        }

        [Obsolete("Por favor utilizar Ini2")]
        public override void Ini(GridView _GV, BindingList<LocalCantidadVO> _Listado, bool _CopiarPermitir, bool _PermitirBorrarFilesEnPantalla = false)
        {
            base.Ini(_GV,_Listado, _CopiarPermitir, _PermitirBorrarFilesEnPantalla);
        }

        public void Ini2(GridView _GV, GridControl _gc, BindingList<LocalCantidadVO> _Listado, int _ColumnaEditar)
        {
            // Copy permission is taken from u.c.AdminGrdiCopiar rather than from a parameter, and
            // deleting rows on screen is turned off.
            base.Ini(_GV, _Listado, u.c.AdminGrdiCopiar, false);
            Gc = _gc;
            Listado = _Listado;
            ColumnaEditar = _ColumnaEditar;

            // Gc and Listado stay null until this runs, so Ini2 must come before Foco or
            // ResultadoCantidades.
            Gc.ProcessGridKey += Gc_ProcessGridKey;
        }

        private void GV_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ResultadoCantidades();
        }

        private void GV_HiddenEditor(object sender, EventArgs e)
        {
        }


        public void Foco()
        {
            GridSalto(true);
        }


        private void Gc_ProcessGridKey(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                GridSalto();
        }


        /// <summary>
        /// With _FilaCero set, focus goes to the first row; otherwise the focused handle moves up
        /// by one, e.g. from 3 to 4.
        /// </summary>
        private void GridSalto(bool _FilaCero = false)
        {
            if (_FilaCero)
                GV.MoveFirst();
            else
                GV.FocusedRowHandle = GV.FocusedRowHandle + 1;

            // An index outside the visible column count makes this line throw.
            GV.FocusedColumn = GV.VisibleColumns[ColumnaEditar];
            
            GV.ShowEditor();
        }


        public BindingList<LocalCantidadVO> ResultadoCantidades()
        {

            Resultado = new BindingList<LocalCantidadVO>();

            for (int i = 0; i < Listado.Count; i++)
            {
                // Rows at zero or below are left out, e.g. quantities 5, 0 and 2 give two rows.
                if (Listado[i].Cantidad > 0)
                {
                    // Only quantity, code and name are copied, so other fields such as Posicion
                    // keep the defaults of a new LocalCantidadVO.
                    LocalCantidadVO add = new LocalCantidadVO();
                    add.Cantidad = Listado[i].Cantidad;
                    add.ArticuloCodigo = Listado[i].ArticuloCodigo;
                    add.ArticuloNombre = Listado[i].ArticuloNombre;
                    Resultado.Add(add);
                }
            }

            return Resultado;
        }


        public override void Colores()
        {
            GV.RowStyle += (object sender, RowStyleEventArgs e) =>
            {

            };

            GV.RowCellStyle += (object sender, RowCellStyleEventArgs e) =>
            {
                // The filter row holds filter text, not data, so it is never coloured.
                if (GV.IsFilterRow(e.RowHandle))
                    return;

                var view = sender as GridView;

                if (e.Column.FieldName == nameof(LocalCantidadVO.Cantidad))
                {
                    // The check uses the formatted display text converted back to a number, not
                    // the bound value.
                    String disp = view.GetRowCellDisplayText(e.RowHandle, view.Columns[nameof(LocalCantidadVO.Cantidad)]);

                    if (Ub.ADecimal(disp) <= 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.Salmon;
                    }
                }

                if (e.Column.FieldName == nameof(LocalCantidadVO.Posicion))
                {
                    String disp = view.GetRowCellDisplayText(e.RowHandle, view.Columns[nameof(LocalCantidadVO.Posicion)]);

                    if (Ub.AEntero(disp) <= 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.Salmon;
                    }
                }


            };

            GV.CustomDrawCell += (object sender, RowCellCustomDrawEventArgs e) =>
            {

            };


        }




    }
}
