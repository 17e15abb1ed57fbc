namespace Beltatra.FACT.Ctrls
{
    partial class CodigoBarraAbrirCtrl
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAlbaran = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlbaran.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = nameof(label1);
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "";
            // 
            // textEditAlbaran
            // 
            this.textEditAlbaran.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditAlbaran.EditValue = "";
            this.textEditAlbaran.Location = new System.Drawing.Point(55, 0);
            this.textEditAlbaran.Name = nameof(textEditAlbaran);
            this.textEditAlbaran.Size = new System.Drawing.Size(172, 20);
            this.textEditAlbaran.TabIndex = 30;
            // 
            // CodigoBarraAbrirCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditAlbaran);
            this.Controls.Add(this.label1);
            this.Name = nameof(CodigoBarraAbrirCtrl);
            this.Size = new System.Drawing.Size(240, 20);
            this.Load += new System.EventHandler(this.AlbaranCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlbaran.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit textEditAlbaran;
    }
}
