/*
 * Lets the user reorder the UrbanoServicioFijoDireccionVO rows of a DevExpress grid, one step at a
 * time, by swapping Orden values between adjacent rows. Ini stores the view, blocks user sorting
 * and sorts by Orden. PosicionCambiar swaps values and announces them through the two events, and
 * then OrdenFijo re-sorts so the new order is visible. The other methods use GV, so they depend on
 * Ini having run.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    class UrbanoServicioFijosFormOrdenGridTools
    {
        /// <summary>
        /// Each swap raises this event twice, with a row Id and its new Orden, for the neighbour
        /// first and then for the selected row. Handlers can use it to store the values.
        /// </summary>
        public event Action<long, int> AlCambiar;
        /// <summary>
        /// Raised between the two assignments of a swap, with the neighbour first. At that moment
        /// both rows carry the selected row's old Orden.
        /// </summary>
        public event Action<UrbanoServicioFijoDireccionVO, UrbanoServicioFijoDireccionVO> AlRegistros;
        protected DevExpress.XtraGrid.Views.Grid.GridView GV;

        public UrbanoServicioFijosFormOrdenGridTools() { }

        /// <summary>
        /// On a null view, an error message is shown before the exception, and GV is left
        /// unassigned. Locking the headers keeps the visible sequence equal to Orden order, which
        /// is the order the swap logic relies on.
        /// </summary>
        public virtual void Ini(DevExpress.XtraGrid.Views.Grid.GridView _GV)
        {
            if (_GV == null)
            {
                String MsgErr = "ini `GridView` null";
                DevExpress.XtraEditors.XtraMessageBox.Show(MsgErr, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                throw new Exception(MsgErr);
            }
            GV = _GV;

            GV.OptionsView.ShowGroupPanel = false;

            for (int i = 0; i < GV.Columns.Count; i++)
                GV.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            OrdenFijo();
        }



        public void PosicionCambiar(UrbanoServicioFijoDireccionVO _Sel, bool _Subir)
        {
            int max = GV.DataRowCount-1;
            UrbanoServicioFijoDireccionVO fila;
            System.ComponentModel.BindingList<UrbanoServicioFijoDireccionVO> list = new System.ComponentModel.BindingList<UrbanoServicioFijoDireccionVO>();
            // Builds the list in the order the rows appear on screen, from data row handle 0 to
            // DataRowCount-1.
            for (int i = 0; i < GV.DataRowCount; ++i)
            {
                DataRow r = GV.GetDataRow(i);
                fila = (UrbanoServicioFijoDireccionVO)GV.GetRow(i);
                list.Add(fila);
            }


            int temp = 0;
            for (int i = 0; i < list.Count; i++)
            {
                // Rows are compared by their Orden value, not by object identity. Example: for
                // Orden 10, 20, 30 with 30 selected and _Subir false, i equals max, so nothing is
                // swapped.
                if (list[i].Orden == _Sel.Orden)
                {
                    if (_Subir)
                    {
                        // An up move needs a row above, so the top row stays where it is.
                        if (i > 0)
                        {
                            temp = list[i - 1].Orden;
                            list[i - 1].Orden = list[i].Orden;
                            this.AlRegistros?.Invoke(list[i - 1], list[i]);
                            AlCambiar?.Invoke(list[i - 1].Id, list[i].Orden);
                            list[i].Orden = temp;
                            AlCambiar?.Invoke(list[i].Id, list[i].Orden);
                        }
                    }
                    else
                    {
                        if (i < max)
                        {
                            temp = list[i + 1].Orden;
                            list[i + 1].Orden = list[i].Orden;
                            this.AlRegistros?.Invoke(list[i + 1], list[i]);
                            AlCambiar?.Invoke(list[i + 1].Id, list[i].Orden);
                            list[i].Orden = temp;
                            AlCambiar?.Invoke(list[i].Id, list[i].Orden);
                        }
                    }
                }
            }

            OrdenFijo();
        }

        /// <summary>
        /// ClearSorting inside the BeginSort and EndSort pair discards any other sort, and the grid
        /// re-sorts only once, by Orden ascending. The view must have a column named Orden.
        /// </summary>
        public void OrdenFijo()
        {
            GV.BeginSort();
            try
            {
                GV.ClearSorting();
                GV.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            finally
            {
                GV.EndSort();
            }
        }
    }
}
