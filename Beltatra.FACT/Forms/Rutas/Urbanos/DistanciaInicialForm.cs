using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    /// <summary>
    /// Origin that distances are measured from when a search gives only the destination: country,
    /// postal code and town kept in the configuration.
    /// </summary>
    public partial class DistanciaInicialForm : BaseForm
    {
        /** Negocio */
        private DistanciasBLL Bl = new DistanciasBLL();
        /** Configuración leída; se graba con los valores tecleados */
        private ConfiguracionVO Conf;

        public DistanciaInicialForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the configured origin into the fields; called before ShowDialog. On failure the
        /// fields stay empty and Grabar does nothing.
        /// </summary>
        public void Ini()
        {
            ResultVO<ConfiguracionVO> Rs;
            using (new WaitCursor(this))
                Rs = Bl.BuscarDistanciaInicialEnConfiguracion(null);
            if (!Rs.Ok)
            {
                Rs.MsgE("Distancia inicial");
                return;
            }

            Conf = Rs.Value;
            textEditPais.Text = Conf.DistanciaPaisInicial;
            textEditCodigoPostal.Text = Conf.DistanciaCodigoPostalInicial;
            textEditPoblacion.Text = Conf.DistanciaPoblacionlInicial;
        }

        #region Barra de botones

        /// <summary>
        /// Saves the origin and closes with OK; on failure the dialog stays open.
        /// </summary>
        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            if (Conf == null) return;

            Conf.DistanciaPaisInicial = textEditPais.Text.Trim();
            Conf.DistanciaCodigoPostalInicial = textEditCodigoPostal.Text.Trim();
            Conf.DistanciaPoblacionlInicial = textEditPoblacion.Text.Trim();

            ResultVO Rs = Bl.ActualizarDistanciaInicial(Conf);
            if (!Rs.Ok)
            {
                Rs.MsgE("Distancia inicial no grabada");
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void simpleButtonCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
