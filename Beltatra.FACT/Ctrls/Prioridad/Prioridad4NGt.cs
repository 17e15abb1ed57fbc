/*
 * Wraps a DevExpress GridView so callers get typed rows instead of row handles. Ini attaches
 * handlers that rebuild the selection on selection, focus and click changes, raising AlSeleccionar
 * with one row and Seleccionados with all selected rows. Enter or a double click raises AlEntrar
 * with the last chosen row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Beltatra.FACT.Ctrls.Prioridad
{
    public class Prioridad4NGt<T> where T : new()
    {
        protected T TheChosenOne;	  //La UNICA FILA DEL DATASET que ha seleccionado el operador
        protected BindingList<T> Muchos;
        protected GridView GV;

        public Prioridad4NGt()
        {
            // TheChosenOne starts as a blank new T(), which is what AlSeleccionar and AlEntrar
            // receive before any row is read.
            TheChosenOne = new T();
            Muchos = new BindingList<T>();
        }

        public event Action<T> AlEntrar;
        public event Action<T> AlSeleccionar;
        public event Action<BindingList<T>> Seleccionados;

        /// <summary>
        /// Rebuilds Muchos from the grid's selected handles, and TheChosenOne ends as the last
        /// selected row read. With no selected rows the loop is skipped and AlSeleccionar gets the
        /// previous TheChosenOne.
        /// </summary>
        void FilasSeleccionadas()
        {
            Muchos = new BindingList<T>();
            int k = 0;
            while (k < GV.SelectedRowsCount)
            {
                int mRowIndex = GV.GetSelectedRows()[k];
                TheChosenOne = (T)GV.GetRow(mRowIndex);
                // Null rows are left out of Muchos.
                if (TheChosenOne == null)
                {
                }
                else
                    Muchos.Add(TheChosenOne);
                k++;
            }
            // Runs only if the last row read was not null.
            if (AlSeleccionar != null && TheChosenOne != null) AlSeleccionar(TheChosenOne);
            if (Seleccionados != null) Seleccionados(Muchos);
        }


        /// <summary>
        /// <para>Definir los eventos del grid</para>
        /// </summary>
        public virtual void Ini(GridView _GV, BindingList<T> _Listado, bool _PermitirBorrarFilesEnPantalla = false)
        {
            // Each missing argument shows an error box and then throws, so the caller sees both.
            if (_GV == null)
            {
                string S = "Falta el grid para inicializar.";
                XtraMessageBox.Show(S, "Comprobar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new Exception(S);
            }
            if (_Listado == null)
            {
                string S = "Falta la lista de datos para inicializar el grid.";
                XtraMessageBox.Show(S, "Comprobar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new Exception(S);
            }
            // Only the grid is kept; _Listado is checked but not stored. Each call adds another
            // set of handlers to the grid.
            GV = _GV;

            GV.SelectionChanged += (sender, e) =>
            {
                FilasSeleccionadas();
            };

            GV.RowClick += (sender, e) =>
            {
                // Negative handles are not data rows, so clicks on them are ignored.
                if (e.RowHandle < 0) return;
                {
                    FilasSeleccionadas();
                }
            };

            GV.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    AlEntrar?.Invoke(TheChosenOne);
                }
                if (e.KeyCode == Keys.Up)
                {
                }
                if (e.KeyCode == Keys.Down)
                {
                }
            };

            GV.FocusedRowChanged += (sender, e) =>
            {
                if (e.FocusedRowHandle < 0) return;
                {
                    FilasSeleccionadas();
                }
            };

            GV.RowCellClick += (sender, e) =>
             {
                 // Clicks == 2 is a double click.
                 if (e.Clicks == 2)
                 {
                     AlEntrar?.Invoke(TheChosenOne);
                 }
             };
        }
    }
}
