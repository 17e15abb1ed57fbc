/*
 * Handles the configuration form's button and field events: setting the four numbering counters,
 * making a database backup, deleting saved grid layouts, choosing a callejero file, restoring the
 * default allowed-character list, correcting transmission errors for three carriers, and testing
 * and filling in three document-manager FTP endpoints. Every counter handler runs the same
 * sequence: optional confirmations, a save through ContBLL, and then an update of the cached value
 * in Cont and a refresh through ContaforesActualizaPantalla. Business-layer calls return ResultVO
 * objects, and the handlers report them with XtraMessageBox as errors or information. Typing a
 * keyword into the admin field reveals the FTP tab that the test and default buttons work on.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Aplicacion;
using Beltatra.Commons.Mensajes;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms;
using Beltatra.FACT.Forms.Callejeros;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Configuracion
{
    public partial class ConfiguracionForm : BaseForm
    {
        #region Contadores
        /// <summary>
        /// Saves a new value for the LLamada counter. If the user turns down either confirmation,
        /// the method returns before anything is saved, so neither the database nor Cont changes.
        /// </summary>
        private void simpleButtonLLamadaContadorActualizar_Click(object sender, EventArgs e)
        {
            // The spin editor's decimal value is cast to long, which drops any fractional part
            // toward zero (12.7 becomes 12). A value outside the long range would throw an
            // OverflowException.
            long NuevoValor = (long)spinEditLLamada.Value;
            // The first confirmation appears only when the new value is lower than the cached one.
            // A value equal to or above the current counter passes without a prompt.
            if (Cont.LLamadaContador > NuevoValor)
            {
                string texto = $"ADVERTENCIA!\n El contador actual es mayor que el número que has introducido.\n Si tienes albaranes con ese número y los imprimes se machacarán los antiguos.\n Contador actual: {NuevoValor}.\n Número que vas a establecer para el contador: {Cont.LLamadaContador}.\n\n ¿Continúas el proceso?";
                if (XtraMessageBox.Show(this, texto, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            // The check below 1 is separate from the one above, so both can trigger. For example,
            // with a cached counter of 500 and a new value of 0, the user must accept two dialogs
            // before the save.
            if (NuevoValor < 1)
            {
                string texto = $"ADVERTENCIA!\n Has introducido el número {NuevoValor}.\n \n ¿Estás seguro que lo quieres así?";
                if (XtraMessageBox.Show(this, texto, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            // The counter is saved through the business layer first. The in-memory copy in Cont is
            // touched only when that call reports Ok.
            ResultVO r = this.ContBLL.LLamadaActualizar(NuevoValor);
            if (!r.Ok)
            {
                XtraMessageBox.Show(r.Message, MensajesVO.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // The cache is updated only after a successful save, so Cont and the stored
                // counter stay in step. The screen refresh that follows reads the new value.
                Cont.LLamadaContador = NuevoValor;
                XtraMessageBox.Show(this, "El contador para Recogidas se ha actualizado.", MensajesVO.TituloInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ContaforesActualizaPantalla();
            }
        }

        /// <summary>
        /// Works like the LLamada handler above, but for the Remesa counter, using spinEditRemesa
        /// and ContBLL.RemesaActualizar.
        /// </summary>
        private void simpleButtonRemesaContadorActualizar_Click(object sender, EventArgs e)
        {
            long NuevoValor = (long)spinEditRemesa.Value;
            if (Cont.RemesaContador > NuevoValor)
            {
                string texto = $"ADVERTENCIA!\n El contador actual es mayor que el número que has introducido.\n Si tienes albaranes con ese número y los imprimes se machacarán los antiguos.\n Contador actual: {NuevoValor}.\n Número que vas a establecer para el contador: {Cont.RemesaContador}.\n\n ¿Continúas el proceso?";
                if (XtraMessageBox.Show(this, texto, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            if (NuevoValor < 1)
            {
                string texto = $"ADVERTENCIA!\n Has introducido el número {NuevoValor}.\n \n ¿Estás seguro que lo quieres así?";
                if (XtraMessageBox.Show(this, texto, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            // On failure, the method returns and leaves Cont.RemesaContador at its previous value.
            ResultVO r = this.ContBLL.RemesaActualizar(NuevoValor);
            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, MensajesVO.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                Cont.RemesaContador = NuevoValor;
                XtraMessageBox.Show(this, "El contador para Remesas se ha actualizado.", MensajesVO.TituloInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ContaforesActualizaPantalla();
            }
        }

        /// <summary>
        /// Works like the LLamada handler, but for the Recogida counter, using spinEditRecogida and
        /// ContBLL.RecogidaActualizar.
        /// </summary>
        private void simpleButtonRecogidaContadorActualizar_Click(object sender, EventArgs e)
        {
            long NuevoValor = (long)spinEditRecogida.Value;
            if (Cont.RecogidaContador > NuevoValor)
            {
                string texto = $"ADVERTENCIA!\n El contador actual es mayor que el número que has introducido.\n Si tienes albaranes con ese número y los imprimes se machacarán los antiguos.\n Contador actual: {NuevoValor}.\n Número que vas a establecer para el contador: {Cont.RecogidaContador}.\n\n ¿Continúas el proceso?";
                if (XtraMessageBox.Show(this, texto, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            if (NuevoValor < 1)
            {
                string texto = $"ADVERTENCIA!\n Has introducido el número {NuevoValor}.\n \n ¿Estás seguro que lo quieres así?";
                if (XtraMessageBox.Show(this, texto, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            // Only a result with Ok set lets the new value reach Cont.RecogidaContador and the
            // screen.
            ResultVO r = this.ContBLL.RecogidaActualizar(NuevoValor);
            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, MensajesVO.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                Cont.RecogidaContador = NuevoValor;
                XtraMessageBox.Show(this, "El contador para Recogidas se ha actualizado.", MensajesVO.TituloInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ContaforesActualizaPantalla();
            }
        }

        /// <summary>
        /// Works like the other counter handlers, but for the client code counter, saved through
        /// ContBLL.ClienteCodigoActualizar.
        /// </summary>
        private void simpleButtonClienteContadorActualizar_Click(object sender, EventArgs e)
        {
            long NuevoValor = (long)spinEditCliente.Value;
            if (Cont.ClienteCodigoContador > NuevoValor)
            {
                string texto = $"ADVERTENCIA!\n El contador actual es mayor que el número que has introducido.\n Si tienes albaranes con ese número y los imprimes se machacarán los antiguos.\n Contador actual: {NuevoValor}.\n Número que vas a establecer para el contador: {Cont.ClienteCodigoContador}.\n\n ¿Continúas el proceso?";
                if (XtraMessageBox.Show(this, texto, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            if (NuevoValor < 1)
            {
                string texto = $"ADVERTENCIA!\n Has introducido el número {NuevoValor}.\n \n ¿Estás seguro que lo quieres así?";
                if (XtraMessageBox.Show(this, texto, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            ResultVO r = this.ContBLL.ClienteCodigoActualizar(NuevoValor);
            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, MensajesVO.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Once the cache is updated, the success message below also reminds the user how
                // numeric client codes relate to the new counter.
                Cont.ClienteCodigoContador = NuevoValor;
                XtraMessageBox.Show(this, "El contador para el Códigos de Cliente se ha actualizado correctamente.\n\nSi utilizas el \"codigo de cliente numérico\" y el NumProx numérico, para que efectos, se debe generar a partir del nuevo contador.", MensajesVO.TituloInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ContaforesActualizaPantalla();
            }
        }
        #endregion

        /// <summary>
        /// Asks BackupBLL.BackupExtra for a backup described by a BackupBaseDatoVO. The message box
        /// then shows either the error text from the result or a success notice.
        /// </summary>
        private void simpleButtonBackup_Click(object sender, EventArgs e)
        {
            BackupBLL BackupBLL = new BackupBLL();

            BackupBaseDatoVO B = new BackupBaseDatoVO();
            B.Nombre = "BackupUsuario";
            // The backup destination is the application's base directory, as returned by
            // Utiles.ObtenerDirectorioBase.
            B.Ruta = Beltatra.Commons.Tools.Utiles.ObtenerDirectorioBase();

            var ret = BackupBLL.BackupExtra(B);
            if (!ret.Ok)
                XtraMessageBox.Show(this, ret.Message, MensajesVO.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else XtraMessageBox.Show(this, $"Copia realizada con éxito", MensajesVO.TituloInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes the saved grid layout files after the user confirms, then reports how many were
        /// removed. If the user declines, nothing is deleted.
        /// </summary>
        private void simpleButtonBorrarAjustesCuadriculasGrid_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, "Se borrarán todos los ajustes de las pantallas con cuadrículas.\n\n¿Estás seguro?", "Borrar Ajustes", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
                return;

            DirectoryInfo config = new DirectoryInfo(BeltatraApp.ConfigCarpeta);
            int num = 0;
            // EnumerateFiles with a pattern searches only the top level of the config folder, so
            // files matching "Grid*Layout*.xml" in subfolders stay. If a Delete throws, the loop
            // stops and the summary message is not shown.
            foreach (FileInfo file in config.EnumerateFiles("Grid*Layout*.xml"))
            {
                file.Delete();
                num++;
            }

            string texto = $"Se borraron {num} ficheros.";
            XtraMessageBox.Show(this, texto, "Borrado Correcto", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void directorioCtrlExportaciones_Load(object sender, EventArgs e)
        {

        }

        private void comboBoxEditPlataformaFormularios_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the download form as a modal dialog centred on this form. The AlAceptar handler is
        /// attached before ShowDialog so that it can run while the dialog is open.
        /// </summary>
        private void simpleButtonCallejeroProvincia_Click(object sender, EventArgs e)
        {
            CallejerosDescargasForm form = new CallejerosDescargasForm();
            form.Owner = this;
            form.StartPosition = FormStartPosition.CenterParent;
            // When the dialog accepts, its file is stored in u.s.CallejeroArchivoXML and the
            // settings are saved right away. The chosen province is then shown in the text box, so
            // the file and the label change together.
            form.AlAceptar += (x => {
                u.s.CallejeroArchivoXML = x.Archivo;
                Commons.Aplicacion.BeltatraApp.SettingsGrabar();
                textEditCallejeroProvincia.Text = x.Provincia;
            });
            form.ShowDialog();
        }


        /// <summary>
        /// After confirmation, resets the allowed-character field to
        /// Constantes.CaracteresPermitidosPrefijado. The confirmation lists the default codes so
        /// the user sees what will replace the current list.
        /// </summary>
        private void simpleButtonCaracteresPermitidospredeterminados_Click(object sender, EventArgs e)
        {
            string valor = Beltatra.Commons.Tools.Constantes.CaracteresPermitidosPrefijado;
            var texto = "Se va desestablecer la lista actual, y se recuperará la de por defecto.\n\nCódigos de la lista por defecto:\n" + valor;
            if (XtraMessageBox.Show(this, texto, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;
            // Only the edit box is changed here. The method itself saves nothing.
            this.textEditCodigosCaracteresPermitidos.Text = valor;
        }

        /// <summary>
        /// Runs the transmission error corrections for CTT, Envialia and TIPSA in that order. Each
        /// step runs whatever the result of the previous one, so the user sees three dialogs, each
        /// with an error or a processed count.
        /// </summary>
        private void simpleButtonErrorTransmisionCTT_Click(object sender, EventArgs e)
        {
            var ret = SistemaBLL.CorregirErrorTransmisionCTT();
            if (!ret.Ok)
                XtraMessageBox.Show(ret.Message, MensajesVO.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else XtraMessageBox.Show($"Se procesaron {ret.Procesados} envíos", MensajesVO.TituloInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // ret is reused for each carrier, so every dialog reports only the result of the call
            // just made.
            ret = SistemaBLL.CorregirErrorTransmisionEnvialia();
            if (!ret.Ok)
                XtraMessageBox.Show(ret.Message, MensajesVO.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                XtraMessageBox.Show($"Se procesaron {ret.Procesados} envíos", MensajesVO.TituloInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

            ret = SistemaBLL.CorregirErrorTransmisionTIPSA();
            if (!ret.Ok)
                XtraMessageBox.Show(ret.Message, MensajesVO.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                XtraMessageBox.Show($"Se procesaron {ret.Procesados} envíos", MensajesVO.TituloInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens WindowsHostForm modally, owned by and centred on this form.
        /// </summary>
        private void simpleButtonWindowsHosts_Click(object sender, EventArgs e)
        {
            WindowsHostForm form = new WindowsHostForm();
            form.Owner = this;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
        }

        /// <summary>
        /// Tests the first document-manager FTP endpoint with the URL, user, password and FTPS flag
        /// taken from p.
        /// </summary>
        private void simpleButtonFTPGD1Probar_Click(object sender, EventArgs e)
        {
            // Leer runs before p is read, so the test uses whatever state Leer leaves in p, not
            // the values p held before the click.
            this.Leer();
            ResultVO resultado = new ResultVO();
            resultado = FTPS.ProbarFTPSGD(p.GestorDocumentalFTPURL, p.GestorDocumentalFTPUser, p.GestorDocumentalFTPPass, p.GestorDocumentalFTP1FTPS);
            if (!resultado.Ok)
                XtraMessageBox.Show(resultado.Message, MensajesVO.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                XtraMessageBox.Show("Petición realizada con éxito", MensajesVO.TituloInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Works like the first FTP test, but with the FTP2 fields of p.
        /// </summary>
        private void simpleButtonFTPGD2Probar_Click(object sender, EventArgs e)
        {
            this.Leer();
            ResultVO resultado = new ResultVO();
            resultado = FTPS.ProbarFTPSGD(p.GestorDocumentalFTP2URL, p.GestorDocumentalFTP2User, p.GestorDocumentalFTP2Pass, p.GestorDocumentalFTP2FTPS);
            if (!resultado.Ok)
                XtraMessageBox.Show(resultado.Message, MensajesVO.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                XtraMessageBox.Show("Petición realizada con éxito", MensajesVO.TituloInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Works like the first FTP test, but with the FTP3 fields of p.
        /// </summary>
        private void simpleButtonFTPGD3Probar_Click(object sender, EventArgs e)
        {
            this.Leer();
            ResultVO resultado = new ResultVO();
            resultado = FTPS.ProbarFTPSGD(p.GestorDocumentalFTP3URL, p.GestorDocumentalFTP3User, p.GestorDocumentalFTP3Pass, p.GestorDocumentalFTP3FTPS);
            if (!resultado.Ok)
                XtraMessageBox.Show(resultado.Message, MensajesVO.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                XtraMessageBox.Show("Petición realizada con éxito", MensajesVO.TituloInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Checks the text on every key release. As soon as it equals "FTPS" in any letter case,
        /// the field is cleared and the FTP tab is enabled and shown.
        /// </summary>
        private void textEditAdmin_KeyUp(object sender, KeyEventArgs e)
        {
            if (textEditAdmin.Text.ToUpperInvariant() == "FTPS")
            {
                // Clearing the text means the next key press starts from empty, so the tab is
                // revealed once per complete entry of the keyword.
                this.textEditAdmin.Text = "";

                this.xtraTabPageFTPs.PageEnabled = true;
                this.xtraTabPageFTPs.PageVisible = true;
            }
        }

        /// <summary>
        /// Fills in the three FTP endpoint editors. Slots 1 and 2 get the same values from the
        /// application's default settings with FTPS off. Slot 3 gets fixed values with FTPS on.
        /// </summary>
        private void simpleButtonValoresDefault_Click(object sender, EventArgs e)
        {
            this.textEditFTPGD1URL.Text = Properties.Settings.Default.GestorDocumentalFTPURL;
            this.textEditFTPGD1User.Text = Properties.Settings.Default.GestorDocumentalFTPUser;
            this.textEditFTPGD1Pass.Text = Properties.Settings.Default.GestorDocumentalFTPPass;
            this.checkEditFTPGD1FTPS.Checked = false;

            this.textEditFTPGD2URL.Text = Properties.Settings.Default.GestorDocumentalFTPURL;
            this.textEditFTPGD2User.Text = Properties.Settings.Default.GestorDocumentalFTPUser;
            this.textEditFTPGD2Pass.Text = Properties.Settings.Default.GestorDocumentalFTPPass;
            this.checkEditFTPGD2FTPS.Checked = false;

            this.textEditFTPGD3URL.Text = "ftp://ftp3.gestordocumental.example/ficheros";
            this.textEditFTPGD3User.Text = "usuario_ftp3";
            this.textEditFTPGD3Pass.Text = "<FTP_PASSWORD>";
            this.checkEditFTPGD3FTPS.Checked = true;

            if (!string.IsNullOrEmpty(this.textEditAliasCliente2.Text))
            {
                if (!this.textEditFTPGD1URL.Text.EndsWith("/")) this.textEditFTPGD1URL.Text += "/";
                if (!this.textEditFTPGD2URL.Text.EndsWith("/")) this.textEditFTPGD2URL.Text += "/";
                if (!this.textEditFTPGD3URL.Text.EndsWith("/")) this.textEditFTPGD3URL.Text += "/";

                this.textEditFTPGD1URL.Text += this.textEditAliasCliente2.Text;
                this.textEditFTPGD2URL.Text += this.textEditAliasCliente2.Text;
                this.textEditFTPGD3URL.Text += this.textEditAliasCliente2.Text;
            }
        }

        /// <summary>
        /// Upper-cases the alias when the field loses focus, so later uses, such as the URL suffix
        /// in simpleButtonValoresDefault_Click, see the upper-case form once the field has been
        /// left.
        /// </summary>
        private void textEditAliasCliente2_Leave(object sender, EventArgs e)
        {
            this.textEditAliasCliente2.Text = this.textEditAliasCliente2.Text.ToUpperInvariant();
        }

        private void checkEditImprimirAlbaranYEtiqueta_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose (disposing true) and only
        /// when it exists. The base form's cleanup runs in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
