/*
 * Splash window: it shows a label and a marquee bar, then closes itself with OK as soon as it
 * first appears, so any loading done by the caller happens outside this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Ventana de carga antes de la ventana principal . Devuelve OK al terminar la carga ;
    /// cualquier otro resultado ( p.ej. cerrarla ) termina el programa en Program.Main .
    /// </summary>
    public partial class PreloadForm : XtraForm
    {
        #region --> Constructor
        public PreloadForm()
        {
            InitializeComponent();
            // Shown fires after the first display, so the window is visible before it closes.
            this.Shown += PreloadForm_Shown;
        }
        #endregion

        #region --> Carga
        private void PreloadForm_Shown(object sender, EventArgs e)
        {
            // La ventana se pinta antes de cerrarse , para que se vea que el programa arranca .
            Application.DoEvents();
            // On a modal form, setting DialogResult closes it and ShowDialog returns this value.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region --> Diseño
        private LabelControl labelControlCargando;
        /// <summary>
        /// Marquee style animates with no progress value to update.
        /// </summary>
        private ProgressBar progressBarCarga;

        /// <summary>
        /// With ControlBox off, the title bar has no close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControlCargando = new LabelControl();
            this.progressBarCarga = new ProgressBar();
            this.SuspendLayout();
            //
            // labelControlCargando
            //
            this.labelControlCargando.Location = new Point(20, 20);
            this.labelControlCargando.Size = new Size(360, 20);
            this.labelControlCargando.Name = "labelControlCargando";
            this.labelControlCargando.Text = "Cargando " + Beltatra.Commons.Tools.Util.TextoMarca + "...";
            //
            // progressBarCarga
            //
            this.progressBarCarga.Location = new Point(20, 50);
            this.progressBarCarga.Size = new Size(360, 20);
            this.progressBarCarga.Name = "progressBarCarga";
            this.progressBarCarga.Style = ProgressBarStyle.Marquee;
            //
            // PreloadForm
            //
            this.ClientSize = new Size(400, 90);
            this.Controls.Add(this.labelControlCargando);
            this.Controls.Add(this.progressBarCarga);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.Name = "PreloadForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Complete Update";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
