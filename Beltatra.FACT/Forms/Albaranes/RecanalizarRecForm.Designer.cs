namespace Beltatra.FACT.Forms.Albaranes
{
    partial class RecanalizarRecForm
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
            this.checkEditForzarAgenciaOrigen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditForzarAgenciaDestino = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditRuta1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditRutaAuto = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRutaAutoDefault = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonRecanalizar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlRuta1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditRuta2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditReemplazarCP = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForzarAgenciaOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForzarAgenciaDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRuta1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRutaAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRutaAutoDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRuta2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReemplazarCP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditForzarAgenciaOrigen
            // 
            this.checkEditForzarAgenciaOrigen.Location = new System.Drawing.Point(10, 142);
            this.checkEditForzarAgenciaOrigen.Name = "checkEditForzarAgenciaOrigen";
            this.checkEditForzarAgenciaOrigen.Properties.Caption = "Forzar agencia origen";
            this.checkEditForzarAgenciaOrigen.Size = new System.Drawing.Size(247, 19);
            this.checkEditForzarAgenciaOrigen.TabIndex = 0;
            this.checkEditForzarAgenciaOrigen.CheckedChanged += new System.EventHandler(this.checkEditForzar_CheckedChanged);
            // 
            // checkEditForzarAgenciaDestino
            // 
            this.checkEditForzarAgenciaDestino.Location = new System.Drawing.Point(10, 167);
            this.checkEditForzarAgenciaDestino.Name = "checkEditForzarAgenciaDestino";
            this.checkEditForzarAgenciaDestino.Properties.Caption = "Forzar agencia destino";
            this.checkEditForzarAgenciaDestino.Size = new System.Drawing.Size(247, 19);
            this.checkEditForzarAgenciaDestino.TabIndex = 1;
            this.checkEditForzarAgenciaDestino.CheckedChanged += new System.EventHandler(this.checkEditForzar_CheckedChanged);
            // 
            // comboBoxEditRuta1
            // 
            this.comboBoxEditRuta1.Location = new System.Drawing.Point(10, 34);
            this.comboBoxEditRuta1.Name = "comboBoxEditRuta1";
            this.comboBoxEditRuta1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditRuta1.Size = new System.Drawing.Size(322, 20);
            this.comboBoxEditRuta1.TabIndex = 2;
            // 
            // checkEditRutaAuto
            // 
            this.checkEditRutaAuto.Location = new System.Drawing.Point(10, 60);
            this.checkEditRutaAuto.Name = "checkEditRutaAuto";
            this.checkEditRutaAuto.Properties.Caption = "Ruta automática";
            this.checkEditRutaAuto.Size = new System.Drawing.Size(192, 19);
            this.checkEditRutaAuto.TabIndex = 3;
            this.checkEditRutaAuto.ToolTip = "Asigna la ruta de forma automática";
            this.checkEditRutaAuto.CheckedChanged += new System.EventHandler(this.checkEditRutaAuto_CheckedChanged);
            // 
            // checkEditRutaAutoDefault
            // 
            this.checkEditRutaAutoDefault.Enabled = false;
            this.checkEditRutaAutoDefault.Location = new System.Drawing.Point(10, 85);
            this.checkEditRutaAutoDefault.Name = "checkEditRutaAutoDefault";
            this.checkEditRutaAutoDefault.Properties.Caption = "Ruta por defecto";
            this.checkEditRutaAutoDefault.Size = new System.Drawing.Size(322, 19);
            this.checkEditRutaAutoDefault.TabIndex = 5;
            this.checkEditRutaAutoDefault.CheckedChanged += new System.EventHandler(this.checkEditRutaAutoDefault_CheckedChanged);
            // 
            // simpleButtonRecanalizar
            // 
            this.simpleButtonRecanalizar.Location = new System.Drawing.Point(107, 247);
            this.simpleButtonRecanalizar.Name = "simpleButtonRecanalizar";
            this.simpleButtonRecanalizar.Size = new System.Drawing.Size(125, 23);
            this.simpleButtonRecanalizar.TabIndex = 6;
            this.simpleButtonRecanalizar.Text = "Recanalizar";
            this.simpleButtonRecanalizar.Click += new System.EventHandler(this.simpleButtonRecanalizar_Click);
            // 
            // labelControlRuta1
            // 
            this.labelControlRuta1.Location = new System.Drawing.Point(10, 15);
            this.labelControlRuta1.Name = "labelControlRuta1";
            this.labelControlRuta1.Size = new System.Drawing.Size(94, 13);
            this.labelControlRuta1.TabIndex = 4;
            this.labelControlRuta1.Text = "Ruta";
            // 
            // comboBoxEditRuta2
            // 
            this.comboBoxEditRuta2.Enabled = false;
            this.comboBoxEditRuta2.Location = new System.Drawing.Point(10, 110);
            this.comboBoxEditRuta2.Name = "comboBoxEditRuta2";
            this.comboBoxEditRuta2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditRuta2.Size = new System.Drawing.Size(322, 20);
            this.comboBoxEditRuta2.TabIndex = 7;
            // 
            // checkEditReemplazarCP
            // 
            this.checkEditReemplazarCP.Enabled = false;
            this.checkEditReemplazarCP.Location = new System.Drawing.Point(10, 202);
            this.checkEditReemplazarCP.Name = "checkEditReemplazarCP";
            this.checkEditReemplazarCP.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditReemplazarCP.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditReemplazarCP.Properties.Caption = "Reemplazar código postal";
            this.checkEditReemplazarCP.Size = new System.Drawing.Size(279, 30);
            this.checkEditReemplazarCP.TabIndex = 8;
            // 
            // RecanalizarRecForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 291);
            this.Controls.Add(this.checkEditReemplazarCP);
            this.Controls.Add(this.comboBoxEditRuta2);
            this.Controls.Add(this.simpleButtonRecanalizar);
            this.Controls.Add(this.checkEditRutaAutoDefault);
            this.Controls.Add(this.labelControlRuta1);
            this.Controls.Add(this.checkEditRutaAuto);
            this.Controls.Add(this.comboBoxEditRuta1);
            this.Controls.Add(this.checkEditForzarAgenciaDestino);
            this.Controls.Add(this.checkEditForzarAgenciaOrigen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecanalizarRecForm";
            this.Text = "Recanalizar recogidas";
            this.Load += new System.EventHandler(this.RecanalizarForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForzarAgenciaOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForzarAgenciaDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRuta1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRutaAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRutaAutoDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRuta2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReemplazarCP.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.CheckEdit checkEditForzarAgenciaOrigen;
        private DevExpress.XtraEditors.CheckEdit checkEditForzarAgenciaDestino;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRuta1;
        private DevExpress.XtraEditors.CheckEdit checkEditRutaAuto;
        private DevExpress.XtraEditors.CheckEdit checkEditRutaAutoDefault;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRecanalizar;
        private DevExpress.XtraEditors.LabelControl labelControlRuta1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRuta2;
        private DevExpress.XtraEditors.CheckEdit checkEditReemplazarCP;
    }
}
