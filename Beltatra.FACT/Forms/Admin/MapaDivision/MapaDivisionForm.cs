using System;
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
    /// One node of the zone map, edited field by field; Grabar saves it.
    /// </summary>
    public partial class MapaDivisionForm : BaseForm
    {
        /** Negocio */
        private MapaDivisionesBLL Bl = new MapaDivisionesBLL();
        /** Registro en edición */
        private MapaDivisionVO Registro = new MapaDivisionVO();

        public MapaDivisionForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the record with that Id; an Id below 1 edits a new record.
        /// </summary>
        public void Ini(long _Id)
        {
            if (_Id < 1) return;
            ResultVO<MapaDivisionVO> Rs = Bl.BuscarPorId(_Id);
            if (!Rs.Ok)
            {
                Rs.MsgE("Mapa de divisiones");
                return;
            }
            Registro = Rs.Value;
        }

        #region Eventos del Form

        private void MapaDivisionForm_Load(object sender, EventArgs e)
        {
            propertyGridRegistro.SelectedObject = Registro;
        }
        #endregion

        #region Barra de botones

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }

        private void barButtonItemCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Métodos publicos

        /// <summary>
        /// Saves the record and closes with OK; on failure the form stays open.
        /// </summary>
        public override void Grabar()
        {
            ResultVO<MapaDivisionVO> Rs = Bl.Grabar(Registro);
            if (!Rs.Ok)
            {
                Rs.MsgE("Mapa de divisiones");
                return;
            }
            Registro = Rs.Value;
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
