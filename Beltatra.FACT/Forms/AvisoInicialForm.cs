/*
 * Shows the page at the given address in an embedded Chromium browser that fills the window; the
 * Close button along the bottom sets DialogResult.OK and, as CancelButton, also answers Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Aviso del proveedor : muestra la página de la dirección recibida ( aviso de inicio o urgente ) .
    /// </summary>
    public partial class AvisoInicialForm : XtraForm
    {
        #region --> Constructor
        /// <param name="_Url">Dirección de la página del aviso</param>
        public AvisoInicialForm(string _Url)
        {
            InitializeComponent();
            // The address is set after InitializeComponent, because the browser control exists
            // only from then on.
            this.chromiumWebBrowserAviso.Address = _Url;
        }
        #endregion

        #region --> Diseño
        private CefSharp.WinForms.ChromiumWebBrowser chromiumWebBrowserAviso;
        private SimpleButton simpleButtonCerrar;

        private void InitializeComponent()
        {
            this.chromiumWebBrowserAviso = new CefSharp.WinForms.ChromiumWebBrowser();
            this.simpleButtonCerrar = new SimpleButton();
            this.SuspendLayout();
            //
            // chromiumWebBrowserAviso
            //
            this.chromiumWebBrowserAviso.Dock = DockStyle.Fill;
            this.chromiumWebBrowserAviso.Name = "chromiumWebBrowserAviso";
            //
            // simpleButtonCerrar
            //
            this.simpleButtonCerrar.Dock = DockStyle.Bottom;
            this.simpleButtonCerrar.Size = new Size(700, 30);
            this.simpleButtonCerrar.Name = "simpleButtonCerrar";
            this.simpleButtonCerrar.Text = "Cerrar";
            this.simpleButtonCerrar.DialogResult = DialogResult.OK;
            //
            // AvisoInicialForm
            //
            this.CancelButton = this.simpleButtonCerrar;
            this.ClientSize = new Size(700, 500);
            this.Controls.Add(this.chromiumWebBrowserAviso);
            this.Controls.Add(this.simpleButtonCerrar);
            this.Name = "AvisoInicialForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Aviso";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
