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

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    /// <summary>
    /// Listado de departamentos de los clientes: alta, edición (DptoForm) y borrado.
    /// </summary>
    public partial class DptosForm : BaseForm
    {
        #region - Propiedades -
        private GridToolsBase3<DepartamentoVO> Gt;
        private BindingList<DepartamentoVO> Listado;
        private DepartamentosBLL bll;
        #endregion

        public DptosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Clientes_Departamentos;
        }

        #region - Inicializar -
        private void DptosForm_Load(object sender, EventArgs e)
        {
            bll = new DepartamentosBLL();
            Listado = new BindingList<DepartamentoVO>();
            bindingSourceListado.DataSource = Listado;
            Gt = new GridToolsBase3<DepartamentoVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            Gt.AlEntrar += _O => Entrar(_O);
            Gt.AlSeleccionar += _O => { barStaticItemSID.Caption = _O.Id.ToString(); };
            Gt.AlSeleccionarVariosCantidad += _Os => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
        }

        private void DptosForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }
        #endregion

        #region - Metodos -
        private void Datos()
        {
            ResultVO<BindingList<DepartamentoVO>> R;
            using (new WaitCursor(this))
            {
                R = bll.Listado();
            }
            if (!R.Ok) { R.MsgE("¡Error al cargar el listado!"); return; }
            // The list is refilled in place: the binding source and the grid tools hold this instance.
            Listado.Clear();
            for (int i = 0; i < R.Value.Count; i++) Listado.Add(R.Value[i]);
        }

        private void Entrar(DepartamentoVO _O)
        {
            if (_O == null) return;
            var f = new DptoForm();
            f.Go(_O.Id, _O.ClienteCodigo);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // The list reloads only when the editor returns OK.
            if (f.ShowDialog() == DialogResult.OK) Datos();
        }

        public override void Nuevo()
        {
            Entrar(new DepartamentoVO());
        }

        public override void Borrar()
        {
            if (!gridControl1.Focused) return;
            BindingList<DepartamentoVO> Temp = Gt.SeleccionadosListado();
            string Mens = string.Format("¿Borrar los {0} registros seleccionados?", Temp.Count);
            if (XtraMessageBox.Show(Mens, "¡Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            ProgresoVO P = u.c.ProIni();
            // Subscribe before starting the deletion so the list reloads once it finishes.
            P.Fin += () => { Datos(); };
            SCWF(P, bindingSourceInfo);
            bll.BorradoMasivoPorId(Temp, P);
            SCWC(bindingSourceInfo);
        }
        #endregion

        #region - Cinta de opciones -
        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e) { Nuevo(); }
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e) { Entrar(Gt.Seleccion); }
        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e) { Borrar(); }
        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e) { Datos(); }
        #endregion
    }
}
