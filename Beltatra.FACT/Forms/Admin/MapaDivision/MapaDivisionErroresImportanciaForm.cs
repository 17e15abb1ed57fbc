using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    /// <summary>
    /// Zone-map nodes whose importance is wrong, as the check found them.
    /// </summary>
    public partial class MapaDivisionErroresImportanciaForm : BaseForm
    {
        /** Herramientas del grid */
        private GridToolsBase3<MapaDivisionVO> Gt;
        /** BindingList con el listado */
        private BindingList<MapaDivisionVO> Listado = new BindingList<MapaDivisionVO>();

        public MapaDivisionErroresImportanciaForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows to show; called before ShowDialog.
        /// </summary>
        public void Ini(BindingList<MapaDivisionVO> _Listado)
        {
            Listado = _Listado ?? new BindingList<MapaDivisionVO>();
        }

        #region Eventos del Form

        private void MapaDivisionErroresImportanciaForm_Load(object sender, EventArgs e)
        {
            bindingSourceListado.DataSource = Listado;

            Gt = new GridToolsBase3<MapaDivisionVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");
            Gt.AlEntrar += (_O) => Aceptar();
        }

        private void MapaDivisionErroresImportanciaForm_Shown(object sender, EventArgs e)
        {
        }
        #endregion

        #region Barra de botones

        /// <summary>
        /// Hands the selected row on and closes with OK; with no row selected nothing happens.
        /// </summary>
        private void Aceptar()
        {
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
