namespace Beltatra.FACT.Forms.Articulos
{
    partial class ArticulosMiniForm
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
            this.DataGridListado = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpuestoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoAplicarSeguro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoAplicarDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.colNoCobrarCombustible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepercutirEnCostes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMostrarEnListaRapida = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridListado
            // 
            this.DataGridListado.DataSource = this.bindingSource1;
            this.DataGridListado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridListado.Location = new System.Drawing.Point(0, 0);
            this.DataGridListado.MainView = this.gridView1;
            this.DataGridListado.Name = "DataGridListado";
            this.DataGridListado.Size = new System.Drawing.Size(494, 567);
            this.DataGridListado.TabIndex = 111;
            this.DataGridListado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Beltatra.FACT.VO.ArticuloVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNombre,
            this.colImpuestoCodigo,
            this.colTipo,
            this.colNoAplicarSeguro,
            this.colNoAplicarDescuento,
            this.colNoCobrarCombustible,
            this.colRepercutirEnCostes,
            this.colMostrarEnListaRapida});
            this.gridView1.GridControl = this.DataGridListado;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 211;
            // 
            // colImpuestoCodigo
            // 
            this.colImpuestoCodigo.FieldName = "ImpuestoCodigo";
            this.colImpuestoCodigo.Name = "colImpuestoCodigo";
            this.colImpuestoCodigo.Visible = true;
            this.colImpuestoCodigo.VisibleIndex = 2;
            this.colImpuestoCodigo.Width = 53;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 3;
            this.colTipo.Width = 85;
            // 
            // colNoAplicarSeguro
            // 
            this.colNoAplicarSeguro.FieldName = "NoAplicarSeguro";
            this.colNoAplicarSeguro.Name = "colNoAplicarSeguro";
            this.colNoAplicarSeguro.Width = 42;
            // 
            // colNoAplicarDescuento
            // 
            this.colNoAplicarDescuento.FieldName = "NoAplicarDescuento";
            this.colNoAplicarDescuento.Name = "colNoAplicarDescuento";
            this.colNoAplicarDescuento.Width = 44;
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButtonAceptar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(0, 544);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(494, 23);
            this.simpleButtonAceptar.TabIndex = 112;
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // colNoCobrarCombustible
            // 
            this.colNoCobrarCombustible.FieldName = "NoCobrarCombustible";
            this.colNoCobrarCombustible.Name = "colNoCobrarCombustible";
            // 
            // colRepercutirEnCostes
            // 
            this.colRepercutirEnCostes.FieldName = "RepercutirEnCostes";
            this.colRepercutirEnCostes.Name = "colRepercutirEnCostes";
            // 
            // colMostrarEnListaRapida
            // 
            this.colMostrarEnListaRapida.FieldName = "MostrarEnListaRapida";
            this.colMostrarEnListaRapida.Name = "colMostrarEnListaRapida";
            // 
            // ArticulosMiniForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 567);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.DataGridListado);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListadoMiniForm_FormClosing);
            this.Load += new System.EventHandler(this.ListadoMiniForm_Load);
            this.Shown += new System.EventHandler(this.ListadoMiniForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl DataGridListado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuestoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colNoAplicarSeguro;
        private DevExpress.XtraGrid.Columns.GridColumn colNoAplicarDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colNoCobrarCombustible;
        private DevExpress.XtraGrid.Columns.GridColumn colRepercutirEnCostes;
        private DevExpress.XtraGrid.Columns.GridColumn colMostrarEnListaRapida;
    }
}
