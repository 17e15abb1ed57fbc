namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    partial class TarifaExcelImportarMSGPreForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarifaExcelImportarMSGPreForm));
            this.gridControlTarifas = new DevExpress.XtraGrid.GridControl();
            this.gridViewTarifas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTarifaCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExiste = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditExiste = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnReemplazar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditReemplazar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManagerArticulos = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItemCant = new DevExpress.XtraBars.BarStaticItem();
            this.bar6 = new DevExpress.XtraBars.Bar();
            this.barStaticItem18 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem14 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem15 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem17 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem13 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem16 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevoArticulo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCanalizarActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSincronizacionExpediciones = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemCantidad = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditExiste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditReemplazar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerArticulos)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlTarifas
            // 
            this.gridControlTarifas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlTarifas.Location = new System.Drawing.Point(12, 26);
            this.gridControlTarifas.MainView = this.gridViewTarifas;
            this.gridControlTarifas.Name = "gridControlTarifas";
            this.gridControlTarifas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditExiste,
            this.repositoryItemCheckEditReemplazar});
            this.gridControlTarifas.Size = new System.Drawing.Size(598, 612);
            this.gridControlTarifas.TabIndex = 6;
            this.gridControlTarifas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTarifas});
            // 
            // gridViewTarifas
            // 
            this.gridViewTarifas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTarifaCodigo1,
            this.colTarifaNombre,
            this.gridColumnExiste,
            this.gridColumnReemplazar});
            this.gridViewTarifas.GridControl = this.gridControlTarifas;
            this.gridViewTarifas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Tarifa", null, "")});
            this.gridViewTarifas.Name = "gridViewTarifas";
            this.gridViewTarifas.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewTarifas.OptionsFind.AlwaysVisible = true;
            this.gridViewTarifas.OptionsFind.FindNullPrompt = "Buscar...";
            this.gridViewTarifas.OptionsFind.ShowClearButton = false;
            this.gridViewTarifas.OptionsFind.ShowCloseButton = false;
            this.gridViewTarifas.OptionsSelection.MultiSelect = true;
            this.gridViewTarifas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTarifas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTarifas.OptionsView.ShowFooter = true;
            this.gridViewTarifas.OptionsView.ShowGroupPanel = false;
            // 
            // colTarifaCodigo1
            // 
            this.colTarifaCodigo1.Caption = "Código";
            this.colTarifaCodigo1.FieldName = "Codigo";
            this.colTarifaCodigo1.Name = "colTarifaCodigo1";
            this.colTarifaCodigo1.ToolTip = "Código de la tarifa";
            this.colTarifaCodigo1.Visible = true;
            this.colTarifaCodigo1.VisibleIndex = 0;
            this.colTarifaCodigo1.Width = 80;
            // 
            // colTarifaNombre
            // 
            this.colTarifaNombre.Caption = "Tarifa";
            this.colTarifaNombre.FieldName = "Nombre";
            this.colTarifaNombre.Name = "colTarifaNombre";
            this.colTarifaNombre.ToolTip = "Nombre de la tarifa";
            this.colTarifaNombre.Visible = true;
            this.colTarifaNombre.VisibleIndex = 1;
            this.colTarifaNombre.Width = 113;
            // 
            // gridColumnExiste
            // 
            this.gridColumnExiste.Caption = "Existe";
            this.gridColumnExiste.ColumnEdit = this.repositoryItemCheckEditExiste;
            this.gridColumnExiste.FieldName = "Existe";
            this.gridColumnExiste.Name = "gridColumnExiste";
            this.gridColumnExiste.Visible = true;
            this.gridColumnExiste.VisibleIndex = 2;
            // 
            // repositoryItemCheckEditExiste
            // 
            this.repositoryItemCheckEditExiste.AutoHeight = false;
            this.repositoryItemCheckEditExiste.Name = "repositoryItemCheckEditExiste";
            this.repositoryItemCheckEditExiste.ReadOnly = true;
            // 
            // gridColumnReemplazar
            // 
            this.gridColumnReemplazar.Caption = "Reemplazar";
            this.gridColumnReemplazar.ColumnEdit = this.repositoryItemCheckEditReemplazar;
            this.gridColumnReemplazar.FieldName = "Reemplazar";
            this.gridColumnReemplazar.Name = "gridColumnReemplazar";
            this.gridColumnReemplazar.Visible = true;
            this.gridColumnReemplazar.VisibleIndex = 3;
            // 
            // repositoryItemCheckEditReemplazar
            // 
            this.repositoryItemCheckEditReemplazar.AutoHeight = false;
            this.repositoryItemCheckEditReemplazar.Name = "repositoryItemCheckEditReemplazar";
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButtonAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonAceptar.ImageOptions.Image")));
            this.simpleButtonAceptar.Location = new System.Drawing.Point(234, 644);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(151, 23);
            this.simpleButtonAceptar.TabIndex = 9;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // bar5
            // 
            this.bar5.BarName = "Status bar";
            this.bar5.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Status bar";
            this.bar5.Visible = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Status bar";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Status bar";
            this.bar1.Visible = false;
            // 
            // barManagerArticulos
            // 
            this.barManagerArticulos.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar6});
            this.barManagerArticulos.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Built-in Menus", new System.Guid("3f1c2a7e-5b84-4d9a-9e21-6c0d8b4f7a15"))});
            this.barManagerArticulos.DockControls.Add(this.barDockControl9);
            this.barManagerArticulos.DockControls.Add(this.barDockControl10);
            this.barManagerArticulos.DockControls.Add(this.barDockControl11);
            this.barManagerArticulos.DockControls.Add(this.barDockControl12);
            this.barManagerArticulos.Form = this;
            this.barManagerArticulos.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem12,
            this.barStaticItem14,
            this.barStaticItem15,
            this.barStaticItem17,
            this.barStaticItem13,
            this.barStaticItem16,
            this.barButtonItem11,
            this.barButtonItem13,
            this.barButtonItemNuevoArticulo,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItemCanalizarActualizar,
            this.barButtonItemSincronizacionExpediciones,
            this.barStaticItem18,
            this.barStaticItemCantidad,
            this.barStaticItemCant});
            this.barManagerArticulos.MainMenu = this.bar6;
            this.barManagerArticulos.MaxItemId = 49;
            this.barManagerArticulos.StatusBar = this.bar2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Status bar";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCant)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Status bar";
            // 
            // barStaticItemCant
            // 
            this.barStaticItemCant.Caption = "Seleccionados: ";
            this.barStaticItemCant.Id = 48;
            this.barStaticItemCant.Name = "barStaticItemCant";
            // 
            // bar6
            // 
            this.bar6.BarName = "Main menu";
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 0;
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar6.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem18)});
            this.bar6.OptionsBar.DrawBorder = false;
            this.bar6.OptionsBar.DrawDragBorder = false;
            this.bar6.OptionsBar.MultiLine = true;
            this.bar6.OptionsBar.UseWholeRow = true;
            this.bar6.Text = "Main menu";
            // 
            // barStaticItem18
            // 
            this.barStaticItem18.Caption = "Tarifas";
            this.barStaticItem18.Id = 46;
            this.barStaticItem18.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem18.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem18.Name = "barStaticItem18";
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = this.barManagerArticulos;
            this.barDockControl9.Size = new System.Drawing.Size(625, 20);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 670);
            this.barDockControl10.Manager = this.barManagerArticulos;
            this.barDockControl10.Size = new System.Drawing.Size(625, 22);
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 20);
            this.barDockControl11.Manager = this.barManagerArticulos;
            this.barDockControl11.Size = new System.Drawing.Size(0, 650);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(625, 20);
            this.barDockControl12.Manager = this.barManagerArticulos;
            this.barDockControl12.Size = new System.Drawing.Size(0, 650);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Actualizar";
            this.barButtonItem12.CategoryGuid = new System.Guid("3f1c2a7e-5b84-4d9a-9e21-6c0d8b4f7a15");
            this.barButtonItem12.Id = 25;
            this.barButtonItem12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.Image")));
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem12.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStaticItem14
            // 
            this.barStaticItem14.Caption = "|";
            this.barStaticItem14.Id = 31;
            this.barStaticItem14.Name = "barStaticItem14";
            // 
            // barStaticItem15
            // 
            this.barStaticItem15.Caption = " ";
            this.barStaticItem15.Id = 32;
            this.barStaticItem15.Name = "barStaticItem15";
            // 
            // barStaticItem17
            // 
            this.barStaticItem17.Caption = "|";
            this.barStaticItem17.Id = 34;
            this.barStaticItem17.Name = "barStaticItem17";
            // 
            // barStaticItem13
            // 
            this.barStaticItem13.Caption = "Cantidad";
            this.barStaticItem13.Id = 35;
            this.barStaticItem13.Name = "barStaticItem13";
            // 
            // barStaticItem16
            // 
            this.barStaticItem16.Caption = "Buscar";
            this.barStaticItem16.Id = 36;
            this.barStaticItem16.Name = "barStaticItem16";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Exportar";
            this.barButtonItem11.CategoryGuid = new System.Guid("3f1c2a7e-5b84-4d9a-9e21-6c0d8b4f7a15");
            this.barButtonItem11.Id = 37;
            this.barButtonItem11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem11.ImageOptions.Image")));
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Imprimir";
            this.barButtonItem13.CategoryGuid = new System.Guid("3f1c2a7e-5b84-4d9a-9e21-6c0d8b4f7a15");
            this.barButtonItem13.Id = 38;
            this.barButtonItem13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.ImageOptions.Image")));
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem13.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemNuevoArticulo
            // 
            this.barButtonItemNuevoArticulo.Caption = "Nuevo";
            this.barButtonItemNuevoArticulo.CategoryGuid = new System.Guid("3f1c2a7e-5b84-4d9a-9e21-6c0d8b4f7a15");
            this.barButtonItemNuevoArticulo.Id = 39;
            this.barButtonItemNuevoArticulo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNuevoArticulo.ImageOptions.Image")));
            this.barButtonItemNuevoArticulo.Name = "barButtonItemNuevoArticulo";
            this.barButtonItemNuevoArticulo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Modificar";
            this.barButtonItem14.CategoryGuid = new System.Guid("3f1c2a7e-5b84-4d9a-9e21-6c0d8b4f7a15");
            this.barButtonItem14.Enabled = false;
            this.barButtonItem14.Id = 40;
            this.barButtonItem14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.ImageOptions.Image")));
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem14.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Eliminar";
            this.barButtonItem15.CategoryGuid = new System.Guid("3f1c2a7e-5b84-4d9a-9e21-6c0d8b4f7a15");
            this.barButtonItem15.Enabled = false;
            this.barButtonItem15.Id = 41;
            this.barButtonItem15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem15.ImageOptions.Image")));
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem15.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemCanalizarActualizar
            // 
            this.barButtonItemCanalizarActualizar.Caption = "Canalizar / Actualizar";
            this.barButtonItemCanalizarActualizar.Id = 44;
            this.barButtonItemCanalizarActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CanalizacionesActualizar16;
            this.barButtonItemCanalizarActualizar.Name = "barButtonItemCanalizarActualizar";
            this.barButtonItemCanalizarActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemCanalizarActualizar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemSincronizacionExpediciones
            // 
            this.barButtonItemSincronizacionExpediciones.Caption = "Sincronización expediciones";
            this.barButtonItemSincronizacionExpediciones.Id = 45;
            this.barButtonItemSincronizacionExpediciones.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.SincronizacionExpedicion16;
            this.barButtonItemSincronizacionExpediciones.Name = "barButtonItemSincronizacionExpediciones";
            this.barButtonItemSincronizacionExpediciones.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemSincronizacionExpediciones.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStaticItemCantidad
            // 
            this.barStaticItemCantidad.Caption = "Cantidad: ";
            this.barStaticItemCantidad.Id = 47;
            this.barStaticItemCantidad.Name = "barStaticItemCantidad";
            // 
            // TarifaExcelImportarMSGPreForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 692);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.gridControlTarifas);
            this.Controls.Add(this.barDockControl11);
            this.Controls.Add(this.barDockControl12);
            this.Controls.Add(this.barDockControl10);
            this.Controls.Add(this.barDockControl9);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TarifaExcelImportarMSGPreForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaExcelImportarMSGPreForm";
            this.Text = "Importar tarifas desde Excel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TarifaExcelImportarMSGForm_FormClosing);
            this.Load += new System.EventHandler(this.TarifaExcelImportarForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditExiste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditReemplazar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerArticulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControlTarifas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTarifas;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExiste;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditExiste;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnReemplazar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditReemplazar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.Bar bar1;
        public DevExpress.XtraBars.BarManager barManagerArticulos;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCant;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.BarStaticItem barStaticItem18;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarStaticItem barStaticItem14;
        private DevExpress.XtraBars.BarStaticItem barStaticItem15;
        private DevExpress.XtraBars.BarStaticItem barStaticItem17;
        private DevExpress.XtraBars.BarStaticItem barStaticItem13;
        private DevExpress.XtraBars.BarStaticItem barStaticItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevoArticulo;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCanalizarActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSincronizacionExpediciones;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCantidad;
    }
}
