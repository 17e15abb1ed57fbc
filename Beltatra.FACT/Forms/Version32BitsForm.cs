/*
 * Shows a fixed dialog saying the operating system is unsupported, with its version and 32/64-bit
 * label; the single button closes it with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Aviso de sistema operativo no soportado ( 32 bits o anterior a Windows 10 ) .
    /// Solo avisa : al cerrarse , la carga sigue sea cual sea la respuesta .
    /// </summary>
    public partial class Version32BitsForm : XtraForm
    {
        #region --> Constructor
        public Version32BitsForm()
        {
            InitializeComponent();
        }
        #endregion

        #region --> Diseño
        private LabelControl labelControlAviso;
        private SimpleButton simpleButtonContinuar;

        /// <summary>
        /// The warning text is built here, so the version and bitness shown are read when the form
        /// is constructed.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControlAviso = new LabelControl();
            this.simpleButtonContinuar = new SimpleButton();
            this.SuspendLayout();
            //
            // labelControlAviso
            //
            this.labelControlAviso.Location = new Point(20, 20);
            this.labelControlAviso.Size = new Size(440, 80);
            this.labelControlAviso.Name = "labelControlAviso";
            this.labelControlAviso.Text = "El sistema operativo de este equipo no está soportado: el programa necesita Windows 10 o posterior de 64 bits." + Environment.NewLine + Environment.NewLine
                + "Sistema operativo: " + Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? " (64 bits)" : " (32 bits)");
            //
            // simpleButtonContinuar
            //
            this.simpleButtonContinuar.Location = new Point(360, 110);
            this.simpleButtonContinuar.Size = new Size(100, 28);
            this.simpleButtonContinuar.Name = "simpleButtonContinuar";
            this.simpleButtonContinuar.Text = "Continuar";
            this.simpleButtonContinuar.DialogResult = DialogResult.OK;
            //
            // Version32BitsForm
            //
            this.AcceptButton = this.simpleButtonContinuar;
            this.ClientSize = new Size(480, 150);
            this.Controls.Add(this.labelControlAviso);
            this.Controls.Add(this.simpleButtonContinuar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Version32BitsForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sistema operativo no soportado";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
