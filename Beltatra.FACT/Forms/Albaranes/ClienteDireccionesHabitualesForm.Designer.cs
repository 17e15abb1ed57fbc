namespace Beltatra.FACT.Forms.Albaranes
{
    partial class ClienteDireccionesHabitualesForm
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
            this.buttonSeleccionar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonModificar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBorrar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDirecciones = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceDirecciones = new System.Windows.Forms.BindingSource();
            this.gridViewDirecciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewDirecciones.Name = "gridViewDirecciones";
            this.gridControlDirecciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewDirecciones });
            this.SuspendLayout();
            // 
            // buttonSeleccionar
            // 
            this.buttonSeleccionar.Location = new System.Drawing.Point(12, 12);
            this.buttonSeleccionar.Name = "buttonSeleccionar";
            this.buttonSeleccionar.Size = new System.Drawing.Size(90, 23);
            this.buttonSeleccionar.TabIndex = 0;
            this.buttonSeleccionar.Text = "Seleccionar";
            this.buttonSeleccionar.Click += new System.EventHandler(this.buttonSeleccionar_Click);
            // 
            // buttonNuevo
            // 
            this.buttonNuevo.Location = new System.Drawing.Point(108, 12);
            this.buttonNuevo.Name = "buttonNuevo";
            this.buttonNuevo.Size = new System.Drawing.Size(90, 23);
            this.buttonNuevo.TabIndex = 1;
            this.buttonNuevo.Text = "Nuevo";
            this.buttonNuevo.Click += new System.EventHandler(this.buttonNuevo_Click);
            // 
            // buttonModificar
            // 
            this.buttonModificar.Location = new System.Drawing.Point(204, 12);
            this.buttonModificar.Name = "buttonModificar";
            this.buttonModificar.Size = new System.Drawing.Size(90, 23);
            this.buttonModificar.TabIndex = 2;
            this.buttonModificar.Text = "Modificar";
            this.buttonModificar.Click += new System.EventHandler(this.buttonModificar_Click);
            // 
            // buttonBorrar
            // 
            this.buttonBorrar.Location = new System.Drawing.Point(300, 12);
            this.buttonBorrar.Name = "buttonBorrar";
            this.buttonBorrar.Size = new System.Drawing.Size(90, 23);
            this.buttonBorrar.TabIndex = 3;
            this.buttonBorrar.Text = "Borrar";
            this.buttonBorrar.Click += new System.EventHandler(this.buttonBorrar_Click);
            // 
            // buttonActualizar
            // 
            this.buttonActualizar.Location = new System.Drawing.Point(396, 12);
            this.buttonActualizar.Name = "buttonActualizar";
            this.buttonActualizar.Size = new System.Drawing.Size(90, 23);
            this.buttonActualizar.TabIndex = 4;
            this.buttonActualizar.Text = "Actualizar";
            this.buttonActualizar.Click += new System.EventHandler(this.buttonActualizar_Click);
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.Location = new System.Drawing.Point(492, 12);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(90, 23);
            this.buttonCerrar.TabIndex = 5;
            this.buttonCerrar.Text = "Cerrar";
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // gridControlDirecciones
            // 
            this.gridControlDirecciones.Location = new System.Drawing.Point(12, 44);
            this.gridControlDirecciones.Name = "gridControlDirecciones";
            this.gridControlDirecciones.Size = new System.Drawing.Size(760, 400);
            this.gridControlDirecciones.TabIndex = 6;
            this.gridControlDirecciones.DataSource = this.bindingSourceDirecciones;
            this.gridControlDirecciones.MainView = this.gridViewDirecciones;
            this.gridControlDirecciones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;

            this.gridViewDirecciones.GridControl = this.gridControlDirecciones;
            // 
            // ClienteDireccionesHabitualesForm
            // 
            this.ClientSize = new System.Drawing.Size(784, 456);
            this.Controls.Add(this.buttonSeleccionar);
            this.Controls.Add(this.buttonNuevo);
            this.Controls.Add(this.buttonModificar);
            this.Controls.Add(this.buttonBorrar);
            this.Controls.Add(this.buttonActualizar);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.gridControlDirecciones);
            this.Name = "ClienteDireccionesHabitualesForm";
            this.Text = "Direcciones habituales";
            this.Load += new System.EventHandler(this.ClienteDireccionesHabitualesForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonSeleccionar;
        private DevExpress.XtraEditors.SimpleButton buttonNuevo;
        private DevExpress.XtraEditors.SimpleButton buttonModificar;
        private DevExpress.XtraEditors.SimpleButton buttonBorrar;
        private DevExpress.XtraEditors.SimpleButton buttonActualizar;
        private DevExpress.XtraEditors.SimpleButton buttonCerrar;
        private DevExpress.XtraGrid.GridControl gridControlDirecciones;
        private System.Windows.Forms.BindingSource bindingSourceDirecciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDirecciones;
    }
}
