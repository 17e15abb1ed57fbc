using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    /// <summary>
    /// Distance entries found for a pair of towns: the one accepted is handed to AlAceptar.
    /// </summary>
    public partial class DistanciaCanalizarListaForm : BaseForm
    {
        /** Herramientas del grid */
        private GridToolsBase3<DistanciaVO> Gt;
        /** BindingList con el listado */
        private BindingList<DistanciaVO> Listado = new BindingList<DistanciaVO>();

        /// <summary>
        /// Raised with the chosen row when the list is accepted.
        /// </summary>
        public event Action<DistanciaVO> AlAceptar;

        public DistanciaCanalizarListaForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows to show; called before ShowDialog.
        /// </summary>
        public void Ini(BindingList<DistanciaVO> _Listado)
        {
            Listado = _Listado ?? new BindingList<DistanciaVO>();
        }

        #region Eventos del Form

        private void DistanciaCanalizarListaForm_Load(object sender, EventArgs e)
        {
            bindingSourceListado.DataSource = Listado;

            Gt = new GridToolsBase3<DistanciaVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");
            Gt.AlEntrar += (_O) => Aceptar();
        }

        private void DistanciaCanalizarListaForm_Shown(object sender, EventArgs e)
        {
        }
        #endregion

        #region Barra de botones

        /// <summary>
        /// Hands the selected row on and closes with OK; with no row selected nothing happens.
        /// </summary>
        private void Aceptar()
        {
            if (Gt.Seleccion == null) return;
            AlAceptar?.Invoke(Gt.Seleccion);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void barButtonItemAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Aceptar();
        }

        private void barButtonItemCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
