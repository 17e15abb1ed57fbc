namespace Beltatra.FACT.Forms.Albaranes
{
    partial class TarifaReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarifaReportForm));
            this.TarifaVObindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TarifaVObindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // TarifaVObindingSource
            // 
            this.TarifaVObindingSource.DataSource = typeof(Beltatra.FACT.VO.TarifaVO);
            // 
            // TarifaReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 611);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TarifaReportForm";
            this.Text = "TarifaReportForm";
            this.Load += new System.EventHandler(this.TarifaReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TarifaVObindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource TarifaVObindingSource;
    }
}
