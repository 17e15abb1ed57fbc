
namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
	partial class TarifasUrbanosForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing&&(components!=null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.Commons.Dvx.SplashScreen1), false, true);
			this.gridControlArticulos = new DevExpress.XtraGrid.GridControl();
			this.bindingSourceLineas = new System.Windows.Forms.BindingSource();
			this.gridViewArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTarifaCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTarifaId1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVehiculoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colActivo1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colArticuloNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVehiculoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colElementoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colElementoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.gridControlTarifas2 = new DevExpress.XtraGrid.GridControl();
			this.bindingSourceTarCamp = new System.Windows.Forms.BindingSource();
			this.gridViewTarifas2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCampoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colArticuloCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colArticulosNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barManager1 = new DevExpress.XtraBars.BarManager();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemCodigo = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemECadena = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
			this.barTarifas = new DevExpress.XtraBars.Bar();
			this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
			this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemTarifaCopiar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemTarifaPegar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemTarifaDuplicar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemTarifasAplicarPorcentaje = new DevExpress.XtraBars.BarButtonItem();
			this.barArticulos = new DevExpress.XtraBars.Bar();
			this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
			this.barButtonItemNuevaLinea = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemAbrirLinea = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemBorraLinea = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCombinar = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemElementoCopiar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemElementoPegar = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.bindingSourceInfo = new System.Windows.Forms.BindingSource();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControlTarifas = new DevExpress.XtraGrid.GridControl();
			this.bindingSourceCliTar = new System.Windows.Forms.BindingSource();
			this.gridViewTarifas = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTarifaId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTarifaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTarifaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.bar4 = new DevExpress.XtraBars.Bar();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
			((System.ComponentModel.ISupportInitialize)(this.gridControlArticulos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceTarCamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceCliTar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControlArticulos
			// 
			this.gridControlArticulos.DataSource = this.bindingSourceLineas;
			this.gridControlArticulos.Location = new System.Drawing.Point(586, 12);
			this.gridControlArticulos.MainView = this.gridViewArticulos;
			this.gridControlArticulos.Name = C.C153734;
			this.gridControlArticulos.Size = new System.Drawing.Size(530, 508);
			this.gridControlArticulos.TabIndex = 1;
			this.gridControlArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewArticulos});
			this.gridControlArticulos.Move += new System.EventHandler(this.gridControlArticulos_Move);
			// 
			// bindingSourceLineas
			// 
			this.bindingSourceLineas.DataSource = typeof(global::Beltatra.FACT.VO.TarifaUrbanoLineaVO);
			// 
			// gridViewArticulos
			// 
			this.gridViewArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colId2,
			this.colTarifaCodigo1,
			this.colTarifaId1,
			this.colVehiculoCodigo,
			this.colArticuloCodigo,
			this.colPrecio,
			this.colCreado1,
			this.colModificado1,
			this.colActivo1,
			this.colArticuloNombre,
			this.colVehiculoNombre,
			this.colElementoCodigo,
			this.colElementoNombre});
			this.gridViewArticulos.GridControl = this.gridControlArticulos;
			this.gridViewArticulos.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, C.C8921, null, "")});
			this.gridViewArticulos.Name = C.C133723;
			this.gridViewArticulos.OptionsBehavior.Editable = false;
			this.gridViewArticulos.OptionsBehavior.ReadOnly = true;
			this.gridViewArticulos.OptionsFind.AlwaysVisible = true;
			this.gridViewArticulos.OptionsFind.FindNullPrompt = C.C125697;
			this.gridViewArticulos.OptionsSelection.MultiSelect = true;
			this.gridViewArticulos.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewArticulos.OptionsView.ShowAutoFilterRow = true;
			this.gridViewArticulos.OptionsView.ShowFooter = true;
			this.gridViewArticulos.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewB_PopupMenuShowing);
			// 
			// colId2
			// 
			this.colId2.FieldName = C.C8921;
			this.colId2.Name = C.C151820;
			// 
			// colTarifaCodigo1
			// 
			this.colTarifaCodigo1.FieldName = C.C151833;
			this.colTarifaCodigo1.Name = C.C151858;
			// 
			// colTarifaId1
			// 
			this.colTarifaId1.FieldName = C.C151891;
			this.colTarifaId1.Name = C.C151908;
			// 
			// colVehiculoCodigo
			// 
			this.colVehiculoCodigo.Caption = C.C151933;
			this.colVehiculoCodigo.FieldName = C.C147251;
			this.colVehiculoCodigo.Name = C.C151950;
			this.colVehiculoCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, C.C147251, C.C113746)});
			this.colVehiculoCodigo.Visible = true;
			this.colVehiculoCodigo.VisibleIndex = 0;
			this.colVehiculoCodigo.Width = 83;
			// 
			// colArticuloCodigo
			// 
			this.colArticuloCodigo.Caption = C.C83056;
			this.colArticuloCodigo.FieldName = C.C135558;
			this.colArticuloCodigo.Name = C.C135587;
			this.colArticuloCodigo.Visible = true;
			this.colArticuloCodigo.VisibleIndex = 2;
			this.colArticuloCodigo.Width = 97;
			// 
			// colPrecio
			// 
			this.colPrecio.DisplayFormat.FormatString = C.C125546;
			this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPrecio.FieldName = C.C79446;
			this.colPrecio.Name = C.C151985;
			this.colPrecio.Visible = true;
			this.colPrecio.VisibleIndex = 6;
			// 
			// colCreado1
			// 
			this.colCreado1.FieldName = C.C113772;
			this.colCreado1.Name = C.C152004;
			this.colCreado1.Visible = true;
			this.colCreado1.VisibleIndex = 7;
			// 
			// colModificado1
			// 
			this.colModificado1.FieldName = C.C113804;
			this.colModificado1.Name = C.C152025;
			this.colModificado1.Visible = true;
			this.colModificado1.VisibleIndex = 8;
			// 
			// colActivo1
			// 
			this.colActivo1.FieldName = C.C86237;
			this.colActivo1.Name = C.C127992;
			this.colActivo1.Visible = true;
			this.colActivo1.VisibleIndex = 9;
			// 
			// colArticuloNombre
			// 
			this.colArticuloNombre.Caption = C.C152054;
			this.colArticuloNombre.FieldName = C.C152085;
			this.colArticuloNombre.Name = C.C152114;
			this.colArticuloNombre.Visible = true;
			this.colArticuloNombre.VisibleIndex = 3;
			this.colArticuloNombre.Width = 96;
			// 
			// colVehiculoNombre
			// 
			this.colVehiculoNombre.Caption = C.C152149;
			this.colVehiculoNombre.FieldName = C.C152180;
			this.colVehiculoNombre.Name = C.C152209;
			this.colVehiculoNombre.Visible = true;
			this.colVehiculoNombre.VisibleIndex = 1;
			this.colVehiculoNombre.Width = 99;
			// 
			// colElementoCodigo
			// 
			this.colElementoCodigo.Caption = C.C152244;
			this.colElementoCodigo.FieldName = C.C147280;
			this.colElementoCodigo.Name = C.C152261;
			this.colElementoCodigo.Visible = true;
			this.colElementoCodigo.VisibleIndex = 4;
			// 
			// colElementoNombre
			// 
			this.colElementoNombre.Caption = C.C152296;
			this.colElementoNombre.FieldName = C.C152327;
			this.colElementoNombre.Name = C.C152356;
			this.colElementoNombre.Visible = true;
			this.colElementoNombre.VisibleIndex = 5;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.gridControlTarifas2);
			this.layoutControl1.Controls.Add(this.gridControl1);
			this.layoutControl1.Controls.Add(this.gridControlArticulos);
			this.layoutControl1.Controls.Add(this.gridControlTarifas);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 28);
			this.layoutControl1.Name = C.C111182;
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(792, 244, 754, 617);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1128, 651);
			this.layoutControl1.TabIndex = 14;
			this.layoutControl1.Text = C.C111182;
			// 
			// gridControlTarifas2
			// 
			this.gridControlTarifas2.DataSource = this.bindingSourceTarCamp;
			this.gridControlTarifas2.Location = new System.Drawing.Point(354, 12);
			this.gridControlTarifas2.MainView = this.gridViewTarifas2;
			this.gridControlTarifas2.MenuManager = this.barManager1;
			this.gridControlTarifas2.Name = C.C599722;
			this.gridControlTarifas2.Size = new System.Drawing.Size(216, 627);
			this.gridControlTarifas2.TabIndex = 6;
			this.gridControlTarifas2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewTarifas2});
			// 
			// bindingSourceTarCamp
			// 
			this.bindingSourceTarCamp.DataSource = typeof(global::Beltatra.FACT.VO.TablaCampoVO);
			// 
			// gridViewTarifas2
			// 
			this.gridViewTarifas2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCampoNombre,
			this.colArticuloCodigo1,
			this.colArticulosNombre});
			this.gridViewTarifas2.GridControl = this.gridControlTarifas2;
			this.gridViewTarifas2.Name = C.C599761;
			this.gridViewTarifas2.OptionsBehavior.Editable = false;
			this.gridViewTarifas2.OptionsBehavior.ReadOnly = true;
			this.gridViewTarifas2.OptionsFind.AlwaysVisible = true;
			this.gridViewTarifas2.OptionsFind.FindNullPrompt = C.C125697;
			this.gridViewTarifas2.OptionsSelection.MultiSelect = true;
			this.gridViewTarifas2.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewTarifas2.OptionsView.ShowAutoFilterRow = true;
			this.gridViewTarifas2.OptionsView.ShowFooter = true;
			this.gridViewTarifas2.OptionsView.ShowGroupPanel = false;
			// 
			// colCampoNombre
			// 
			this.colCampoNombre.Caption = C.C151519;
			this.colCampoNombre.FieldName = C.C151530;
			this.colCampoNombre.Name = C.C151553;
			this.colCampoNombre.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, C.C151530, C.C113746)});
			this.colCampoNombre.Visible = true;
			this.colCampoNombre.VisibleIndex = 0;
			this.colCampoNombre.Width = 525;
			// 
			// colArticuloCodigo1
			// 
			this.colArticuloCodigo1.Caption = C.C83056;
			this.colArticuloCodigo1.FieldName = C.C135558;
			this.colArticuloCodigo1.Name = C.C151582;
			this.colArticuloCodigo1.Visible = true;
			this.colArticuloCodigo1.VisibleIndex = 1;
			this.colArticuloCodigo1.Width = 369;
			// 
			// colArticulosNombre
			// 
			this.colArticulosNombre.Caption = C.C151619;
			this.colArticulosNombre.FieldName = C.C151660;
			this.colArticulosNombre.Name = C.C151691;
			this.colArticulosNombre.Visible = true;
			this.colArticulosNombre.VisibleIndex = 2;
			this.colArticulosNombre.Width = 738;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar3,
			this.barTarifas,
			this.barArticulos});
			this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
			new DevExpress.XtraBars.BarManagerCategory(C.C128057, new System.Guid(C.C128072))});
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
			this.barStaticItem3,
			this.barStaticItemCodigo,
			this.barStaticItemECadena,
			this.barButtonItemNuevaLinea,
			this.barButtonItemAbrirLinea,
			this.barButtonItemBorraLinea,
			this.barHeaderItem1,
			this.barHeaderItem2,
			this.barButtonItemCombinar,
			this.barSubItem1,
			this.barButtonItemTarifaCopiar,
			this.barButtonItemTarifaPegar,
			this.barButtonItemTarifaDuplicar,
			this.barSubItem2,
			this.barButtonItemElementoCopiar,
			this.barButtonItemElementoPegar,
			this.barButtonItemTarifasAplicarPorcentaje});
			this.barManager1.MaxItemId = 62;
			this.barManager1.StatusBar = this.bar3;
			// 
			// bar3
			// 
			this.bar3.BarName = C.C128145;
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
			new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCodigo),
			new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemECadena),
			new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
			new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
			new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
			new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
			new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados)});
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = C.C128145;
			// 
			// barStaticItem3
			// 
			this.barStaticItem3.Caption = C.C54105;
			this.barStaticItem3.Id = 42;
			this.barStaticItem3.Name = C.C109076;
			this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemCodigo
			// 
			this.barStaticItemCodigo.Caption = C.C14646;
			this.barStaticItemCodigo.Id = 43;
			this.barStaticItemCodigo.Name = C.C128162;
			this.barStaticItemCodigo.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemECadena
			// 
			this.barStaticItemECadena.Caption = C.C14646;
			this.barStaticItemECadena.Id = 44;
			this.barStaticItemECadena.Name = C.C128201;
			this.barStaticItemECadena.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Caption = C.C62650;
			this.barStaticItem1.Id = 35;
			this.barStaticItem1.Name = C.C108506;
			this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemSID
			// 
			this.barStaticItemSID.Caption = C.C7476;
			this.barStaticItemSID.Id = 31;
			this.barStaticItemSID.Name = C.C128242;
			this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemSCadena
			// 
			this.barStaticItemSCadena.Caption = C.C14646;
			this.barStaticItemSCadena.Id = 32;
			this.barStaticItemSCadena.Name = C.C128275;
			this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem2
			// 
			this.barStaticItem2.Caption = C.C128316;
			this.barStaticItem2.Id = 36;
			this.barStaticItem2.Name = C.C108804;
			this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemSeleccionados
			// 
			this.barStaticItemSeleccionados.Caption = C.C7476;
			this.barStaticItemSeleccionados.Id = 34;
			this.barStaticItemSeleccionados.Name = C.C128343;
			this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barTarifas
			// 
			this.barTarifas.BarName = C.C106997;
			this.barTarifas.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
			this.barTarifas.DockCol = 0;
			this.barTarifas.DockRow = 0;
			this.barTarifas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barTarifas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
			new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
			this.barTarifas.Text = C.C106997;
			// 
			// barHeaderItem1
			// 
			this.barHeaderItem1.Caption = C.C106997;
			this.barHeaderItem1.Id = 51;
			this.barHeaderItem1.Name = C.C202050;
			// 
			// barButtonItemAbrir
			// 
			this.barButtonItemAbrir.Caption = C.C128396;
			this.barButtonItemAbrir.CategoryGuid = new System.Guid(C.C128072);
			this.barButtonItemAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
			this.barButtonItemAbrir.Id = 37;
			this.barButtonItemAbrir.Name = C.C128407;
			this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
			// 
			// barButtonItemNuevo
			// 
			this.barButtonItemNuevo.Caption = C.C128444;
			this.barButtonItemNuevo.CategoryGuid = new System.Guid(C.C128072);
			this.barButtonItemNuevo.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo16;
			this.barButtonItemNuevo.Id = 39;
			this.barButtonItemNuevo.Name = C.C128455;
			this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
			// 
			// barButtonItemBorrar
			// 
			this.barButtonItemBorrar.Caption = C.C114468;
			this.barButtonItemBorrar.CategoryGuid = new System.Guid(C.C128072);
			this.barButtonItemBorrar.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
			this.barButtonItemBorrar.Id = 25;
			this.barButtonItemBorrar.Name = C.C128492;
			this.barButtonItemBorrar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
			// 
			// barButtonItemActualizar
			// 
			this.barButtonItemActualizar.Caption = C.C44061;
			this.barButtonItemActualizar.CategoryGuid = new System.Guid(C.C128072);
			this.barButtonItemActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
			this.barButtonItemActualizar.Id = 38;
			this.barButtonItemActualizar.Name = C.C128531;
			this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
			// 
			// barButtonItemVer
			// 
			this.barButtonItemVer.Caption = C.C108145;
			this.barButtonItemVer.CategoryGuid = new System.Guid(C.C128072);
			this.barButtonItemVer.Enabled = false;
			this.barButtonItemVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
			this.barButtonItemVer.Id = 40;
			this.barButtonItemVer.Name = C.C128578;
			this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
			// 
			// barButtonItemImprimir
			// 
			this.barButtonItemImprimir.Caption = C.C6841;
			this.barButtonItemImprimir.CategoryGuid = new System.Guid(C.C128072);
			this.barButtonItemImprimir.Enabled = false;
			this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
			this.barButtonItemImprimir.Id = 41;
			this.barButtonItemImprimir.Name = C.C128611;
			this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = C.C481414;
			this.barSubItem1.Id = 54;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifaCopiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifaPegar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifaDuplicar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifasAplicarPorcentaje, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.barSubItem1.Name = C.C159121;
			// 
			// barButtonItemTarifaCopiar
			// 
			this.barButtonItemTarifaCopiar.Caption = C.C6544;
			this.barButtonItemTarifaCopiar.Enabled = false;
			this.barButtonItemTarifaCopiar.Glyph = global::Beltatra.FACT.Properties.Resources.Copy16;
			this.barButtonItemTarifaCopiar.Id = 55;
			this.barButtonItemTarifaCopiar.Name = C.C481460;
			this.barButtonItemTarifaCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifaCopiar_ItemClick);
			// 
			// barButtonItemTarifaPegar
			// 
			this.barButtonItemTarifaPegar.Caption = C.C434233;
			this.barButtonItemTarifaPegar.Enabled = false;
			this.barButtonItemTarifaPegar.Glyph = global::Beltatra.FACT.Properties.Resources.Paste16;
			this.barButtonItemTarifaPegar.Id = 56;
			this.barButtonItemTarifaPegar.Name = C.C481511;
			this.barButtonItemTarifaPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifaPegar_ItemClick);
			// 
			// barButtonItemTarifaDuplicar
			// 
			this.barButtonItemTarifaDuplicar.Caption = C.C480330;
			this.barButtonItemTarifaDuplicar.Glyph = global::Beltatra.FACT.Properties.Resources.Duplicar16;
			this.barButtonItemTarifaDuplicar.Id = 57;
			this.barButtonItemTarifaDuplicar.Name = C.C481560;
			this.barButtonItemTarifaDuplicar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifaDuplicar_ItemClick);
			// 
			// barButtonItemTarifasAplicarPorcentaje
			// 
			this.barButtonItemTarifasAplicarPorcentaje.Caption = C.C571701;
			this.barButtonItemTarifasAplicarPorcentaje.Glyph = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
			this.barButtonItemTarifasAplicarPorcentaje.Id = 61;
			this.barButtonItemTarifasAplicarPorcentaje.Name = C.C597215;
			this.barButtonItemTarifasAplicarPorcentaje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifasAplicarPorcentaje_ItemClick);
			// 
			// barArticulos
			// 
			this.barArticulos.BarName = C.C95180;
			this.barArticulos.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
			this.barArticulos.DockCol = 1;
			this.barArticulos.DockRow = 0;
			this.barArticulos.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barArticulos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevaLinea, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAbrirLinea, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemBorraLinea, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCombinar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
			this.barArticulos.Offset = 714;
			this.barArticulos.Text = C.C95180;
			// 
			// barHeaderItem2
			// 
			this.barHeaderItem2.Caption = C.C151346;
			this.barHeaderItem2.Id = 52;
			this.barHeaderItem2.Name = C.C177114;
			// 
			// barButtonItemNuevaLinea
			// 
			this.barButtonItemNuevaLinea.Caption = C.C128444;
			this.barButtonItemNuevaLinea.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo16;
			this.barButtonItemNuevaLinea.Id = 48;
			this.barButtonItemNuevaLinea.Name = C.C176973;
			this.barButtonItemNuevaLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevaLinea_ItemClick);
			// 
			// barButtonItemAbrirLinea
			// 
			this.barButtonItemAbrirLinea.Caption = C.C128396;
			this.barButtonItemAbrirLinea.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
			this.barButtonItemAbrirLinea.Id = 49;
			this.barButtonItemAbrirLinea.Name = C.C177020;
			this.barButtonItemAbrirLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrirLinea_ItemClick);
			// 
			// barButtonItemBorraLinea
			// 
			this.barButtonItemBorraLinea.Caption = C.C114468;
			this.barButtonItemBorraLinea.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
			this.barButtonItemBorraLinea.Id = 50;
			this.barButtonItemBorraLinea.Name = C.C177067;
			this.barButtonItemBorraLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorraLinea_ItemClick);
			// 
			// barButtonItemCombinar
			// 
			this.barButtonItemCombinar.Caption = C.C267183;
			this.barButtonItemCombinar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
			this.barButtonItemCombinar.Id = 53;
			this.barButtonItemCombinar.Name = C.C597370;
			this.barButtonItemCombinar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCombinar_ItemClick);
			// 
			// barSubItem2
			// 
			this.barSubItem2.Caption = C.C481414;
			this.barSubItem2.Id = 58;
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemElementoCopiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemElementoPegar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.barSubItem2.Name = C.C228767;
			// 
			// barButtonItemElementoCopiar
			// 
			this.barButtonItemElementoCopiar.Caption = C.C6544;
			this.barButtonItemElementoCopiar.Glyph = global::Beltatra.FACT.Properties.Resources.Copy16;
			this.barButtonItemElementoCopiar.Id = 59;
			this.barButtonItemElementoCopiar.Name = C.C597413;
			this.barButtonItemElementoCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElementoCopiar_ItemClick);
			// 
			// barButtonItemElementoPegar
			// 
			this.barButtonItemElementoPegar.Caption = C.C434233;
			this.barButtonItemElementoPegar.Enabled = false;
			this.barButtonItemElementoPegar.Glyph = global::Beltatra.FACT.Properties.Resources.Paste16;
			this.barButtonItemElementoPegar.Id = 60;
			this.barButtonItemElementoPegar.Name = C.C597468;
			this.barButtonItemElementoPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElementoPegar_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1128, 28);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 679);
			this.barDockControlBottom.Size = new System.Drawing.Size(1128, 26);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 651);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1128, 28);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 651);
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.bindingSourceInfo;
			this.gridControl1.Location = new System.Drawing.Point(586, 536);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = C.C54061;
			this.gridControl1.Size = new System.Drawing.Size(530, 103);
			this.gridControl1.TabIndex = 5;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// bindingSourceInfo
			// 
			this.bindingSourceInfo.DataSource = typeof(global::Beltatra.FACT.VO.DepartamentoVO);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colId,
			this.colTipo,
			this.colMensaje,
			this.colUsuario,
			this.colMaquina,
			this.colFecha});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = C.C54086;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colId
			// 
			this.colId.Caption = C.C62650;
			this.colId.FieldName = C.C8921;
			this.colId.Name = C.C127758;
			this.colId.Visible = true;
			this.colId.VisibleIndex = 0;
			this.colId.Width = 62;
			// 
			// colTipo
			// 
			this.colTipo.Caption = C.C127769;
			this.colTipo.FieldName = C.C127769;
			this.colTipo.Name = C.C127778;
			this.colTipo.Visible = true;
			this.colTipo.VisibleIndex = 1;
			this.colTipo.Width = 93;
			// 
			// colMensaje
			// 
			this.colMensaje.Caption = C.C127793;
			this.colMensaje.FieldName = C.C127793;
			this.colMensaje.Name = C.C127808;
			this.colMensaje.Visible = true;
			this.colMensaje.VisibleIndex = 2;
			this.colMensaje.Width = 381;
			// 
			// colUsuario
			// 
			this.colUsuario.Caption = C.C71729;
			this.colUsuario.FieldName = C.C71729;
			this.colUsuario.Name = C.C109854;
			this.colUsuario.Visible = true;
			this.colUsuario.VisibleIndex = 3;
			this.colUsuario.Width = 105;
			// 
			// colMaquina
			// 
			this.colMaquina.Caption = C.C127829;
			this.colMaquina.FieldName = C.C127844;
			this.colMaquina.Name = C.C127859;
			this.colMaquina.Visible = true;
			this.colMaquina.VisibleIndex = 4;
			this.colMaquina.Width = 105;
			// 
			// colFecha
			// 
			this.colFecha.Caption = C.C127880;
			this.colFecha.FieldName = C.C127880;
			this.colFecha.Name = C.C127891;
			this.colFecha.Visible = true;
			this.colFecha.VisibleIndex = 5;
			this.colFecha.Width = 118;
			// 
			// gridControlTarifas
			// 
			this.gridControlTarifas.DataSource = this.bindingSourceCliTar;
			this.gridControlTarifas.Location = new System.Drawing.Point(12, 12);
			this.gridControlTarifas.MainView = this.gridViewTarifas;
			this.gridControlTarifas.Name = C.C482766;
			this.gridControlTarifas.Size = new System.Drawing.Size(326, 627);
			this.gridControlTarifas.TabIndex = 4;
			this.gridControlTarifas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewTarifas});
			this.gridControlTarifas.Move += new System.EventHandler(this.gridControlTarifas_Move);
			// 
			// bindingSourceCliTar
			// 
			this.bindingSourceCliTar.DataSource = typeof(global::Beltatra.FACT.VO.CliTarfVO);
			// 
			// gridViewTarifas
			// 
			this.gridViewTarifas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colClienteId,
			this.colClienteCodigo,
			this.colClienteNombre,
			this.colTarifaId,
			this.colTarifaCodigo,
			this.colTarifaNombre,
			this.colId1,
			this.colCreado,
			this.colModificado,
			this.colActivo});
			this.gridViewTarifas.GridControl = this.gridControlTarifas;
			this.gridViewTarifas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, C.C8921, null, "")});
			this.gridViewTarifas.Name = C.C482803;
			this.gridViewTarifas.OptionsBehavior.Editable = false;
			this.gridViewTarifas.OptionsBehavior.ReadOnly = true;
			this.gridViewTarifas.OptionsFind.AlwaysVisible = true;
			this.gridViewTarifas.OptionsFind.FindNullPrompt = C.C125697;
			this.gridViewTarifas.OptionsFind.ShowClearButton = false;
			this.gridViewTarifas.OptionsFind.ShowCloseButton = false;
			this.gridViewTarifas.OptionsSelection.MultiSelect = true;
			this.gridViewTarifas.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewTarifas.OptionsView.ShowAutoFilterRow = true;
			this.gridViewTarifas.OptionsView.ShowFooter = true;
			this.gridViewTarifas.OptionsView.ShowGroupPanel = false;
			// 
			// colClienteId
			// 
			this.colClienteId.FieldName = C.C598166;
			this.colClienteId.Name = C.C598185;
			// 
			// colClienteCodigo
			// 
			this.colClienteCodigo.Caption = C.C598210;
			this.colClienteCodigo.FieldName = C.C60829;
			this.colClienteCodigo.Name = C.C113713;
			this.colClienteCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, C.C60829, C.C113746)});
			this.colClienteCodigo.Visible = true;
			this.colClienteCodigo.VisibleIndex = 0;
			// 
			// colClienteNombre
			// 
			this.colClienteNombre.Caption = C.C252099;
			this.colClienteNombre.FieldName = C.C172421;
			this.colClienteNombre.Name = C.C172448;
			this.colClienteNombre.Visible = true;
			this.colClienteNombre.VisibleIndex = 1;
			// 
			// colTarifaId
			// 
			this.colTarifaId.FieldName = C.C151891;
			this.colTarifaId.Name = C.C482892;
			// 
			// colTarifaCodigo
			// 
			this.colTarifaCodigo.Caption = C.C482915;
			this.colTarifaCodigo.FieldName = C.C151833;
			this.colTarifaCodigo.Name = C.C241446;
			this.colTarifaCodigo.Visible = true;
			this.colTarifaCodigo.VisibleIndex = 2;
			// 
			// colTarifaNombre
			// 
			this.colTarifaNombre.Caption = C.C482938;
			this.colTarifaNombre.FieldName = C.C482961;
			this.colTarifaNombre.Name = C.C482986;
			this.colTarifaNombre.Visible = true;
			this.colTarifaNombre.VisibleIndex = 3;
			// 
			// colId1
			// 
			this.colId1.FieldName = C.C8921;
			this.colId1.Name = C.C125728;
			// 
			// colCreado
			// 
			this.colCreado.FieldName = C.C113772;
			this.colCreado.Name = C.C113785;
			// 
			// colModificado
			// 
			this.colModificado.FieldName = C.C113804;
			this.colModificado.Name = C.C113825;
			// 
			// colActivo
			// 
			this.colActivo.FieldName = C.C86237;
			this.colActivo.Name = C.C113753;
			this.colActivo.Visible = true;
			this.colActivo.VisibleIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem3,
			this.layoutControlItem1,
			this.splitterItem1,
			this.splitterItem2,
			this.layoutControlItem2,
			this.splitterItem3,
			this.layoutControlItem4});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = C.C57192;
			this.layoutControlGroup1.Size = new System.Drawing.Size(1128, 651);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.gridControl1;
			this.layoutControlItem3.Location = new System.Drawing.Point(574, 524);
			this.layoutControlItem3.Name = C.C112460;
			this.layoutControlItem3.Size = new System.Drawing.Size(534, 107);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.gridControlArticulos;
			this.layoutControlItem1.Location = new System.Drawing.Point(574, 0);
			this.layoutControlItem1.Name = C.C112386;
			this.layoutControlItem1.Size = new System.Drawing.Size(534, 512);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// splitterItem1
			// 
			this.splitterItem1.AllowHotTrack = true;
			this.splitterItem1.Location = new System.Drawing.Point(574, 512);
			this.splitterItem1.Name = C.C113022;
			this.splitterItem1.Size = new System.Drawing.Size(534, 12);
			// 
			// splitterItem2
			// 
			this.splitterItem2.AllowHotTrack = true;
			this.splitterItem2.Location = new System.Drawing.Point(330, 0);
			this.splitterItem2.Name = C.C128013;
			this.splitterItem2.Size = new System.Drawing.Size(12, 631);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.gridControlTarifas;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = C.C112423;
			this.layoutControlItem2.Size = new System.Drawing.Size(330, 631);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// splitterItem3
			// 
			this.splitterItem3.AllowHotTrack = true;
			this.splitterItem3.Location = new System.Drawing.Point(562, 0);
			this.splitterItem3.Name = C.C177647;
			this.splitterItem3.Size = new System.Drawing.Size(12, 631);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.gridControlTarifas2;
			this.layoutControlItem4.Location = new System.Drawing.Point(342, 0);
			this.layoutControlItem4.Name = C.C177674;
			this.layoutControlItem4.Size = new System.Drawing.Size(220, 631);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// bar1
			// 
			this.bar1.BarName = C.C128040;
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.FloatLocation = new System.Drawing.Point(308, 155);
			this.bar1.OptionsBar.DrawBorder = false;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.MultiLine = true;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = C.C128040;
			// 
			// bar2
			// 
			this.bar2.BarName = C.C128040;
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.FloatLocation = new System.Drawing.Point(308, 155);
			this.bar2.OptionsBar.DrawBorder = false;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = C.C128040;
			// 
			// bar4
			// 
			this.bar4.BarName = C.C128040;
			this.bar4.DockCol = 0;
			this.bar4.DockRow = 0;
			this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar4.FloatLocation = new System.Drawing.Point(308, 155);
			this.bar4.OptionsBar.MultiLine = true;
			this.bar4.OptionsBar.UseWholeRow = true;
			this.bar4.Text = C.C128040;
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
			this.popupMenu1.Name = C.C11920;
			// 
			// TarifasUrbanosForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1128, 705);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = C.C599794;
			this.Text = C.C148383;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TarifasUrbanosForm_FormClosing);
			this.Load += new System.EventHandler(this.TarifasUrbanosForm_Load);
			this.Shown += new System.EventHandler(this.TarifasUrbanosForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.gridControlArticulos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceTarCamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceCliTar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraGrid.GridControl gridControlArticulos;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewArticulos;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraGrid.GridControl gridControlTarifas;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewTarifas;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private System.Windows.Forms.BindingSource bindingSourceCliTar;
		private System.Windows.Forms.BindingSource bindingSourceLineas;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraLayout.SplitterItem splitterItem2;
		public System.Windows.Forms.BindingSource bindingSourceInfo;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colTipo;
		private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
		private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
		private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
		private DevExpress.XtraGrid.Columns.GridColumn colFecha;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.Bar bar4;
		public DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
		private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
		private DevExpress.XtraBars.BarStaticItem barStaticItem2;
		private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
		private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
		private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
		private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonItemBorrar;
		private DevExpress.XtraBars.BarStaticItem barStaticItem3;
		private DevExpress.XtraBars.BarStaticItem barStaticItemCodigo;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraBars.BarStaticItem barStaticItemECadena;
		private DevExpress.XtraGrid.Columns.GridColumn colClienteId;
		private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colTarifaId;
		private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colTarifaNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colId1;
		private DevExpress.XtraGrid.Columns.GridColumn colCreado;
		private DevExpress.XtraGrid.Columns.GridColumn colModificado;
		private DevExpress.XtraGrid.Columns.GridColumn colActivo;
		private DevExpress.XtraLayout.SplitterItem splitterItem3;
		private DevExpress.XtraGrid.GridControl gridControlTarifas2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewTarifas2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraGrid.Columns.GridColumn colId2;
		private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo1;
		private DevExpress.XtraGrid.Columns.GridColumn colTarifaId1;
		private DevExpress.XtraGrid.Columns.GridColumn colVehiculoCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
		private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
		private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
		private DevExpress.XtraGrid.Columns.GridColumn colActivo1;
		private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
		private System.Windows.Forms.BindingSource bindingSourceTarCamp;
		private DevExpress.XtraGrid.Columns.GridColumn colCampoNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo1;
		private DevExpress.XtraGrid.Columns.GridColumn colArticulosNombre;
		private DevExpress.XtraBars.BarButtonItem barButtonItemNuevaLinea;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAbrirLinea;
		private DevExpress.XtraBars.BarButtonItem barButtonItemBorraLinea;
		private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colVehiculoNombre;
		private DevExpress.XtraBars.Bar barTarifas;
		private DevExpress.XtraBars.Bar barArticulos;
		private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
		private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCombinar;
		private DevExpress.XtraGrid.Columns.GridColumn colElementoCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colElementoNombre;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemTarifaCopiar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemTarifaPegar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemTarifaDuplicar;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItemElementoCopiar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemElementoPegar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemTarifasAplicarPorcentaje;
	}
}
