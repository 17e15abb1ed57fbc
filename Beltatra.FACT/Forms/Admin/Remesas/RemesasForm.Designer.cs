namespace Beltatra.FACT.Forms.Admin.Remesas
{
  partial class RemesasForm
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
      DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.Commons.Dvx.SplashScreen1), false, true);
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
      DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemesasForm));
      this.gridControlB = new DevExpress.XtraGrid.GridControl();
      this.bindingSourceB = new System.Windows.Forms.BindingSource(this.components);
      this.gridViewB = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colRemesaNumero1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFacturaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRemesaImporte = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFecha2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSociedadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPagoFormaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colClienteDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colClienteCIF = new DevExpress.XtraGrid.Columns.GridColumn();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.panel1 = new System.Windows.Forms.Panel();
      this.simpleButtonActualizar = new DevExpress.XtraEditors.SimpleButton();
      this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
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
      this.colRemesaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colVencimiento1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBancoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
      this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemTop = new DevExpress.XtraLayout.LayoutControlItem();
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
      this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
      this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemRemesaBorrar = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
      this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
      this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemExtraer = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      this.barButtonItemSEPAExportacion = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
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
      this.panel1.SuspendLayout();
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
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
      this.SuspendLayout();
      // 
      // gridControlB
      // 
      this.gridControlB.DataSource = this.bindingSourceB;
      this.gridControlB.Location = new System.Drawing.Point(312, 38);
      this.gridControlB.MainView = this.gridViewB;
      this.gridControlB.Name = "gridControlB";
      this.gridControlB.Size = new System.Drawing.Size(814, 516);
      this.gridControlB.TabIndex = 1;
      this.gridControlB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewB});
      // 
      // bindingSourceB
      // 
      this.bindingSourceB.DataSource = typeof(Beltatra.FACT.VO.ReciboVO);
      // 
      // gridViewB
      // 
      this.gridViewB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRemesaNumero1,
            this.colFacturaNumero,
            this.colConcepto,
            this.colRemesaImporte,
            this.colFecha2,
            this.colSociedadCodigo,
            this.colVencimiento,
            this.colBancoCuenta,
            this.colPagoFormaCodigo,
            this.colClienteCodigo,
            this.colRazonSocial,
            this.colClienteDireccion,
            this.colId1,
            this.colCreado,
            this.colModificado,
            this.colClienteCIF});
      this.gridViewB.GridControl = this.gridControlB;
      this.gridViewB.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
      this.gridViewB.Name = "gridViewB";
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
      // colRemesaNumero1
      // 
      this.colRemesaNumero1.FieldName = "RemesaNumero";
      this.colRemesaNumero1.Name = "colRemesaNumero1";
      this.colRemesaNumero1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "RemesaNumero", "")});
      this.colRemesaNumero1.Visible = true;
      this.colRemesaNumero1.VisibleIndex = 0;
      // 
      // colFacturaNumero
      // 
      this.colFacturaNumero.FieldName = "FacturaNumero";
      this.colFacturaNumero.Name = "colFacturaNumero";
      this.colFacturaNumero.Visible = true;
      this.colFacturaNumero.VisibleIndex = 2;
      // 
      // colConcepto
      // 
      this.colConcepto.FieldName = "Concepto";
      this.colConcepto.Name = "colConcepto";
      this.colConcepto.Visible = true;
      this.colConcepto.VisibleIndex = 3;
      // 
      // colRemesaImporte
      // 
      this.colRemesaImporte.Caption = "";
      this.colRemesaImporte.DisplayFormat.FormatString = "";
      this.colRemesaImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colRemesaImporte.FieldName = "RemesaImporte";
      this.colRemesaImporte.Name = "colRemesaImporte";
      this.colRemesaImporte.Visible = true;
      this.colRemesaImporte.VisibleIndex = 1;
      // 
      // colFecha2
      // 
      this.colFecha2.FieldName = "Fecha";
      this.colFecha2.Name = "colFecha2";
      this.colFecha2.Visible = true;
      this.colFecha2.VisibleIndex = 4;
      // 
      // colSociedadCodigo
      // 
      this.colSociedadCodigo.FieldName = "SociedadCodigo";
      this.colSociedadCodigo.Name = "colSociedadCodigo";
      this.colSociedadCodigo.Visible = true;
      this.colSociedadCodigo.VisibleIndex = 5;
      // 
      // colVencimiento
      // 
      this.colVencimiento.FieldName = "Vencimiento";
      this.colVencimiento.Name = "colVencimiento";
      this.colVencimiento.Visible = true;
      this.colVencimiento.VisibleIndex = 6;
      // 
      // colBancoCuenta
      // 
      this.colBancoCuenta.FieldName = "BancoCuenta";
      this.colBancoCuenta.Name = "colBancoCuenta";
      this.colBancoCuenta.Visible = true;
      this.colBancoCuenta.VisibleIndex = 7;
      // 
      // colPagoFormaCodigo
      // 
      this.colPagoFormaCodigo.FieldName = "PagoFormaCodigo";
      this.colPagoFormaCodigo.Name = "colPagoFormaCodigo";
      this.colPagoFormaCodigo.Visible = true;
      this.colPagoFormaCodigo.VisibleIndex = 8;
      // 
      // colClienteCodigo
      // 
      this.colClienteCodigo.FieldName = "ClienteCodigo";
      this.colClienteCodigo.Name = "colClienteCodigo";
      this.colClienteCodigo.Visible = true;
      this.colClienteCodigo.VisibleIndex = 9;
      // 
      // colRazonSocial
      // 
      this.colRazonSocial.FieldName = "RazonSocial";
      this.colRazonSocial.Name = "colRazonSocial";
      this.colRazonSocial.Visible = true;
      this.colRazonSocial.VisibleIndex = 10;
      // 
      // colClienteDireccion
      // 
      this.colClienteDireccion.FieldName = "ClienteDireccion";
      this.colClienteDireccion.Name = "colClienteDireccion";
      this.colClienteDireccion.Visible = true;
      this.colClienteDireccion.VisibleIndex = 11;
      // 
      // colId1
      // 
      this.colId1.FieldName = "Id";
      this.colId1.Name = "colId1";
      // 
      // colCreado
      // 
      this.colCreado.FieldName = "Creado";
      this.colCreado.Name = "colCreado";
      this.colCreado.Visible = true;
      this.colCreado.VisibleIndex = 12;
      // 
      // colModificado
      // 
      this.colModificado.FieldName = "Modificado";
      this.colModificado.Name = "colModificado";
      this.colModificado.Visible = true;
      this.colModificado.VisibleIndex = 13;
      // 
      // colClienteCIF
      // 
      this.colClienteCIF.Caption = "";
      this.colClienteCIF.FieldName = "ClienteCIF";
      this.colClienteCIF.Name = "colClienteCIF";
      this.colClienteCIF.ToolTip = "";
      this.colClienteCIF.Visible = true;
      this.colClienteCIF.VisibleIndex = 14;
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.panel1);
      this.layoutControl1.Controls.Add(this.gridControl1);
      this.layoutControl1.Controls.Add(this.gridControlB);
      this.layoutControl1.Controls.Add(this.gridControlA);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 24);
      this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(576, 323, 754, 617);
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(1128, 659);
      this.layoutControl1.TabIndex = 14;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.simpleButtonActualizar);
      this.panel1.Controls.Add(this.fechasCtrl1);
      this.panel1.Location = new System.Drawing.Point(2, 2);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1124, 32);
      this.panel1.TabIndex = 7;
      // 
      // simpleButtonActualizar
      // 
      this.simpleButtonActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
      this.simpleButtonActualizar.Location = new System.Drawing.Point(529, 5);
      this.simpleButtonActualizar.Name = "simpleButtonActualizar";
      this.simpleButtonActualizar.Size = new System.Drawing.Size(75, 23);
      this.simpleButtonActualizar.TabIndex = 7;
      this.simpleButtonActualizar.Text = "";
      this.simpleButtonActualizar.Click += new System.EventHandler(this.simpleButtonActualizar_Click);
      // 
      // fechasCtrl1
      // 
      this.fechasCtrl1.Location = new System.Drawing.Point(8, 6);
      this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
      this.fechasCtrl1.MinimumSize = new System.Drawing.Size(510, 20);
      this.fechasCtrl1.Name = "fechasCtrl1";
      this.fechasCtrl1.Size = new System.Drawing.Size(510, 20);
      this.fechasCtrl1.TabIndex = 6;
      // 
      // gridControl1
      // 
      this.gridControl1.DataSource = this.bindingSourceInfo;
      this.gridControl1.Location = new System.Drawing.Point(312, 568);
      this.gridControl1.MainView = this.gridViewInfo;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.Size = new System.Drawing.Size(814, 89);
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
      this.gridViewInfo.Name = "gridViewInfo";
      this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
      this.gridViewInfo.OptionsView.ShowGroupPanel = false;
      // 
      // colId
      // 
      this.colId.Caption = "";
      this.colId.FieldName = "Id";
      this.colId.Name = "colId";
      this.colId.Visible = true;
      this.colId.VisibleIndex = 0;
      this.colId.Width = 62;
      // 
      // colTipo
      // 
      this.colTipo.Caption = "Tipo";
      this.colTipo.FieldName = "Tipo";
      this.colTipo.Name = "colTipo";
      this.colTipo.Visible = true;
      this.colTipo.VisibleIndex = 1;
      this.colTipo.Width = 93;
      // 
      // colMensaje
      // 
      this.colMensaje.Caption = "Mensaje";
      this.colMensaje.FieldName = "Mensaje";
      this.colMensaje.Name = "colMensaje";
      this.colMensaje.Visible = true;
      this.colMensaje.VisibleIndex = 2;
      this.colMensaje.Width = 381;
      // 
      // colUsuario
      // 
      this.colUsuario.Caption = "Usuario";
      this.colUsuario.FieldName = "Usuario";
      this.colUsuario.Name = "colUsuario";
      this.colUsuario.Visible = true;
      this.colUsuario.VisibleIndex = 3;
      this.colUsuario.Width = 105;
      // 
      // colMaquina
      // 
      this.colMaquina.Caption = "";
      this.colMaquina.FieldName = "Maquina";
      this.colMaquina.Name = "colMaquina";
      this.colMaquina.Visible = true;
      this.colMaquina.VisibleIndex = 4;
      this.colMaquina.Width = 105;
      // 
      // colFecha
      // 
      this.colFecha.Caption = "Fecha";
      this.colFecha.FieldName = "Fecha";
      this.colFecha.Name = "colFecha";
      this.colFecha.Visible = true;
      this.colFecha.VisibleIndex = 5;
      this.colFecha.Width = 118;
      // 
      // gridControlA
      // 
      this.gridControlA.DataSource = this.bindingSourceA;
      this.gridControlA.Location = new System.Drawing.Point(2, 38);
      this.gridControlA.MainView = this.gridViewA;
      this.gridControlA.Name = "gridControlA";
      this.gridControlA.Size = new System.Drawing.Size(296, 619);
      this.gridControlA.TabIndex = 4;
      this.gridControlA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewA});
      // 
      // bindingSourceA
      // 
      this.bindingSourceA.DataSource = typeof(Beltatra.FACT.VO.RemesaVO);
      // 
      // gridViewA
      // 
      this.gridViewA.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRemesaNumero,
            this.colVencimiento1,
            this.colBancoNombre,
            this.colTotal,
            this.colId2,
            this.colCreado1,
            this.colModificado1});
      this.gridViewA.GridControl = this.gridControlA;
      this.gridViewA.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
      this.gridViewA.Name = "gridViewA";
      this.gridViewA.OptionsBehavior.Editable = false;
      this.gridViewA.OptionsBehavior.ReadOnly = true;
      this.gridViewA.OptionsFind.FindNullPrompt = "";
      this.gridViewA.OptionsView.EnableAppearanceEvenRow = true;
      this.gridViewA.OptionsView.ShowAutoFilterRow = true;
      this.gridViewA.OptionsView.ShowFooter = true;
      // 
      // colRemesaNumero
      // 
      this.colRemesaNumero.FieldName = "RemesaNumero";
      this.colRemesaNumero.Name = "colRemesaNumero";
      this.colRemesaNumero.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "RemesaNumero", "")});
      this.colRemesaNumero.Visible = true;
      this.colRemesaNumero.VisibleIndex = 0;
      // 
      // colVencimiento1
      // 
      this.colVencimiento1.FieldName = "Vencimiento";
      this.colVencimiento1.Name = "colVencimiento1";
      this.colVencimiento1.Visible = true;
      this.colVencimiento1.VisibleIndex = 4;
      // 
      // colBancoNombre
      // 
      this.colBancoNombre.FieldName = "BancoNombre";
      this.colBancoNombre.Name = "colBancoNombre";
      this.colBancoNombre.Visible = true;
      this.colBancoNombre.VisibleIndex = 1;
      // 
      // colTotal
      // 
      this.colTotal.DisplayFormat.FormatString = "";
      this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colTotal.FieldName = "Total";
      this.colTotal.Name = "colTotal";
      this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "")});
      this.colTotal.Visible = true;
      this.colTotal.VisibleIndex = 2;
      // 
      // colId2
      // 
      this.colId2.FieldName = "Id";
      this.colId2.Name = "colId2";
      // 
      // colCreado1
      // 
      this.colCreado1.FieldName = "Creado";
      this.colCreado1.Name = "colCreado1";
      this.colCreado1.Visible = true;
      this.colCreado1.VisibleIndex = 3;
      // 
      // colModificado1
      // 
      this.colModificado1.FieldName = "Modificado";
      this.colModificado1.Name = "colModificado1";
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
            this.layoutControlItemTop});
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup1.Size = new System.Drawing.Size(1128, 659);
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.gridControl1;
      this.layoutControlItem3.Location = new System.Drawing.Point(310, 566);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(818, 93);
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.gridControlB;
      this.layoutControlItem1.Location = new System.Drawing.Point(310, 36);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(818, 520);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // splitterItem1
      // 
      this.splitterItem1.AllowHotTrack = true;
      this.splitterItem1.Location = new System.Drawing.Point(310, 556);
      this.splitterItem1.Name = "splitterItem1";
      this.splitterItem1.Size = new System.Drawing.Size(818, 10);
      // 
      // splitterItem2
      // 
      this.splitterItem2.AllowHotTrack = true;
      this.splitterItem2.Location = new System.Drawing.Point(300, 36);
      this.splitterItem2.Name = "splitterItem2";
      this.splitterItem2.Size = new System.Drawing.Size(10, 623);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.gridControlA;
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 36);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(300, 623);
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItemTop
      // 
      this.layoutControlItemTop.Control = this.panel1;
      this.layoutControlItemTop.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemTop.Name = "layoutControlItemTop";
      this.layoutControlItemTop.Size = new System.Drawing.Size(1128, 36);
      this.layoutControlItemTop.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemTop.TextVisible = false;
      // 
      // bar1
      // 
      this.bar1.BarName = "Tools";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.FloatLocation = new System.Drawing.Point(308, 155);
      this.bar1.OptionsBar.DrawBorder = false;
      this.bar1.OptionsBar.DrawDragBorder = false;
      this.bar1.OptionsBar.MultiLine = true;
      this.bar1.OptionsBar.UseWholeRow = true;
      this.bar1.Text = "Tools";
      // 
      // bar2
      // 
      this.bar2.BarName = "Tools";
      this.bar2.DockCol = 0;
      this.bar2.DockRow = 0;
      this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar2.FloatLocation = new System.Drawing.Point(308, 155);
      this.bar2.OptionsBar.DrawBorder = false;
      this.bar2.OptionsBar.DrawDragBorder = false;
      this.bar2.OptionsBar.MultiLine = true;
      this.bar2.OptionsBar.UseWholeRow = true;
      this.bar2.Text = "Tools";
      // 
      // bar4
      // 
      this.bar4.BarName = "Tools";
      this.bar4.DockCol = 0;
      this.bar4.DockRow = 0;
      this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar4.FloatLocation = new System.Drawing.Point(308, 155);
      this.bar4.OptionsBar.MultiLine = true;
      this.bar4.OptionsBar.UseWholeRow = true;
      this.bar4.Text = "Tools";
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
            this.barButtonItemExtraer,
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
            this.barButtonItemExportar,
            this.barSubItem1,
            this.barButtonItemSEPAExportacion,
            this.barHeaderItem1,
            this.barHeaderItem2,
            this.barButtonItemRemesaBorrar});
      this.barManager1.MainMenu = this.bar5;
      this.barManager1.MaxItemId = 52;
      this.barManager1.StatusBar = this.bar3;
      // 
      // bar3
      // 
      this.bar3.BarName = "Status bar";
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
      this.bar3.Text = "Status bar";
      // 
      // barStaticItem3
      // 
      this.barStaticItem3.Caption = "";
      this.barStaticItem3.Id = 42;
      this.barStaticItem3.Name = "barStaticItem3";
      // 
      // barStaticItemCodigo
      // 
      this.barStaticItemCodigo.Caption = "";
      this.barStaticItemCodigo.Id = 43;
      this.barStaticItemCodigo.Name = "barStaticItemCodigo";
      // 
      // barStaticItemECadena
      // 
      this.barStaticItemECadena.Caption = "";
      this.barStaticItemECadena.Id = 44;
      this.barStaticItemECadena.Name = "barStaticItemECadena";
      // 
      // barStaticItem1
      // 
      this.barStaticItem1.Caption = "";
      this.barStaticItem1.Id = 35;
      this.barStaticItem1.Name = "barStaticItem1";
      // 
      // barStaticItemSID
      // 
      this.barStaticItemSID.Caption = "";
      this.barStaticItemSID.Id = 31;
      this.barStaticItemSID.Name = "barStaticItemSID";
      // 
      // barStaticItemSCadena
      // 
      this.barStaticItemSCadena.Caption = "";
      this.barStaticItemSCadena.Id = 32;
      this.barStaticItemSCadena.Name = "barStaticItemSCadena";
      // 
      // barStaticItem2
      // 
      this.barStaticItem2.Caption = "";
      this.barStaticItem2.Id = 36;
      this.barStaticItem2.Name = "barStaticItem2";
      // 
      // barStaticItemSeleccionados
      // 
      this.barStaticItemSeleccionados.Caption = "";
      this.barStaticItemSeleccionados.Id = 34;
      this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
      // 
      // bar5
      // 
      this.bar5.BarName = "Tools";
      this.bar5.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
      this.bar5.DockCol = 0;
      this.bar5.DockRow = 0;
      this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar5.FloatLocation = new System.Drawing.Point(308, 155);
      this.bar5.FloatSize = new System.Drawing.Size(100, 0);
      this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemRemesaBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExtraer),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.bar5.OptionsBar.AllowCollapse = true;
      this.bar5.OptionsBar.DrawSizeGrip = true;
      this.bar5.OptionsBar.UseWholeRow = true;
      this.bar5.Text = "Tools";
      // 
      // barHeaderItem2
      // 
      this.barHeaderItem2.Caption = "";
      this.barHeaderItem2.Id = 50;
      this.barHeaderItem2.Name = "barHeaderItem2";
      // 
      // barButtonItemNuevo
      // 
      this.barButtonItemNuevo.Caption = "";
      this.barButtonItemNuevo.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
      this.barButtonItemNuevo.Id = 39;
      this.barButtonItemNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
      this.barButtonItemNuevo.Name = "barButtonItemNuevo";
      this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      toolTipTitleItem1.Text = "";
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "";
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipItem1);
      this.barButtonItemNuevo.SuperTip = superToolTip1;
      this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
      // 
      // barButtonItemRemesaBorrar
      // 
      this.barButtonItemRemesaBorrar.Caption = "";
      this.barButtonItemRemesaBorrar.Id = 51;
      this.barButtonItemRemesaBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
      this.barButtonItemRemesaBorrar.Name = "barButtonItemRemesaBorrar";
      toolTipTitleItem2.Text = "";
      toolTipItem2.LeftIndent = 6;
      toolTipItem2.Text = "";
      superToolTip2.Items.Add(toolTipTitleItem2);
      superToolTip2.Items.Add(toolTipItem2);
      this.barButtonItemRemesaBorrar.SuperTip = superToolTip2;
      this.barButtonItemRemesaBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRemesaBorrar_ItemClick);
      // 
      // barButtonItemActualizar
      // 
      this.barButtonItemActualizar.Caption = "";
      this.barButtonItemActualizar.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
      this.barButtonItemActualizar.Id = 38;
      this.barButtonItemActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
      this.barButtonItemActualizar.Name = "barButtonItemActualizar";
      this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      toolTipTitleItem3.Text = "";
      toolTipItem3.LeftIndent = 6;
      toolTipItem3.Text = "";
      superToolTip3.Items.Add(toolTipTitleItem3);
      superToolTip3.Items.Add(toolTipItem3);
      this.barButtonItemActualizar.SuperTip = superToolTip3;
      this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
      // 
      // barButtonItemVer
      // 
      this.barButtonItemVer.Caption = "";
      this.barButtonItemVer.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
      this.barButtonItemVer.Id = 40;
      this.barButtonItemVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
      this.barButtonItemVer.Name = "barButtonItemVer";
      this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      toolTipTitleItem4.Text = "";
      toolTipItem4.LeftIndent = 6;
      toolTipItem4.Text = "";
      superToolTip4.Items.Add(toolTipTitleItem4);
      superToolTip4.Items.Add(toolTipItem4);
      this.barButtonItemVer.SuperTip = superToolTip4;
      this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
      // 
      // barButtonItemImprimir
      // 
      this.barButtonItemImprimir.Caption = "";
      this.barButtonItemImprimir.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
      this.barButtonItemImprimir.Id = 41;
      this.barButtonItemImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
      this.barButtonItemImprimir.Name = "barButtonItemImprimir";
      this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      toolTipTitleItem5.Text = "";
      toolTipItem5.LeftIndent = 6;
      toolTipItem5.Text = "";
      superToolTip5.Items.Add(toolTipTitleItem5);
      superToolTip5.Items.Add(toolTipItem5);
      this.barButtonItemImprimir.SuperTip = superToolTip5;
      this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
      // 
      // barHeaderItem1
      // 
      this.barHeaderItem1.Caption = "";
      this.barHeaderItem1.Id = 49;
      this.barHeaderItem1.Name = "barHeaderItem1";
      // 
      // barButtonItemAbrir
      // 
      this.barButtonItemAbrir.Caption = "";
      this.barButtonItemAbrir.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
      this.barButtonItemAbrir.Id = 37;
      this.barButtonItemAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
      this.barButtonItemAbrir.Name = "barButtonItemAbrir";
      this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      toolTipTitleItem6.Text = "";
      toolTipItem6.LeftIndent = 6;
      toolTipItem6.Text = "";
      superToolTip6.Items.Add(toolTipTitleItem6);
      superToolTip6.Items.Add(toolTipItem6);
      this.barButtonItemAbrir.SuperTip = superToolTip6;
      this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
      // 
      // barButtonItemExtraer
      // 
      this.barButtonItemExtraer.Caption = "";
      this.barButtonItemExtraer.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
      this.barButtonItemExtraer.Id = 25;
      this.barButtonItemExtraer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Extraer16;
      this.barButtonItemExtraer.Name = "barButtonItemExtraer";
      this.barButtonItemExtraer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      toolTipTitleItem7.Text = "";
      toolTipItem7.LeftIndent = 6;
      toolTipItem7.Text = "";
      superToolTip7.Items.Add(toolTipTitleItem7);
      superToolTip7.Items.Add(toolTipItem7);
      this.barButtonItemExtraer.SuperTip = superToolTip7;
      this.barButtonItemExtraer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExtraer_ItemClick);
      // 
      // barSubItem1
      // 
      this.barSubItem1.Caption = "";
      this.barSubItem1.Id = 47;
      this.barSubItem1.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
      this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSEPAExportacion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.barSubItem1.Name = "barSubItem1";
      // 
      // barButtonItemSEPAExportacion
      // 
      this.barButtonItemSEPAExportacion.Caption = "";
      this.barButtonItemSEPAExportacion.Id = 48;
      this.barButtonItemSEPAExportacion.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.XML16;
      this.barButtonItemSEPAExportacion.Name = "barButtonItemSEPAExportacion";
      this.barButtonItemSEPAExportacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSEPAExportacion_ItemClick);
      // 
      // barButtonItemExportar
      // 
      this.barButtonItemExportar.Caption = "";
      this.barButtonItemExportar.Id = 45;
      this.barButtonItemExportar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
      this.barButtonItemExportar.Name = "barButtonItemExportar";
      this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExtraer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir)});
      this.popupMenu1.Manager = this.barManager1;
      this.popupMenu1.Name = "popupMenu1";
      // 
      // RemesasForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1128, 705);
      this.Controls.Add(this.layoutControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RemesasForm.IconOptions.Icon")));
      this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("RemesasForm.IconOptions.Image")));
      this.Name = "RemesasForm";
      this.Text = "";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DireccionesHabitualesForm2_FormClosing);
      this.Load += new System.EventHandler(this.DireccionesHabitualesForm_Load);
      this.Shown += new System.EventHandler(this.DireccionesHabitualesForm_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.gridControlB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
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
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTop)).EndInit();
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
    private DevExpress.XtraBars.BarButtonItem barButtonItemExtraer;
    private DevExpress.XtraBars.BarStaticItem barStaticItem3;
    private DevExpress.XtraBars.BarStaticItem barStaticItemCodigo;
    private DevExpress.XtraBars.PopupMenu popupMenu1;
    private DevExpress.XtraBars.BarStaticItem barStaticItemECadena;
    private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
    private DevExpress.XtraGrid.Columns.GridColumn colRemesaNumero;
    private DevExpress.XtraGrid.Columns.GridColumn colBancoNombre;
    private DevExpress.XtraGrid.Columns.GridColumn colTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colId2;
    private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
    private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
    private DevExpress.XtraGrid.Columns.GridColumn colRemesaNumero1;
    private DevExpress.XtraGrid.Columns.GridColumn colFacturaNumero;
    private DevExpress.XtraGrid.Columns.GridColumn colConcepto;
    private DevExpress.XtraGrid.Columns.GridColumn colFecha2;
    private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colVencimiento;
    private DevExpress.XtraGrid.Columns.GridColumn colBancoCuenta;
    private DevExpress.XtraGrid.Columns.GridColumn colPagoFormaCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
    private DevExpress.XtraGrid.Columns.GridColumn colClienteDireccion;
    private DevExpress.XtraGrid.Columns.GridColumn colId1;
    private DevExpress.XtraGrid.Columns.GridColumn colCreado;
    private DevExpress.XtraGrid.Columns.GridColumn colModificado;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItemSEPAExportacion;
    private System.Windows.Forms.Panel panel1;
    private DevExpress.XtraEditors.SimpleButton simpleButtonActualizar;
    private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTop;
    private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
    private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
    private DevExpress.XtraBars.BarButtonItem barButtonItemRemesaBorrar;
    private DevExpress.XtraGrid.Columns.GridColumn colRemesaImporte;
    private DevExpress.XtraGrid.Columns.GridColumn colClienteCIF;
    private DevExpress.XtraGrid.Columns.GridColumn colVencimiento1;
  }
}
