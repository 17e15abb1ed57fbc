/*
 * A modal dialog that asks whether delivery notes being consolidated into one invoice should be
 * split by department. On Load the checkbox takes its value from a stored setting, and both
 * buttons write the current value back before closing. Accept also raises AlAceptar with the
 * checkbox value and closes with OK. Cancel, or Escape through CancelButton, closes with Cancel
 * and raises nothing. Closing through the title bar runs neither handler, so nothing is saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Aplicacion;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Confirmation dialog for consolidating delivery notes into one invoice, with an optional
    /// split by department that is remembered between uses.
    /// </summary>
    public class ConsolidarParaFacturacionForm : BaseForm
    {
        /// <summary>
        /// Cuanto se acepta sale todo
        /// </summary>
        public event Action<bool> AlAceptar;
        List<EnumVO> EnLst;
        List<Beltatra.FACT.VO.EstadoPropioEn> Seleccion = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private System.Windows.Forms.BindingSource EnumVOBindingSource;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelar;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit checkEditSepararPorDep;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        public ConsolidarParaFacturacionForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Persist the choice so the next opening starts from it.
            u.s.AlbaranesConsolidarParaFacturacionSepararPorDepartamento = checkEditSepararPorDep.Checked;
            // The setting is stored before AlAceptar fires, so handlers already see the new value.
            BeltatraApp.SettingsGrabar();

            // Only acceptance is announced, passing the split-by-department flag; cancelling
            // raises nothing.
            if (AlAceptar != null)
                AlAceptar.Invoke(checkEditSepararPorDep.Checked);
            // Set here because the designer gives the Aceptar button no DialogResult, unlike
            // Cancelar; without this line ShowDialog would not return OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Despite its name, InitializeComponent wires this handler to this form's Load event.
        /// </summary>
        private void RecogidasGenerarEnviosPanelForm_Load(object sender, EventArgs e)
        {
            // The checkbox always starts from the stored setting, not from the designer default.
            checkEditSepararPorDep.Checked = u.s.AlbaranesConsolidarParaFacturacionSepararPorDepartamento;
        }

        private void simpleButtonCancelar_Click(object sender, EventArgs e)
        {
            // The choice is saved on cancel as well, so the next opening shows whatever was last
            // ticked even when nothing was consolidated.
            u.s.AlbaranesConsolidarParaFacturacionSepararPorDepartamento = checkEditSepararPorDep.Checked;
            BeltatraApp.SettingsGrabar();

            // The designer already gives the Cancelar button DialogResult.Cancel; setting it here
            // keeps the result explicit before Close.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and owns the binding source, so
            // disposing it releases that as well.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsolidarParaFacturacionForm));
            this.EnumVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditSepararPorDep = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.EnumVOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSepararPorDep.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // EnumVOBindingSource
            // 
            this.EnumVOBindingSource.DataSource = typeof(Beltatra.Commons.VO.EnumVO);
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(115, 138);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonAceptar.TabIndex = 1;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancelar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Cancelar16;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(232, 138);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonCancelar.TabIndex = 4;
            this.simpleButtonCancelar.Text = "Cancelar";
            this.simpleButtonCancelar.Click += new System.EventHandler(this.simpleButtonCancelar_Click);
            // 
            // checkEditSepararPorDep
            // 
            this.checkEditSepararPorDep.Location = new System.Drawing.Point(12, 66);
            this.checkEditSepararPorDep.Name = "checkEditSepararPorDep";
            this.checkEditSepararPorDep.Properties.Caption = "separar por departamento";
            this.checkEditSepararPorDep.Size = new System.Drawing.Size(200, 20);
            this.checkEditSepararPorDep.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(321, 44);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Len albarans relativos al mesmo cliente e destino poderanse consolidar para ser f" +
    "acturados en conxunto e mesma factura.";
            // 
            // ConsolidarParaFacturacionForm
            // 
            this.AcceptButton = this.simpleButtonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(345, 173);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEditSepararPorDep);
            this.Controls.Add(this.simpleButtonCancelar);
            this.Controls.Add(this.simpleButtonAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("this.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsolidarParaFacturacionForm";
            this.Text = "Consolidar para facturación";
            this.Load += new System.EventHandler(this.RecogidasGenerarEnviosPanelForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.EnumVOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSepararPorDep.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
