/*
 * Read-only text window closed by a single button; derived forms pass their title and text through
 * the protected constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Ventana de solo lectura con un texto y un botón Cerrar : base de Acerca de , Ayuda y Novedades .
    /// </summary>
    public partial class InformacionForm : XtraForm
    {
        #region --> Constructor
        public InformacionForm()
            : this("", "")
        {
        }

        /// <summary>
        /// InitializeComponent must run first, because memoEditTexto does not exist until it does.
        /// </summary>
        protected InformacionForm(string _Titulo, string _Texto)
        {
            InitializeComponent();
            this.Text = _Titulo;
            this.memoEditTexto.Text = _Texto;
        }
        #endregion

        #region --> Diseño
        private MemoEdit memoEditTexto;
        private SimpleButton simpleButtonCerrar;

        /// <summary>
        /// The close button is both AcceptButton and CancelButton, so Enter and Esc both close with
        /// OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.memoEditTexto = new MemoEdit();
            this.simpleButtonCerrar = new SimpleButton();
            this.SuspendLayout();
            //
            // memoEditTexto
            //
            this.memoEditTexto.Dock = DockStyle.Fill;
            this.memoEditTexto.Name = "memoEditTexto";
            this.memoEditTexto.Properties.ReadOnly = true;
            //
            // simpleButtonCerrar
            //
            this.simpleButtonCerrar.Dock = DockStyle.Bottom;
            this.simpleButtonCerrar.Size = new Size(460, 30);
            this.simpleButtonCerrar.Name = "simpleButtonCerrar";
            this.simpleButtonCerrar.Text = "Cerrar";
            this.simpleButtonCerrar.DialogResult = DialogResult.OK;
            //
            // InformacionForm
            //
            this.AcceptButton = this.simpleButtonCerrar;
            this.CancelButton = this.simpleButtonCerrar;
            this.ClientSize = new Size(460, 260);
            this.Controls.Add(this.memoEditTexto);
            this.Controls.Add(this.simpleButtonCerrar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InformacionForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
