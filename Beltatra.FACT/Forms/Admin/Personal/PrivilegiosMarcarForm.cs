/*
 * A fixed-size dialog offers read, create and modify check boxes and an accept button; accepting
 * passes the three states to AlAceptar subscribers and then closes.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Admin.Personal
{
    public class PrivilegiosMarcarForm : DvxBase.BaseForm
    {
        private SimpleButton simpleButtonAceptar;
        private CheckEdit checkEditModificar;
        private CheckEdit checkEditCrear;
        private CheckEdit checkEditLeer;
        private IContainer components = null;

        public PrivilegiosMarcarForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            // Tag holds PesonaVentanaEn.Personal; no code in this class reads it back.
            Tag = PesonaVentanaEn.Personal;
        }

        /// <summary>
        /// Raised only from the accept button, with the read, create and modify check states in
        /// that order; closing the dialog any other way reports nothing.
        /// </summary>
        public event Action<bool, bool, bool> AlAceptar;

        private void PrivilegiosMarcarForm_Load(object sender, EventArgs e)
        {
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // With no subscriber the choices are dropped, but the dialog still closes.
            if (AlAceptar != null)
                AlAceptar(checkEditLeer.Checked, checkEditCrear.Checked, checkEditModificar.Checked);

            Close();
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only the
            // base disposal runs.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The boxes sit left to right at x 12, 93 and 174 in read, create, modify order, the same
        /// order the event reports them; the Properties BeginInit and EndInit calls bracket their
        /// setup.
        /// </summary>
        private void InitializeComponent()
        {
            simpleButtonAceptar = new SimpleButton();
            checkEditModificar = new CheckEdit();
            checkEditCrear = new CheckEdit();
            checkEditLeer = new CheckEdit();
            ((ISupportInitialize)checkEditModificar.Properties).BeginInit();
            ((ISupportInitialize)checkEditCrear.Properties).BeginInit();
            ((ISupportInitialize)checkEditLeer.Properties).BeginInit();
            SuspendLayout();

            simpleButtonAceptar.Location = new Point(272, 28);
            simpleButtonAceptar.Name = "";
            simpleButtonAceptar.Size = new Size(75, 23);
            simpleButtonAceptar.TabIndex = 2;
            simpleButtonAceptar.Text = "";
            simpleButtonAceptar.Click += new EventHandler(simpleButtonAceptar_Click);

            checkEditModificar.Location = new Point(174, 30);
            checkEditModificar.Name = "";
            checkEditModificar.Properties.Caption = "";
            checkEditModificar.Size = new Size(75, 19);
            checkEditModificar.TabIndex = 86;

            checkEditCrear.Location = new Point(93, 30);
            checkEditCrear.Name = "";
            checkEditCrear.Properties.Caption = "";
            checkEditCrear.Size = new Size(75, 19);
            checkEditCrear.TabIndex = 87;

            checkEditLeer.Location = new Point(12, 30);
            checkEditLeer.Name = "";
            checkEditLeer.Properties.Caption = "";
            checkEditLeer.Size = new Size(75, 19);
            checkEditLeer.TabIndex = 88;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(366, 76);
            Controls.Add(checkEditModificar);
            Controls.Add(checkEditCrear);
            Controls.Add(checkEditLeer);
            Controls.Add(simpleButtonAceptar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "";
            Text = "";
            Load += new EventHandler(PrivilegiosMarcarForm_Load);
            ((ISupportInitialize)checkEditModificar.Properties).EndInit();
            ((ISupportInitialize)checkEditCrear.Properties).EndInit();
            ((ISupportInitialize)checkEditLeer.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
