namespace Beltatra.FACT.Forms.Admin.Facturas {
  partial class FacturaDetalleReportForm {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing ) {
      if( disposing && ( components != null ) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.AlbaranVOBindingSource = new System.Windows.Forms.BindingSource( this.components );
      this.FacturaVOBindingSource = new System.Windows.Forms.BindingSource( this.components );
      ( (System.ComponentModel.ISupportInitialize)( this.AlbaranVOBindingSource ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.FacturaVOBindingSource ) ).BeginInit();
      this.SuspendLayout();
      // 
      // AlbaranVOBindingSource
      // 
      this.AlbaranVOBindingSource.DataSource = typeof( Beltatra.FACT.VO.AlbaranVO );
      // 
      // FacturaVOBindingSource
      // 
      this.FacturaVOBindingSource.DataSource = typeof( Beltatra.FACT.VO.FacturaVO );
      // 
      // FacturaDetalleReportForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 464 , 612 );
      this.MinimumSize = new System.Drawing.Size( 480 , 650 );
      this.Name = "FacturaDetalleReportForm";
      this.Text = "Detalle de factura";
      this.Load += new System.EventHandler( this.FacturaDetalleReportForm_Load );
      ( (System.ComponentModel.ISupportInitialize)( this.AlbaranVOBindingSource ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.FacturaVOBindingSource ) ).EndInit();
      this.ResumeLayout( false );
    }

    private System.Windows.Forms.BindingSource AlbaranVOBindingSource;
    private System.Windows.Forms.BindingSource FacturaVOBindingSource;
  }
}
