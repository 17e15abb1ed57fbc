using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
    /// <summary>
    /// One route restriction, edited field by field; Grabar saves it and hands it to AlAceptar.
    /// </summary>
    public partial class ReglaRutasForm : BaseForm
    {
        /** Negocio */
        private ReglasRutaBLL Bl = new ReglasRutaBLL();
        /** Registro en edición */
        private ReglaRutaVO Registro = new ReglaRutaVO();

        /// <summary>
        /// Raised with the record when it is accepted.
        /// </summary>
        public event Action<ReglaRutaVO> AlAceptar;

        public ReglaRutasForm()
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
            ResultVO<ReglaRutaVO> Rs = Bl.BuscarPorId(_Id);
            if (!Rs.Ok)
            {
                Rs.MsgE("Restricción de ruta");
                return;
            }
            Registro = Rs.Value;
        }

        /// <summary>
        /// In bulk assignment (Ini(-1)) the restriction is only handed to AlAceptar, not saved:
        /// the caller writes it for every customer it chose.
        /// </summary>
        private bool AsignacionMasiva = false;

        public void RestriccionAsignacionMasiva(bool _AsignacionMasiva)
        {
            AsignacionMasiva = _AsignacionMasiva;
        }

        #region Eventos del Form

        private void ReglaRutasForm_Load(object sender, EventArgs e)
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
            if (AsignacionMasiva)
            {
                AlAceptar?.Invoke(Registro);
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            ResultVO<ReglaRutaVO> Rs = Bl.Grabar(Registro);
            if (!Rs.Ok)
            {
                Rs.MsgE("Restricción de ruta");
                return;
            }
            Registro = Rs.Value;
            AlAceptar?.Invoke(Registro);
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
