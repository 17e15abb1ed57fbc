namespace Beltatra.FACT.Forms.Callejeros
{
    partial class CallejeroUrbanoForm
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
            this.textEditCallejeroProvincia = new DevExpress.XtraEditors.TextEdit();
            this.textEditCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.textEditVia = new DevExpress.XtraEditors.TextEdit();
            this.textEditDomicilio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlCallejero = new DevExpress.XtraGrid.GridControl();
            this.viaVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCallejero = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomicilio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImparesInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImparesSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParesInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParesSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDirSeleccionar = new DevExpress.XtraEditors.SimpleButton();
            this.textEditEntidad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCallejeroProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCallejero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viaVOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCallejero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEntidad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditCallejeroProvincia
            // 
            this.textEditCallejeroProvincia.EditValue = "";
            this.textEditCallejeroProvincia.Location = new System.Drawing.Point(228, 10);
            this.textEditCallejeroProvincia.Name = "textEditCallejeroProvincia";
            this.textEditCallejeroProvincia.Properties.ReadOnly = true;
            this.textEditCallejeroProvincia.Size = new System.Drawing.Size(170, 20);
            this.textEditCallejeroProvincia.TabIndex = 1;
            this.textEditCallejeroProvincia.TabStop = false;
            // 
            // textEditCodigoPostal
            // 
            this.textEditCodigoPostal.Location = new System.Drawing.Point(12, 58);
            this.textEditCodigoPostal.Name = "textEditCodigoPostal";
            this.textEditCodigoPostal.Size = new System.Drawing.Size(55, 20);
            this.textEditCodigoPostal.TabIndex = 0;
            // 
            // textEditVia
            // 
            this.textEditVia.Location = new System.Drawing.Point(73, 58);
            this.textEditVia.Name = "textEditVia";
            this.textEditVia.Size = new System.Drawing.Size(46, 20);
            this.textEditVia.TabIndex = 1;
            // 
            // textEditDomicilio
            // 
            this.textEditDomicilio.Location = new System.Drawing.Point(125, 58);
            this.textEditDomicilio.Name = "textEditDomicilio";
            this.textEditDomicilio.Size = new System.Drawing.Size(273, 20);
            this.textEditDomicilio.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "C. Postal";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(77, 40);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(14, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Vía";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(128, 40);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(94, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Domicilio";
            // 
            // gridControlCallejero
            // 
            this.gridControlCallejero.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlCallejero.DataSource = this.viaVOBindingSource;
            this.gridControlCallejero.Location = new System.Drawing.Point(12, 84);
            this.gridControlCallejero.MainView = this.gridViewCallejero;
            this.gridControlCallejero.Name = "gridControlCallejero";
            this.gridControlCallejero.Size = new System.Drawing.Size(714, 536);
            this.gridControlCallejero.TabIndex = 5;
            this.gridControlCallejero.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCallejero});
            // 
            // viaVOBindingSource
            // 
            this.viaVOBindingSource.DataSource = typeof(Beltatra.FACT.VO.CallejeroUrbanoVO);
            // 
            // gridViewCallejero
            // 
            this.gridViewCallejero.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colVia,
            this.colDomicilio,
            this.colImparesInferior,
            this.colImparesSuperior,
            this.colParesInferior,
            this.colParesSuperior,
            this.colCodigoPostal,
            this.colEntidad});
            this.gridViewCallejero.GridControl = this.gridControlCallejero;
            this.gridViewCallejero.Name = "gridViewCallejero";
            this.gridViewCallejero.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCallejero.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCallejero.OptionsBehavior.Editable = false;
            this.gridViewCallejero.OptionsFind.AlwaysVisible = true;
            this.gridViewCallejero.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCallejero.OptionsView.ShowFooter = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colVia
            // 
            this.colVia.FieldName = "Via";
            this.colVia.Name = "colVia";
            this.colVia.Visible = true;
            this.colVia.VisibleIndex = 1;
            this.colVia.Width = 54;
            // 
            // colDomicilio
            // 
            this.colDomicilio.FieldName = "Domicilio";
            this.colDomicilio.Name = "colDomicilio";
            this.colDomicilio.Visible = true;
            this.colDomicilio.VisibleIndex = 2;
            this.colDomicilio.Width = 181;
            // 
            // colImparesInferior
            // 
            this.colImparesInferior.Caption = "Impares Inf.";
            this.colImparesInferior.FieldName = "ImparesInferior";
            this.colImparesInferior.Name = "colImparesInferior";
            this.colImparesInferior.Visible = true;
            this.colImparesInferior.VisibleIndex = 3;
            this.colImparesInferior.Width = 76;
            // 
            // colImparesSuperior
            // 
            this.colImparesSuperior.Caption = "Impares Sup.";
            this.colImparesSuperior.FieldName = "ImparesSuperior";
            this.colImparesSuperior.Name = "colImparesSuperior";
            this.colImparesSuperior.Visible = true;
            this.colImparesSuperior.VisibleIndex = 4;
            this.colImparesSuperior.Width = 76;
            // 
            // colParesInferior
            // 
            this.colParesInferior.Caption = "Pares Inf.";
            this.colParesInferior.FieldName = "ParesInferior";
            this.colParesInferior.Name = "colParesInferior";
            this.colParesInferior.Visible = true;
            this.colParesInferior.VisibleIndex = 5;
            this.colParesInferior.Width = 76;
            // 
            // colParesSuperior
            // 
            this.colParesSuperior.Caption = "Pares Sup.";
            this.colParesSuperior.FieldName = "ParesSuperior";
            this.colParesSuperior.Name = "colParesSuperior";
            this.colParesSuperior.Visible = true;
            this.colParesSuperior.VisibleIndex = 6;
            this.colParesSuperior.Width = 76;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.Caption = "C. Postal";
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            this.colCodigoPostal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CodigoPostal", "{0}")});
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 0;
            this.colCodigoPostal.Width = 70;
            // 
            // colEntidad
            // 
            this.colEntidad.FieldName = "Entidad";
            this.colEntidad.Name = "colEntidad";
            this.colEntidad.Visible = true;
            this.colEntidad.VisibleIndex = 7;
            this.colEntidad.Width = 87;
            // 
            // simpleButtonBuscar
            // 
            this.simpleButtonBuscar.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.simpleButtonBuscar.Location = new System.Drawing.Point(655, 55);
            this.simpleButtonBuscar.Name = "simpleButtonBuscar";
            this.simpleButtonBuscar.Size = new System.Drawing.Size(71, 23);
            this.simpleButtonBuscar.TabIndex = 4;
            this.simpleButtonBuscar.Text = "Buscar";
            this.simpleButtonBuscar.Click += new System.EventHandler(this.simpleButtonBuscar_Click);
            // 
            // simpleButtonDirSeleccionar
            // 
            this.simpleButtonDirSeleccionar.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.simpleButtonDirSeleccionar.Location = new System.Drawing.Point(12, 8);
            this.simpleButtonDirSeleccionar.Name = "simpleButtonDirSeleccionar";
            this.simpleButtonDirSeleccionar.Size = new System.Drawing.Size(210, 23);
            this.simpleButtonDirSeleccionar.TabIndex = 8;
            this.simpleButtonDirSeleccionar.TabStop = false;
            this.simpleButtonDirSeleccionar.Text = "Seleccionar callejero";
            this.simpleButtonDirSeleccionar.Click += new System.EventHandler(this.simpleButtonDirSeleccionar_Click);
            // 
            // textEditEntidad
            // 
            this.textEditEntidad.Location = new System.Drawing.Point(404, 58);
            this.textEditEntidad.Name = "textEditEntidad";
            this.textEditEntidad.Size = new System.Drawing.Size(245, 20);
            this.textEditEntidad.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(408, 40);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(92, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "Entidad";
            // 
            // CallejeroUrbanoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 632);
            this.Controls.Add(this.simpleButtonDirSeleccionar);
            this.Controls.Add(this.simpleButtonBuscar);
            this.Controls.Add(this.gridControlCallejero);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditEntidad);
            this.Controls.Add(this.textEditDomicilio);
            this.Controls.Add(this.textEditVia);
            this.Controls.Add(this.textEditCodigoPostal);
            this.Controls.Add(this.textEditCallejeroProvincia);
            this.Name = "CallejeroUrbanoForm";
            this.Text = "Callejero";
            this.Load += new System.EventHandler(this.Form_Load);
            this.Shown += new System.EventHandler(this.CallejeroUrbanoForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCallejeroProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCallejero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viaVOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCallejero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEntidad.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEditCallejeroProvincia;
        private DevExpress.XtraEditors.TextEdit textEditCodigoPostal;
        private DevExpress.XtraEditors.TextEdit textEditVia;
        private DevExpress.XtraEditors.TextEdit textEditDomicilio;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl gridControlCallejero;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCallejero;
        private System.Windows.Forms.BindingSource viaVOBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colVia;
        private DevExpress.XtraGrid.Columns.GridColumn colDomicilio;
        private DevExpress.XtraGrid.Columns.GridColumn colImparesInferior;
        private DevExpress.XtraGrid.Columns.GridColumn colImparesSuperior;
        private DevExpress.XtraGrid.Columns.GridColumn colParesInferior;
        private DevExpress.XtraGrid.Columns.GridColumn colParesSuperior;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBuscar;
        private DevExpress.XtraGrid.Columns.GridColumn colEntidad;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDirSeleccionar;
        private DevExpress.XtraEditors.TextEdit textEditEntidad;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
