namespace Beltatra.FACT.Forms.Admin.Sociedad
{
	partial class SociedadesForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SociedadesForm));
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCIF = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRegistroMercantil = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaContador = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.barButtonItemBorar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
			this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Beltatra.Commons.Dvx.WaitFormInfo), true, true, true);
			this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
			this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.colZonaFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
			this.splitContainerControl1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
			this.splitContainerControl1.Panel2.SuspendLayout();
			this.splitContainerControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
			this.gridControl1.DataSource = this.bindingSourceListado;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = A._54061;
			this.gridControl1.Size = new System.Drawing.Size(910, 495);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// bindingSourceListado
			// 
			this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.SociedadVO);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colCodigo,
            this.colRazonSocial,
            this.colCIF,
            this.colRegistroMercantil,
            this.colDireccion,
            this.gridColumnTelefono,
            this.colFacturaContador,
            this.colCreado,
            this.colModificado,
            this.colActivo,
            this.colZonaFiscal});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, A._8921, null, "")});
			this.gridView1.Name = A._54086;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.OptionsFind.AlwaysVisible = true;
			this.gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
			this.gridView1.OptionsFind.FindNullPrompt = A._125697;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
			// 
			// colId1
			// 
			this.colId1.Caption = A._62650;
			this.colId1.FieldName = A._8921;
			this.colId1.Name = A._125728;
			this.colId1.Width = 36;
			// 
			// colCodigo
			// 
			this.colCodigo.Caption = A._54105;
			this.colCodigo.FieldName = A._54118;
			this.colCodigo.Name = A._54131;
			this.colCodigo.Visible = true;
			this.colCodigo.VisibleIndex = 0;
			this.colCodigo.Width = 69;
			// 
			// colRazonSocial
			// 
			this.colRazonSocial.Caption = A._45618;
			this.colRazonSocial.FieldName = A._67776;
			this.colRazonSocial.Name = A._158787;
			this.colRazonSocial.Visible = true;
			this.colRazonSocial.VisibleIndex = 1;
			this.colRazonSocial.Width = 100;
			// 
			// colCIF
			// 
			this.colCIF.Caption = A._368383;
			this.colCIF.FieldName = A._368383;
			this.colCIF.Name = A._372909;
			this.colCIF.Visible = true;
			this.colCIF.VisibleIndex = 2;
			this.colCIF.Width = 90;
			// 
			// colRegistroMercantil
			// 
			this.colRegistroMercantil.Caption = A._600046;
			this.colRegistroMercantil.FieldName = A._443903;
			this.colRegistroMercantil.Name = A._443938;
			this.colRegistroMercantil.ToolTip = A._443866;
			this.colRegistroMercantil.Visible = true;
			this.colRegistroMercantil.VisibleIndex = 3;
			this.colRegistroMercantil.Width = 126;
			// 
			// colDireccion
			// 
			this.colDireccion.Caption = A._45198;
			this.colDireccion.FieldName = A._187606;
			this.colDireccion.Name = A._168696;
			this.colDireccion.Visible = true;
			this.colDireccion.VisibleIndex = 4;
			this.colDireccion.Width = 71;
			// 
			// gridColumnTelefono
			// 
			this.gridColumnTelefono.Caption = A._45098;
			this.gridColumnTelefono.FieldName = A._242931;
			this.gridColumnTelefono.Name = A._463813;
			this.gridColumnTelefono.Visible = true;
			this.gridColumnTelefono.VisibleIndex = 5;
			this.gridColumnTelefono.Width = 91;
			// 
			// colFacturaContador
			// 
			this.colFacturaContador.Caption = A._600075;
			this.colFacturaContador.FieldName = A._444012;
			this.colFacturaContador.Name = A._444043;
			this.colFacturaContador.Visible = true;
			this.colFacturaContador.VisibleIndex = 6;
			this.colFacturaContador.Width = 107;
			// 
			// colCreado
			// 
			this.colCreado.Caption = A._113772;
			this.colCreado.FieldName = A._113772;
			this.colCreado.Name = A._113785;
			this.colCreado.Visible = true;
			this.colCreado.VisibleIndex = 7;
			this.colCreado.Width = 65;
			// 
			// colModificado
			// 
			this.colModificado.Caption = A._113804;
			this.colModificado.FieldName = A._113804;
			this.colModificado.Name = A._113825;
			this.colModificado.Visible = true;
			this.colModificado.VisibleIndex = 8;
			this.colModificado.Width = 65;
			// 
			// colActivo
			// 
			this.colActivo.Caption = A._86237;
			this.colActivo.FieldName = A._86237;
			this.colActivo.Name = A._113753;
			this.colActivo.Visible = true;
			this.colActivo.VisibleIndex = 9;
			this.colActivo.Width = 81;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
			this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory(A._128057, new System.Guid(A._128072))});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemBorar,
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barStaticItemSeleccionados,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemAbrir,
            this.barButtonItemActualizar,
            this.barButtonItemNuevo,
            this.barButtonItemVer,
            this.barButtonItemImprimir});
			this.barManager1.MainMenu = this.barTop;
			this.barManager1.MaxItemId = 44;
			this.barManager1.StatusBar = this.barStatus;
			// 
			// barStatus
			// 
			this.barStatus.BarName = A._128145;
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
			this.barStatus.Text = A._116282;
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Caption = A._62650;
			this.barStaticItem1.Id = 35;
			this.barStaticItem1.Name = A._108506;
			// 
			// barStaticItemSID
			// 
			this.barStaticItemSID.Caption = A._7476;
			this.barStaticItemSID.Id = 31;
			this.barStaticItemSID.Name = A._128242;
			// 
			// barStaticItemSCadena
			// 
			this.barStaticItemSCadena.Caption = A._14646;
			this.barStaticItemSCadena.Id = 32;
			this.barStaticItemSCadena.Name = A._128275;
			// 
			// barStaticItem2
			// 
			this.barStaticItem2.Caption = A._128316;
			this.barStaticItem2.Id = 36;
			this.barStaticItem2.Name = A._108804;
			// 
			// barStaticItemSeleccionados
			// 
			this.barStaticItemSeleccionados.Caption = A._7476;
			this.barStaticItemSeleccionados.Id = 34;
			this.barStaticItemSeleccionados.Name = A._128343;
			// 
			// barTop
			// 
			this.barTop.BarName = A._128040;
			this.barTop.DockCol = 0;
			this.barTop.DockRow = 0;
			this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
			this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir)});
			this.barTop.OptionsBar.DrawBorder = false;
			this.barTop.OptionsBar.DrawDragBorder = false;
			this.barTop.OptionsBar.MultiLine = true;
			this.barTop.OptionsBar.UseWholeRow = true;
			this.barTop.Text = A._116224;
			// 
			// barButtonItemAbrir
			// 
			this.barButtonItemAbrir.Caption = A._128396;
			this.barButtonItemAbrir.CategoryGuid = new System.Guid(A._128072);
			this.barButtonItemAbrir.Id = 37;
			this.barButtonItemAbrir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Abrir16;
			this.barButtonItemAbrir.Name = A._128407;
			this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
			// 
			// barButtonItemNuevo
			// 
			this.barButtonItemNuevo.Caption = A._128444;
			this.barButtonItemNuevo.CategoryGuid = new System.Guid(A._128072);
			this.barButtonItemNuevo.Id = 39;
			this.barButtonItemNuevo.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Nuevo16;
			this.barButtonItemNuevo.Name = A._128455;
			this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
			// 
			// barButtonItemBorar
			// 
			this.barButtonItemBorar.Caption = A._114468;
			this.barButtonItemBorar.CategoryGuid = new System.Guid(A._128072);
			this.barButtonItemBorar.Id = 25;
			this.barButtonItemBorar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Borrar16;
			this.barButtonItemBorar.Name = A._136931;
			this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorar_ItemClick);
			// 
			// barButtonItemActualizar
			// 
			this.barButtonItemActualizar.Caption = A._44061;
			this.barButtonItemActualizar.CategoryGuid = new System.Guid(A._128072);
			this.barButtonItemActualizar.Id = 38;
			this.barButtonItemActualizar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Actualizar16v2;
			this.barButtonItemActualizar.Name = A._128531;
			this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
			// 
			// barButtonItemVer
			// 
			this.barButtonItemVer.Caption = A._108145;
			this.barButtonItemVer.CategoryGuid = new System.Guid(A._128072);
			this.barButtonItemVer.Enabled = false;
			this.barButtonItemVer.Id = 40;
			this.barButtonItemVer.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Ver16;
			this.barButtonItemVer.Name = A._128578;
			this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
			// 
			// barButtonItemImprimir
			// 
			this.barButtonItemImprimir.Caption = A._6841;
			this.barButtonItemImprimir.CategoryGuid = new System.Guid(A._128072);
			this.barButtonItemImprimir.Enabled = false;
			this.barButtonItemImprimir.Id = 41;
			this.barButtonItemImprimir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Imprimir16;
			this.barButtonItemImprimir.Name = A._128611;
			this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(910, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 651);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(910, 22);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 627);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(910, 24);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 627);
			// 
			// popupMenu1
			// 
			this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir)});
			this.popupMenu1.Manager = this.barManager1;
			this.popupMenu1.Name = A._11920;
			// 
			// gridControlInfo
			// 
			this.gridControlInfo.DataSource = this.bindingSourceInfo;
			this.gridControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlInfo.Location = new System.Drawing.Point(0, 0);
			this.gridControlInfo.MainView = this.gridViewInfo;
			this.gridControlInfo.MenuManager = this.barManager1;
			this.gridControlInfo.Name = A._136968;
			this.gridControlInfo.Size = new System.Drawing.Size(910, 122);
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
			this.gridViewInfo.Name = A._136999;
			this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewInfo.OptionsView.ShowGroupPanel = false;
			// 
			// colId
			// 
			this.colId.Caption = A._62650;
			this.colId.FieldName = A._8921;
			this.colId.Name = A._127758;
			this.colId.Visible = true;
			this.colId.VisibleIndex = 0;
			this.colId.Width = 36;
			// 
			// colTipo
			// 
			this.colTipo.Caption = A._127769;
			this.colTipo.FieldName = A._127769;
			this.colTipo.Name = A._127778;
			this.colTipo.Visible = true;
			this.colTipo.VisibleIndex = 1;
			this.colTipo.Width = 72;
			// 
			// colMensaje
			// 
			this.colMensaje.Caption = A._127793;
			this.colMensaje.FieldName = A._127793;
			this.colMensaje.Name = A._127808;
			this.colMensaje.Visible = true;
			this.colMensaje.VisibleIndex = 2;
			this.colMensaje.Width = 439;
			// 
			// colUsuario
			// 
			this.colUsuario.Caption = A._71729;
			this.colUsuario.FieldName = A._71729;
			this.colUsuario.Name = A._109854;
			this.colUsuario.Visible = true;
			this.colUsuario.VisibleIndex = 3;
			this.colUsuario.Width = 113;
			// 
			// colMaquina
			// 
			this.colMaquina.Caption = A._127829;
			this.colMaquina.FieldName = A._127844;
			this.colMaquina.Name = A._127859;
			this.colMaquina.Visible = true;
			this.colMaquina.VisibleIndex = 4;
			this.colMaquina.Width = 95;
			// 
			// colFecha
			// 
			this.colFecha.Caption = A._127880;
			this.colFecha.FieldName = A._127880;
			this.colFecha.Name = A._127891;
			this.colFecha.Visible = true;
			this.colFecha.VisibleIndex = 5;
			this.colFecha.Width = 113;
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 24);
			this.splitContainerControl1.Name = A._136507;
			this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
			this.splitContainerControl1.Panel1.Text = A._136552;
			this.splitContainerControl1.Panel2.Controls.Add(this.gridControlInfo);
			this.splitContainerControl1.Panel2.Text = A._136565;
			this.splitContainerControl1.Size = new System.Drawing.Size(910, 627);
			this.splitContainerControl1.SplitterPosition = 495;
			this.splitContainerControl1.TabIndex = 10;
			this.splitContainerControl1.Text = A._136507;
			// 
			// colZonaFiscal
			// 
			this.colZonaFiscal.FieldName = A._530313;
			this.colZonaFiscal.Name = A._530334;
			this.colZonaFiscal.Visible = true;
			this.colZonaFiscal.VisibleIndex = 10;
			// 
			// SociedadesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(910, 673);
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(A._600108)));
			this.Name = A._600171;
			this.Text = A._93644;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SociedadesForm_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
			this.splitContainerControl1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
			this.splitContainerControl1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonItemBorar;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colTipo;
		private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
		private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
		private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
		private DevExpress.XtraGrid.Columns.GridColumn colFecha;
		public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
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
		private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
		private DevExpress.XtraGrid.Columns.GridColumn colCIF;
		private DevExpress.XtraGrid.Columns.GridColumn colRegistroMercantil;
		private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaContador;
		private DevExpress.XtraGrid.Columns.GridColumn colId1;
		private DevExpress.XtraGrid.Columns.GridColumn colCreado;
		private DevExpress.XtraGrid.Columns.GridColumn colModificado;
		private DevExpress.XtraGrid.Columns.GridColumn colActivo;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnTelefono;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraGrid.Columns.GridColumn colZonaFiscal;
	}
}
