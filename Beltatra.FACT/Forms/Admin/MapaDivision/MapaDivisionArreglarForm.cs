using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    /// <summary>
    /// Every zone code of the zone map, each with the importance typed for it. Arreglar hands the
    /// list on, and the zone map gives each zone's divisions that importance.
    /// </summary>
    public partial class MapaDivisionArreglarForm : BaseForm
    {
        /** Herramientas del grid */
        private GridToolsBase3<MapaDivisionVO> Gt;
        /** BindingList con el listado */
        private BindingList<MapaDivisionVO> Listado = new BindingList<MapaDivisionVO>();
        /** Negocio */
        private MapaDivisionesBLL Bl;

        public MapaDivisionArreglarForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only from Arreglar, with one row per zone and the importance typed for it;
        /// closing the dialog any other way raises nothing.
        /// </summary>
        public event Action<BindingList<MapaDivisionVO>> AlImportaciaCambiar;

        #region Eventos del Form

        private void MapaDivisionArreglarForm_Load(object sender, EventArgs e)
        {
            Bl = new MapaDivisionesBLL();
            bindingSourceListado.DataSource = Listado;

            Gt = new GridToolsBase3<MapaDivisionVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");
        }

        private void MapaDivisionArreglarForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }

        /// <summary>
        /// Reads the zone codes; on failure the grid stays empty.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<MapaDivisionVO>> Rs;
            using (new WaitCursor(this))
                Rs = Bl.ZonasCodigosListado();
            if (!Rs.Ok)
            {
                Rs.MsgE("Zonas del mapa");
                return;
            }

            Listado.Clear();
            for (int i = 0; i < Rs.Value.Count; i++)
                Listado.Add(Rs.Value[i]);
        }
        #endregion

        #region Barra de botones

        private void barButtonItemArreglar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The cell being typed is committed before the list is handed on.
            gridView1.PostEditor();
            AlImportaciaCambiar?.Invoke(Listado);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void barButtonItemCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
