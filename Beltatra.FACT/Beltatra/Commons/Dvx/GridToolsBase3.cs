/*
 * Turns a DevExpress GridView's row clicks, focus changes and key presses into this class's own
 * events, and keeps the last picked row in Seleccion. Ini stores the view, builds the
 * GridToolsRefresh helper and the XML serializer, loads saved view state from the Dir path when
 * that file exists, and subscribes the handlers. Selection flows through FilaSeleccionada and
 * FilasSeleccionadas, and the delete keys go through BorrarInterno. View state is saved and
 * restored either in memory (GridInfoLeer/GridInfoPoner) or through the file at Dir
 * (GridInfoLeer2/GridInfoPoner2).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using DevExpress.XtraEditors;
using Beltatra.Commons.Tools;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Wires a DevExpress GridView to a caller-owned BindingList&lt;T&gt;. Ini must run before any other
    /// member, because every member uses GV. The new() constraint lets Seleccion start as a fresh
    /// instance instead of null.
    /// </summary>
    public class GridToolsBase3<T> where T : new()
    {
        public event Action<T> AlEntrar;
        public event Action<T> AlSeleccionar;
        public event Action AlPresionarIncertar;
        public event Action AlBorrar;
        public event Action AlPresionarMas;
        public event Action AlPerderFoco;
        public event Action<long> AlSeleccionarVariosCantidad;

        public bool CopiarPermitir { get; set; }

        public T Seleccion { get; private set; }

        GridToolsRefresh gtRf;

        XMLSerializador<GridToolsRefreshVO> GRxml;
        /// <summary>
        /// Holds the saved view state. It starts as a fresh object in Ini and is replaced by a
        /// successful file read or by SaveViewInfo.
        /// </summary>
        GridToolsRefreshVO abc;

        protected GridView GV;
        private BindingList<T> Listado { get; set; }
        private string Dir = string.Empty;

        /// <summary>
        /// Set to the focused row handle while that handle is 0 or more, and reset to 0 otherwise.
        /// </summary>
        private int FilaManejable = 0;
        /// <summary>
        /// True only while the focused row handle is 0 or more. The Enter key uses it to decide
        /// whether to raise AlEntrar.
        /// </summary>
        private bool Dentro  {get;set;}

        private bool lecturaSolo = false;
        public bool LecturaSolo
        {
            get { return lecturaSolo; }
            set { lecturaSolo = value; }
        }

        public GridToolsBase3()
        {
            Seleccion = new T();
        }

        private void FilasSeleccionadas() 
        {
            if (AlSeleccionarVariosCantidad != null)
            {
                // Reports the count only. Subscribers read the rows themselves, for example
                // through SeleccionadosListado.
                AlSeleccionarVariosCantidad(GV.SelectedRowsCount);
            }  
        }

        private void FilaSeleccionada()
        {
            if (GV.SelectedRowsCount <= 0) return;
            
            // Takes the last entry of the selected-handle array. With selected handles [2, 5, 7],
            // handle 7 becomes Seleccion.
            int handle = GV.GetSelectedRows()[GV.SelectedRowsCount-1];
            Seleccion = (T)GV.GetRow(handle);

            if (Seleccion != null)
            if (this.AlSeleccionar != null)
            this.AlSeleccionar(Seleccion);

        }

        public virtual void Ini(GridView _GV, BindingList<T> _Listado, bool _GridCopiarPermitir, bool _PermitirOculatarFilesEnPantalla= false, string _Dir="")
        {
            if (_GV == null)
            {
                string Problema = "En el grid Y controlas el dato null!!";

                XtraMessageBox.Show(Problema, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new Exception(Problema);
            }

            if (_Listado== null)
            {
                string Problema = "En el grid Y controlas el dato null!!";

                XtraMessageBox.Show(Problema, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new Exception(Problema);
            }


            // GV is set before gtRf is built, because the helper is constructed from it.
            GV = _GV;
            gtRf = new GridToolsRefresh(GV, "gridBase");

            GRxml = new XMLSerializador<GridToolsRefreshVO>();
            abc = new GridToolsRefreshVO();

            // With the default empty Dir, File.Exists is false and abc stays a fresh object. A
            // failed read also leaves it unchanged.
            Dir = _Dir;
            //Leer archivo info si existe
            if (System.IO.File.Exists(Dir))
            {
                ResultVO<GridToolsRefreshVO> resLectura = GRxml.Leer(Dir);

                if (resLectura.Ok)
                {
                    abc = resLectura.Value;
                }
            }

            CopiarPermitir = _GridCopiarPermitir;


            // Every call to Ini adds another set of these handlers to the view.
            GV.SelectionChanged += delegate(object sender, DevExpress.Data.SelectionChangedEventArgs e)
            {
                this.FilasSeleccionadas();
            };

            GV.RowClick += delegate(object sender, RowClickEventArgs e)
            {
                if (e.RowHandle < 0)
                {
                    return;
                } 

                                                 
                this.FilaSeleccionada();
                this.FilasSeleccionadas();

            };


            GV.KeyDown += delegate(object sender, KeyEventArgs e)
            {

                // AlEntrar passes the current Seleccion, which was last set by a row click or a
                // focused-row change.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return )
                {
                    if (this.Dentro) if (this.AlEntrar != null) this.AlEntrar(Seleccion);
                }

                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Subtract)
                {
                    // This uses the _Listado and flag passed to Ini, not the Listado field.
                    // AlBorrar is raised on Delete or Subtract even when the flag blocks removal.
                    this.BorrarInterno(_Listado, this.SeleccionadosListado(), _PermitirOculatarFilesEnPantalla );
                    if (this.AlBorrar != null) this.AlBorrar();
                }

                if (e.KeyCode == Keys.Insert )
                {
                    if (this.AlPresionarIncertar != null) this.AlPresionarIncertar();
                }

                if (e.KeyCode == Keys.Add)
                {
                    if (this.AlPresionarMas != null) this.AlPresionarMas();
                } 

                if (e.KeyCode == Keys.C && e.Control)
                {
                    // Marking the key as handled stops the grid's own Ctrl+C copy.
                    if (!CopiarPermitir) e.Handled = true;
                }
            
            
            };



            GV.FocusedRowChanged += delegate(object sender, FocusedRowChangedEventArgs e)
            {
                // Negative handles are not data rows, so Enter stops raising AlEntrar until a data
                // row is focused again.
                if(e.FocusedRowHandle < 0)
                {
                    Dentro = false;
                    FilaManejable = 0;
                }else
                {
                    FilaManejable = e.FocusedRowHandle; 
                    Dentro = true;

                    FilasSeleccionadas();
                }
            };

            GV.RowCellClick += delegate(object sender, RowCellClickEventArgs e)
            {
                if(e.Clicks == 2)
                {
                    if (this.AlEntrar != null) this.AlEntrar(Seleccion);
                }
            };

            GV.LostFocus += delegate(object sender, EventArgs e)
            {

                // AlPerderFoco fires only when focus leaves while no data row is focused.
                if (_GV.FocusedRowHandle < 0 )
                {
                    if (this.AlPerderFoco != null) this.AlPerderFoco();
                }
                
               
            
            };

            Listado = _Listado;

            // Colores does nothing here. It is a hook for derived classes, and it runs once the
            // view and list are set.
            Colores();

            GV.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gv_PopupMenuShowing);

            GV.FocusedRowObjectChanged += delegate (object sender, FocusedRowObjectChangedEventArgs e)
            {
                if(e != null && e.Row != null)
                {
                    // AlSeleccionar can fire both here and from FilaSeleccionada on a row click.
                    Seleccion = (T)e.Row;
                    if (Seleccion != null)
                        if (this.AlSeleccionar != null) this.AlSeleccionar(Seleccion);
                }
             
            };

        }

        void gv_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only the column-header menu gets the extra items. BeginGroup puts a separator before
            // the first and third items.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                // Add the new item to the menu.
                DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem("Acople de columnas",
                    new EventHandler(OnColumnasAcoplarClick));
                item.BeginGroup = true;
                e.Menu.Items.Add(item);
                DevExpress.Utils.Menu.DXMenuItem item2 = new DevExpress.Utils.Menu.DXMenuItem("Desacople de columnas",
                    new EventHandler(OnColumnasDesacoplarClick));
                e.Menu.Items.Add(item2);
                DevExpress.Utils.Menu.DXMenuItem item3 = new DevExpress.Utils.Menu.DXMenuItem("Limpiar filtro y agupación ",
                    new EventHandler(OnColumnasLimpiarClick));
                item3.BeginGroup = true;
                e.Menu.Items.Add(item3);
            }
        }

        void OnColumnasAcoplarClick(object sender, EventArgs e)
        {
            // With auto width on, the columns are stretched or shrunk to fill the view's width.
            // Turning it off lets them keep their own widths.
            GV.OptionsView.ColumnAutoWidth = true;
        }

        void OnColumnasDesacoplarClick(object sender, EventArgs e)
        {
            GV.OptionsView.ColumnAutoWidth = false;

        }


        void OnColumnasLimpiarClick(object sender, EventArgs e)
        {
            GV.ActiveFilter.Clear();
            GV.ClearGrouping();
        }


        public virtual void Colores()
        {
        }

        public virtual void Formatos()
        {
            this.GV.CustomColumnDisplayText += delegate(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
            {
                if (e.Column.FieldName == "Cantidad")
                {
                    // Shows the raw value through string.Format("{0}") for the column named
                    // "Cantidad", with no number format applied.
                    e.DisplayText = string.Format("{0}", e.Value);
                }
            };
        }

        public void SeleccionadosLimpiar()
        {
            GV.ClearSelection();
        }

        public BindingList<T> SeleccionadosListado()
        {
            // A new list is built on every call, in the order GetSelectedRows returns. No
            // selection gives an empty list.
            BindingList<T> Lista = new BindingList<T>();
            int[] rows = GV.GetSelectedRows();

            for (int i = 0; i < rows.Length; i++)
            {
                Lista.Add((T)GV.GetRow(rows[i]));
            }

            return Lista;

           
        }

        private void BorrarInterno(BindingList<T> _Listado, BindingList<T> _Seleccionados, bool _PermitirBorrarFilesEnPantalla)
        {

            // When the flag passed to Ini is false, the delete keys change nothing.
            if (!_PermitirBorrarFilesEnPantalla)
                return;

            // The selection is copied before removing. BindingList.Remove takes out the first
            // equal item and skips items that are not in the list.
            List<T> _SeleccionadosTemp = _Seleccionados.ToList();

            for (int i = 0; i < _SeleccionadosTemp.Count; i++)
            {
                _Listado.Remove(_SeleccionadosTemp[i]);
            }
        }

        public void Borrar(BindingList<T> _Listado, BindingList<T> _Seleccionados, Beltatra.Commons.VO.ProgresoVO _Registros)
        {
            List<T> _SeleccionadosTemp = _Seleccionados.ToList();

            for (int i = 0; i < _SeleccionadosTemp.Count; i++)
            {
                _Listado.Remove(_SeleccionadosTemp[i]);
                // Each removed item is passed to ErrorAdd as text built from its ToString.
                _Registros.ErrorAdd("Elemento eliminado: " + _SeleccionadosTemp[i]);                
            }
        }

        public void Borrar(BindingList<T> _Listado, T _Seleccionado)
        {
            _Listado.Remove(_Seleccionado);
        }

        public void ColVacia(GridView _v, RowCellStyleEventArgs _e, string _o)
        {
            // Applies only to the cell of the column named by _o. That cell turns gray when its
            // shown text is empty or whitespace.
            if (_o != _e.Column.FieldName) return;
            string c = _v.GetRowCellDisplayText(_e.RowHandle, _v.Columns[_e.Column.FieldName]);
            if (string.IsNullOrWhiteSpace(c))
            {
                _e.Appearance.BackColor = System.Drawing.Color.Gray;
            }
        }

        public void FechaBase(string _Fecha)
        {
            // Each call adds another display handler, one per date column.
            this.GV.CustomColumnDisplayText += delegate(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
            {
                if (e.Column.FieldName == _Fecha)
                {
                    // Null or unparsable values come back from FechaDB as year 1900, so they show
                    // as blank.
                    if (FechaDB(e.Value).Year <= 1900) e.DisplayText = string.Empty;
                }
            };
        }

        private DateTime FechaDB(object _e)
        {

            // 1900-01-01 is the fallback for null input, and it is also what a failed TryParse is
            // reset to.
            DateTime Fecha = new DateTime(1900, 1, 1);

            if (_e == null)
                return Fecha;


            // Parsing uses the value's ToString and the current culture's rules.
            if (!DateTime.TryParse(_e.ToString(), out Fecha))
            {
                Fecha = new DateTime(1900, 1, 1);
            }

            return Fecha;

       

        }

        public void GridInfoLeer()
        {
            abc = gtRf.SaveViewInfo();
        }

        public void GridInfoPoner()
        {
            // BeginInvoke queues the restore on the grid's UI thread to run after the current
            // message is handled.
            GV.GridControl.BeginInvoke(new Action(() => gtRf.LoadViewInfo()));
        }


        /// <summary>
        /// Usa archivos
        /// </summary>
        public void GridInfoLeer2()
        {
            abc = gtRf.SaveViewInfo();
            // Writes the state just captured to Dir and overwrites abc.
            GRxml.Grabar(abc, Dir);

        }

        /// <summary>
        /// Usa archivos
        /// </summary>
        public void GridInfoPoner2()
        {
            if (System.IO.File.Exists(Dir))
            {
                //Leer archivo info
                ResultVO<GridToolsRefreshVO> res = GRxml.Leer(Dir);
                if (res.Ok)
                {
                    abc = res.Value;
                    // When the read fails, nothing is restored.
                    GV.GridControl.BeginInvoke(new Action(() => gtRf.LoadViewInfo(abc) ));
                }

            }
            else
            {
                // With no file at Dir, the helper's own LoadViewInfo overload runs instead.
                GV.GridControl.BeginInvoke(new Action(() => gtRf.LoadViewInfo()));
            }

        }
    }
}
