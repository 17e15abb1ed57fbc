/*
 * Dialog that applies one text change to reference 1 or 2 of every AlbaranVO record in the list it
 * is given. Clicking the button first asks the user to confirm, then opens a wait form and passes
 * the records, a progress object, the reference number, the text and the action index to
 * AlbaranesBLL.ReferenciasCambiar. While the change runs, the caller's BindingSource shows the
 * progress list and each progress change is sent on to the wait form. The error count on the
 * progress object decides whether the dialog closes with No or OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using DevExpress.XtraSplashScreen;

namespace Beltatra.FACT.Forms.Albaranes
{
    public class ReferenciasForm : BaseForm
    {
        /// <summary>
        /// Records to change: the prompt shows their Count, and the whole list is passed to
        /// ReferenciasCambiar.
        /// </summary>
        BindingList<AlbaranVO> Albs = null;
        /// <summary>
        /// BindingSource owned by the caller; SCWF points its DataSource at the progress list, so
        /// the caller's bound view shows progress rows from then on.
        /// </summary>
        BindingSource Bs = null;
        public DevExpress.XtraEditors.SimpleButton buttonCambioManual;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TextBox textBoxTexto;
        private DevExpress.XtraEditors.RadioGroup radioGroupAccion;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        public ReferenciasForm(BindingList<AlbaranVO> _albaranes, BindingSource _bs) : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();

            Albs = _albaranes;
            Bs = _bs;
        }

        private void TransitoForm_Load(object sender, EventArgs e)
        {
        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            String s;
            // The reference number starts at 1, so combo index 0 ("Referencia 1") gives 1. With 5
            // records and "Referencia 2" chosen, the prompt reads "referencia 2 aos 5 albaranes".
            s = string.Format("Seguro que quere cambiar a referencia {0} aos {1} albaranes seleccionados? \r\nNOTA:Non se modificarán os que estean xa facturados", comboBoxEditReferencia.SelectedIndex + 1, Albs.Count);
            // Blank or whitespace-only text only switches the prompt to the clearing wording; the
            // text is still passed on as it is.
            if (String.IsNullOrWhiteSpace(textBoxTexto.Text))
                s = String.Format("Seguro que quere limpar o texto da referencia {0} aos ", comboBoxEditReferencia.SelectedIndex + 1) + Albs.Count.ToString() + " albaranes seleccionados? \r\nNOTA:Non se modificarán os que estean xa facturados";

            // Any answer but Yes, including closing the box, leaves without changing anything.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(s, "Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            AlbaranesBLL lBLL;
            ProgresoVO p;
            ResultVO r;

            lBLL = new AlbaranesBLL();
            p = u.c.ProIni(null, null);
            // The wait form and the progress forwarding are set up before the long call so that
            // its updates are shown.
            SCWF(p);
            // The action is the radio index (0 Substituir, 1 Concatenar, 2 Reemplazar), so
            // reordering the Items changes its meaning. The result r is not read; the outcome is
            // taken from p.
            r = lBLL.ReferenciasCambiar(Albs, p, comboBoxEditReferencia.SelectedIndex + 1, textBoxTexto.Text, radioGroupAccion.SelectedIndex);
            SCWC();

            if (p.ErroresCantidad() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Errores durante el proceso. Revisar dicho proceso! Nº Errores {0}", p.ErroresCantidad()), "Atención ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting DialogResult closes the modal dialog and tells the caller that errors
                // occurred.
                this.DialogResult = DialogResult.No;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Proceso Acabado sin errores. Cerrando.", "Felicidades!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
        }

        #region SplashScreenManager creacion y destruccion

        void SCWF(ProgresoVO _p1)//WaitFormCreate
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true);
            Bs.DataSource = _p1.Listado;
            _p1.PropertyChanged += (a, b) =>
            {
                // The null check drops progress updates when no wait form is open.
                if (SplashScreenManager.Default != null) SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReferenciasForm));
            this.buttonCambioManual = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxTexto = new System.Windows.Forms.TextBox();
            this.radioGroupAccion = new DevExpress.XtraEditors.RadioGroup();
            this.comboBoxEditReferencia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditReferencia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCambioManual
            // 
            this.buttonCambioManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCambioManual.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.buttonCambioManual.Location = new System.Drawing.Point(303, 171);
            this.buttonCambioManual.Name = "buttonCambioManual";
            this.buttonCambioManual.Size = new System.Drawing.Size(77, 23);
            this.buttonCambioManual.TabIndex = 84;
            this.buttonCambioManual.Text = "Cambiar";
            this.buttonCambioManual.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0, 13);
            this.labelControl3.TabIndex = 91;
            // 
            // textBoxTexto
            // 
            this.textBoxTexto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTexto.Location = new System.Drawing.Point(12, 38);
            this.textBoxTexto.MaxLength = 50;
            this.textBoxTexto.Name = "textBoxTexto";
            this.textBoxTexto.Size = new System.Drawing.Size(376, 21);
            this.textBoxTexto.TabIndex = 92;
            // 
            // radioGroupAccion
            // 
            this.radioGroupAccion.EditValue = "Substituir";
            this.radioGroupAccion.Location = new System.Drawing.Point(12, 65);
            this.radioGroupAccion.Name = "radioGroupAccion";
            this.radioGroupAccion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupAccion.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupAccion.Properties.Columns = 3;
            this.radioGroupAccion.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Substituir", "Substituir"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Concatenar", "Concatenar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Reemplazar", "Reemplazar")});
            this.radioGroupAccion.Size = new System.Drawing.Size(376, 29);
            this.radioGroupAccion.TabIndex = 95;
            // 
            // comboBoxEditReferencia
            // 
            this.comboBoxEditReferencia.EditValue = "Referencia 1";
            this.comboBoxEditReferencia.Location = new System.Drawing.Point(12, 12);
            this.comboBoxEditReferencia.Name = "comboBoxEditReferencia";
            this.comboBoxEditReferencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditReferencia.Properties.Items.AddRange(new object[] {
            "Referencia 1",
            "Referencia 2"});
            this.comboBoxEditReferencia.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEditReferencia.TabIndex = 96;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 113);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(376, 35);
            this.labelControl1.TabIndex = 97;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // ReferenciasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 206);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEditReferencia);
            this.Controls.Add(this.radioGroupAccion);
            this.Controls.Add(this.textBoxTexto);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.buttonCambioManual);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReferenciasForm";
            this.Text = "Cambiar Referencias";
            this.Load += new System.EventHandler(this.TransitoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditReferencia.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
