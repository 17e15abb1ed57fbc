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
    /// Estatus de los clientes, editados en la rejilla: Nuevo añade una fila y Grabar guarda las seleccionadas.
    /// </summary>
    public partial class EstatusForm : BaseForm
    {
        #region - Propiedades -
        private EstatusGridTools Gt;
        private BindingList<ClienteEstatusVO> Listado;
        private ClienteEstatusesBLL bll;
        #endregion

        public EstatusForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Clientes_Estatus;
        }

        #region - Inicializar -
        private void EstatusForm_Load(object sender, EventArgs e)
        {
            bll = new ClienteEstatusesBLL();
            Listado = new BindingList<ClienteEstatusVO>();
            bindingSourceListado.DataSource = Listado;
            Gt = new EstatusGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            Gt.AlSeleccionar += _O => { barStaticItemSID.Caption = _O.Id.ToString(); };
            Gt.AlSeleccionarVariosCantidad += _Os => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
        }

        private void EstatusForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }
        #endregion

        #region - Metodos -
        private void Datos()
        {
            ResultVO<BindingList<ClienteEstatusVO>> R;
            using (new WaitCursor(this))
            {
                R = bll.Listado();
            }
            if (!R.Ok) { R.MsgE("¡Error al cargar el listado!"); return; }
            // The list is refilled in place: the binding source and the grid tools hold this instance.
            Listado.Clear();
            for (int i = 0; i < R.Value.Count; i++) Listado.Add(R.Value[i]);
        }

        public override void Nuevo()
        {
            Listado.Add(new ClienteEstatusVO());
            gridView1.FocusedRowHandle = gridView1.RowCount - 1;
        }

        /// <summary>
        /// Saves the rows selected in the grid, where they are edited.
        /// </summary>
        public override void Grabar()
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            BindingList<ClienteEstatusVO> Temp = Gt.SeleccionadosListado();
            for (int i = 0; i < Temp.Count; i++)
            {
                ResultVO<ClienteEstatusVO> r = bll.Grabar(Temp[i]);
                if (!r.Ok) { r.MsgE("¡Error al grabar!"); return; }
            }
            Datos();
        }

        public override void Borrar()
        {
            if (!gridControl1.Focused) return;
            BindingList<ClienteEstatusVO> Temp = Gt.SeleccionadosListado();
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
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e) { Grabar(); }
        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e) { Borrar(); }
        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e) { Datos(); }
        #endregion
    }
}
