using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Admin.Descuentos
{
    partial class DescuentosArticulosZonasForm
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
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.FACT.DvxBase.SplashScreen0), false, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DescuentosArticulosZonasForm));
            this.gridControlB = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceB = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCombinaciones = new DevExpress.XtraBars.BarButtonItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            this.gridControlB.Location = new System.Drawing.Point(241, 12);
            this.gridControlB.MainView = this.gridViewB;
            this.gridControlB.Name = H.traduceConAcentos(125653);
            this.gridControlB.Size = new System.Drawing.Size(875, 536);
            this.gridControlB.TabIndex = 1;
            this.gridControlB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewB});
            // 
            // bindingSourceB
            // 
            this.bindingSourceB.DataSource = typeof(global::Beltatra.FACT.VO.DescuentoArticuloZonaVO);
            // 
            // gridViewB
            // 
            this.gridViewB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colClienteCodigo,
            this.colArticuloCodigo,
            this.colZonaOrigenCodigo,
            this.colZonaDestinoCodigo,
            this.colPorcentaje,
            this.colCreado,
            this.colModificado,
            this.colActivo});
            this.gridViewB.GridControl = this.gridControlB;
            this.gridViewB.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, H.traduceConAcentos(8921), (DevExpress.XtraGrid.Columns.GridColumn)null, "")});
            this.gridViewB.Name = H.traduceConAcentos(125678);
            this.gridViewB.OptionsBehavior.Editable = false;
            this.gridViewB.OptionsBehavior.ReadOnly = true;
            this.gridViewB.OptionsFind.AlwaysVisible = true;
            this.gridViewB.OptionsFind.FindNullPrompt = H.traduceConAcentos(125697);
            this.gridViewB.OptionsSelection.MultiSelect = true;
            this.gridViewB.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewB.OptionsView.ShowAutoFilterRow = true;
            this.gridViewB.OptionsView.ShowFooter = true;
            this.gridViewB.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewB_PopupMenuShowing);
            // 
            // colId1
            // 
            this.colId1.Caption = H.traduceConAcentos(62650);
            this.colId1.FieldName = H.traduceConAcentos(8921);
            this.colId1.Name = H.traduceConAcentos(125728);
            this.colId1.Width = 47;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = H.traduceConAcentos(66819);
            this.colClienteCodigo.FieldName = H.traduceConAcentos(60829);
            this.colClienteCodigo.Name = H.traduceConAcentos(113713);
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = H.traduceConAcentos(83056);
            this.colArticuloCodigo.FieldName = H.traduceConAcentos(135558);
            this.colArticuloCodigo.Name = H.traduceConAcentos(135587);
            this.colArticuloCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, H.traduceConAcentos(135558), H.traduceConAcentos(113746))});
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 0;
            this.colArticuloCodigo.Width = 134;
            // 
            // colZonaOrigenCodigo
            // 
            this.colZonaOrigenCodigo.Caption = H.traduceConAcentos(135622);
            this.colZonaOrigenCodigo.FieldName = H.traduceConAcentos(153051);
            this.colZonaOrigenCodigo.Name = H.traduceConAcentos(155416);
            this.colZonaOrigenCodigo.ToolTip = H.traduceConAcentos(135689);
            this.colZonaOrigenCodigo.Visible = true;
            this.colZonaOrigenCodigo.VisibleIndex = 1;
            // 
            // colZonaDestinoCodigo
            // 
            this.colZonaDestinoCodigo.Caption = H.traduceConAcentos(135712);
            this.colZonaDestinoCodigo.FieldName = H.traduceConAcentos(153084);
            this.colZonaDestinoCodigo.Name = H.traduceConAcentos(155375);
            this.colZonaDestinoCodigo.ToolTip = H.traduceConAcentos(135785);
            this.colZonaDestinoCodigo.Visible = true;
            this.colZonaDestinoCodigo.VisibleIndex = 2;
            // 
            // colPorcentaje
            // 
            this.colPorcentaje.Caption = H.traduceConAcentos(148023);
            this.colPorcentaje.DisplayFormat.FormatString = H.traduceConAcentos(125546);
            this.colPorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPorcentaje.FieldName = H.traduceConAcentos(148023);
            this.colPorcentaje.Name = H.traduceConAcentos(167614);
            this.colPorcentaje.Visible = true;
            this.colPorcentaje.VisibleIndex = 3;
            this.colPorcentaje.Width = 134;
            // 
            // colCreado
            // 
            this.colCreado.Caption = H.traduceConAcentos(113772);
            this.colCreado.FieldName = H.traduceConAcentos(113772);
            this.colCreado.Name = H.traduceConAcentos(113785);
            this.colCreado.Visible = true;
            this.colCreado.VisibleIndex = 4;
            this.colCreado.Width = 134;
            // 
            // colModificado
            // 
            this.colModificado.Caption = H.traduceConAcentos(113804);
            this.colModificado.FieldName = H.traduceConAcentos(113804);
            this.colModificado.Name = H.traduceConAcentos(113825);
            this.colModificado.Visible = true;
            this.colModificado.VisibleIndex = 5;
            this.colModificado.Width = 134;
            // 
            // colActivo
            // 
            this.colActivo.Caption = H.traduceConAcentos(86237);
            this.colActivo.FieldName = H.traduceConAcentos(86237);
            this.colActivo.Name = H.traduceConAcentos(113753);
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 6;
            this.colActivo.Width = 137;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.gridControlB);
            this.layoutControl1.Controls.Add(this.gridControlA);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 26);
            this.layoutControl1.Name = H.traduceConAcentos(111182);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(826, 244, 754, 617);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1128, 655);
            this.layoutControl1.TabIndex = 14;
            this.layoutControl1.Text = H.traduceConAcentos(111182);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceInfo;
            this.gridControl1.Location = new System.Drawing.Point(241, 564);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = H.traduceConAcentos(54061);
            this.gridControl1.Size = new System.Drawing.Size(875, 79);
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
            this.gridView1.Name = H.traduceConAcentos(54086);
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = H.traduceConAcentos(62650);
            this.colId.FieldName = H.traduceConAcentos(8921);
            this.colId.Name = H.traduceConAcentos(127758);
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 62;
            // 
            // colTipo
            // 
            this.colTipo.Caption = H.traduceConAcentos(127769);
            this.colTipo.FieldName = H.traduceConAcentos(127769);
            this.colTipo.Name = H.traduceConAcentos(127778);
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 93;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = H.traduceConAcentos(127793);
            this.colMensaje.FieldName = H.traduceConAcentos(127793);
            this.colMensaje.Name = H.traduceConAcentos(127808);
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 381;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = H.traduceConAcentos(71729);
            this.colUsuario.FieldName = H.traduceConAcentos(71729);
            this.colUsuario.Name = H.traduceConAcentos(109854);
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 105;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = H.traduceConAcentos(127829);
            this.colMaquina.FieldName = H.traduceConAcentos(127844);
            this.colMaquina.Name = H.traduceConAcentos(127859);
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 105;
            // 
            // colFecha
            // 
            this.colFecha.Caption = H.traduceConAcentos(127880);
            this.colFecha.FieldName = H.traduceConAcentos(127880);
            this.colFecha.Name = H.traduceConAcentos(127891);
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 118;
            // 
            // gridControlA
            // 
            this.gridControlA.DataSource = this.bindingSourceA;
            this.gridControlA.Location = new System.Drawing.Point(12, 12);
            this.gridControlA.MainView = this.gridViewA;
            this.gridControlA.Name = H.traduceConAcentos(127908);
            this.gridControlA.Size = new System.Drawing.Size(213, 631);
            this.gridControlA.TabIndex = 4;
            this.gridControlA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewA});
            // 
            // bindingSourceA
            // 
            this.bindingSourceA.DataSource = typeof(global::Beltatra.Commons.VO.CodDescCantVO);
            // 
            // gridViewA
            // 
            this.gridViewA.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescripcion,
            this.colCantidad});
            this.gridViewA.GridControl = this.gridControlA;
            this.gridViewA.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, H.traduceConAcentos(8921), (DevExpress.XtraGrid.Columns.GridColumn)null, "")});
            this.gridViewA.Name = H.traduceConAcentos(127933);
            this.gridViewA.OptionsBehavior.Editable = false;
            this.gridViewA.OptionsBehavior.ReadOnly = true;
            this.gridViewA.OptionsFind.FindNullPrompt = H.traduceConAcentos(125697);
            this.gridViewA.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewA.OptionsView.ShowAutoFilterRow = true;
            this.gridViewA.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = H.traduceConAcentos(54105);
            this.colCodigo.FieldName = H.traduceConAcentos(54118);
            this.colCodigo.Name = H.traduceConAcentos(54131);
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 48;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = H.traduceConAcentos(7548);
            this.colDescripcion.FieldName = H.traduceConAcentos(87447);
            this.colDescripcion.Name = H.traduceConAcentos(87470);
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 144;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = H.traduceConAcentos(113633);
            this.colCantidad.FieldName = H.traduceConAcentos(113633);
            this.colCantidad.Name = H.traduceConAcentos(127952);
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 2;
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
            this.layoutControlGroup1.Name = H.traduceConAcentos(57192);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1128, 655);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(229, 552);
            this.layoutControlItem3.Name = H.traduceConAcentos(112460);
            this.layoutControlItem3.Size = new System.Drawing.Size(879, 83);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlB;
            this.layoutControlItem1.Location = new System.Drawing.Point(229, 0);
            this.layoutControlItem1.Name = H.traduceConAcentos(112386);
            this.layoutControlItem1.Size = new System.Drawing.Size(879, 540);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(229, 540);
            this.splitterItem1.Name = H.traduceConAcentos(113022);
            this.splitterItem1.Size = new System.Drawing.Size(879, 12);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(217, 0);
            this.splitterItem2.Name = H.traduceConAcentos(128013);
            this.splitterItem2.Size = new System.Drawing.Size(12, 635);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlA;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = H.traduceConAcentos(112423);
            this.layoutControlItem2.Size = new System.Drawing.Size(217, 635);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // bar1
            // 
            this.bar1.BarName = H.traduceConAcentos(128040);
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = H.traduceConAcentos(128040);
            // 
            // bar2
            // 
            this.bar2.BarName = H.traduceConAcentos(128040);
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = H.traduceConAcentos(128040);
            // 
            // bar4
            // 
            this.bar4.BarName = H.traduceConAcentos(128040);
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar4.OptionsBar.MultiLine = true;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = H.traduceConAcentos(128040);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.bar5});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory(H.traduceConAcentos(128057), new System.Guid(H.traduceConAcentos(128072)))});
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
            this.barButtonItemCombinaciones});
            this.barManager1.MainMenu = this.bar5;
            this.barManager1.MaxItemId = 46;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = H.traduceConAcentos(128145);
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
            this.bar3.Text = H.traduceConAcentos(128145);
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = H.traduceConAcentos(54105);
            this.barStaticItem3.Id = 42;
            this.barStaticItem3.Name = H.traduceConAcentos(109076);
            // 
            // barStaticItemCodigo
            // 
            this.barStaticItemCodigo.Caption = H.traduceConAcentos(14646);
            this.barStaticItemCodigo.Id = 43;
            this.barStaticItemCodigo.Name = H.traduceConAcentos(128162);
            // 
            // barStaticItemECadena
            // 
            this.barStaticItemECadena.Caption = H.traduceConAcentos(14646);
            this.barStaticItemECadena.Id = 44;
            this.barStaticItemECadena.Name = H.traduceConAcentos(128201);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = H.traduceConAcentos(62650);
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = H.traduceConAcentos(108506);
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = H.traduceConAcentos(7476);
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = H.traduceConAcentos(128242);
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = H.traduceConAcentos(14646);
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = H.traduceConAcentos(128275);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = H.traduceConAcentos(128316);
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = H.traduceConAcentos(108804);
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = H.traduceConAcentos(7476);
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = H.traduceConAcentos(128343);
            // 
            // bar5
            // 
            this.bar5.BarName = H.traduceConAcentos(128040);
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCombinaciones)});
            this.bar5.OptionsBar.DrawBorder = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.MultiLine = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = H.traduceConAcentos(128040);
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = H.traduceConAcentos(128396);
            this.barButtonItemAbrir.CategoryGuid = new System.Guid(H.traduceConAcentos(128072));
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Name = H.traduceConAcentos(128407);
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Caption = H.traduceConAcentos(128444);
            this.barButtonItemNuevo.CategoryGuid = new System.Guid(H.traduceConAcentos(128072));
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Name = H.traduceConAcentos(128455);
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            this.barButtonItemBorrar.Caption = H.traduceConAcentos(114468);
            this.barButtonItemBorrar.CategoryGuid = new System.Guid(H.traduceConAcentos(128072));
            this.barButtonItemBorrar.Id = 25;
            this.barButtonItemBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrar.Name = H.traduceConAcentos(128492);
            this.barButtonItemBorrar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = H.traduceConAcentos(44061);
            this.barButtonItemActualizar.CategoryGuid = new System.Guid(H.traduceConAcentos(128072));
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Name = H.traduceConAcentos(128531);
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = H.traduceConAcentos(108145);
            this.barButtonItemVer.CategoryGuid = new System.Guid(H.traduceConAcentos(128072));
            this.barButtonItemVer.Enabled = false;
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Name = H.traduceConAcentos(128578);
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = H.traduceConAcentos(6841);
            this.barButtonItemImprimir.CategoryGuid = new System.Guid(H.traduceConAcentos(128072));
            this.barButtonItemImprimir.Enabled = false;
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Name = H.traduceConAcentos(128611);
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemCombinaciones
            // 
            this.barButtonItemCombinaciones.Caption = H.traduceConAcentos(509591);
            this.barButtonItemCombinaciones.Id = 45;
            this.barButtonItemCombinaciones.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Combinaciones16;
            this.barButtonItemCombinaciones.Name = H.traduceConAcentos(510218);
            this.barButtonItemCombinaciones.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemCombinaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCombinaciones_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1128, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 681);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1128, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 655);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1128, 26);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 655);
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
            this.popupMenu1.Name = H.traduceConAcentos(11920);
            // 
            // DescuentosArticulosZonasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 705);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(H.traduceConAcentos(510271))));
            this.Name = H.traduceConAcentos(510362);
            this.Text = H.traduceConAcentos(92872);
            this.Load += new System.EventHandler(this.DireccionesHabitualesForm_Load);
            this.Shown += new System.EventHandler(this.DireccionesHabitualesForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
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
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraBars.BarStaticItem barStaticItemECadena;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaOrigenCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaDestinoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCombinaciones;
    }
}
