namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    partial class MapaDivisionProbarForm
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
            this.textEditCP1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCP2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCP4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCP3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditResultado4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditResultado3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditResultado2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditResultado1 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonZonasEstablecer = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditResultado6 = new DevExpress.XtraEditors.TextEdit();
            this.textEditResultado5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCP6 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCP5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditResultado7 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCP7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCPMI02 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCPMI01 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCPMIResultado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlR7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlR6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlR5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlR4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlR3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlR2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlR1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCPMIR1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCPMI02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCPMI01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCPMIResultado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textEditCP1
            // 
            this.textEditCP1.EditValue = "";
            this.textEditCP1.Location = new System.Drawing.Point(93, 44);
            this.textEditCP1.Name = "";
            this.textEditCP1.Properties.MaxLength = 5;
            this.textEditCP1.Size = new System.Drawing.Size(45, 20);
            this.textEditCP1.TabIndex = 0;
            // 
            // textEditCP2
            // 
            this.textEditCP2.EditValue = "";
            this.textEditCP2.Location = new System.Drawing.Point(93, 70);
            this.textEditCP2.Name = "";
            this.textEditCP2.Properties.MaxLength = 5;
            this.textEditCP2.Size = new System.Drawing.Size(45, 20);
            this.textEditCP2.TabIndex = 1;
            // 
            // textEditCP4
            // 
            this.textEditCP4.EditValue = "";
            this.textEditCP4.Location = new System.Drawing.Point(93, 123);
            this.textEditCP4.Name = "";
            this.textEditCP4.Properties.MaxLength = 5;
            this.textEditCP4.Size = new System.Drawing.Size(45, 20);
            this.textEditCP4.TabIndex = 3;
            // 
            // textEditCP3
            // 
            this.textEditCP3.EditValue = "";
            this.textEditCP3.Location = new System.Drawing.Point(93, 97);
            this.textEditCP3.Name = "";
            this.textEditCP3.Properties.MaxLength = 5;
            this.textEditCP3.Size = new System.Drawing.Size(45, 20);
            this.textEditCP3.TabIndex = 2;
            // 
            // textEditResultado4
            // 
            this.textEditResultado4.Location = new System.Drawing.Point(144, 123);
            this.textEditResultado4.Name = "";
            this.textEditResultado4.Properties.ReadOnly = true;
            this.textEditResultado4.Size = new System.Drawing.Size(45, 20);
            this.textEditResultado4.TabIndex = 7;
            // 
            // textEditResultado3
            // 
            this.textEditResultado3.Location = new System.Drawing.Point(144, 97);
            this.textEditResultado3.Name = "";
            this.textEditResultado3.Properties.ReadOnly = true;
            this.textEditResultado3.Size = new System.Drawing.Size(45, 20);
            this.textEditResultado3.TabIndex = 6;
            // 
            // textEditResultado2
            // 
            this.textEditResultado2.Location = new System.Drawing.Point(144, 70);
            this.textEditResultado2.Name = "";
            this.textEditResultado2.Properties.ReadOnly = true;
            this.textEditResultado2.Size = new System.Drawing.Size(45, 20);
            this.textEditResultado2.TabIndex = 5;
            // 
            // textEditResultado1
            // 
            this.textEditResultado1.Location = new System.Drawing.Point(144, 44);
            this.textEditResultado1.Name = "";
            this.textEditResultado1.Properties.ReadOnly = true;
            this.textEditResultado1.Size = new System.Drawing.Size(45, 20);
            this.textEditResultado1.TabIndex = 4;
            // 
            // simpleButtonZonasEstablecer
            // 
            this.simpleButtonZonasEstablecer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonZonasEstablecer.Image = global::Beltatra.FACT.Properties.Resources.Zonas16;
            this.simpleButtonZonasEstablecer.Location = new System.Drawing.Point(404, 355);
            this.simpleButtonZonasEstablecer.Name = "";
            this.simpleButtonZonasEstablecer.Size = new System.Drawing.Size(123, 23);
            this.simpleButtonZonasEstablecer.TabIndex = 8;
            this.simpleButtonZonasEstablecer.Text = "";
            this.simpleButtonZonasEstablecer.Click += new System.EventHandler(this.simpleButtonZonasEstablecer_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 47);
            this.labelControl1.Name = "";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 73);
            this.labelControl2.Name = "";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 100);
            this.labelControl3.Name = "";
            this.labelControl3.Size = new System.Drawing.Size(74, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 126);
            this.labelControl4.Name = "";
            this.labelControl4.Size = new System.Drawing.Size(74, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 177);
            this.labelControl5.Name = "";
            this.labelControl5.Size = new System.Drawing.Size(74, 13);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 151);
            this.labelControl6.Name = "";
            this.labelControl6.Size = new System.Drawing.Size(74, 13);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "";
            // 
            // textEditResultado6
            // 
            this.textEditResultado6.Location = new System.Drawing.Point(144, 174);
            this.textEditResultado6.Name = "";
            this.textEditResultado6.Properties.ReadOnly = true;
            this.textEditResultado6.Size = new System.Drawing.Size(45, 20);
            this.textEditResultado6.TabIndex = 16;
            // 
            // textEditResultado5
            // 
            this.textEditResultado5.Location = new System.Drawing.Point(144, 148);
            this.textEditResultado5.Name = "";
            this.textEditResultado5.Properties.ReadOnly = true;
            this.textEditResultado5.Size = new System.Drawing.Size(45, 20);
            this.textEditResultado5.TabIndex = 15;
            // 
            // textEditCP6
            // 
            this.textEditCP6.EditValue = "";
            this.textEditCP6.Location = new System.Drawing.Point(93, 174);
            this.textEditCP6.Name = "";
            this.textEditCP6.Properties.MaxLength = 5;
            this.textEditCP6.Size = new System.Drawing.Size(45, 20);
            this.textEditCP6.TabIndex = 14;
            // 
            // textEditCP5
            // 
            this.textEditCP5.EditValue = "";
            this.textEditCP5.Location = new System.Drawing.Point(93, 148);
            this.textEditCP5.Name = "";
            this.textEditCP5.Properties.MaxLength = 5;
            this.textEditCP5.Size = new System.Drawing.Size(45, 20);
            this.textEditCP5.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 203);
            this.labelControl7.Name = "";
            this.labelControl7.Size = new System.Drawing.Size(74, 13);
            this.labelControl7.TabIndex = 21;
            this.labelControl7.Text = "";
            // 
            // textEditResultado7
            // 
            this.textEditResultado7.Location = new System.Drawing.Point(144, 200);
            this.textEditResultado7.Name = "";
            this.textEditResultado7.Properties.ReadOnly = true;
            this.textEditResultado7.Size = new System.Drawing.Size(45, 20);
            this.textEditResultado7.TabIndex = 20;
            // 
            // textEditCP7
            // 
            this.textEditCP7.EditValue = "";
            this.textEditCP7.Location = new System.Drawing.Point(93, 200);
            this.textEditCP7.Name = "";
            this.textEditCP7.Properties.MaxLength = 5;
            this.textEditCP7.Size = new System.Drawing.Size(45, 20);
            this.textEditCP7.TabIndex = 19;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(144, 25);
            this.labelControl8.Name = "";
            this.labelControl8.Size = new System.Drawing.Size(48, 13);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "";
            // 
            // textEditCPMI02
            // 
            this.textEditCPMI02.EditValue = "";
            this.textEditCPMI02.Location = new System.Drawing.Point(63, 54);
            this.textEditCPMI02.Name = "";
            this.textEditCPMI02.Properties.MaxLength = 5;
            this.textEditCPMI02.Size = new System.Drawing.Size(45, 20);
            this.textEditCPMI02.TabIndex = 23;
            // 
            // textEditCPMI01
            // 
            this.textEditCPMI01.EditValue = "";
            this.textEditCPMI01.Location = new System.Drawing.Point(12, 54);
            this.textEditCPMI01.Name = "";
            this.textEditCPMI01.Properties.MaxLength = 5;
            this.textEditCPMI01.Size = new System.Drawing.Size(45, 20);
            this.textEditCPMI01.TabIndex = 24;
            // 
            // textEditCPMIResultado
            // 
            this.textEditCPMIResultado.Location = new System.Drawing.Point(114, 54);
            this.textEditCPMIResultado.Name = "";
            this.textEditCPMIResultado.Properties.ReadOnly = true;
            this.textEditCPMIResultado.Size = new System.Drawing.Size(59, 20);
            this.textEditCPMIResultado.TabIndex = 25;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(114, 35);
            this.labelControl9.Name = "";
            this.labelControl9.Size = new System.Drawing.Size(48, 13);
            this.labelControl9.TabIndex = 26;
            this.labelControl9.Text = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 35);
            this.labelControl10.Name = "";
            this.labelControl10.Size = new System.Drawing.Size(76, 13);
            this.labelControl10.TabIndex = 27;
            this.labelControl10.Text = "";
            // 
            // labelControlR7
            // 
            this.labelControlR7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlR7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlR7.Location = new System.Drawing.Point(197, 203);
            this.labelControlR7.Name = "";
            this.labelControlR7.Size = new System.Drawing.Size(300, 13);
            this.labelControlR7.TabIndex = 34;
            this.labelControlR7.Text = "";
            // 
            // labelControlR6
            // 
            this.labelControlR6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlR6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlR6.Location = new System.Drawing.Point(197, 177);
            this.labelControlR6.Name = "";
            this.labelControlR6.Size = new System.Drawing.Size(300, 13);
            this.labelControlR6.TabIndex = 33;
            this.labelControlR6.Text = "";
            // 
            // labelControlR5
            // 
            this.labelControlR5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlR5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlR5.Location = new System.Drawing.Point(197, 151);
            this.labelControlR5.Name = "";
            this.labelControlR5.Size = new System.Drawing.Size(300, 13);
            this.labelControlR5.TabIndex = 32;
            this.labelControlR5.Text = "";
            // 
            // labelControlR4
            // 
            this.labelControlR4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlR4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlR4.Location = new System.Drawing.Point(197, 126);
            this.labelControlR4.Name = "";
            this.labelControlR4.Size = new System.Drawing.Size(300, 13);
            this.labelControlR4.TabIndex = 31;
            this.labelControlR4.Text = "";
            // 
            // labelControlR3
            // 
            this.labelControlR3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlR3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlR3.Location = new System.Drawing.Point(197, 100);
            this.labelControlR3.Name = "";
            this.labelControlR3.Size = new System.Drawing.Size(300, 13);
            this.labelControlR3.TabIndex = 30;
            this.labelControlR3.Text = "";
            // 
            // labelControlR2
            // 
            this.labelControlR2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlR2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlR2.Location = new System.Drawing.Point(197, 73);
            this.labelControlR2.Name = "";
            this.labelControlR2.Size = new System.Drawing.Size(300, 13);
            this.labelControlR2.TabIndex = 29;
            this.labelControlR2.Text = "";
            // 
            // labelControlR1
            // 
            this.labelControlR1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlR1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlR1.Location = new System.Drawing.Point(197, 47);
            this.labelControlR1.Name = "";
            this.labelControlR1.Size = new System.Drawing.Size(300, 13);
            this.labelControlR1.TabIndex = 28;
            this.labelControlR1.Text = "";
            // 
            // labelControlCPMIR1
            // 
            this.labelControlCPMIR1.Location = new System.Drawing.Point(12, 82);
            this.labelControlCPMIR1.Name = "";
            this.labelControlCPMIR1.Size = new System.Drawing.Size(12, 13);
            this.labelControlCPMIR1.TabIndex = 35;
            this.labelControlCPMIR1.Text = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControlCPMIR1);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.textEditCPMI02);
            this.groupControl1.Controls.Add(this.textEditCPMI01);
            this.groupControl1.Controls.Add(this.textEditCPMIResultado);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Location = new System.Drawing.Point(12, 265);
            this.groupControl1.Name = "";
            this.groupControl1.Size = new System.Drawing.Size(313, 113);
            this.groupControl1.TabIndex = 36;
            this.groupControl1.Text = "";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControlR7);
            this.groupControl2.Controls.Add(this.textEditResultado2);
            this.groupControl2.Controls.Add(this.labelControlR6);
            this.groupControl2.Controls.Add(this.textEditCP1);
            this.groupControl2.Controls.Add(this.labelControlR5);
            this.groupControl2.Controls.Add(this.textEditCP2);
            this.groupControl2.Controls.Add(this.labelControlR4);
            this.groupControl2.Controls.Add(this.textEditCP3);
            this.groupControl2.Controls.Add(this.labelControlR3);
            this.groupControl2.Controls.Add(this.textEditCP4);
            this.groupControl2.Controls.Add(this.labelControlR2);
            this.groupControl2.Controls.Add(this.textEditResultado1);
            this.groupControl2.Controls.Add(this.labelControlR1);
            this.groupControl2.Controls.Add(this.textEditResultado3);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.textEditResultado4);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.textEditResultado7);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.textEditCP7);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.textEditCP5);
            this.groupControl2.Controls.Add(this.textEditResultado6);
            this.groupControl2.Controls.Add(this.textEditCP6);
            this.groupControl2.Controls.Add(this.textEditResultado5);
            this.groupControl2.Location = new System.Drawing.Point(12, 13);
            this.groupControl2.Name = "";
            this.groupControl2.Size = new System.Drawing.Size(515, 237);
            this.groupControl2.TabIndex = 37;
            this.groupControl2.Text = "";
            // 
            // MapaDivisionProbarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 390);
            this.Controls.Add(this.simpleButtonZonasEstablecer);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.MapaDivisionProbarForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResultado7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCPMI02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCPMI01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCPMIResultado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit textEditCP1;
        private DevExpress.XtraEditors.TextEdit textEditCP2;
        private DevExpress.XtraEditors.TextEdit textEditCP4;
        private DevExpress.XtraEditors.TextEdit textEditCP3;
        private DevExpress.XtraEditors.TextEdit textEditResultado4;
        private DevExpress.XtraEditors.TextEdit textEditResultado3;
        private DevExpress.XtraEditors.TextEdit textEditResultado2;
        private DevExpress.XtraEditors.TextEdit textEditResultado1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZonasEstablecer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditResultado6;
        private DevExpress.XtraEditors.TextEdit textEditResultado5;
        private DevExpress.XtraEditors.TextEdit textEditCP6;
        private DevExpress.XtraEditors.TextEdit textEditCP5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEditResultado7;
        private DevExpress.XtraEditors.TextEdit textEditCP7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEditCPMI02;
        private DevExpress.XtraEditors.TextEdit textEditCPMI01;
        private DevExpress.XtraEditors.TextEdit textEditCPMIResultado;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControlR7;
        private DevExpress.XtraEditors.LabelControl labelControlR6;
        private DevExpress.XtraEditors.LabelControl labelControlR5;
        private DevExpress.XtraEditors.LabelControl labelControlR4;
        private DevExpress.XtraEditors.LabelControl labelControlR3;
        private DevExpress.XtraEditors.LabelControl labelControlR2;
        private DevExpress.XtraEditors.LabelControl labelControlR1;
        private DevExpress.XtraEditors.LabelControl labelControlCPMIR1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
    }
}
