namespace Beltatra.FACT.Forms.Albaranes
{
    partial class LineasForm
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.bindingSourceLineas = new System.Windows.Forms.BindingSource();
            this.gridControlLineas = new DevExpress.XtraGrid.GridControl();
            this.gridViewLineas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescuentoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioConDescuentos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeguro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeguroTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpuestoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseImponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNivel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdeudo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
            this.simpleButtonActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExportar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonIVAProblemas = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonIVAActualizar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineas)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceLineas
            // 
            this.bindingSourceLineas.DataSource = typeof(Beltatra.FACT.VO.AlbaranLineaVO);
            // 
            // gridControlLineas
            // 
            this.gridControlLineas.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlLineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlLineas.DataSource = this.bindingSourceLineas;
            this.gridControlLineas.Location = new System.Drawing.Point(0, 38);
            this.gridControlLineas.MainView = this.gridViewLineas;
            this.gridControlLineas.Name = "gridControlLineas";
            this.gridControlLineas.Size = new System.Drawing.Size(1236, 653);
            this.gridControlLineas.TabIndex = 3;
            this.gridControlLineas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLineas});
            // 
            // gridViewLineas
            // 
            this.gridViewLineas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbaran,
            this.colArticuloCodigo,
            this.colDescripcion,
            this.colCantidad,
            this.colPrecio,
            this.colDescuento,
            this.colDescuentoTotal,
            this.colPrecioConDescuentos,
            this.colSeguro,
            this.colSeguroTotal,
            this.colImpuesto,
            this.colImpuestoTotal,
            this.colBaseImponible,
            this.colTotal,
            this.colNivel,
            this.colAdeudo,
            this.colId,
            this.colCreado,
            this.colModificado,
            this.colActivo,
            this.colGUID,
            this.gridColumn1});
            this.gridViewLineas.GridControl = this.gridControlLineas;
            this.gridViewLineas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewLineas.Name = "gridViewLineas";
            this.gridViewLineas.OptionsBehavior.ReadOnly = true;
            this.gridViewLineas.OptionsFind.FindNullPrompt = "Filtrar por...";
            this.gridViewLineas.OptionsSelection.MultiSelect = true;
            this.gridViewLineas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewLineas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLineas.OptionsView.ShowFooter = true;
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Albarán";
            this.colAlbaran.FieldName = "Numero";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Numero", "Registros={0}")});
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 0;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Código";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 1;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Cantidad", "Registros={0}")});
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 3;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio";
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Precio", "{0:f4}")});
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 4;
            // 
            // colDescuento
            // 
            this.colDescuento.Caption = "Descuento";
            this.colDescuento.FieldName = "Descuento";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.Visible = true;
            this.colDescuento.VisibleIndex = 5;
            // 
            // colDescuentoTotal
            // 
            this.colDescuentoTotal.Caption = "Desc.Total";
            this.colDescuentoTotal.FieldName = "DescuentoTotal";
            this.colDescuentoTotal.Name = "colDescuentoTotal";
            this.colDescuentoTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DescuentoTotal", "{0:f4}")});
            this.colDescuentoTotal.ToolTip = "Total Descuento";
            this.colDescuentoTotal.Visible = true;
            this.colDescuentoTotal.VisibleIndex = 6;
            // 
            // colPrecioConDescuentos
            // 
            this.colPrecioConDescuentos.Caption = "Precio c/Descuentos";
            this.colPrecioConDescuentos.FieldName = "PrecioConDescuentos";
            this.colPrecioConDescuentos.Name = "colPrecioConDescuentos";
            this.colPrecioConDescuentos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrecioConDescuentos", "{0:f4}")});
            this.colPrecioConDescuentos.ToolTip = "Precio con Descuentos";
            this.colPrecioConDescuentos.Visible = true;
            this.colPrecioConDescuentos.VisibleIndex = 7;
            // 
            // colSeguro
            // 
            this.colSeguro.Caption = "Seguro";
            this.colSeguro.FieldName = "Seguro";
            this.colSeguro.Name = "colSeguro";
            this.colSeguro.Visible = true;
            this.colSeguro.VisibleIndex = 8;
            // 
            // colSeguroTotal
            // 
            this.colSeguroTotal.Caption = "Seguro Total";
            this.colSeguroTotal.FieldName = "SeguroTotal";
            this.colSeguroTotal.Name = "colSeguroTotal";
            this.colSeguroTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SeguroTotal", "{0:f4}")});
            this.colSeguroTotal.Visible = true;
            this.colSeguroTotal.VisibleIndex = 9;
            // 
            // colImpuesto
            // 
            this.colImpuesto.Caption = "Impuesto";
            this.colImpuesto.FieldName = "Impuesto";
            this.colImpuesto.Name = "colImpuesto";
            this.colImpuesto.Visible = true;
            this.colImpuesto.VisibleIndex = 10;
            // 
            // colImpuestoTotal
            // 
            this.colImpuestoTotal.Caption = "IVA Total";
            this.colImpuestoTotal.FieldName = "ImpuestoTotal";
            this.colImpuestoTotal.Name = "colImpuestoTotal";
            this.colImpuestoTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpuestoTotal", "{0:f4}")});
            this.colImpuestoTotal.ToolTip = "Impuesto Total";
            this.colImpuestoTotal.Visible = true;
            this.colImpuestoTotal.VisibleIndex = 11;
            // 
            // colBaseImponible
            // 
            this.colBaseImponible.Caption = "B.Imponible";
            this.colBaseImponible.FieldName = "BaseImponible";
            this.colBaseImponible.Name = "colBaseImponible";
            this.colBaseImponible.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseImponible", "{0:f4}")});
            this.colBaseImponible.ToolTip = "Base Imponible";
            this.colBaseImponible.Visible = true;
            this.colBaseImponible.VisibleIndex = 12;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:f4}")});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 13;
            // 
            // colNivel
            // 
            this.colNivel.Caption = "Nivel";
            this.colNivel.FieldName = "Nivel";
            this.colNivel.Name = "colNivel";
            this.colNivel.Visible = true;
            this.colNivel.VisibleIndex = 14;
            // 
            // colAdeudo
            // 
            this.colAdeudo.Caption = "Adeudado";
            this.colAdeudo.FieldName = "Adeudado";
            this.colAdeudo.Name = "colAdeudo";
            this.colAdeudo.Visible = true;
            this.colAdeudo.VisibleIndex = 15;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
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
            // 
            // colGUID
            // 
            this.colGUID.Caption = "GUID";
            this.colGUID.FieldName = "GUID";
            this.colGUID.Name = "colGUID";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "";
            this.gridColumn1.FieldName = "ImageRowMiniatura";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // fechasCtrl1
            // 
            this.fechasCtrl1.Location = new System.Drawing.Point(12, 10);
            this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.Name = "fechasCtrl1";
            this.fechasCtrl1.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.TabIndex = 4;
            // 
            // simpleButtonActualizar
            // 
            this.simpleButtonActualizar.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.simpleButtonActualizar.Location = new System.Drawing.Point(540, 9);
            this.simpleButtonActualizar.Name = "simpleButtonActualizar";
            this.simpleButtonActualizar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonActualizar.TabIndex = 5;
            this.simpleButtonActualizar.Text = "Actualizar";
            this.simpleButtonActualizar.Click += new System.EventHandler(this.simpleButtonActualizar_Click);
            // 
            // simpleButtonExportar
            // 
            this.simpleButtonExportar.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.simpleButtonExportar.Location = new System.Drawing.Point(622, 9);
            this.simpleButtonExportar.Name = "simpleButtonExportar";
            this.simpleButtonExportar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonExportar.TabIndex = 5;
            this.simpleButtonExportar.Text = "Exportar";
            this.simpleButtonExportar.Click += new System.EventHandler(this.simpleButtonExportar_Click);
            // 
            // simpleButtonIVAProblemas
            // 
            this.simpleButtonIVAProblemas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonIVAProblemas.Image = global::Beltatra.FACT.Properties.Resources.Impuesto16;
            this.simpleButtonIVAProblemas.Location = new System.Drawing.Point(948, 9);
            this.simpleButtonIVAProblemas.Name = "simpleButtonIVAProblemas";
            this.simpleButtonIVAProblemas.Size = new System.Drawing.Size(135, 23);
            this.simpleButtonIVAProblemas.TabIndex = 6;
            this.simpleButtonIVAProblemas.Text = "IVA: Ver problemas";
            this.simpleButtonIVAProblemas.Click += new System.EventHandler(this.simpleButtonIVAProblemas_Click);
            // 
            // simpleButtonIVAActualizar
            // 
            this.simpleButtonIVAActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonIVAActualizar.Image = global::Beltatra.FACT.Properties.Resources.Impuesto16;
            this.simpleButtonIVAActualizar.Location = new System.Drawing.Point(1089, 9);
            this.simpleButtonIVAActualizar.Name = "simpleButtonIVAActualizar";
            this.simpleButtonIVAActualizar.Size = new System.Drawing.Size(135, 23);
            this.simpleButtonIVAActualizar.TabIndex = 7;
            this.simpleButtonIVAActualizar.Text = "IVA: Actualizar";
            this.simpleButtonIVAActualizar.Click += new System.EventHandler(this.simpleButtonIVAActualizar_Click);
            // 
            // LineasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1236, 691);
            this.Controls.Add(this.simpleButtonIVAActualizar);
            this.Controls.Add(this.simpleButtonIVAProblemas);
            this.Controls.Add(this.simpleButtonExportar);
            this.Controls.Add(this.simpleButtonActualizar);
            this.Controls.Add(this.fechasCtrl1);
            this.Controls.Add(this.gridControlLineas);
            this.Name = "LineasForm";
            this.Text = "Líneas Albarán";
            this.Load += new System.EventHandler(this.LineasForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource bindingSourceLineas;
        private DevExpress.XtraGrid.GridControl gridControlLineas;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewLineas;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuentoTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioConDescuentos;
        private DevExpress.XtraGrid.Columns.GridColumn colSeguro;
        private DevExpress.XtraGrid.Columns.GridColumn colSeguroTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuesto;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuestoTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseImponible;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colNivel;
        private DevExpress.XtraGrid.Columns.GridColumn colAdeudo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colGUID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonActualizar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIVAProblemas;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIVAActualizar;
    }
}
