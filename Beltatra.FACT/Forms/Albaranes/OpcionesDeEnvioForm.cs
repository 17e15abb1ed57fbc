/*
 * Shows a dialog in which each shipping option has three states: activate, deactivate, or leave
 * unchanged. Each option is a check box that allows a grayed state, with a label beside it that
 * starts as "(Sin Cambios)". Each change handler rewrites that label from the box's state. The
 * Retorno and Retorno Opcional handlers also keep those two boxes from both being checked. When
 * the button is clicked, each state becomes a nullable bool in an OpcionesEnvioVO, which is handed
 * to AlAceptar subscribers before the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.FACT.DvxBase;
using DevExpress.XtraEditors.Repository;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Data;
using System.Net.Mail;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class OpcionesDeEnvioForm : BaseForm
    {
        public OpcionesDeEnvioForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Receives the filled OpcionesEnvioVO when the button is clicked. It is invoked without a
        /// null check, so a handler must be attached before the dialog is shown.
        /// </summary>
        public event Action<OpcionesEnvioVO> AlAceptar;
        /// <summary>
        /// Label texts for the three box states: unchecked shows txtDesactivar, checked shows
        /// txtActivar, and grayed shows txtSinCambios.
        /// </summary>
        private const string txtDesactivar = "(Desactivar)";
        private const string txtActivar = "(Activar)";
        private const string txtSinCambios = "(Sin Cambios)";

        private void Form_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds one new VO per click, reading every option box at that moment. It does not check
        /// the Facturación anticipada and Portes combination that the designer's tooltip describes,
        /// so any mix of states is passed through.
        /// </summary>
        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            OpcionesEnvioVO oOpcionesEnvioVO = new OpcionesEnvioVO();
            // A grayed box becomes null, so the VO keeps "no change" apart from an explicit false.
            oOpcionesEnvioVO.Acuse = ConvertCheckState(checkEditAcuse.CheckState);
            oOpcionesEnvioVO.ConControl = ConvertCheckState(checkEditConControl.CheckState);
            oOpcionesEnvioVO.ComisionReembolsoEnCCC = ConvertCheckState(checkEditCRenCCC.CheckState);
            oOpcionesEnvioVO.EscAlbCliente = ConvertCheckState(checkEditEscAlbCli.CheckState);
            oOpcionesEnvioVO.FacturarAnt = ConvertCheckState(checkEditFacAnt.CheckState);
            oOpcionesEnvioVO.GestionDestino = ConvertCheckState(checkEditGestDest.CheckState);
            oOpcionesEnvioVO.GestionOrigen = ConvertCheckState(checkEditGestOri.CheckState);
            oOpcionesEnvioVO.CargoLibre = ConvertCheckState(checkEditCargoLibre.CheckState);
            oOpcionesEnvioVO.PortesDebidos = ConvertCheckState(checkEditPortes.CheckState);
            oOpcionesEnvioVO.Retorno = ConvertCheckState(checkEditRetorno.CheckState);
            oOpcionesEnvioVO.Sabado = ConvertCheckState(checkEditSabado.CheckState);
            oOpcionesEnvioVO.Anulado = ConvertCheckState(checkEditAnulado.CheckState);
            oOpcionesEnvioVO.EACDescargado = ConvertCheckState(checkEditEACDescargado.CheckState);
            oOpcionesEnvioVO.PODDescargado = ConvertCheckState(checkEditPODDescargado.CheckState);
            oOpcionesEnvioVO.EnvioParaDistribucion = ConvertCheckState(checkEditEnvioParaDistribucion.CheckState);
            oOpcionesEnvioVO.GenerarRecogidaAlTransmitir = ConvertCheckState(checkEditGeneraRecogida.CheckState);
            oOpcionesEnvioVO.IdentificacionEntregaRequerida = ConvertCheckState(checkEditIdentificacionObligatoria.CheckState);
            oOpcionesEnvioVO.RetornoOpcional = ConvertCheckState(checkEditRetornoOpcional.CheckState);

            // The four notification boxes map crosswise by name. For example,
            // checkEditAvisoEmailRemitente fills RemitenteNotificacionesEmail, and
            // checkEditAvisoSMSDestinatario fills DestinatarioNotificacionesSMS.
            oOpcionesEnvioVO.RemitenteNotificacionesEmail = ConvertCheckState(checkEditAvisoEmailRemitente.CheckState);
            oOpcionesEnvioVO.RemitenteNotificacionesSMS = ConvertCheckState(checkEditAvisoSMSRemitente.CheckState);
            oOpcionesEnvioVO.DestinatarioNotificacionesEmail = ConvertCheckState(checkEditAvisoEmailDestinatario.CheckState);
            oOpcionesEnvioVO.DestinatarioNotificacionesSMS = ConvertCheckState(checkEditAvisoSMSDestinatario.CheckState);

            // The event is raised first, so subscribers handle the VO while the form is still
            // open. Setting DialogResult afterwards ends a modal ShowDialog with OK. If a
            // subscriber throws, the DialogResult line is never reached.
            AlAceptar(oOpcionesEnvioVO);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Maps the tri-state value to a nullable bool: Indeterminate gives null, Unchecked gives
        /// false, and Checked gives true. The final return of null covers any other enum value, so
        /// only an explicit Checked or Unchecked yields a non-null result.
        /// </summary>
        private bool? ConvertCheckState(CheckState oCheckState)
        {
            if (oCheckState == CheckState.Indeterminate) return null;
            if (oCheckState == CheckState.Unchecked) return false;
            if (oCheckState == CheckState.Checked) return true;
            return null;
        }

        /// <summary>
        /// Every label handler follows the same pattern. It first resets the label to txtSinCambios
        /// and then overwrites it for Unchecked or Checked, so a grayed box keeps the reset text
        /// without its own branch.
        /// </summary>
        private void checkEditConControl_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlConControl.Text = txtSinCambios;
            if (checkEditConControl.CheckState == CheckState.Unchecked) labelControlConControl.Text = txtDesactivar;
            if (checkEditConControl.CheckState == CheckState.Checked) labelControlConControl.Text = txtActivar;
        }

        private void checkEditCargoLibre_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlcargoLibre.Text = txtSinCambios;
            if (checkEditCargoLibre.CheckState == CheckState.Unchecked) labelControlcargoLibre.Text = txtDesactivar;
            if (checkEditCargoLibre.CheckState == CheckState.Checked) labelControlcargoLibre.Text = txtActivar;
        }

        private void checkEditSabado_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlSabado.Text = txtSinCambios;
            if (checkEditSabado.CheckState == CheckState.Unchecked) labelControlSabado.Text = txtDesactivar;
            if (checkEditSabado.CheckState == CheckState.Checked) labelControlSabado.Text = txtActivar;
        }

        private void checkEditAcuse_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAcuse.Text = txtSinCambios;
            if (checkEditAcuse.CheckState == CheckState.Unchecked) labelControlAcuse.Text = txtDesactivar;
            if (checkEditAcuse.CheckState == CheckState.Checked) labelControlAcuse.Text = txtActivar;
        }

        /// <summary>
        /// Keeps Retorno and Retorno Opcional consistent. Checking Retorno forces Retorno Opcional
        /// to Unchecked, which the VO then sends as false rather than null. Graying Retorno also
        /// grays Retorno Opcional. Unchecking Retorno leaves the other box alone.
        /// </summary>
        private void checkEditRetorno_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlRetorno.Text = txtSinCambios;
            if (checkEditRetorno.CheckState == CheckState.Unchecked) labelControlRetorno.Text = txtDesactivar;

            if (checkEditRetorno.CheckState == CheckState.Checked)
            {
                labelControlRetorno.Text = txtActivar;
                // Setting the other box raises its CheckStateChanged handler, which updates that
                // box's label to txtDesactivar. Because that handler only acts on Retorno when it
                // reaches Checked or Indeterminate, this path does not change Retorno again.
                checkEditRetornoOpcional.CheckState = CheckState.Unchecked;
            }


            // Example: Retorno grayed while Retorno Opcional is checked. Retorno Opcional becomes
            // grayed, both labels show "(Sin Cambios)", and both VO properties come out null.
            if (checkEditRetorno.CheckState == CheckState.Indeterminate) checkEditRetornoOpcional.CheckState = CheckState.Indeterminate;
        }

        /// <summary>
        /// Mirror of the Retorno handler: checking this box forces Retorno to Unchecked, and
        /// graying it grays Retorno. The two handlers call each other through these assignments, so
        /// a change to either rule should be made in both.
        /// </summary>
        private void checkEditRetornoOpcional_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlRetornoOpcional.Text = txtSinCambios;
            if (checkEditRetornoOpcional.CheckState == CheckState.Unchecked) labelControlRetornoOpcional.Text = txtDesactivar;

            if (checkEditRetornoOpcional.CheckState == CheckState.Checked)
            {
                labelControlRetornoOpcional.Text = txtActivar;
                checkEditRetorno.CheckState = CheckState.Unchecked;
            }


            if (checkEditRetornoOpcional.CheckState == CheckState.Indeterminate) checkEditRetorno.CheckState = CheckState.Indeterminate;
        }

        private void checkEditEscAlbCli_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlEscAlbCli.Text = txtSinCambios;
            if (checkEditEscAlbCli.CheckState == CheckState.Unchecked) labelControlEscAlbCli.Text = txtDesactivar;
            if (checkEditEscAlbCli.CheckState == CheckState.Checked) labelControlEscAlbCli.Text = txtActivar;
        }

        private void checkEditFacAnt_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlFactAnt.Text = txtSinCambios;
            if (checkEditFacAnt.CheckState == CheckState.Unchecked) labelControlFactAnt.Text = txtDesactivar;
            if (checkEditFacAnt.CheckState == CheckState.Checked) labelControlFactAnt.Text = txtActivar;
        }

        private void checkEditPortes_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlPortes.Text = txtSinCambios;
            if (checkEditPortes.CheckState == CheckState.Unchecked) labelControlPortes.Text = txtDesactivar;
            if (checkEditPortes.CheckState == CheckState.Checked) labelControlPortes.Text = txtActivar;
        }

        private void checkEditGestOri_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlGestOri.Text = txtSinCambios;
            if (checkEditGestOri.CheckState == CheckState.Unchecked) labelControlGestOri.Text = txtDesactivar;
            if (checkEditGestOri.CheckState == CheckState.Checked) labelControlGestOri.Text = txtActivar;
        }

        private void checkEditGestDest_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlGestDest.Text = txtSinCambios;
            if (checkEditGestDest.CheckState == CheckState.Unchecked) labelControlGestDest.Text = txtDesactivar;
            if (checkEditGestDest.CheckState == CheckState.Checked) labelControlGestDest.Text = txtActivar;
        }

        private void checkEditCRenCCC_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlCRenCCC.Text = txtSinCambios;
            if (checkEditCRenCCC.CheckState == CheckState.Unchecked) labelControlCRenCCC.Text = txtDesactivar;
            if (checkEditCRenCCC.CheckState == CheckState.Checked) labelControlCRenCCC.Text = txtActivar;
        }

        /// <summary>
        /// Unlike the other boxes, Anulado is wired to CheckedChanged in the designer rather than
        /// CheckStateChanged. The label logic is the same.
        /// </summary>
        private void checkEditAnulado_CheckedChanged(object sender, EventArgs e)
        {
            labelControlAnulado.Text = txtSinCambios;
            if (checkEditAnulado.CheckState == CheckState.Unchecked) labelControlAnulado.Text = txtDesactivar;
            if (checkEditAnulado.CheckState == CheckState.Checked) labelControlAnulado.Text = txtActivar;
        }

        /// <summary>
        /// Wired to checkEditPODDescargado. It writes to labelControlPODDescagado, the label
        /// field's name as declared.
        /// </summary>
        private void checkEditPodDescargado_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlPODDescagado.Text = txtSinCambios;
            if (checkEditPODDescargado.CheckState == CheckState.Unchecked) labelControlPODDescagado.Text = txtDesactivar;
            if (checkEditPODDescargado.CheckState == CheckState.Checked) labelControlPODDescagado.Text = txtActivar;
        }

        private void checkEditEACDescargado_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlEACDescargado.Text = txtSinCambios;
            if (checkEditEACDescargado.CheckState == CheckState.Unchecked) labelControlEACDescargado.Text = txtDesactivar;
            if (checkEditEACDescargado.CheckState == CheckState.Checked) labelControlEACDescargado.Text = txtActivar;
        }

        /// <summary>
        /// Sets the label for the distribution option, which the VO stores as
        /// EnvioParaDistribucion.
        /// </summary>
        private void checkEditEnvioParaDistribucion_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlEnvioParaDistribucion.Text = txtSinCambios;
            if (checkEditEnvioParaDistribucion.CheckState == CheckState.Unchecked) labelControlEnvioParaDistribucion.Text = txtDesactivar;
            if (checkEditEnvioParaDistribucion.CheckState == CheckState.Checked) labelControlEnvioParaDistribucion.Text = txtActivar;
        }

        /// <summary>
        /// Sets the label for the pickup-on-transmit option, which the VO stores as
        /// GenerarRecogidaAlTransmitir.
        /// </summary>
        private void checkEditGeneraRecogida_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlGenerarRecogida.Text = txtSinCambios;
            if (checkEditGeneraRecogida.CheckState == CheckState.Unchecked) labelControlGenerarRecogida.Text = txtDesactivar;
            if (checkEditGeneraRecogida.CheckState == CheckState.Checked) labelControlGenerarRecogida.Text = txtActivar;
        }

        /// <summary>
        /// Sets the label for the identification option, which the VO stores as
        /// IdentificacionEntregaRequerida.
        /// </summary>
        private void checkEditIdentificacionObligatoria_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlIdentificacionObligatoria.Text = txtSinCambios;
            if (checkEditIdentificacionObligatoria.CheckState == CheckState.Unchecked) labelControlIdentificacionObligatoria.Text = txtDesactivar;
            if (checkEditIdentificacionObligatoria.CheckState == CheckState.Checked) labelControlIdentificacionObligatoria.Text = txtActivar;
        }

        /// <summary>
        /// The four notification handlers below have no cross-effects. Email and SMS for sender and
        /// recipient can each be activated, deactivated or left unchanged on their own.
        /// </summary>
        private void checkEditAvisoEmailRemitente_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAvisoEmailRemitente.Text = txtSinCambios;
            if (checkEditAvisoEmailRemitente.CheckState == CheckState.Unchecked) labelControlAvisoEmailRemitente.Text = txtDesactivar;
            if (checkEditAvisoEmailRemitente.CheckState == CheckState.Checked) labelControlAvisoEmailRemitente.Text = txtActivar;
        }

        private void checkEditAvisoSMSRemitente_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAvisoSMSRemitente.Text = txtSinCambios;
            if (checkEditAvisoSMSRemitente.CheckState == CheckState.Unchecked) labelControlAvisoSMSRemitente.Text = txtDesactivar;
            if (checkEditAvisoSMSRemitente.CheckState == CheckState.Checked) labelControlAvisoSMSRemitente.Text = txtActivar;
        }

        private void checkEditAvisoEmailDestinatario_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAvisoEmailDestinatario.Text = txtSinCambios;
            if (checkEditAvisoEmailDestinatario.CheckState == CheckState.Unchecked) labelControlAvisoEmailDestinatario.Text = txtDesactivar;
            if (checkEditAvisoEmailDestinatario.CheckState == CheckState.Checked) labelControlAvisoEmailDestinatario.Text = txtActivar;
        }

        /// <summary>
        /// Last label handler. Adding an option means a box and label in the designer, a handler
        /// like this one, and a line in buttonGrabar_Click mapping the box to its VO property
        /// through ConvertCheckState.
        /// </summary>
        private void checkEditAvisoSMSDestinatario_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAvisoSMSDestinatario.Text = txtSinCambios;
            if (checkEditAvisoSMSDestinatario.CheckState == CheckState.Unchecked) labelControlAvisoSMSDestinatario.Text = txtDesactivar;
            if (checkEditAvisoSMSDestinatario.CheckState == CheckState.Checked) labelControlAvisoSMSDestinatario.Text = txtActivar;
        }
    }
}
