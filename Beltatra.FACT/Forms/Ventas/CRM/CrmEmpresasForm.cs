/*
 * Lists every CRM company in a grid, lets the user open one in a modal CrmEmpresaForm editor,
 * create a new one, or delete the selected rows. Load builds the BLL, the one BindingList shared
 * with the binding source and the grid tools, and the grid's event wiring; Shown then fills the
 * list through Datos. Editing and creation both go through Entrar, which reloads the list only
 * after the editor closes with OK. Deletion runs synchronously row by row under a wait cursor and
 * always ends with a reload.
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
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Ventas.CRM
{
    /// <summary>
    /// Listado de todas las empresas del CRM (de todos los vendedores): alta, edición (CrmEmpresaForm) y borrado.
    /// </summary>
    public partial class CrmEmpresasForm : BaseForm
    {
        #region - Propiedades -
        /// <summary>
        /// Company-specific grid helper; it supplies the focused row, the multiple selection and
        /// the enter and selection events used below.
        /// </summary>
        private CrmEmpresasGridTools Gt;
        private BindingList<CrmEmpVO> Listado;
        private CrmEmpresasBLL bll;
        #endregion

        public CrmEmpresasForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Crm;
        }

        #region - Inicializar -
        private void CrmEmpresasForm_Load(object sender, EventArgs e)
        {
            bll = new CrmEmpresasBLL();
            Listado = new BindingList<CrmEmpVO>();
            bindingSourceListado.DataSource = Listado;
            Gt = new CrmEmpresasGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            Gt.AlEntrar += _O => Entrar(_O);
            Gt.AlSeleccionar += _O => { barStaticItemSID.Caption = _O.Id.ToString(); };
            Gt.AlSeleccionarVariosCantidad += _Os => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
        }

        private void CrmEmpresasForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }
        #endregion

        #region - Metodos -
        private void Datos()
        {
            ResultVO<BindingList<CrmEmpVO>> R;
            using (new WaitCursor(this))
            {
                // The BLL is called with an empty string and false, and the wait cursor covers
                // only this call.
                R = bll.ListadoCrmEmpresasRapida(string.Empty, false);
            }
            if (!R.Ok) { R.MsgE("¡Error al cargar el listado!"); return; }
            // The list is refilled in place: the binding source and the grid tools hold this instance.
            Listado.Clear();
            for (int i = 0; i < R.Value.Count; i++) Listado.Add(R.Value[i]);
        }

        private void Entrar(CrmEmpVO _O)
        {
            if (_O == null) return;
            var f = new CrmEmpresaForm();
            // Id 0 opens the editor for a new record.
            f.Ini(_O.Id);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // The list reloads only when the editor returns OK.
            if (f.ShowDialog() == DialogResult.OK) Datos();
        }

        public override void Nuevo()
        {
            Entrar(new CrmEmpVO());
        }

        public override void Borrar()
        {
            // Nothing is deleted unless the grid control holds the focus.
            if (!gridControl1.Focused) return;
            BindingList<CrmEmpVO> Temp = Gt.SeleccionadosListado();
            // With 5 rows selected the prompt reads "¿Borrar los 5 registros seleccionados?".
            string Mens = string.Format("¿Borrar los {0} registros seleccionados?", Temp.Count);
            if (XtraMessageBox.Show(Mens, "¡Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            using (new WaitCursor(this))
            {
                // This BLL has no bulk delete: the rows go one by one, and the first failure stops.
                for (int i = 0; i < Temp.Count; i++)
                {
                    ResultVO R = bll.Borrar(Temp[i].Id);
                    // Example: with 5 rows selected and the third failing, rows one and two are
                    // deleted, the error is shown, and rows four and five are not attempted.
                    if (!R.Ok) { R.MsgE("¡Error al borrar!"); break; }
                }
            }
            // Runs even after a failure, so rows deleted before it leave the grid and the rest
            // stay.
            Datos();
        }
        #endregion

        #region - Cinta de opciones -
        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e) { Nuevo(); }
        /// <summary>
        /// If Gt.Seleccion is null, Entrar returns without opening an editor.
        /// </summary>
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e) { Entrar(Gt.Seleccion); }
        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e) { Borrar(); }
        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e) { Datos(); }
        #endregion
    }
}
