namespace Beltatra.FACT.Forms.Admin.Grupos
{
    partial class GruposForm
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GruposForm));
            this.gridControlB = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceB = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGrupoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlA = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceA = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewA = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCodigo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemECadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemAbrirLinea = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevoManual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemIntegranteBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevaLinea = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizarLineas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPegarCodigos = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlB
            // 
            this.gridControlB.DataSource = this.bindingSourceB;
            this.gridControlB.Location = new System.Drawing.Point(421, 12);
            this.gridControlB.MainView = this.gridViewB;
            this.gridControlB.Name = "";
            this.gridControlB.Size = new System.Drawing.Size(695, 540);
            this.gridControlB.TabIndex = 1;
            this.gridControlB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewB});
            // 
            // bindingSourceB
            // 
            this.bindingSourceB.DataSource = typeof(Beltatra.FACT.VO.GrupoLineaVO);
            // 
            // gridViewB
            // 
            this.gridViewB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGrupoCodigo,
            this.colClienteCodigo,
            this.colClienteNombre,
            this.colId1,
            this.colCreado});
            this.gridViewB.GridControl = this.gridControlB;
            this.gridViewB.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "")});
            this.gridViewB.Name = "";
            this.gridViewB.OptionsBehavior.Editable = false;
            this.gridViewB.OptionsBehavior.ReadOnly = true;
            this.gridViewB.OptionsFind.AlwaysVisible = true;
            this.gridViewB.OptionsFind.FindNullPrompt = "";
            this.gridViewB.OptionsSelection.MultiSelect = true;
            this.gridViewB.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewB.OptionsView.ShowAutoFilterRow = true;
            this.gridViewB.OptionsView.ShowFooter = true;
            this.gridViewB.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewB_PopupMenuShowing);
            // 
            // colGrupoCodigo
            // 
            this.colGrupoCodigo.Caption = "";
            this.colGrupoCodigo.FieldName = "";
            this.colGrupoCodigo.Name = "";
            this.colGrupoCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "")});
            this.colGrupoCodigo.ToolTip = "";
            this.colGrupoCodigo.Visible = true;
            this.colGrupoCodigo.VisibleIndex = 0;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "";
            this.colClienteCodigo.FieldName = "";
            this.colClienteCodigo.Name = "";
            this.colClienteCodigo.ToolTip = "";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 1;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.Caption = "";
            this.colClienteNombre.FieldName = "";
            this.colClienteNombre.Name = "";
            this.colClienteNombre.ToolTip = "";
            this.colClienteNombre.Visible = true;
            this.colClienteNombre.VisibleIndex = 2;
            // 
            // colId1
            // 
            this.colId1.Caption = "";
            this.colId1.FieldName = "";
            this.colId1.Name = "";
            // 
            // colCreado
            // 
            this.colCreado.Caption = "";
            this.colCreado.FieldName = "";
            this.colCreado.Name = "";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.gridControlB);
            this.layoutControl1.Controls.Add(this.gridControlA);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(826, 244, 754, 617);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1128, 659);
            this.layoutControl1.TabIndex = 14;
            this.layoutControl1.Text = "";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceInfo;
            this.gridControl1.Location = new System.Drawing.Point(421, 566);
            this.gridControl1.MainView = this.gridViewInfo;
            this.gridControl1.Name = "";
            this.gridControl1.Size = new System.Drawing.Size(695, 81);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.gridViewInfo.GridControl = this.gridControl1;
            this.gridViewInfo.Name = "";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "";
            this.colId.FieldName = "";
            this.colId.Name = "";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 62;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "";
            this.colTipo.FieldName = "";
            this.colTipo.Name = "";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 93;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "";
            this.colMensaje.FieldName = "";
            this.colMensaje.Name = "";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 381;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "";
            this.colUsuario.FieldName = "";
            this.colUsuario.Name = "";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 105;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "";
            this.colMaquina.FieldName = "";
            this.colMaquina.Name = "";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 105;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "";
            this.colFecha.FieldName = "";
            this.colFecha.Name = "";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 118;
            // 
            // gridControlA
            // 
            this.gridControlA.DataSource = this.bindingSourceA;
            this.gridControlA.Location = new System.Drawing.Point(12, 12);
            this.gridControlA.MainView = this.gridViewA;
            this.gridControlA.Name = "";
            this.gridControlA.Size = new System.Drawing.Size(395, 635);
            this.gridControlA.TabIndex = 4;
            this.gridControlA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewA});
            // 
            // bindingSourceA
            // 
            this.bindingSourceA.DataSource = typeof(Beltatra.FACT.VO.GrupoVO);
            // 
            // gridViewA
            // 
            this.gridViewA.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNombre1,
            this.colCreado1,
            this.colModificado1,
            this.colActivo});
            this.gridViewA.GridControl = this.gridControlA;
            this.gridViewA.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "")});
            this.gridViewA.Name = "";
            this.gridViewA.OptionsBehavior.Editable = false;
            this.gridViewA.OptionsBehavior.ReadOnly = true;
            this.gridViewA.OptionsFind.AlwaysVisible = true;
            this.gridViewA.OptionsFind.FindNullPrompt = "";
            this.gridViewA.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewA.OptionsView.ShowAutoFilterRow = true;
            this.gridViewA.OptionsView.ShowFooter = true;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "";
            this.colCodigo.FieldName = "";
            this.colCodigo.Name = "";
            this.colCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "")});
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 54;
            // 
            // colNombre1
            // 
            this.colNombre1.Caption = "";
            this.colNombre1.FieldName = "";
            this.colNombre1.Name = "";
            this.colNombre1.Visible = true;
            this.colNombre1.VisibleIndex = 1;
            this.colNombre1.Width = 54;
            // 
            // colCreado1
            // 
            this.colCreado1.Caption = "";
            this.colCreado1.FieldName = "";
            this.colCreado1.Name = "";
            this.colCreado1.Width = 54;
            // 
            // colModificado1
            // 
            this.colModificado1.Caption = "";
            this.colModificado1.FieldName = "";
            this.colModificado1.Name = "";
            this.colModificado1.Width = 54;
            // 
            // colActivo
            // 
            this.colActivo.Caption = "";
            this.colActivo.FieldName = "";
            this.colActivo.Name = "";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 2;
            this.colActivo.Width = 62;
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
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1128, 659);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(409, 554);
            this.layoutControlItem3.Name = "";
            this.layoutControlItem3.Size = new System.Drawing.Size(699, 85);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlB;
            this.layoutControlItem1.Location = new System.Drawing.Point(409, 0);
            this.layoutControlItem1.Name = "";
            this.layoutControlItem1.Size = new System.Drawing.Size(699, 544);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(409, 544);
            this.splitterItem1.Name = "";
            this.splitterItem1.Size = new System.Drawing.Size(699, 10);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(399, 0);
            this.splitterItem2.Name = "";
            this.splitterItem2.Size = new System.Drawing.Size(10, 639);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlA;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "";
            this.layoutControlItem2.Size = new System.Drawing.Size(399, 639);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "";
            // 
            // bar2
            // 
            this.bar2.BarName = "";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "";
            // 
            // bar4
            // 
            this.bar4.BarName = "";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar4.OptionsBar.MultiLine = true;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.bar5});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("", new System.Guid("00000000-0000-0000-0000-000000000001"))});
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
            this.barButtonItemNuevoManual,
            this.barHeaderItem1,
            this.barHeaderItem2,
            this.barButtonItemActualizarLineas,
            this.barButtonItemIntegranteBorrar,
            this.barButtonItemPegarCodigos});
            this.barManager1.MainMenu = this.bar5;
            this.barManager1.MaxItemId = 55;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "";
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
            this.bar3.Text = "";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "";
            this.barStaticItem3.Id = 42;
            this.barStaticItem3.Name = "";
            // 
            // barStaticItemCodigo
            // 
            this.barStaticItemCodigo.Caption = "";
            this.barStaticItemCodigo.Id = 43;
            this.barStaticItemCodigo.Name = "";
            // 
            // barStaticItemECadena
            // 
            this.barStaticItemECadena.Caption = "";
            this.barStaticItemECadena.Id = 44;
            this.barStaticItemECadena.Name = "";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "";
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "";
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = "";
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "";
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = "";
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "";
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "";
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = "";
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "";
            // 
            // bar5
            // 
            this.bar5.BarName = "";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAbrirLinea, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevoManual, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemIntegranteBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevaLinea, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemActualizarLineas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemPegarCodigos, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar5.OptionsBar.DrawBorder = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.MultiLine = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "";
            this.barHeaderItem1.Id = 50;
            this.barHeaderItem1.Name = "";
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "";
            this.barButtonItemAbrir.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Name = "";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem1.Text = "";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemAbrir.SuperTip = superToolTip1;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Caption = "";
            this.barButtonItemNuevo.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Name = "";
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem2.Text = "";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemNuevo.SuperTip = superToolTip2;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            this.barButtonItemBorrar.Caption = "";
            this.barButtonItemBorrar.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemBorrar.Id = 25;
            this.barButtonItemBorrar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrar.Name = "";
            this.barButtonItemBorrar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem3.Text = "";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItemBorrar.SuperTip = superToolTip3;
            this.barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "";
            this.barButtonItemActualizar.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Name = "";
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem4.Text = "";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItemActualizar.SuperTip = superToolTip4;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = "";
            this.barButtonItemVer.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemVer.Enabled = false;
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Name = "";
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "";
            this.barButtonItemImprimir.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemImprimir.Enabled = false;
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Name = "";
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "";
            this.barHeaderItem2.Id = 51;
            this.barHeaderItem2.Name = "";
            // 
            // barButtonItemAbrirLinea
            // 
            this.barButtonItemAbrirLinea.Caption = "";
            this.barButtonItemAbrirLinea.Id = 47;
            this.barButtonItemAbrirLinea.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrirLinea.Name = "";
            this.barButtonItemAbrirLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrirLinea_ItemClick);
            // 
            // barButtonItemNuevoManual
            // 
            this.barButtonItemNuevoManual.Caption = "";
            this.barButtonItemNuevoManual.Enabled = false;
            this.barButtonItemNuevoManual.Id = 49;
            this.barButtonItemNuevoManual.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevoManual.Name = "";
            this.barButtonItemNuevoManual.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemNuevoManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevoManual_ItemClick);
            // 
            // barButtonItemIntegranteBorrar
            // 
            this.barButtonItemIntegranteBorrar.Caption = "";
            this.barButtonItemIntegranteBorrar.Id = 53;
            this.barButtonItemIntegranteBorrar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemIntegranteBorrar.Name = "";
            this.barButtonItemIntegranteBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemIntegranteBorrar_ItemClick);
            // 
            // barButtonItemNuevaLinea
            // 
            this.barButtonItemNuevaLinea.Caption = "";
            this.barButtonItemNuevaLinea.Id = 45;
            this.barButtonItemNuevaLinea.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevaLinea.Name = "";
            this.barButtonItemNuevaLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevaLinea_ItemClick);
            // 
            // barButtonItemActualizarLineas
            // 
            this.barButtonItemActualizarLineas.Caption = "";
            this.barButtonItemActualizarLineas.Id = 52;
            this.barButtonItemActualizarLineas.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizarLineas.Name = "";
            this.barButtonItemActualizarLineas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizarLineas_ItemClick);
            // 
            // barButtonItemPegarCodigos
            // 
            this.barButtonItemPegarCodigos.Caption = "";
            this.barButtonItemPegarCodigos.Id = 54;
            this.barButtonItemPegarCodigos.ImageOptions.Image = Beltatra.FACT.Properties.Resources.PegarCodigos16;
            this.barButtonItemPegarCodigos.Name = "";
            this.barButtonItemPegarCodigos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPegarCodigos_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1128, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 683);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1128, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 659);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1128, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 659);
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
            this.popupMenu1.Name = "";
            // 
            // GruposForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 705);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.DireccionesHabitualesForm_Load);
            this.Shown += new System.EventHandler(this.DireccionesHabitualesForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControlB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewB;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlA;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource bindingSourceA;
        private System.Windows.Forms.BindingSource bindingSourceB;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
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
        private DevExpress.XtraBars.Bar bar5;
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
        private DevExpress.XtraGrid.Columns.GridColumn colGrupoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevaLinea;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrirLinea;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevoManual;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizarLineas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemIntegranteBorrar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPegarCodigos;
    }
}
