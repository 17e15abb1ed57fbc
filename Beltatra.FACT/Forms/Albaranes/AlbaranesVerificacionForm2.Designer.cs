namespace Beltatra.FACT.Forms.Albaranes
{
    partial class AlbaranesVerificacionForm2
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
            this.buttonActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVerificar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlResultado = new DevExpress.XtraEditors.LabelControl();
            this.gridControlAlbaranes = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceAlbaranes = new System.Windows.Forms.BindingSource();
            this.gridViewAlbaranes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewAlbaranes.Name = "gridViewAlbaranes";
            this.gridControlAlbaranes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewAlbaranes });
            this.SuspendLayout();
            // 
            // buttonActualizar
            // 
            this.buttonActualizar.Location = new System.Drawing.Point(12, 12);
            this.buttonActualizar.Name = "buttonActualizar";
            this.buttonActualizar.Size = new System.Drawing.Size(90, 23);
            this.buttonActualizar.TabIndex = 0;
            this.buttonActualizar.Text = "Actualizar";
            this.buttonActualizar.Click += new System.EventHandler(this.buttonActualizar_Click);
            // 
            // buttonVerificar
            // 
            this.buttonVerificar.Location = new System.Drawing.Point(108, 12);
            this.buttonVerificar.Name = "buttonVerificar";
            this.buttonVerificar.Size = new System.Drawing.Size(90, 23);
            this.buttonVerificar.TabIndex = 1;
            this.buttonVerificar.Text = "Verificar";
            this.buttonVerificar.Click += new System.EventHandler(this.buttonVerificar_Click);
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.Location = new System.Drawing.Point(204, 12);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(90, 23);
            this.buttonCerrar.TabIndex = 2;
            this.buttonCerrar.Text = "Cerrar";
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // labelControlResultado
            // 
            this.labelControlResultado.Location = new System.Drawing.Point(310, 17);
            this.labelControlResultado.Name = "labelControlResultado";
            this.labelControlResultado.TabIndex = 3;
            this.labelControlResultado.Text = "";
            // 
            // gridControlAlbaranes
            // 
            this.gridControlAlbaranes.Location = new System.Drawing.Point(12, 44);
            this.gridControlAlbaranes.Name = "gridControlAlbaranes";
            this.gridControlAlbaranes.Size = new System.Drawing.Size(960, 500);
            this.gridControlAlbaranes.TabIndex = 4;
            this.gridControlAlbaranes.DataSource = this.bindingSourceAlbaranes;
            this.gridControlAlbaranes.MainView = this.gridViewAlbaranes;
            this.gridControlAlbaranes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridViewAlbaranes.GridControl = this.gridControlAlbaranes;

            // 
            // AlbaranesVerificacionForm2
            // 
            this.ClientSize = new System.Drawing.Size(984, 556);
            this.Controls.Add(this.buttonActualizar);
            this.Controls.Add(this.buttonVerificar);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.labelControlResultado);
            this.Controls.Add(this.gridControlAlbaranes);
            this.Name = "AlbaranesVerificacionForm2";
            this.Text = "Verificación de importaciones";
            this.Load += new System.EventHandler(this.AlbaranesVerificacionForm2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonActualizar;
        private DevExpress.XtraEditors.SimpleButton buttonVerificar;
        private DevExpress.XtraEditors.SimpleButton buttonCerrar;
        private DevExpress.XtraEditors.LabelControl labelControlResultado;
        private DevExpress.XtraGrid.GridControl gridControlAlbaranes;
        private System.Windows.Forms.BindingSource bindingSourceAlbaranes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlbaranes;
    }
}
