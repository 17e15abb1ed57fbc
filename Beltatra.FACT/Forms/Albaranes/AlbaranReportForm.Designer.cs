namespace Beltatra.FACT.Forms.Albaranes
{
    partial class AlbaranReportForm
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
            this.components = new System.ComponentModel.Container();
            this.AlbaranVObindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.albaranLineaVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.AlbaranVObindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranLineaVOBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // AlbaranVObindingSource
            // 
            this.AlbaranVObindingSource.DataSource = typeof(Beltatra.FACT.VO.AlbaranVO);
            // 
            // albaranLineaVOBindingSource
            // 
            this.albaranLineaVOBindingSource.DataSource = typeof(Beltatra.FACT.VO.AlbaranLineaVO);
            // 
            // AlbaranReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 611);
            this.Name = "AlbaranReportForm";
            this.Text = "Albarán";
            this.Load += new System.EventHandler(this.AlbaranReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AlbaranVObindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranLineaVOBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource AlbaranVObindingSource;
        private System.Windows.Forms.BindingSource albaranLineaVOBindingSource;
    }
}
