/*
 * Keeps a grid of LLamadaDireccionVO rows sorted by Orden at all times, and moves one row up or
 * down by swapping its Orden with the neighbouring row. Ini must run first, because it stores the
 * grid that the other methods use. PosicionCambiar changes Orden values on the row objects,
 * reports each new value through AlCambiar, and then calls OrdenFijo so the grid shows the swap.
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
    class LLamadaDireccionesOrdenGridTools
    {
        /// <summary>
        /// Receives a row's Id and that row's new Orden, and is raised twice per swap, for the
        /// neighbour first and then for the moved row.
        /// </summary>
        public event Action<long, int> AlCambiar;
        /// <summary>
        /// Receives the neighbour and then the moved row, at the point where both briefly hold the
        /// same Orden, the moved row's old value.
        /// </summary>
        public event Action<LLamadaDireccionVO, LLamadaDireccionVO> AlRegistros;
        protected DevExpress.XtraGrid.Views.Grid.GridView GV;

        public LLamadaDireccionesOrdenGridTools() { }

        /// <summary>
        /// A null grid shows an error box and then throws, so GV stays unset. Header sorting is
        /// turned off so that the screen order can only be Orden order, which PosicionCambiar needs
        /// when it treats the previous or next row as the neighbour.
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



        public void PosicionCambiar(LLamadaDireccionVO _Sel, bool _Subir)
        {
            int max = GV.DataRowCount-1;
            LLamadaDireccionVO fila;
            System.ComponentModel.BindingList<LLamadaDireccionVO> list = new System.ComponentModel.BindingList<LLamadaDireccionVO>();
            // Data row handles 0 to DataRowCount-1 give the rows in their on-screen order.
            for (int i = 0; i < GV.DataRowCount; ++i)
            {
                DataRow r = GV.GetDataRow(i);
                fila = (LLamadaDireccionVO)GV.GetRow(i);
                list.Add(fila);
            }


            int temp = 0;
            for (int i = 0; i < list.Count; i++)
            {
                // Rows are matched by their Orden value, so every row with the selected Orden
                // takes part. Example: for Orden 1, 2, 3 with 2 selected and _Subir true, row 0
                // becomes 2, then row 1 becomes 1.
                if (list[i].Orden == _Sel.Orden)
                {
                    if (_Subir)
                    {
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

        public void OrdenFijo()
        {
            // BeginSort and EndSort make the grid re-sort once, and finally still calls EndSort if
            // the Orden column lookup fails. ClearSorting leaves Orden as the only sort key.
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
