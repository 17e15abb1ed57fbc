/*
 * Lists the automatic tasks in a read-only, multi-select grid and lets the user add, open and
 * delete them. The Load handler creates the business object, the bound list and the grid tools and
 * wires their events; the Shown handler then does the first load, so Datos never runs before those
 * fields exist. Nuevo and the open button both go through Entrar, which shows the AutoForm editor
 * as a modal dialog. Borrar deletes the selected rows one at a time and reloads afterwards,
 * whatever the outcome.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Auto
{
    /// <summary>
    /// Listado de las tareas automáticas (hora, minuto y aviso): alta, edición (AutoForm) y borrado.
    /// </summary>
    public partial class AutosForm : BaseForm
    {
        #region - Propiedades -
        /// <summary>
        /// Grid helper over gridView1 and Listado; its events open a row, put the selected row's Id
        /// in the status bar and show how many rows are selected.
        /// </summary>
        private GridToolsBase3<AutoVO> Gt;
        /// <summary>
        /// The one list instance bound to bindingSourceListado and to Gt; it is never replaced,
        /// only cleared and refilled.
        /// </summary>
        private BindingList<AutoVO> Listado;
        private AutosBLL bll;
        #endregion

        public AutosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region - Inicializar -
        /// <summary>
        /// The fields are created here, not in the constructor, so anything that uses bll, Listado
        /// or Gt must run after Load.
        /// </summary>
        private void AutosForm_Load(object sender, EventArgs e)
        {
            bll = new AutosBLL();
            Listado = new BindingList<AutoVO>();
            bindingSourceListado.DataSource = Listado;
            Gt = new GridToolsBase3<AutoVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            Gt.AlEntrar += _O => Entrar(_O);
            Gt.AlSeleccionar += _O => { barStaticItemSID.Caption = _O.Id.ToString(); };
            Gt.AlSeleccionarVariosCantidad += _Os => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
        }

        private void AutosForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }
        #endregion

        #region - Metodos -
        private void Datos()
        {
            ResultVO<BindingList<AutoVO>> R;
            using (new WaitCursor(this))
            {
                R = bll.Listado();
            }
            // On failure the old rows stay in the grid, because the list is cleared only after a
            // successful read.
            if (!R.Ok) { R.MsgE("¡Error al cargar el listado!"); return; }
            // The list is refilled in place: the binding source and the grid tools hold this instance.
            Listado.Clear();
            for (int i = 0; i < R.Value.Count; i++) Listado.Add(R.Value[i]);
        }

        private void Entrar(AutoVO _O)
        {
            // A null task means there is nothing to open, and it is ignored.
            if (_O == null) return;
            var f = new AutoForm();
            // Id 0 opens the editor for a new record.
            f.Ini(_O.Id);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // The list reloads only when the editor returns OK.
            if (f.ShowDialog() == DialogResult.OK) Datos();
        }

        public override void Nuevo()
        {
            Entrar(new AutoVO());
        }

        public override void Borrar()
        {
            // Without grid focus nothing happens, not even the confirmation prompt.
            if (!gridControl1.Focused) return;
            BindingList<AutoVO> Temp = Gt.SeleccionadosListado();
            // Example: three selected rows give "¿Borrar los 3 registros seleccionados?".
            string Mens = string.Format("¿Borrar los {0} registros seleccionados?", Temp.Count);
            if (XtraMessageBox.Show(Mens, "¡Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            using (new WaitCursor(this))
            {
                // This BLL has no bulk delete: the rows go one by one, and the first failure stops.
                for (int i = 0; i < Temp.Count; i++)
                {
                    ResultVO R = bll.Borrar(Temp[i].Id);
                    if (!R.Ok) { R.MsgE("¡Error al borrar!"); break; }
                }
            }
            // The reload runs even after a failure, so rows deleted before it still leave the
            // grid.
            Datos();
        }
        #endregion

        #region - Cinta de opciones -
        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e) { Nuevo(); }
        /// <summary>
        /// Opens the current selection, Gt.Seleccion; Entrar returns at once when it is null.
        /// </summary>
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e) { Entrar(Gt.Seleccion); }
        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e) { Borrar(); }
        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e) { Datos(); }
        #endregion
    }
}
