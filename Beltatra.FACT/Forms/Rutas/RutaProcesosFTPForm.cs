using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Plataformas;

namespace Beltatra.FACT.Forms.Rutas
{
    /// <summary>
    /// Runs the FTP exchanges of the active routes' platforms (all of them, or only the upload of
    /// checkpoints) and lists what each route did.
    /// </summary>
    public partial class RutaProcesosFTPForm : BaseForm
    {
        /** Negocio de las plataformas */
        private PlataformaBLL Bl;

        public RutaProcesosFTPForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region Eventos del Form

        private void RutaProcesosFTPForm_Load(object sender, EventArgs e)
        {
            Bl = new PlataformaBLL();
        }

        private void RutaProcesosFTPForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs one process with a new progress, shows its lines, and shows the error that stopped
        /// it, if any.
        /// </summary>
        private void Procesar(Func<ProgresoVO, ResultVO> _Proceso)
        {
            ProgresoVO p = u.c.ProIni();
            bindingSourceListado.DataSource = p.Listado;

            ResultVO Rs;
            using (new WaitCursor(this))
                Rs = _Proceso(p);
            if (!Rs.Ok)
                Rs.MsgE("Procesos FTP");
        }
        #endregion

        #region Barra de botones

        private void barButtonItemProcesosFTP_ItemClick(object sender, ItemClickEventArgs e)
        {
            Procesar(Bl.ProcesosFTP);
        }

        private void barButtonItemPuntosDeControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Procesar(Bl.ProcesosFTPTransmitirPuntosDeControl);
        }

        private void barButtonItemCerrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
        #endregion
    }
}
