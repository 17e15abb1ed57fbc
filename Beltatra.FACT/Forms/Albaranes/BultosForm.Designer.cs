namespace Beltatra.FACT.Forms.Albaranes
{
    partial class BultosForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditBultos = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonGrabar
            // 
            this.buttonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.buttonGrabar.Location = new System.Drawing.Point(12, 72);
            this.buttonGrabar.Name = "";
            this.buttonGrabar.Size = new System.Drawing.Size(190, 23);
            this.buttonGrabar.TabIndex = 84;
            this.buttonGrabar.Text = "";
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // spinEditBultos
            // 
            this.spinEditBultos.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditBultos.Location = new System.Drawing.Point(13, 34);
            this.spinEditBultos.Name = "";
            this.spinEditBultos.Properties.Appearance.Font = new System.Drawing.Font("", 12F);
            this.spinEditBultos.Properties.Appearance.Options.UseFont = true;
            this.spinEditBultos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditBultos.Properties.Mask.EditMask = "";
            this.spinEditBultos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditBultos.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinEditBultos.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditBultos.Size = new System.Drawing.Size(189, 26);
            this.spinEditBultos.TabIndex = 86;
            this.spinEditBultos.EditValueChanged += new System.EventHandler(this.spinEditBultos_EditValueChanged);
            // 
            // BultosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 143);
            this.Controls.Add(this.spinEditBultos);
            this.Controls.Add(this.buttonGrabar);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(238, 182);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(238, 182);
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.BultosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultos.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraEditors.SpinEdit spinEditBultos;
    }
}
