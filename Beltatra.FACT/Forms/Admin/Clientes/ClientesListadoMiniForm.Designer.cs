namespace Beltatra.FACT.Forms.Admin.Clientes
{
    partial class ClientesListadoMiniForm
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
            this.components = new System.ComponentModel.Container();
            this.DataGridListado = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceClientesMini = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreFenlarexl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkEditClientes = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonClienteNuevo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientesMini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditClientes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridListado
            // 
            this.DataGridListado.DataSource = this.bindingSourceClientesMini;
            this.DataGridListado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridListado.Location = new System.Drawing.Point(0, 34);
            this.DataGridListado.MainView = this.gridView1;
            this.DataGridListado.Name = "DataGridListado";
            this.DataGridListado.Size = new System.Drawing.Size(324, 447);
            this.DataGridListado.TabIndex = 111;
            this.DataGridListado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourceClientesMini
            // 
            this.bindingSourceClientesMini.DataSource = typeof(Beltatra.FACT.VO.CliVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colRazonSocial,
            this.colNombreFenlarexl,
            this.colCreado,
            this.colModificado,
            this.colActivo});
            this.gridView1.GridControl = this.DataGridListado;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Codigo", "{0}")});
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 87;
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.Caption = "Razón Social";
            this.colRazonSocial.FieldName = "RazonSocial";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.ToolTip = "Razón Social";
            this.colRazonSocial.Visible = true;
            this.colRazonSocial.VisibleIndex = 1;
            this.colRazonSocial.Width = 191;
            // 
            // colNombreFenlarexl
            // 
            this.colNombreFenlarexl.Caption = "Nombre Fenlarexl";
            this.colNombreFenlarexl.FieldName = "NombreFenlarexl";
            this.colNombreFenlarexl.Name = "colNombreFenlarexl";
            this.colNombreFenlarexl.ToolTip = "Nombre Fenlarexl";
            this.colNombreFenlarexl.Visible = true;
            this.colNombreFenlarexl.VisibleIndex = 2;
            this.colNombreFenlarexl.Width = 222;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            // 
            // colModificado
            // 
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            // 
            // colActivo
            // 
            this.colActivo.Caption = "Activo";
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 3;
            this.colActivo.Width = 63;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButtonClienteNuevo);
            this.panel1.Controls.Add(this.checkEditClientes);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(324, 34);
            this.panel1.TabIndex = 112;
            // 
            // checkEditClientes
            // 
            this.checkEditClientes.EditValue = true;
            this.checkEditClientes.Location = new System.Drawing.Point(10, 8);
            this.checkEditClientes.Name = "checkEditClientes";
            this.checkEditClientes.Properties.AllowGrayed = true;
            this.checkEditClientes.Properties.Caption = "Activos";
            this.checkEditClientes.Size = new System.Drawing.Size(125, 19);
            this.checkEditClientes.TabIndex = 0;
            this.checkEditClientes.CheckStateChanged += new System.EventHandler(this.checkEditClientes_CheckStateChanged);
            // 
            // simpleButtonClienteNuevo
            // 
            this.simpleButtonClienteNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonClienteNuevo.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.simpleButtonClienteNuevo.Location = new System.Drawing.Point(243, 6);
            this.simpleButtonClienteNuevo.Name = "simpleButtonClienteNuevo";
            this.simpleButtonClienteNuevo.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonClienteNuevo.TabIndex = 1;
            this.simpleButtonClienteNuevo.Text = "Nuevo";
            this.simpleButtonClienteNuevo.Click += new System.EventHandler(this.simpleButtonClienteNuevo_Click);
            // 
            // ClientesListadoMiniForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 481);
            this.Controls.Add(this.DataGridListado);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 520);
            this.Name = "ClientesListadoMiniForm";
            this.Text = "Clientes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClientesListadoMiniForm_FormClosing);
            this.Load += new System.EventHandler(this.ListadoMiniForm_Load);
            this.Shown += new System.EventHandler(this.ListadoMiniForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientesMini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditClientes.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl DataGridListado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSourceClientesMini;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreFenlarexl;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit checkEditClientes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClienteNuevo;
    }
}
