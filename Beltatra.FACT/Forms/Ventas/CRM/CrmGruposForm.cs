/*
 * Lists CRM groups in a grid with create, open, refresh and bulk delete, all through CrmGruposBLL.
 * Load wires the BLL, the bound list and the grid handlers before Shown triggers the first Datos
 * call. Entrar is the single path to the CrmGrupoForm editor, for both existing and new records.
 * After a save with OK the grid reloads from the BLL. After a mass deletion it reloads when the
 * progress object fires Fin.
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
    /// Listado de grupos (crm): alta, edición (CrmGrupoForm) y borrado.
    /// </summary>
    public partial class CrmGruposForm : BaseForm
    {
        #region - Propiedades -
        private GridToolsBase3<CrmGrupoVO> Gt;
        private BindingList<CrmGrupoVO> Listado;
        private CrmGruposBLL bll;
        #endregion

        public CrmGruposForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Crm;
        }

        #region - Inicializar -
        private void CrmGruposForm_Load(object sender, EventArgs e)
        {
            bll = new CrmGruposBLL();
            Listado = new BindingList<CrmGrupoVO>();
            // The grid reads from this one list instance, so Datos can refill it without touching
            // the binding.
            bindingSourceListado.DataSource = Listado;
            Gt = new GridToolsBase3<CrmGrupoVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            // The AlEntrar handler goes through Entrar, as the Abrir button does. The other
            // handlers only update the Id and selection-count captions in the status bar.
            Gt.AlEntrar += _O => Entrar(_O);
            Gt.AlSeleccionar += _O => { barStaticItemSID.Caption = _O.Id.ToString(); };
            Gt.AlSeleccionarVariosCantidad += _Os => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
        }

        private void CrmGruposForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }
        #endregion

        #region - Metodos -
        private void Datos()
        {
            ResultVO<BindingList<CrmGrupoVO>> R;
            using (new WaitCursor(this))
            {
                // The BLL call runs under the wait cursor, and the cursor is restored before any
                // error message is shown.
                R = bll.Listado();
            }
            // A failed load keeps the previous rows, because the return comes before Clear.
            if (!R.Ok) { R.MsgE("¡Error al cargar el listado!"); return; }
            // The list is refilled in place: the binding source and the grid tools hold this instance.
            Listado.Clear();
            for (int i = 0; i < R.Value.Count; i++) Listado.Add(R.Value[i]);
        }

        private void Entrar(CrmGrupoVO _O)
        {
            // A null record opens nothing.
            if (_O == null) return;
            var f = new CrmGrupoForm();
            // Id 0 opens the editor for a new record.
            f.Ini(_O.Id);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // The list reloads only when the editor returns OK.
            if (f.ShowDialog() == DialogResult.OK) Datos();
        }

        public override void Nuevo()
        {
            // A fresh object is passed, so Ini in the editor receives its Id.
            Entrar(new CrmGrupoVO());
        }

        public override void Borrar()
        {
            // Deletion runs only while the grid itself has focus.
            if (!gridControl1.Focused) return;
            BindingList<CrmGrupoVO> Temp = Gt.SeleccionadosListado();
            string Mens = string.Format("¿Borrar los {0} registros seleccionados?", Temp.Count);
            // With 2 rows selected the prompt reads "¿Borrar los 2 registros seleccionados?". No
            // returns without deleting.
            if (XtraMessageBox.Show(Mens, "¡Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            ProgresoVO P = u.c.ProIni();
            // Subscribe before starting the deletion so the list reloads once it finishes.
            P.Fin += () => { Datos(); };
            // The bulk delete runs between SCWF and SCWC on bindingSourceInfo, and that order
            // should be kept.
            SCWF(P, bindingSourceInfo);
            bll.BorradoMasivoPorId(Temp, P);
            SCWC(bindingSourceInfo);
        }
        #endregion

        #region - Cinta de opciones -
        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e) { Nuevo(); }
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e) { Entrar(Gt.Seleccion); }
        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e) { Borrar(); }
        /// <summary>
        /// Actualizar reruns the same load as the initial Shown event.
        /// </summary>
        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e) { Datos(); }
        #endregion
    }
}
