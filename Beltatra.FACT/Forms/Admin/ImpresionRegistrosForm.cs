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

namespace Beltatra.FACT.Forms.Admin
{
    /// <summary>
    /// Registro de impresiones entre dos fechas (solo lectura).
    /// </summary>
    public partial class ImpresionRegistrosForm : BaseForm
    {
        #region - Propiedades -
        private GridToolsBase3<ImpresionRegistroVO> Gt;
        private BindingList<ImpresionRegistroVO> Listado;
        private ImpresionRegistrosBLL bll;
        #endregion

        public ImpresionRegistrosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Registros;
        }

        #region - Inicializar -
        private void ImpresionRegistrosForm_Load(object sender, EventArgs e)
        {
            bll = new ImpresionRegistrosBLL();
            Listado = new BindingList<ImpresionRegistroVO>();
            bindingSourceListado.DataSource = Listado;
            dateEditDesde.DateTime = DateTime.Today.AddDays(-7);
            dateEditHasta.DateTime = DateTime.Today;
            Gt = new GridToolsBase3<ImpresionRegistroVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            Gt.AlSeleccionar += _O => { barStaticItemSID.Caption = _O.Id.ToString(); };
            Gt.AlSeleccionarVariosCantidad += _Os => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
        }

        private void ImpresionRegistrosForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }
        #endregion

        #region - Metodos -
        private void Datos()
        {
            ResultVO<BindingList<ImpresionRegistroVO>> R;
            using (new WaitCursor(this))
            {
                R = bll.ListadoPorCreado(dateEditDesde.DateTime.Date, dateEditHasta.DateTime.Date.AddDays(1));
            }
            if (!R.Ok) { R.MsgE("¡Error al cargar el listado!"); return; }
            // The list is refilled in place: the binding source and the grid tools hold this instance.
            Listado.Clear();
            for (int i = 0; i < R.Value.Count; i++) Listado.Add(R.Value[i]);
        }

        #endregion

        #region - Cinta de opciones -
        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e) { Datos(); }
        #endregion
    }
}
