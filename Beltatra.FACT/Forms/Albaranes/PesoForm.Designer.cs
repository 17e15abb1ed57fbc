namespace Beltatra.FACT.Forms.Albaranes
{
    partial class PesoForm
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
            this.spinEditPeso = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonGrabar
            // 
            this.buttonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.buttonGrabar.Location = new System.Drawing.Point(18, 76);
            this.buttonGrabar.Name = "";
            this.buttonGrabar.Size = new System.Drawing.Size(124, 23);
            this.buttonGrabar.TabIndex = 84;
            this.buttonGrabar.Text = "";
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // spinEditPeso
            // 
            this.spinEditPeso.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPeso.Location = new System.Drawing.Point(18, 42);
            this.spinEditPeso.Name = "";
            this.spinEditPeso.Properties.Appearance.Font = new System.Drawing.Font("", 12F);
            this.spinEditPeso.Properties.Appearance.Options.UseFont = true;
            this.spinEditPeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPeso.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPeso.Properties.Mask.EditMask = "";
            this.spinEditPeso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPeso.Size = new System.Drawing.Size(124, 26);
            this.spinEditPeso.TabIndex = 86;
            this.spinEditPeso.EditValueChanged += new System.EventHandler(this.spinEditPeso_EditValueChanged);
            // 
            // PesoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(162, 143);
            this.Controls.Add(this.spinEditPeso);
            this.Controls.Add(this.buttonGrabar);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(178, 182);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(178, 182);
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.PesoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraEditors.SpinEdit spinEditPeso;
    }
}
