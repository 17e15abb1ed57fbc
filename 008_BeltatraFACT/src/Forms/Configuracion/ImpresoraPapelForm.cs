using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.Configuracion
{
    /// <summary>
    /// Elige la impresora de papel entre las instaladas.
    /// </summary>
    public class ImpresoraPapelForm : BaseForm
    {
        /// <summary>
        /// Nombre de la impresora elegida.
        /// </summary>
        public event Action<string> AlAceptar;

        public ImpresoraPapelForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            foreach (string impresora in PrinterSettings.InstalledPrinters)
            {
                this.comboBoxEditImpresora.Properties.Items.Add(impresora);
            }
            this.comboBoxEditImpresora.Text = new PrinterSettings().PrinterName;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.comboBoxEditImpresora.Text)) return;
            AlAceptar?.Invoke(this.comboBoxEditImpresora.Text);
            this.DialogResult = DialogResult.OK;
        }

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlImpresora;
        private ComboBoxEdit comboBoxEditImpresora;
        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControlImpresora = new LabelControl();
            this.comboBoxEditImpresora = new ComboBoxEdit();
            this.panelControlBotones = new PanelControl();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlImpresora
            // 
            this.labelControlImpresora.Location = new System.Drawing.Point(12, 15);
            this.labelControlImpresora.Name = "labelControlImpresora";
            this.labelControlImpresora.Text = "Impresora";
            // 
            // comboBoxEditImpresora
            // 
            this.comboBoxEditImpresora.Location = new System.Drawing.Point(120, 12);
            this.comboBoxEditImpresora.Name = "comboBoxEditImpresora";
            this.comboBoxEditImpresora.Size = new System.Drawing.Size(280, 20);
            this.comboBoxEditImpresora.TabIndex = 0;
            // 
            // panelControlBotones
            // 
            this.panelControlBotones.Controls.Add(this.simpleButtonAceptar);
            this.panelControlBotones.Controls.Add(this.simpleButtonCancelar);
            this.panelControlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBotones.Name = "panelControlBotones";
            this.panelControlBotones.Size = new System.Drawing.Size(420, 40);
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Location = new System.Drawing.Point(232, 8);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonAceptar.TabIndex = 20;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(325, 8);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonCancelar.TabIndex = 21;
            this.simpleButtonCancelar.Text = "Cancelar";
            // 
            // ImpresoraPapelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 90);
            this.Controls.Add(this.labelControlImpresora);
            this.Controls.Add(this.comboBoxEditImpresora);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "ImpresoraPapelForm";
            this.Text = "Impresora de papel";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
