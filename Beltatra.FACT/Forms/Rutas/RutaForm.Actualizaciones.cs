/*
 * Button handlers on the route form that refresh, clear and copy channelling data, update states,
 * refresh Volpes by FTP and erase the stored web-service settings, plus the form's Dispose. Most
 * long-running handlers share one pattern: get a ProgresoVO from u.c.ProIni, pass it to SCWF, call
 * a platform business method with it, call SCWC, then show the ResultVO outcome in a message box.
 * After a successful channelling refresh, the route's date and hash values are copied into their
 * text boxes and the copy-to-database handler is run.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Telmedor.VO;

using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;



namespace Beltatra.FACT.Forms.Rutas
{
	public partial class RutaForm : BaseForm
	{

        #region Actualizacion de canalizaciones

        //Actualizamos las canalizaciones con un método nuevo
        private void simpleButtonActualizarCanalizacionesMetodo2_Click(object sender, EventArgs e)
        {
            // Only the Telmedor platform asks for confirmation before overwriting. Every other
            // platform refreshes straight away.
            if (PlataformaSeleccionada == PlataformaEn.Telmedor)
            {
                if (XtraMessageBox.Show(Messages.SOBREESCRIBIR_SOLICITUDES_RECIBIDAS_ALMACENADAS_POSIBLES, Messages.ATENCIÓN_title,
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
            }

            // The same progress object goes to SCWF and to the business call, and SCWC is called
            // once that call returns, before any message box is shown.
            ProgresoVO pro = u.c.ProIni();
            pro.Fin += () =>
            {

            };

            SCWF(pro);

            ResultVO devuelto = PlataformaCanBLL.ActualizarCanalizaciones(ruta, pro, 2);

            SCWC();

            // A failure shows the returned message as an error and leaves every text box and the
            // database copy untouched.
            if (!devuelto.Ok)
                XtraMessageBox.Show(devuelto.Message, Messages.ERROR_title,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                XtraMessageBox.Show(devuelto.Message, Messages.Information,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);


                // The date uses Telmedor.VO.Constantes.FormatoFecha, the same format the clear
                // handler uses, so both handlers display dates alike.
                textEditFechaCanalizaciones.Text = ruta.FechaCanalizaciones.ToString(Telmedor.VO.Constantes.FormatoFecha);
                textEditHashAgencias.Text = ruta.HashAgencias;
                textEditHashPoblaciones.Text = ruta.HashPoblaciones;
                textEditHashCallejero.Text = ruta.HashCallejero;
                textEditHashArchivos.Text = ruta.HashArchivoCanalizaciones;

                //una vez actualizadas las canalizaciones hacemos copia en la bbdd
                simpleButtonCopiarCanalizaciones_Click(sender, e);
            }
        }

        /// <summary>
        /// Unlike the other long-running handlers, this one never calls SCWF or SCWC and shows no
        /// message on success.
        /// </summary>
        private void simpleButtonClearInfoCan_Click(object sender, EventArgs e)
        {
            ProgresoVO pro = u.c.ProIni();

            ResultVO<RutaVO> r = PlataformaCanBLL.LimpiarDatoCanalizaciones(ruta, pro);
            // On failure the handler returns before touching ruta, so the route and the displayed
            // values stay as they were.
            if (!r.Ok)
            {
                XtraMessageBox.Show(r.Message, Messages.ERROR_title,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The five cleared values are first stored on ruta and then shown, keeping the form's
            // route object and its text boxes in step.
            ruta.FechaCanalizaciones = r.Value.FechaCanalizaciones;
            ruta.HashAgencias = r.Value.HashAgencias;
            ruta.HashPoblaciones = r.Value.HashPoblaciones;
            ruta.HashCallejero = r.Value.HashCallejero;
            ruta.HashArchivoCanalizaciones = r.Value.HashArchivoCanalizaciones;

            textEditFechaCanalizaciones.Text = r.Value.FechaCanalizaciones.ToString(Telmedor.VO.Constantes.FormatoFecha);
            textEditHashAgencias.Text = r.Value.HashAgencias;
            textEditHashPoblaciones.Text = r.Value.HashPoblaciones;
            textEditHashCallejero.Text = r.Value.HashCallejero;
            textEditHashArchivos.Text = r.Value.HashArchivoCanalizaciones;
        }

        private void simpleButtonBorrarDatosWS_Click(object sender, EventArgs e)
        {
            string mensaje = Messages.BORRAR_DATOS_WS_CONFIRMACIÓN;

            DialogResult dialogResult = XtraMessageBox.Show(mensaje, Messages.ATENCIÓN_title,
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            // Answering No leaves the six web-service boxes and the saved data unchanged.
            if (dialogResult != DialogResult.Yes)
                return;

            // The six boxes are emptied before Leer and Grabar are called, in that order, with
            // WSCheckOK set to true between those two calls.
            textEditWSAgencia.Text = "";
            textEditWSClave.Text = "";
            textEditWSCliente.Text = "";
            textEditWSDepartamento.Text = "";
            textEditWSURL.Text = "";
            textEditWSUsuario.Text = "";

            Leer();

            WSCheckOK = true;
            Grabar();

        }

        private void simpleButtonActualizarVolpesPorFTP_Click(object sender, EventArgs e)
        {
            ProgresoVO pro = u.c.ProIni();
            pro.Fin += () =>
            {

            };

            SCWF(pro);

            // Only the route code is passed here, not the whole ruta object, and nothing on the
            // form is refreshed afterwards.
            ResultVO devuelto = PlataformaServicios.ActualizarVolpesPorFTP(ruta.RutaCodigo, pro);

            SCWC();

            // On success the generic PROCESO_COMPLETADO text is shown rather than the returned
            // message.
            if (!devuelto.Ok)
                XtraMessageBox.Show(devuelto.Message, Messages.ERROR_title,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                XtraMessageBox.Show(Messages.PROCESO_COMPLETADO, Messages.Information,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void simpleButtonActualizarEstados_Click(object sender, EventArgs e)
        {
            // Both Desconocido and Ninguna end the handler silently, before any progress object or
            // dialog is created.
            if (PlataformaSeleccionada == PlataformaEn.Desconocido)
                return;

            if (PlataformaSeleccionada == PlataformaEn.Ninguna)
                return;

            CanalizacionesBLL can = new CanalizacionesBLL();

            ProgresoVO pro = u.c.ProIni();
            pro.Fin += () =>
            {

            };

            SCWF(pro);

            ResultVO devuelto = PlataformaCanBLL.ActualizarEstados(ruta, pro);

            SCWC();

            if (!devuelto.Ok)
                XtraMessageBox.Show(devuelto.Message, Messages.ERROR_title,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                XtraMessageBox.Show(Messages.PROCESO_COMPLETADO, Messages.Information,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }  

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only during explicit disposal and only when it
            // exists, while base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
