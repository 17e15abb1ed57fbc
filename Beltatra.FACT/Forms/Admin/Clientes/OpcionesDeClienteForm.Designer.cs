namespace Beltatra.FACT.Forms.Admin.Clientes
{
    partial class OpcionesDeClienteForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditAvisoEmailR = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAvisoEmailD = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAvisoSMSR = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAvisosEmailR = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAvisosEmailD = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAvisosSMSR = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAvisosSMSD = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAvisoSMSD = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoEmailR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoEmailD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoSMSR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoSMSD.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonGrabar
            // 
            this.buttonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.buttonGrabar.Location = new System.Drawing.Point(76, 148);
            this.buttonGrabar.Name = "buttonGrabar";
            this.buttonGrabar.Size = new System.Drawing.Size(181, 23);
            this.buttonGrabar.TabIndex = 85;
            this.buttonGrabar.Text = "Aceptar";
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // checkEditAvisoEmailR
            // 
            this.checkEditAvisoEmailR.EditValue = null;
            this.checkEditAvisoEmailR.Location = new System.Drawing.Point(12, 12);
            this.checkEditAvisoEmailR.Name = "checkEditAvisoEmailR";
            this.checkEditAvisoEmailR.Properties.AllowGrayed = true;
            this.checkEditAvisoEmailR.Properties.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12F);
            this.checkEditAvisoEmailR.Properties.Appearance.Options.UseFont = true;
            this.checkEditAvisoEmailR.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAvisoEmailR.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAvisoEmailR.Properties.Caption = "Avisos email al remitente";
            this.checkEditAvisoEmailR.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAvisoEmailR.Size = new System.Drawing.Size(241, 23);
            this.checkEditAvisoEmailR.TabIndex = 115;
            this.checkEditAvisoEmailR.CheckStateChanged += new System.EventHandler(this.checkEditAvisoEmailR_CheckStateChanged);
            // 
            // checkEditAvisoEmailD
            // 
            this.checkEditAvisoEmailD.EditValue = null;
            this.checkEditAvisoEmailD.Location = new System.Drawing.Point(26, 41);
            this.checkEditAvisoEmailD.Name = "checkEditAvisoEmailD";
            this.checkEditAvisoEmailD.Properties.AllowGrayed = true;
            this.checkEditAvisoEmailD.Properties.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12F);
            this.checkEditAvisoEmailD.Properties.Appearance.Options.UseFont = true;
            this.checkEditAvisoEmailD.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAvisoEmailD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAvisoEmailD.Properties.Caption = "Avisos email al destinatario";
            this.checkEditAvisoEmailD.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAvisoEmailD.Size = new System.Drawing.Size(227, 23);
            this.checkEditAvisoEmailD.TabIndex = 116;
            this.checkEditAvisoEmailD.CheckStateChanged += new System.EventHandler(this.checkEditAvisoEmailD_CheckStateChanged);
            // 
            // checkEditAvisoSMSR
            // 
            this.checkEditAvisoSMSR.EditValue = null;
            this.checkEditAvisoSMSR.Location = new System.Drawing.Point(12, 70);
            this.checkEditAvisoSMSR.Name = "checkEditAvisoSMSR";
            this.checkEditAvisoSMSR.Properties.AllowGrayed = true;
            this.checkEditAvisoSMSR.Properties.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12F);
            this.checkEditAvisoSMSR.Properties.Appearance.Options.UseFont = true;
            this.checkEditAvisoSMSR.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAvisoSMSR.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAvisoSMSR.Properties.Caption = "Avisos SMS al remitente";
            this.checkEditAvisoSMSR.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAvisoSMSR.Size = new System.Drawing.Size(241, 23);
            this.checkEditAvisoSMSR.TabIndex = 117;
            this.checkEditAvisoSMSR.CheckStateChanged += new System.EventHandler(this.checkEditAvisoSMSR_CheckStateChanged);
            // 
            // labelControlAvisosEmailR
            // 
            this.labelControlAvisosEmailR.Location = new System.Drawing.Point(256, 17);
            this.labelControlAvisosEmailR.Name = "labelControlAvisosEmailR";
            this.labelControlAvisosEmailR.Size = new System.Drawing.Size(65, 13);
            this.labelControlAvisosEmailR.TabIndex = 125;
            this.labelControlAvisosEmailR.Text = "(Sin Cambios)";
            // 
            // labelControlAvisosEmailD
            // 
            this.labelControlAvisosEmailD.Location = new System.Drawing.Point(256, 46);
            this.labelControlAvisosEmailD.Name = "labelControlAvisosEmailD";
            this.labelControlAvisosEmailD.Size = new System.Drawing.Size(65, 13);
            this.labelControlAvisosEmailD.TabIndex = 126;
            this.labelControlAvisosEmailD.Text = "(Sin Cambios)";
            // 
            // labelControlAvisosSMSR
            // 
            this.labelControlAvisosSMSR.Location = new System.Drawing.Point(256, 75);
            this.labelControlAvisosSMSR.Name = "labelControlAvisosSMSR";
            this.labelControlAvisosSMSR.Size = new System.Drawing.Size(65, 13);
            this.labelControlAvisosSMSR.TabIndex = 127;
            this.labelControlAvisosSMSR.Text = "(Sin Cambios)";
            // 
            // labelControlAvisosSMSD
            // 
            this.labelControlAvisosSMSD.Location = new System.Drawing.Point(256, 104);
            this.labelControlAvisosSMSD.Name = "labelControlAvisosSMSD";
            this.labelControlAvisosSMSD.Size = new System.Drawing.Size(65, 13);
            this.labelControlAvisosSMSD.TabIndex = 129;
            this.labelControlAvisosSMSD.Text = "(Sin Cambios)";
            // 
            // checkEditAvisoSMSD
            // 
            this.checkEditAvisoSMSD.EditValue = null;
            this.checkEditAvisoSMSD.Location = new System.Drawing.Point(26, 99);
            this.checkEditAvisoSMSD.Name = "checkEditAvisoSMSD";
            this.checkEditAvisoSMSD.Properties.AllowGrayed = true;
            this.checkEditAvisoSMSD.Properties.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12F);
            this.checkEditAvisoSMSD.Properties.Appearance.Options.UseFont = true;
            this.checkEditAvisoSMSD.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAvisoSMSD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAvisoSMSD.Properties.Caption = "Avisos SMS al destinatario";
            this.checkEditAvisoSMSD.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAvisoSMSD.Size = new System.Drawing.Size(227, 23);
            this.checkEditAvisoSMSD.TabIndex = 128;
            this.checkEditAvisoSMSD.CheckStateChanged += new System.EventHandler(this.checkEditAvisoSMSD_CheckStateChanged);
            // 
            // OpcionesDeClienteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 193);
            this.Controls.Add(this.labelControlAvisosSMSD);
            this.Controls.Add(this.checkEditAvisoSMSD);
            this.Controls.Add(this.labelControlAvisosSMSR);
            this.Controls.Add(this.labelControlAvisosEmailD);
            this.Controls.Add(this.labelControlAvisosEmailR);
            this.Controls.Add(this.checkEditAvisoSMSR);
            this.Controls.Add(this.checkEditAvisoEmailD);
            this.Controls.Add(this.checkEditAvisoEmailR);
            this.Controls.Add(this.buttonGrabar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpcionesDeClienteForm";
            this.Text = "Opciones de Cliente";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoEmailR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoEmailD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoSMSR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoSMSD.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisoEmailR;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisoEmailD;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisoSMSR;
        private DevExpress.XtraEditors.LabelControl labelControlAvisosEmailR;
        private DevExpress.XtraEditors.LabelControl labelControlAvisosEmailD;
        private DevExpress.XtraEditors.LabelControl labelControlAvisosSMSR;
        private DevExpress.XtraEditors.LabelControl labelControlAvisosSMSD;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisoSMSD;
    }
}
