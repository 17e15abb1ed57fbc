/*
 * Generic helper that binds a list of T to a _DataGridV3b grid and turns grid input into events
 * about the selected item. Ini must be called first: it configures the inner DataGridView as a
 * read-only, full-row-select grid, stores it in GV, calls the Columnas and Colores hooks, and
 * wires the grid and key events. Subclasses supply the columns, colours and current selection
 * through the virtual members, whose base versions do nothing or return an empty list. Return and
 * double-click raise AlEntrar with Seleccion, Delete or minus removes the selected rows from the
 * list when allowed, and Insert and plus raise their own events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telmedor.Controles
{
    public class GridToolsBase<T> where T : new()
    {
        /// <summary>
        /// Seleccion starts as a new T and Seleccionados as an empty list, so both are non-null
        /// before any selection is made.
        /// </summary>
        public GridToolsBase()
        {
            Seleccion = new T();
            Seleccionados = new List<T>();
        }

        public event Action<string> AlId;

        public event Action<T> AlEntrar;

        public event Action<T> AlSeleccionar;

        private event Action<List<T>> AlSeleccionarVarios;

        public event Action AlPresionarIncertar;

        public event Action AlPresionarMas;
        public event Action AlPerderFoco;

        public T Seleccion { get; set; }

        public List<T> Seleccionados { get; set; }

        public List<T> Listado { get; set; }

        protected _DataGridV3b GV;

        /// <summary>
        /// Text of the Id cell of the last entered row whose Id was non-null; empty until then.
        /// </summary>
        public string Id = string.Empty;

        /// <summary>
        /// The base version returns a new empty list, so deleting by key removes nothing unless a
        /// subclass overrides it.
        /// </summary>
        public virtual List<T> FilasSeleccionadas() { return new List<T>(); }

        /// <summary>
        /// Set true by the first RowEnter and not reset in this class; Return raises AlEntrar only
        /// after that.
        /// </summary>
        private bool Dentro { get; set; }

        private int FilaManejable = 0;

        public virtual void Ini(_DataGridV3b _GV, List<T> _Listado, bool _PermitirOculatarFilesEnPantalla = false)
        {
            #region Control de errores
            // A null grid or list is reported to the user in a message box and then thrown as an
            // Exception.
            if (_GV == null)
            {
                string s = "El _DataGridV3 en el objeto GridTools es nulo";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new Exception(s);
            }

            if (_Listado == null)
            {
                string s = "El List en el objeto GridTools es nulo";
                MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new Exception(s);
            }
            #endregion

            _GV._DataGrid1.RowHeadersVisible = false;
            _GV._DataGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _GV._DataGrid1.AutoGenerateColumns = false;
            _GV._DataGrid1.ReadOnly = true;
            _GV._DataGrid1.AutoResizeColumns();
            _GV._DataGrid1.AllowUserToResizeColumns = true;
            _GV._DataGrid1.AllowUserToOrderColumns = true;

            // GV is set before Columnas runs so the hook can use it. Listado is assigned later, so
            // during Columnas it still holds its earlier value, which is null on a fresh instance.
            GV = _GV;
            Columnas();

            // The return value is discarded; these calls give an override the chance to react
            // whenever the selection changes or the grid is clicked.
            _GV._DataGrid1.SelectionChanged += delegate (object sender, EventArgs e) { FilasSeleccionadas(); };
            _GV._DataGrid1.Click += delegate (object sender, EventArgs e) { FilasSeleccionadas(); };

            // Keys are read on the wrapping control, not on the inner DataGridView.
            _GV.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if ((e.KeyCode == Keys.Return) ||
                    (e.KeyCode == Keys.Return))
                {
                    if (Dentro) if (AlEntrar != null) AlEntrar(Seleccion);
                }
                else if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Subtract))
                {
                    // Rows are removed only when Ini was called with the permission flag set;
                    // otherwise the key has no effect.
                    BorrarInterno(_Listado, FilasSeleccionadas(), _PermitirOculatarFilesEnPantalla);
                }
                else if ((e.KeyCode == Keys.Insert))
                {
                    if (AlPresionarIncertar != null)
                        AlPresionarIncertar();
                }
                else if ((e.KeyCode == Keys.Add))
                {
                    if (AlPresionarMas != null)
                        AlPresionarMas();
                }
            };

            // Added before the handler that sets Dentro, so RowEnter runs first on each row entry.
            _GV._DataGrid1.RowEnter += new DataGridViewCellEventHandler(RowEnter);
            _GV._DataGrid1.RowEnter += delegate (object sender, DataGridViewCellEventArgs e) { Dentro = true; };

            _GV._DataGrid1.DoubleClick += delegate (object sender, EventArgs e)
            {
                if (AlEntrar != null)
                    AlEntrar(Seleccion);
            };

            _GV._DataGrid1.RowLeave += delegate (object sender, DataGridViewCellEventArgs e) { };

            // After every data binding, the columns are sized once to their content and left for
            // the user to resize and reorder.
            _GV._DataGrid1.DataBindingComplete += delegate (object a, DataGridViewBindingCompleteEventArgs b)
            {
                _GV._DataGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; // hay que poner none para que se pueda modificar el ancho de las columnas
                _GV._DataGrid1.AutoResizeColumns();
                _GV._DataGrid1.AllowUserToResizeColumns = true;
                _GV._DataGrid1.AllowUserToOrderColumns = true;
            };

            Listado = _Listado;
            Colores();
        }

        public void AlEntrarInvocar()
        {
            if (AlEntrar != null)
                AlEntrar(Seleccion);
        }

        public void AlSeleccionarInvocar()
        {
            Console.WriteLine("AlSeleccionarInvocar()" + Seleccion);
            if (AlSeleccionar != null)
                AlSeleccionar(Seleccion);
        }

        public void AlSeleccionarVariosInvocar()
        {
            Console.WriteLine("AlSeleccionarVariosInvocar" + Seleccion);
            if (AlSeleccionarVarios != null)
                AlSeleccionarVarios(Seleccionados);
        }

        /// <summary>
        /// Reads the cell of the column named Id, so the grid must have such a column: the cell
        /// collection's name indexer throws ArgumentException otherwise. A null value leaves Id
        /// unchanged and raises no AlId.
        /// </summary>
        public virtual void RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            object a = GV._DataGrid1.Rows[e.RowIndex].Cells["Id"].Value;
            if (a != null)
            {
                if (AlId != null)
                    AlId(a.ToString());

                Id = a.ToString();
            }
        }

        public virtual void Colores() { }

        public virtual void Columnas() { }

        /// <summary>
        /// Does nothing unless the flag is true. Each selected item is removed with List.Remove,
        /// which drops only the first equal element and ignores items not in the list.
        /// </summary>
        private void BorrarInterno(List<T> _Listado, List<T> _Seleccionados, bool _PermitirBorrarFilesEnPantalla)
        {
            if (_PermitirBorrarFilesEnPantalla == false)
                return;

            List<T> _Temp_Seleccionados = System.Linq.Enumerable.ToList(_Seleccionados); // Copio para evitar errores enun foreach

            for (int i = 0; i < _Temp_Seleccionados.Count; i++)
            {
                _Listado.Remove(_Temp_Seleccionados[i]);
            }
        }

        /// <summary>
        /// Same removal as BorrarInterno without the permission check.
        /// </summary>
        public void Borrar(List<T> _Listado, List<T> _Seleccionados)
        {
            List<T> _Temp_Seleccionados = System.Linq.Enumerable.ToList(_Seleccionados); // Copio para evitar errores enun foreach
            for (int i = 0; i < _Temp_Seleccionados.Count; i++)
            {
                _Listado.Remove(_Temp_Seleccionados[i]);
            }
        }

        public void Borrar(List<T> _Listado, T _Seleccionado)
        {
            _Listado.Remove(_Seleccionado);
        }
    }
}
