namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    partial class PersonalAlbaranesConsultasForm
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPersonaAlbs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonaAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehiculoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehiculoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroProcedencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransitoProcedencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barTop = new DevExpress.XtraBars.Bar();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValorar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenerarAlbaranesMensajero = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFacturar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCargosMasivosManual = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.Commons.Dvx.WaitFormInfo), true, true, true);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.buscarListaCtrl1 = new Beltatra.FACT.Ctrls.BuscarListaCtrl();
            this.panelTop = new System.Windows.Forms.Panel();
            this.numeroBuscarCtrl1 = new Beltatra.FACT.Ctrls.NumeroBuscarCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFinalizada = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSinAsignar = new DevExpress.XtraEditors.LabelControl();
            this.checkEditConsulta = new DevExpress.XtraEditors.CheckEdit();
            this.personalBarraCtrl1 = new Beltatra.FACT.Ctrls.PersonalBarraCtrl();
            this.simpleButtonConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIzquierda = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonaAlbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIzquierda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Location = new System.Drawing.Point(186, 74);
            this.gridControl1.MainView = this.gridViewPersonaAlbs;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1087, 455);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPersonaAlbs});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.PersonaAlbaranVO);
            // 
            // gridViewPersonaAlbs
            // 
            this.gridViewPersonaAlbs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colPersonaAlbaran,
            this.colClienteCodigo,
            this.colDepartamentoCodigo,
            this.colCecoCodigo,
            this.colSociedadCodigo,
            this.colArticuloCodigo,
            this.colReferencia1,
            this.colReferencia2,
            this.colFecha1,
            this.colObservaciones,
            this.colPersonaFactura,
            this.colTotal,
            this.colUsuarioCodigo,
            this.colAnulado,
            this.colCreado,
            this.colModificado,
            this.colClienteNombre,
            this.colMensajeroNombre,
            this.colVehiculoNombre,
            this.colVehiculoCodigo,
            this.colNumeroProcedencia,
            this.colPersonaCodigo,
            this.colTipo1,
            this.colTransitoProcedencia,
            this.colArticuloNombre});
            this.gridViewPersonaAlbs.GridControl = this.gridControl1;
            this.gridViewPersonaAlbs.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewPersonaAlbs.Name = "gridViewPersonaAlbs";
            this.gridViewPersonaAlbs.OptionsBehavior.Editable = false;
            this.gridViewPersonaAlbs.OptionsBehavior.ReadOnly = true;
            this.gridViewPersonaAlbs.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPersonaAlbs.OptionsFind.AlwaysVisible = true;
            this.gridViewPersonaAlbs.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewPersonaAlbs.OptionsSelection.MultiSelect = true;
            this.gridViewPersonaAlbs.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewPersonaAlbs.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPersonaAlbs.OptionsView.ShowFooter = true;
            this.gridViewPersonaAlbs.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colPersonaAlbaran
            // 
            this.colPersonaAlbaran.FieldName = "PersonaAlbaran";
            this.colPersonaAlbaran.Name = "colPersonaAlbaran";
            this.colPersonaAlbaran.OptionsColumn.AllowShowHide = false;
            this.colPersonaAlbaran.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PersonaAlbaran", null)});
            this.colPersonaAlbaran.Visible = true;
            this.colPersonaAlbaran.VisibleIndex = 0;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 3;
            // 
            // colDepartamentoCodigo
            // 
            this.colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
            this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
            this.colDepartamentoCodigo.Visible = true;
            this.colDepartamentoCodigo.VisibleIndex = 5;
            // 
            // colCecoCodigo
            // 
            this.colCecoCodigo.FieldName = "CecoCodigo";
            this.colCecoCodigo.Name = "colCecoCodigo";
            // 
            // colSociedadCodigo
            // 
            this.colSociedadCodigo.FieldName = "SociedadCodigo";
            this.colSociedadCodigo.Name = "colSociedadCodigo";
            this.colSociedadCodigo.Visible = true;
            this.colSociedadCodigo.VisibleIndex = 6;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 7;
            // 
            // colReferencia1
            // 
            this.colReferencia1.FieldName = "Referencia1";
            this.colReferencia1.Name = "colReferencia1";
            this.colReferencia1.Visible = true;
            this.colReferencia1.VisibleIndex = 8;
            // 
            // colReferencia2
            // 
            this.colReferencia2.FieldName = "Referencia2";
            this.colReferencia2.Name = "colReferencia2";
            // 
            // colFecha1
            // 
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha1";
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 9;
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            // 
            // colPersonaFactura
            // 
            this.colPersonaFactura.FieldName = "PersonaFactura";
            this.colPersonaFactura.Name = "colPersonaFactura";
            this.colPersonaFactura.Visible = true;
            this.colPersonaFactura.VisibleIndex = 11;
            // 
            // colTotal
            // 
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.Name = "colTotal";
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", null)});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 15;
            // 
            // colUsuarioCodigo
            // 
            this.colUsuarioCodigo.Caption = "Usuario";
            this.colUsuarioCodigo.FieldName = "UsuarioCodigo";
            this.colUsuarioCodigo.Name = "colUsuarioCodigo";
            this.colUsuarioCodigo.Visible = true;
            this.colUsuarioCodigo.VisibleIndex = 16;
            // 
            // colAnulado
            // 
            this.colAnulado.FieldName = "Anulado";
            this.colAnulado.Name = "colAnulado";
            this.colAnulado.Visible = true;
            this.colAnulado.VisibleIndex = 19;
            // 
            // colCreado
            // 
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            // 
            // colModificado
            // 
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.FieldName = "ClienteNombre";
            this.colClienteNombre.Name = "colClienteNombre";
            this.colClienteNombre.Visible = true;
            this.colClienteNombre.VisibleIndex = 4;
            // 
            // colMensajeroNombre
            // 
            this.colMensajeroNombre.FieldName = "PersonaNombre";
            this.colMensajeroNombre.Name = "colMensajeroNombre";
            this.colMensajeroNombre.Visible = true;
            this.colMensajeroNombre.VisibleIndex = 10;
            // 
            // colVehiculoNombre
            // 
            this.colVehiculoNombre.FieldName = "VehiculoNombre";
            this.colVehiculoNombre.Name = "colVehiculoNombre";
            this.colVehiculoNombre.Visible = true;
            this.colVehiculoNombre.VisibleIndex = 12;
            // 
            // colVehiculoCodigo
            // 
            this.colVehiculoCodigo.FieldName = "VehiculoCodigo";
            this.colVehiculoCodigo.Name = "colVehiculoCodigo";
            this.colVehiculoCodigo.Visible = true;
            this.colVehiculoCodigo.VisibleIndex = 13;
            // 
            // colNumeroProcedencia
            // 
            this.colNumeroProcedencia.FieldName = "NumeroProcedencia";
            this.colNumeroProcedencia.Name = "colNumeroProcedencia";
            this.colNumeroProcedencia.OptionsColumn.AllowShowHide = false;
            this.colNumeroProcedencia.Visible = true;
            this.colNumeroProcedencia.VisibleIndex = 1;
            // 
            // colPersonaCodigo
            // 
            this.colPersonaCodigo.FieldName = "PersonaCodigo";
            this.colPersonaCodigo.Name = "colPersonaCodigo";
            this.colPersonaCodigo.Visible = true;
            this.colPersonaCodigo.VisibleIndex = 14;
            // 
            // colTipo1
            // 
            this.colTipo1.Caption = "Tipo";
            this.colTipo1.FieldName = "Tipo";
            this.colTipo1.Name = "colTipo1";
            this.colTipo1.OptionsColumn.AllowShowHide = false;
            this.colTipo1.Visible = true;
            this.colTipo1.VisibleIndex = 2;
            // 
            // colTransitoProcedencia
            // 
            this.colTransitoProcedencia.FieldName = "TransitoProcedencia";
            this.colTransitoProcedencia.Name = "colTransitoProcedencia";
            this.colTransitoProcedencia.Visible = true;
            this.colTransitoProcedencia.VisibleIndex = 17;
            // 
            // colArticuloNombre
            // 
            this.colArticuloNombre.FieldName = "ArticuloNombre";
            this.colArticuloNombre.Name = "colArticuloNombre";
            this.colArticuloNombre.Visible = true;
            this.colArticuloNombre.VisibleIndex = 18;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemBorrar,
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barStaticItemSeleccionados,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemAbrir,
            this.barButtonItemActualizar,
            this.barButtonItemNuevo,
            this.barButtonItemVer,
            this.barButtonItemImprimir,
            this.barButtonItemGenerarAlbaranesMensajero,
            this.barButtonItemValorar,
            this.barButtonItemFacturar,
            this.barButtonItemCargosMasivosManual});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 71;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barTop
            // 
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemValorar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGenerarAlbaranesMensajero, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFacturar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCargosMasivosManual, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            this.barButtonItemBorrar.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrar.Id = 25;
            this.barButtonItemBorrar.Name = "barButtonItemBorrar";
            this.barButtonItemBorrar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemValorar
            // 
            this.barButtonItemValorar.Glyph = global::Beltatra.FACT.Properties.Resources.Valorar01V_16;
            this.barButtonItemValorar.Id = 68;
            this.barButtonItemValorar.Name = "barButtonItemValorar";
            this.barButtonItemValorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemValorar_ItemClick);
            // 
            // barButtonItemGenerarAlbaranesMensajero
            // 
            this.barButtonItemGenerarAlbaranesMensajero.Glyph = global::Beltatra.FACT.Properties.Resources.AlbaranPersonalNuevo16;
            this.barButtonItemGenerarAlbaranesMensajero.Id = 67;
            this.barButtonItemGenerarAlbaranesMensajero.Name = "barButtonItemGenerarAlbaranesMensajero";
            this.barButtonItemGenerarAlbaranesMensajero.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenerarAlbaranesMensajero_ItemClick);
            // 
            // barButtonItemFacturar
            // 
            this.barButtonItemFacturar.Glyph = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemFacturar.Id = 69;
            this.barButtonItemFacturar.Name = "barButtonItemFacturar";
            this.barButtonItemFacturar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFacturar_ItemClick);
            // 
            // barButtonItemCargosMasivosManual
            // 
            this.barButtonItemCargosMasivosManual.Glyph = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemCargosMasivosManual.Id = 70;
            this.barButtonItemCargosMasivosManual.Name = "barButtonItemCargosMasivosManual";
            this.barButtonItemCargosMasivosManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCargosMasivosManual_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1285, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 685);
            this.barDockControlBottom.Size = new System.Drawing.Size(1285, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 661);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1285, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 661);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.buscarListaCtrl1);
            this.layoutControl1.Controls.Add(this.panelTop);
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(635, 200, 557, 569);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1285, 661);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // buscarListaCtrl1
            // 
            this.buscarListaCtrl1.Location = new System.Drawing.Point(12, 74);
            this.buscarListaCtrl1.Name = "buscarListaCtrl1";
            this.buscarListaCtrl1.Size = new System.Drawing.Size(165, 455);
            this.buscarListaCtrl1.TabIndex = 8;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.numeroBuscarCtrl1);
            this.panelTop.Controls.Add(this.labelControl3);
            this.panelTop.Controls.Add(this.labelControl2);
            this.panelTop.Controls.Add(this.labelControl1);
            this.panelTop.Controls.Add(this.labelControlFinalizada);
            this.panelTop.Controls.Add(this.labelControlSinAsignar);
            this.panelTop.Controls.Add(this.checkEditConsulta);
            this.panelTop.Controls.Add(this.personalBarraCtrl1);
            this.panelTop.Controls.Add(this.simpleButtonConsultar);
            this.panelTop.Controls.Add(this.fechasCtrl1);
            this.panelTop.Location = new System.Drawing.Point(12, 12);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1261, 58);
            this.panelTop.TabIndex = 7;
            // 
            // numeroBuscarCtrl1
            // 
            this.numeroBuscarCtrl1.Location = new System.Drawing.Point(745, 5);
            this.numeroBuscarCtrl1.MinimumSize = new System.Drawing.Size(150, 20);
            this.numeroBuscarCtrl1.Name = "numeroBuscarCtrl1";
            this.numeroBuscarCtrl1.Size = new System.Drawing.Size(150, 20);
            this.numeroBuscarCtrl1.TabIndex = 172;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Plum;
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(1197, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 167;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Purple;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(945, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 166;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Gray;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(1008, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 166;
            // 
            // labelControlFinalizada
            // 
            this.labelControlFinalizada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlFinalizada.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            this.labelControlFinalizada.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlFinalizada.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlFinalizada.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlFinalizada.Location = new System.Drawing.Point(1071, 9);
            this.labelControlFinalizada.Name = "labelControlFinalizada";
            this.labelControlFinalizada.Size = new System.Drawing.Size(60, 13);
            this.labelControlFinalizada.TabIndex = 166;
            // 
            // labelControlSinAsignar
            // 
            this.labelControlSinAsignar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlSinAsignar.Appearance.BackColor = System.Drawing.Color.DarkBlue;
            this.labelControlSinAsignar.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlSinAsignar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlSinAsignar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlSinAsignar.Location = new System.Drawing.Point(1134, 9);
            this.labelControlSinAsignar.Name = "labelControlSinAsignar";
            this.labelControlSinAsignar.Size = new System.Drawing.Size(60, 13);
            this.labelControlSinAsignar.TabIndex = 165;
            // 
            // checkEditConsulta
            // 
            this.checkEditConsulta.Location = new System.Drawing.Point(610, 6);
            this.checkEditConsulta.MenuManager = this.barManager1;
            this.checkEditConsulta.Name = "checkEditConsulta";
            this.checkEditConsulta.Properties.AllowGrayed = true;
            this.checkEditConsulta.Size = new System.Drawing.Size(114, 19);
            this.checkEditConsulta.TabIndex = 164;
            this.checkEditConsulta.CheckStateChanged += new System.EventHandler(this.checkEditConsulta_CheckStateChanged);
            // 
            // personalBarraCtrl1
            // 
            this.personalBarraCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.personalBarraCtrl1.Location = new System.Drawing.Point(3, 31);
            this.personalBarraCtrl1.Name = "personalBarraCtrl1";
            this.personalBarraCtrl1.Size = new System.Drawing.Size(1255, 20);
            this.personalBarraCtrl1.SoloLectura = false;
            this.personalBarraCtrl1.TabIndex = 163;
            // 
            // simpleButtonConsultar
            // 
            this.simpleButtonConsultar.Image = global::Beltatra.FACT.Properties.Resources.Consultar16;
            this.simpleButtonConsultar.Location = new System.Drawing.Point(519, 4);
            this.simpleButtonConsultar.Name = "simpleButtonConsultar";
            this.simpleButtonConsultar.Size = new System.Drawing.Size(85, 23);
            this.simpleButtonConsultar.TabIndex = 7;
            this.simpleButtonConsultar.Click += new System.EventHandler(this.simpleButtonConsultar_Click);
            // 
            // fechasCtrl1
            // 
            this.fechasCtrl1.Location = new System.Drawing.Point(3, 5);
            this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.Name = "fechasCtrl1";
            this.fechasCtrl1.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.TabIndex = 6;
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(12, 538);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(1261, 111);
            this.gridControlInfo.TabIndex = 4;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.colFecha});
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 95;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 113;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItemInfo,
            this.layoutControlItemTop,
            this.layoutControlItemIzquierda,
            this.splitterItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1285, 661);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(174, 62);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1091, 459);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 521);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1265, 5);
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.gridControlInfo;
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 526);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(1265, 115);
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // layoutControlItemTop
            // 
            this.layoutControlItemTop.Control = this.panelTop;
            this.layoutControlItemTop.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTop.Name = "layoutControlItemTop";
            this.layoutControlItemTop.Size = new System.Drawing.Size(1265, 62);
            this.layoutControlItemTop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTop.TextVisible = false;
            // 
            // layoutControlItemIzquierda
            // 
            this.layoutControlItemIzquierda.Control = this.buscarListaCtrl1;
            this.layoutControlItemIzquierda.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItemIzquierda.Name = "layoutControlItemIzquierda";
            this.layoutControlItemIzquierda.Size = new System.Drawing.Size(169, 459);
            this.layoutControlItemIzquierda.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIzquierda.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(169, 62);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(5, 459);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItem4.Id = 41;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // PersonalAlbaranesConsultasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1285, 710);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PersonalAlbaranesConsultasForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecogidasConsultasForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonaAlbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIzquierda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonaAlbs;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConsultar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private Beltatra.FACT.Ctrls.BuscarListaCtrl buscarListaCtrl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIzquierda;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonaAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCecoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia1;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia2;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha1;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulado;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoNombre;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoCodigo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenerarAlbaranesMensajero;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroProcedencia;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValorar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControlFinalizada;
        private DevExpress.XtraEditors.LabelControl labelControlSinAsignar;
        private DevExpress.XtraEditors.CheckEdit checkEditConsulta;
        private Beltatra.FACT.Ctrls.PersonalBarraCtrl personalBarraCtrl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colTransitoProcedencia;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFacturar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCargosMasivosManual;
        private Beltatra.FACT.Ctrls.NumeroBuscarCtrl numeroBuscarCtrl1;
    }
}
