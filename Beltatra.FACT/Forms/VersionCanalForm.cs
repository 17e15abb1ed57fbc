/*
 * Shows a fixed dialog titled with a release channel and a notice text, in one of two modes chosen
 * at construction. Derived forms pass channel, text and mode through the protected constructor;
 * the public one gives an empty notice with no question.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Aviso del canal de publicación del programa ( ALFA , BETA , OMEGA , PUBLIC ) al entrar .
    /// Con pregunta , Sí devuelve Yes y No devuelve No ; sin pregunta , Aceptar devuelve OK .
    /// </summary>
    public partial class VersionCanalForm : XtraForm
    {
        #region --> Constructor
        /// <summary>
        /// Used when no arguments are given: the title becomes "Versión " and the label stays
        /// empty.
        /// </summary>
        public VersionCanalForm()
            : this("", "", false)
        {
        }

        protected VersionCanalForm(string _Canal, string _Aviso, bool _Pregunta)
        {
            // This must run first, because the lines below write into the controls it creates.
            InitializeComponent();
            this.Text = "Versión " + _Canal;
            this.labelControlAviso.Text = _Aviso;
            if (_Pregunta)
            {
                this.simpleButtonSi.Text = "Sí, continuar";
                this.simpleButtonSi.DialogResult = DialogResult.Yes;
                this.simpleButtonNo.DialogResult = DialogResult.No;
                // This makes Escape press No, so dismissing by keyboard returns No.
                this.CancelButton = this.simpleButtonNo;
            }
            else
            {
                this.simpleButtonSi.Text = "Aceptar";
                this.simpleButtonSi.DialogResult = DialogResult.OK;
                // Only one button remains, so this mode can only end with OK from that button.
                this.simpleButtonNo.Visible = false;
            }
        }
        #endregion

        #region --> Diseño
        private LabelControl labelControlAviso;
        private SimpleButton simpleButtonSi;
        private SimpleButton simpleButtonNo;

        private void InitializeComponent()
        {
            this.labelControlAviso = new LabelControl();
            this.simpleButtonSi = new SimpleButton();
            this.simpleButtonNo = new SimpleButton();
            this.SuspendLayout();
            //
            // labelControlAviso
            //
            this.labelControlAviso.Location = new Point(20, 20);
            this.labelControlAviso.Size = new Size(440, 90);
            this.labelControlAviso.Name = "labelControlAviso";
            //
            // simpleButtonSi
            //
            this.simpleButtonSi.Location = new Point(240, 120);
            this.simpleButtonSi.Size = new Size(110, 28);
            this.simpleButtonSi.Name = "simpleButtonSi";
            //
            // simpleButtonNo
            //
            this.simpleButtonNo.Location = new Point(360, 120);
            this.simpleButtonNo.Size = new Size(100, 28);
            this.simpleButtonNo.Name = "simpleButtonNo";
            this.simpleButtonNo.Text = "No, salir";
            //
            // VersionCanalForm
            //
            this.AcceptButton = this.simpleButtonSi;
            this.ClientSize = new Size(480, 160);
            this.Controls.Add(this.labelControlAviso);
            this.Controls.Add(this.simpleButtonSi);
            this.Controls.Add(this.simpleButtonNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionCanalForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
