namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    partial class PersonalListadoForm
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
            this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.DataGridListado = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcePersonal = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPersonas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApellido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFenlarexl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceResumen = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceResumen)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonGrabar
            // 
            this.buttonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.buttonGrabar.Location = new System.Drawing.Point(232, 544);
            this.buttonGrabar.Name = "buttonGrabar";
            this.buttonGrabar.Size = new System.Drawing.Size(197, 23);
            this.buttonGrabar.TabIndex = 88;
            this.buttonGrabar.Text = "Aceptar";
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // DataGridListado
            // 
            this.DataGridListado.DataSource = this.bindingSourcePersonal;
            this.DataGridListado.Location = new System.Drawing.Point(13, 12);
            this.DataGridListado.MainView = this.gridViewPersonas;
            this.DataGridListado.Name = "DataGridListado";
            this.DataGridListado.Size = new System.Drawing.Size(414, 526);
            this.DataGridListado.TabIndex = 112;
            this.DataGridListado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPersonas});
            // 
            // bindingSourcePersonal
            // 
            this.bindingSourcePersonal.DataSource = typeof(Beltatra.FACT.VO.PersonaVO);
            // 
            // gridViewPersonas
            // 
            this.gridViewPersonas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNombre,
            this.colApellido,
            this.colMensajero,
            this.colFenlarexl,
            this.colActivo});
            this.gridViewPersonas.GridControl = this.DataGridListado;
            this.gridViewPersonas.Name = "gridViewPersonas";
            this.gridViewPersonas.OptionsBehavior.Editable = false;
            this.gridViewPersonas.OptionsSelection.MultiSelect = true;
            this.gridViewPersonas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewPersonas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPersonas.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 41;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 109;
            // 
            // colApellido
            // 
            this.colApellido.FieldName = "Apellido";
            this.colApellido.Name = "colApellido";
            this.colApellido.Visible = true;
            this.colApellido.VisibleIndex = 2;
            this.colApellido.Width = 96;
            // 
            // colMensajero
            // 
            this.colMensajero.FieldName = "Mensajero";
            this.colMensajero.Name = "colMensajero";
            this.colMensajero.Visible = true;
            this.colMensajero.VisibleIndex = 3;
            this.colMensajero.Width = 35;
            // 
            // colFenlarexl
            // 
            this.colFenlarexl.FieldName = "Fenlarexl";
            this.colFenlarexl.Name = "colFenlarexl";
            this.colFenlarexl.Visible = true;
            this.colFenlarexl.VisibleIndex = 4;
            this.colFenlarexl.Width = 34;
            // 
            // colActivo
            // 
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            // 
            // bindingSourceResumen
            // 
            this.bindingSourceResumen.DataSource = typeof(Beltatra.FACT.VO.ResumenVO);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 544);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(186, 13);
            this.labelControl5.TabIndex = 90;
            this.labelControl5.Text = "Seleccione el personal de la lista";
            // 
            // PersonalListadoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 580);
            this.Controls.Add(this.DataGridListado);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.buttonGrabar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonalListadoForm";
            this.Text = "Listado de personal";
            this.Load += new System.EventHandler(this.FacturacionPersonalGenerarForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceResumen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraGrid.GridControl DataGridListado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonas;
        private System.Windows.Forms.BindingSource bindingSourcePersonal;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colApellido;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajero;
        private DevExpress.XtraGrid.Columns.GridColumn colFenlarexl;
        private System.Windows.Forms.BindingSource bindingSourceResumen;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
    }
}
