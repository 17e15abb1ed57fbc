/*
 * Handles the button actions of a route editing form. The web service and FTP tests each build a
 * platform services object from the route code, pass it the field texts and set the WSCheckOK or
 * FTPCheckOK flag when the test passes. The web service setup button opens the service fields for
 * editing, with different controls for each selected platform. The channel update runs a business
 * call on the shared ruta object, then copies the refreshed date and hashes back into the form and
 * can chain into propagation. Both channel calls are bracketed by SCWF before and SCWC after, so a
 * wait form covers the long work. Logo loading and clearing set LogoCambio, and the agency code
 * field is unlocked only after the user confirms a warning dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutaForm : BaseForm
    {
        #region ' ACCIONES '

        #region ' WS '

        #region ' simpleButtonProbarWS_Click '

        /// <summary>
        /// simpleButtonProbarWS_Click
        /// </summary>
        private void simpleButtonProbarWS_Click(object sender, EventArgs e)
        {
            // The test is skipped only when agency, client, user and password are all blank; URL,
            // agency code and department are not checked here. An empty set is accepted and marks
            // the web service check as passed.
            if (string.IsNullOrWhiteSpace(textEditWSAgencia.Text) && string.IsNullOrWhiteSpace(textEditWSCliente.Text) && string.IsNullOrWhiteSpace(textEditWSUsuario.Text) && string.IsNullOrWhiteSpace(textEditWSClave.Text))
            {//Datos WS vacios
                WSCheckOK = true;
                DevExpress.XtraEditors.XtraMessageBox.Show("No hay ningún dato del Servicio", "Probar conexión con Servicios", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // If the platform services object cannot be created for this route code, its
                // message is shown and WSCheckOK is left as it was.
                ResultVO<Plataformas.IPlataformaServicios> msgIniPlataforma = PlataformaServicios.Crear(ruta.RutaCodigo);
                if (!msgIniPlataforma.Ok) XtraMessageBox.Show(msgIniPlataforma.Message, "Probar conexión con Servicios", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                {
                    // resultado becomes true only when ProbarWebServices returns Ok without
                    // throwing. A failed result and an exception both reach the else branch below.
                    bool resultado = false;
                    ResultVO resultadoVO = new();
                    //Probar los Datos, existe?
                    try
                    {
                        // The seven field texts go in this fixed order: agency, client, user,
                        // password, URL, agency code and department.
                        resultadoVO = msgIniPlataforma.Value.ProbarWebServices(textEditWSAgencia.Text, textEditWSCliente.Text, textEditWSUsuario.Text, textEditWSClave.Text, textEditWSURL.Text, textEditAgenciaCodigo.Text, textEditWSDepartamento.Text);
                        if (!resultadoVO.Ok) XtraMessageBox.Show("Comprobar los datos del Servicio Web", "Probar conexión con Servicios", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else resultado = true;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "Probar conexión con Servicios", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    if (resultado == true)
                    {
                        WSCheckOK = true;
                        XtraMessageBox.Show("Conexión con Servicios establecida", "Probar conexión con Servicios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Even after a failed test, answering Yes sets WSCheckOK so the user can
                        // go on. No leaves the flag unchanged, and it may already be true from an
                        // earlier test.
                        string msg = "Datos del Servicio incorrectos o desea continuar cambiando los datos?, normalmente es preferible borrar los datos y rellenar de nuevo!";
                        DialogResult dlgResult = XtraMessageBox.Show(msg, "Probar conexión con Servicios", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dlgResult == DialogResult.Yes)
                            WSCheckOK = true;
                    }
                }
            }
        }

        #endregion

        #region ' Alta Ruta WS '

        /// <summary>
        /// Pregunta si darla de alta
        /// </summary>
        private void simpleButtonAltaComoCliente_Click(object sender, EventArgs e)
        {
            //Alta o Edición
            string msg = "Esta  acción hará que los campos de los datos del servicio se muestren vacíos y permitirá que lo puedas rellenar o modificar.";
            // Only a Yes answer changes any control; any other answer leaves the form untouched.
            DialogResult dlgResult = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Confirmación de Ruta y Servicio", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dlgResult == DialogResult.Yes)
            {
                // SBSaaS shows the user and password fields and the test and clear buttons, then
                // disables this button. Other platforms only enable the client, department and
                // forced department fields and move focus to the client field.
                if (PlataformaSeleccionada == VO.PlataformaEn.SBSaaS)
                {
                    labelControlUsuarioWS.Visible = true;
                    labelControlClaveWS.Visible = true;

                    checkEditPonerCodCliEnDep.Visible = true;
                    checkEditPonerCodCliEnDep.Enabled = true;
                    textEditWSUsuario.Visible = true;
                    textEditWSUsuario.Enabled = true;
                    textEditWSClave.Visible = true;
                    textEditWSClave.Enabled = true;
                    textEditWSCliente.Enabled = true;
                    simpleButtonProbarWS.Visible = true;
                    simpleButtonBorrarDatosWS.Visible = true;
                    //Deshabilitar el botón de Dar de alta
                    this.simpleButtonAltaComoCliente.Enabled = false;
                }
                else
                {
                    textEditWSCliente.Enabled = true;
                    textEditWSDepartamento.Enabled = true;
                    checkEditPonerCodCliEnDep.Enabled = true;
                    textEditWSCliente.Focus();

                    textEditForzarDepartamento.Enabled = true;
                }

                //Nuevo control
                if (PlataformaSeleccionada == VO.PlataformaEn.QSA)
                {
                    // This QSA block runs after the if/else, so it adds the visible department
                    // field on top of the non-SBSaaS branch.
                    labelControlWSDepartamento.Visible = true;
                    textEditWSDepartamento.Visible = true;
                    textEditWSDepartamento.Enabled = true;
                }
            }
        }

        #endregion


        #endregion WS

        #region ' CANALIZACIONES '

        #region ' simpleButtonActualizarCanalizaciones_Click '

        /// <summary>
        /// simpleButtonActualizarCanalizaciones_Click
        /// </summary>
        private void simpleButtonActualizarCanalizaciones_Click(object sender, EventArgs e)
        {
            ProgresoVO progreso = u.c.ProIni();
            progreso.Fin += delegate ()
            {
            };
            // SCWF shows a locked wait form before the update call runs synchronously in this
            // handler, and SCWC is called once it returns.
            SCWF(progreso);
            ResultVO msg = PlataformaCanBLL.ActualizarCanalizaciones(ruta, progreso, 1);
            // A full garbage collection and the wait for pending finalizers both finish before the
            // wait form is closed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            SCWC();
            if (!msg.Ok) DevExpress.XtraEditors.XtraMessageBox.Show(msg.Message, "Actualizar canaizaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(msg.Message, "Canalización", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The BLL call updates ruta; its channel date, in short date format "d", and its
                // four hashes are copied into the text boxes.
                this.textEditFechaCanalizaciones.Text = ruta.FechaCanalizaciones.ToString("d");
                this.textEditHashAgencias.Text = ruta.HashAgencias;
                this.textEditHashPoblaciones.Text = ruta.HashPoblaciones;
                this.textEditHashCallejero.Text = ruta.HashCallejero;
                this.textEditHashArchivos.Text = ruta.HashArchivoCanalizaciones;

                // Propagation is chained only when at least one item was processed, reusing the
                // same sender and arguments. That handler itself returns early for Propia and
                // Fisica.
                if (msg.Procesados > 0) simpleButtonCopiarCanalizaciones_Click(sender, e);
            }
        }

        /// <summary>
        /// simpleButtonCopiarCanalizaciones_Click
        /// </summary>
        private void simpleButtonCopiarCanalizaciones_Click(object sender, EventArgs e)
        {
            // For Propia and Fisica platforms nothing is propagated and no message is shown.
            if (PlataformaSeleccionada == VO.PlataformaEn.Propia) return;
            if (PlataformaSeleccionada == VO.PlataformaEn.Fisica) return;

            CanalizacionesBLL bllCanalizaciones = new();
            ProgresoVO progreso = u.c.ProIni();
            progreso.Fin += delegate ()
            {
            };
            SCWF(progreso);
            // Propagation is keyed by route code only, unlike the update call, which receives the
            // whole route object.
            ResultVO msg = PlataformaCanBLL.PropagarCanalizaciones(progreso, ruta.RutaCodigo);
            SCWC();
            if (!msg.Ok) DevExpress.XtraEditors.XtraMessageBox.Show(msg.Message, "Propagar canalizaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else DevExpress.XtraEditors.XtraMessageBox.Show("Copiadas las canalizaciones" + "ahora puedes hacer un envío y que al leer los ficheros " + "la Plataforma sepa llevar los documentos a sus destinos correctamente", "Canalización", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        #endregion


        #endregion CANALIZACIONES

        #region ' FTP '

        /// <summary>
        /// FTPProbar_Click
        /// </summary>
        private void simpleButtonFTPProbar_Click(object sender, EventArgs e)
        {
            // FTPCheckOK is set to true only on a successful login and is never reset in this
            // handler.
            ResultVO<Plataformas.IPlataformaServicios> resltIni = PlataformaServicios.Crear(ruta.RutaCodigo);
            if (!resltIni.Ok) XtraMessageBox.Show(resltIni.Message, "Probar conexión con FTP", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                ResultVO msgResult = resltIni.Value.ProbarFTPLogin(textEditFTPURL.Text, textEditFTPUser.Text, textEditFTPPass.Text);
                if (!msgResult.Ok) XtraMessageBox.Show(msgResult.Message, "Probar conexión con FTP", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                {
                    //Login Correcto
                    FTPCheckOK = true;
                    XtraMessageBox.Show("Conexión con FTP establecida", "Probar conexión con FTP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }

        #endregion

        #region ' LOGO '

        /// <summary>
        /// Borrar el logo actual
        /// </summary>
        private void simpleButtonLogotipoBorrar_Click(object sender, EventArgs e)
        {
            // LogoCambio is set even though no image remains, so an emptied picture counts as a
            // change.
            pictureEditLogo.Image = null;
            LogoCambio = true;
            //Nada más, se borra
        }

        /// <summary>
        /// buttonCambiarLogo_Click 
        /// </summary>
        private void buttonCambiarLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new();

            DialogResult result = openFileDialog1.ShowDialog(); // Show the dialog.
            // Cancelling the dialog returns before the picture or LogoCambio is touched.
            if (result != DialogResult.OK) return;

            string rutaDestino1 = openFileDialog1.FileName;
            openFileDialog1.Dispose(); //Libera recursos
            try
            {
                System.IO.FileStream fileStreamImagen = System.IO.File.OpenRead(rutaDestino1);
                // An image wider or taller than 600 pixels, such as 800x400, goes through
                // BitMapScale with a 600x600 limit. A 500x500 image is copied into a new Bitmap as
                // it is.
                System.Drawing.Image imagen = System.Drawing.Image.FromStream(fileStreamImagen);

                //Debemos comprobar si el ancho y alto de la imagen es correcto
                if (imagen.Width > 600 || imagen.Height > 600)
                    pictureEditLogo.Image = SB2.Commons.Tools.Winforms.UtilWF.BitMapScale(imagen, 600, 600);
                else
                    pictureEditLogo.Image = new System.Drawing.Bitmap(imagen);

                // With GDI+, an image from Image.FromStream needs its stream to stay open. Because
                // the picture holds a separate Bitmap or scaled copy, the stream can be closed
                // here.
                fileStreamImagen.Close();
                // The flag is set only when loading and closing did not throw.
                LogoCambio = true;
            }
            catch (Exception ex)
            {
                // Any exception from opening the file or decoding the image shows its message, and
                // the current logo stays.
                XtraMessageBox.Show(ex.Message, "Imagen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region ' ALTA '

        /// <summary>
        /// Permite editar el código de Agencia tras avisar y confirmar el cambio
        /// </summary>
        private void buttonCambiarCodigo_Click(object sender, EventArgs e)
        {
            //Which give an addertional warning
            string agenciaCodigo = string.Format("El código de Agencia ocupado por la ruta:{0} tiene documentos y contratos creados con este código", ruta.Nombre);
            // The warning text is built from the route name and the current user, then joined into
            // one message for the confirmation form.
            string datosEnMas = "Este cambio no será efectivo hasta guardar los datos." + Environment.NewLine;
            datosEnMas += string.Format("Si lo que pretendes es que la ruta pase a usar el código especificado debes cambiar la configuración correspondiente en FACT START opción OPCIONES / RUTAS (mueve de ruta {0} a ruta \" + ruta.Nombre + \")", u.c.Usuario.Usuario, ruta.Nombre);
            //Avisar de RIESGO!
            AvisoPreguntaForm msgForm = new();
            // The confirmation form is owned by this form and centred on the screen.
            msgForm.Owner = this;
            msgForm.StartPosition = FormStartPosition.CenterScreen;
            msgForm.Ini("Aviso y corfimación", SB2.Commons.Tools.Winforms.ImagenBase64.warning, agenciaCodigo + Environment.NewLine + datosEnMas);
            // Only an OK result unlocks the field; any other result returns with the code still
            // read-only.
            if (msgForm.ShowDialog() != DialogResult.OK) return;

            // No code is changed here. Editing is only enabled, and as the warning says, the new
            // value takes effect only when the data is saved.
            textEditAgenciaCodigo.ReadOnly = false;
        }

        #endregion

        #endregion

        #region ' MÉTODOS '

        /// <summary>
        /// Muestra el formulario de espera
        /// </summary>
        private void SCWF(ProgresoVO progreso)
        {
            // The wait form is shown with this form as parent in the Locked state, so the route
            // form cannot be used while it is open.
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
            progreso.PropertyChanged += delegate (object s, System.ComponentModel.PropertyChangedEventArgs args)
            {
            };
        }

        #endregion
    }
}
