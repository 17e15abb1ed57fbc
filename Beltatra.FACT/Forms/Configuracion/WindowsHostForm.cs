/*
 * Loads the Windows hosts file into an editable memo when the form opens, and writes the memo's
 * text back over the file when Grabar is clicked. Load builds the path once and keeps it in
 * Archivo, which Grabar reuses, so Load must run before a save. Read and write errors are shown in
 * a message box rather than thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Configuracion
{
    /// <summary>
    /// Shows the hosts file of Windows (names resolved on this machine) and saves it back.
    /// </summary>
    public partial class WindowsHostForm : BaseForm
    {
        #region VARIABLES (Privadas)

        /// <summary>
        /// Full path of the hosts file, set in Load and used as the target of every save.
        /// </summary>
        private string Archivo;

        #endregion

        public WindowsHostForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        #region INICIO

        private void WindowsHostForm_Load(object sender, EventArgs e)
        {
            // If the system folder is C:\Windows\System32, this gives
            // C:\Windows\System32\drivers\etc\hosts.
            Archivo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "drivers", "etc", "hosts");
            textEditArchivo.Text = Archivo;
            try
            {
                memoEditHosts.Text = File.ReadAllText(Archivo);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region METODOS

        public override void Grabar()
        {
            try
            {
                File.WriteAllText(Archivo, memoEditHosts.Text);
            }
            catch (Exception ex)
            {
                // Writing the hosts file needs administrator rights; the message says why it failed.
                XtraMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only after a successful write. On a form shown with ShowDialog this closes
            // it with OK, while a failed write leaves it open so the user can try again.
            DialogResult = DialogResult.OK;
        }

        #endregion

        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
    }
}
