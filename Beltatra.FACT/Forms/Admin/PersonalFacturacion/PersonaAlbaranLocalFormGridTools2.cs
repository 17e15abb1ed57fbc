/*
 * Drives keyboard entry of quantities in a DevExpress grid bound to a list of LocalCantidadVO,
 * then collects the rows with a positive quantity into a new list. Ini2 wires the grid and must
 * run first; Foco then opens the editor on the first row, and each Return moves one row down into
 * the editing column. Two flags, set by focus and editor events, let Return on the last row, once
 * its editor has closed, call ResultadoCantidades, which raises AlDarResultado. Colores paints
 * code and stock cells salmon when their text is not a positive number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Telmedor.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
using Beltatra.Commons.Dvx;


namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    internal class PersonaAlbaranLocalFormGridTools2 : GridToolsBase2<LocalCantidadVO>
    {

        /// <summary>
        /// Parses cell display text in the Colores handlers.
        /// </summary>
        private UbConvert Ub;
        /// <summary>
        /// True when the focused handle equals DataRowCount - 1; with 5 data rows, that is handle
        /// 4.
        /// </summary>
        private bool EsUltimaFila = false;
        /// <summary>
        /// Cleared on every focus change and set when an editor closes, so the result is built only
        /// after editing ends on the last row.
        /// </summary>
        private bool YaSalio = false;
        private DevExpress.XtraGrid.GridControl Gc;
        /// <summary>
        /// Index into GV.VisibleColumns, not into all columns, so it must be below the visible
        /// column count.
        /// </summary>
        private int ColumnaEditar = 0;
        private BindingList<LocalCantidadVO> Listado;
        private BindingList<LocalCantidadVO> Resultado;


        public event Action<BindingList<LocalCantidadVO>> AlDarResultado;
        public PersonaAlbaranLocalFormGridTools2()
        {
            Ub = new UbConvert();
        }

        [Obsolete("Por favor utilizar Ini2")]
        public override void Ini(GridView _GV, BindingList<LocalCantidadVO> _Listado,
            bool _CopiarPermitir, bool _PermitirBorrarFilesEnPantalla = false)
        {
            base.Ini(_GV, _Listado, _CopiarPermitir, _PermitirBorrarFilesEnPantalla);
        }
        /// <summary>
        /// Sets Gc, Listado and ColumnaEditar, which the key, focus and result code read, so it
        /// must run before Foco or any Return key.
        /// </summary>
        public void Ini2(GridView _GV, DevExpress.XtraGrid.GridControl _gc, BindingList<LocalCantidadVO> _Listado , int _ColumnaEditar )
        {
            base.Ini(_GV, _Listado, u.c.AdminGrdiCopiar, false);
            Gc = _gc;
            Listado = _Listado;
            ColumnaEditar = _ColumnaEditar;

            Gc.ProcessGridKey += Gc_ProcessGridKey;
            GV.HiddenEditor += GV_HiddenEditor; 
            GV.FocusedRowChanged += GV_FocusedRowChanged;
        }
        void GV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            YaSalio = false;
            if (e.FocusedRowHandle == GV.DataRowCount - 1) EsUltimaFila = true; else EsUltimaFila = false;
            
        }
        void GV_HiddenEditor(object sender, EventArgs e)
        {
            YaSalio = true; 
        }

        /// <summary>
        /// Starts entry at row handle 0 in the editing column with its editor open.
        /// </summary>
        public void Foco()
        {
            GridSalto(true);

            
        }
        void Gc_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return ||  e.KeyCode == Keys.Return)
            {
                // The move runs before the flag check, so the flags it reads are those left by the
                // focus and editor events this move raises.
                GridSalto();

                if (EsUltimaFila && YaSalio)
                {
                    ResultadoCantidades();
                }
            }
        }
        void GridSalto(bool _FilaCero = false)
        {
            if (_FilaCero) GV.FocusedRowHandle = 0; else GV.FocusedRowHandle = GV.FocusedRowHandle + 1;
            GV.FocusedColumn = GV.VisibleColumns[ColumnaEditar];
            GV.ShowEditor();
        }
        /// <summary>
        /// Builds new objects carrying only Cantidad, ArticuloCodigo, ArticuloNombre and Precio;
        /// rows with zero or negative Cantidad are dropped, so quantities 2, 0, 5 give two items.
        /// An empty Listado gives an empty list, and the event is still raised.
        /// </summary>
        public BindingList<LocalCantidadVO> ResultadoCantidades()
        {             
            Resultado = new BindingList<LocalCantidadVO>();

            for (int i = 0; i < Listado.Count; i++)
            {
                if (Listado[i].Cantidad > 0)
                {
                    LocalCantidadVO L = new LocalCantidadVO();
                    L.Cantidad = Listado[i].Cantidad;
                    L.ArticuloCodigo = Listado[i].ArticuloCodigo;
                    L.ArticuloNombre = Listado[i].ArticuloNombre;
                    L.Precio = Listado[i].Precio;
                    Resultado.Add(L);
                }
            }
            // The list is returned even when no handler is attached.
            if (AlDarResultado != null) AlDarResultado(Resultado);
            return Resultado;
        }


        public override void Colores()
        {
                GV.RowStyle += (sender, e) =>
               {
               };
               GV.RowCellStyle += (sender, e) =>
               {
                   // The filter row holds criteria, not data, so it is not colored.
                   if (GV.IsFilterRow(e.RowHandle)) return;

                   GridView gv = sender as GridView;

                   if (e.Column.FieldName == VOCamposGenerales.ArticuloCodigo)
                   {
                       var UsuCol = gv.GetRowCellDisplayText(e.RowHandle, gv.Columns[VOCamposGenerales.ArticuloCodigo]);
                       // The code text is read as a decimal, and zero or less marks the cell.
                       if (Ub.ADecimal(UsuCol, "") <= decimal.Zero)
                       {
                           e.Appearance.ForeColor = Color.Black;
                           e.Appearance.BackColor = Color.Salmon;
                       }
                   }
                   if (e.Column.FieldName == VOCamposGenerales.TpvStockCantidad)
                   {
                       var UsuCol = gv.GetRowCellDisplayText(e.RowHandle, gv.Columns[VOCamposGenerales.TpvStockCantidad]);

                       // Stock is read as an integer; any value not above zero marks the cell.
                       if (!(Ub.AEntero(UsuCol, "") > 0))
                       {
                           e.Appearance.ForeColor = Color.Black;
                           e.Appearance.BackColor = Color.Salmon;
                       }
                   }

               };
               GV.CustomDrawCell += (sender, e) =>
               {
               };

        }
    }
}
