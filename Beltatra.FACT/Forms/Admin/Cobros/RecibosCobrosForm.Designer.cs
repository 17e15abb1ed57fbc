namespace Beltatra.FACT.Forms.Admin.Cobros
{
    partial class RecibosCobrosForm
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(DvxBase.SplashScreen0), true, true, true);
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
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecibosCobrosForm));
            this.gridControlRecibos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewRecibos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemesaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaNumero1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcepto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagoFormaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagoFormaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDptoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemesaBancaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCIF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCobrosSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barTop = new DevExpress.XtraBars.Bar();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemReciboAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReciboBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecibosGenerar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCobrado = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReciboActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReciboVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReciboImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExportaciones = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemAbrirCobro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevoCobro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrarCobro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCobroVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCobroImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenuRecibos = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlCobros = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCobros = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCobros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gruposClientesCtrl1 = new Beltatra.FACT.Ctrls.GruposClientesCtrl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
            this.TextBoxSociedadesCodigos = new Beltatra.Commons.Dvx.TextEditCodigos();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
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
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.popupMenuCobros = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSociedadesCodigos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCobros)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // gridControlRecibos
            // 
            this.gridControlRecibos.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlRecibos.DataSource = this.bindingSourceListado;
            this.gridControlRecibos.Location = new System.Drawing.Point(2, 79);
            this.gridControlRecibos.MainView = this.gridViewRecibos;
            this.gridControlRecibos.Name = "gridControlRecibos";
            this.gridControlRecibos.Size = new System.Drawing.Size(1171, 316);
            this.gridControlRecibos.TabIndex = 0;
            this.gridControlRecibos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecibos});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.ReciboVO);
            // 
            // gridViewRecibos
            // 
            this.gridViewRecibos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colRemesaNumero,
            this.colFacturaNumero1,
            this.colConcepto1,
            this.colImporte1,
            this.colFecha1,
            this.colSociedadCodigo,
            this.colVencimiento,
            this.colBancoCuenta,
            this.colPagoFormaCodigo,
            this.colClienteCodigo,
            this.colRazonSocial,
            this.colClienteDireccion,
            this.colCreado,
            this.colModificado,
            this.colPagoFormaNombre,
            this.colPendiente,
            this.colDptoCodigo,
            this.colRemesaBancaria,
            this.colClienteCIF});
            this.gridViewRecibos.GridControl = this.gridControlRecibos;
            this.gridViewRecibos.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewRecibos.Name = "gridViewRecibos";
            this.gridViewRecibos.OptionsBehavior.Editable = false;
            this.gridViewRecibos.OptionsBehavior.ReadOnly = true;
            this.gridViewRecibos.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewRecibos.OptionsFind.AlwaysVisible = true;
            this.gridViewRecibos.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewRecibos.OptionsFind.FindNullPrompt = "Texto...";
            this.gridViewRecibos.OptionsSelection.MultiSelect = true;
            this.gridViewRecibos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewRecibos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRecibos.OptionsView.ShowFooter = true;
            this.gridViewRecibos.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewRecibos_PopupMenuShowing);
            // 
            // colId1
            // 
            this.colId1.Caption = "Id";
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colRemesaNumero
            // 
            this.colRemesaNumero.Caption = "R";
            this.colRemesaNumero.FieldName = "RemesaNumero";
            this.colRemesaNumero.Name = "colRemesaNumero";
            this.colRemesaNumero.Visible = true;
            this.colRemesaNumero.VisibleIndex = 0;
            // 
            // colFacturaNumero1
            // 
            this.colFacturaNumero1.Caption = "F";
            this.colFacturaNumero1.FieldName = "FacturaNumero";
            this.colFacturaNumero1.Name = "colFacturaNumero1";
            this.colFacturaNumero1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "FacturaNumero", "N={0:N0}")});
            this.colFacturaNumero1.Visible = true;
            this.colFacturaNumero1.VisibleIndex = 2;
            // 
            // colConcepto1
            // 
            this.colConcepto1.Caption = "Concepto";
            this.colConcepto1.FieldName = "Concepto";
            this.colConcepto1.Name = "colConcepto1";
            this.colConcepto1.Visible = true;
            this.colConcepto1.VisibleIndex = 4;
            // 
            // colImporte1
            // 
            this.colImporte1.Caption = "Importe";
            this.colImporte1.DisplayFormat.FormatString = "C";
            this.colImporte1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte1.FieldName = "Importe";
            this.colImporte1.Name = "colImporte1";
            this.colImporte1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:N2}")});
            this.colImporte1.Visible = true;
            this.colImporte1.VisibleIndex = 5;
            // 
            // colFecha1
            // 
            this.colFecha1.Caption = "Fecha";
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha1";
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 3;
            // 
            // colSociedadCodigo
            // 
            this.colSociedadCodigo.Caption = "Sociedad";
            this.colSociedadCodigo.FieldName = "SociedadCodigo";
            this.colSociedadCodigo.Name = "colSociedadCodigo";
            this.colSociedadCodigo.Visible = true;
            this.colSociedadCodigo.VisibleIndex = 1;
            // 
            // colVencimiento
            // 
            this.colVencimiento.Caption = "VencimientoDoc";
            this.colVencimiento.FieldName = "VencimientoDoc";
            this.colVencimiento.Name = "colVencimiento";
            this.colVencimiento.Visible = true;
            this.colVencimiento.VisibleIndex = 7;
            // 
            // colBancoCuenta
            // 
            this.colBancoCuenta.Caption = "Cuenta";
            this.colBancoCuenta.FieldName = "BancoCuenta";
            this.colBancoCuenta.Name = "colBancoCuenta";
            this.colBancoCuenta.ToolTip = "Id del banco indicado en el recibo, por si son encadenados";
            this.colBancoCuenta.Visible = true;
            this.colBancoCuenta.VisibleIndex = 11;
            // 
            // colPagoFormaCodigo
            // 
            this.colPagoFormaCodigo.Caption = "Forma";
            this.colPagoFormaCodigo.FieldName = "PagoFormaId";
            this.colPagoFormaCodigo.Name = "colPagoFormaCodigo";
            this.colPagoFormaCodigo.ToolTip = "Id de la forma de pago indicada en el recibo";
            this.colPagoFormaCodigo.Visible = true;
            this.colPagoFormaCodigo.VisibleIndex = 13;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cliente";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 8;
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.Caption = "Razón social";
            this.colRazonSocial.FieldName = "ClienteRazon";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.Visible = true;
            this.colRazonSocial.VisibleIndex = 9;
            // 
            // colClienteDireccion
            // 
            this.colClienteDireccion.Caption = "Dirección";
            this.colClienteDireccion.FieldName = "ClienteDireccion";
            this.colClienteDireccion.Name = "colClienteDireccion";
            this.colClienteDireccion.ToolTip = "Dirección del cliente indicada en el recibo, por si aceptan devoluciones";
            this.colClienteDireccion.Visible = true;
            this.colClienteDireccion.VisibleIndex = 14;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            this.colCreado.Visible = true;
            this.colCreado.VisibleIndex = 15;
            // 
            // colModificado
            // 
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            this.colModificado.Visible = true;
            this.colModificado.VisibleIndex = 16;
            // 
            // colPagoFormaNombre
            // 
            this.colPagoFormaNombre.Caption = "Forma";
            this.colPagoFormaNombre.FieldName = "PagoFormaNombre";
            this.colPagoFormaNombre.Name = "colPagoFormaNombre";
            this.colPagoFormaNombre.ToolTip = "Nombre de la forma de pago";
            this.colPagoFormaNombre.Visible = true;
            this.colPagoFormaNombre.VisibleIndex = 12;
            // 
            // colPendiente
            // 
            this.colPendiente.Caption = "Pendiente";
            this.colPendiente.DisplayFormat.FormatString = "C";
            this.colPendiente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPendiente.FieldName = "Pendiente";
            this.colPendiente.Name = "colPendiente";
            this.colPendiente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pendiente", "{0:N2}")});
            this.colPendiente.Visible = true;
            this.colPendiente.VisibleIndex = 6;
            // 
            // colDptoCodigo
            // 
            this.colDptoCodigo.Caption = "Depart.";
            this.colDptoCodigo.FieldName = "DptoCodigo";
            this.colDptoCodigo.Name = "colDptoCodigo";
            this.colDptoCodigo.ToolTip = "Código del departamento";
            this.colDptoCodigo.Visible = true;
            this.colDptoCodigo.VisibleIndex = 10;
            // 
            // colRemesaBancaria
            // 
            this.colRemesaBancaria.Caption = "Ident.";
            this.colRemesaBancaria.FieldName = "RemesaBancariaRegistro";
            this.colRemesaBancaria.Name = "colRemesaBancaria";
            this.colRemesaBancaria.ToolTip = "Número de referencia y el mismo que figura en la remesa bancaria";
            this.colRemesaBancaria.Visible = true;
            this.colRemesaBancaria.VisibleIndex = 17;
            // 
            // colClienteCIF
            // 
            this.colClienteCIF.Caption = "CIF";
            this.colClienteCIF.FieldName = "ClienteCIF";
            this.colClienteCIF.Name = "colClienteCIF";
            this.colClienteCIF.ToolTip = "Cif del cliente indicado en el recibo, por si aceptan devoluciones";
            this.colClienteCIF.Visible = true;
            this.colClienteCIF.VisibleIndex = 18;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Listado", new System.Guid("0a584616-97ae-48ec-947c-1f941f54b36b"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barStaticItemSeleccionados,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemAbrirCobro,
            this.barButtonItemReciboActualizar,
            this.barButtonItemReciboVer,
            this.barButtonItemReciboImprimir,
            this.barButtonItemExportar,
            this.barSubItemExportaciones,
            this.barButtonItemNuevoCobro,
            this.barButtonItemBorrarCobro,
            this.barButtonItemCobrado,
            this.barStaticItem3,
            this.barStaticItemCobrosSeleccionados,
            this.barButtonItemRecibosGenerar,
            this.barHeaderItem1,
            this.barHeaderItem2,
            this.barButtonItemReciboAbrir,
            this.barButtonItemCobroVer,
            this.barButtonItemCobroImprimir,
            this.barButtonItemReciboBorrar});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 64;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "ZonaEstado";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCobrosSeleccionados)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "ZonaEstado";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id";
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = "barStaticItem1";
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = "barStaticItem2";
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Seleccionados:";
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = "barStaticItem1";
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Selec.";
            this.barStaticItem3.Id = 55;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCobrosSeleccionados
            // 
            this.barStaticItemCobrosSeleccionados.Caption = "barStaticItem1";
            this.barStaticItemCobrosSeleccionados.Id = 56;
            this.barStaticItemCobrosSeleccionados.Name = "barStaticItemCobrosSeleccionados";
            // 
            // barTop
            // 
            this.barTop.BarName = "Ficheros";
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemReciboAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemReciboBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemRecibosGenerar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCobrado, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemExportaciones, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrirCobro),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevoCobro, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemBorrarCobro, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCobroVer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCobroImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            this.barTop.Text = "Menú";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "Recibos";
            this.barHeaderItem2.Id = 59;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barButtonItemReciboAbrir
            // 
            this.barButtonItemReciboAbrir.Caption = "Abrir";
            this.barButtonItemReciboAbrir.Id = 60;
            this.barButtonItemReciboAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemReciboAbrir.Name = "barButtonItemReciboAbrir";
            superToolTip1.Items.Add(toolTipTitleItem1);
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemReciboAbrir.SuperTip = superToolTip1;
            toolTipTitleItem1.Text = "Abrir";
            toolTipItem1.Text = "Actualizar el listado de facturas";
            this.barButtonItemReciboAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReciboAbrir_ItemClick);
            // 
            // barButtonItemReciboBorrar
            // 
            this.barButtonItemReciboBorrar.Caption = "Borrar";
            this.barButtonItemReciboBorrar.Id = 63;
            this.barButtonItemReciboBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemReciboBorrar.Name = "barButtonItemReciboBorrar";
            superToolTip2.Items.Add(toolTipTitleItem2);
            toolTipItem2.LeftIndent = 6;
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemReciboBorrar.SuperTip = superToolTip2;
            toolTipTitleItem2.Text = "Abrir";
            toolTipItem2.Text = "Actualizar el listado de facturas";
            this.barButtonItemReciboBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReciboBorrar_ItemClick);
            // 
            // barButtonItemRecibosGenerar
            // 
            this.barButtonItemRecibosGenerar.Caption = "Generar recibos pendientes";
            this.barButtonItemRecibosGenerar.Id = 57;
            this.barButtonItemRecibosGenerar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.GenerarRecibos16;
            this.barButtonItemRecibosGenerar.Name = "barButtonItemRecibosGenerar";
            superToolTip3.Items.Add(toolTipTitleItem3);
            toolTipItem3.LeftIndent = 6;
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItemRecibosGenerar.SuperTip = superToolTip3;
            toolTipTitleItem3.Text = "Abrir";
            toolTipItem3.Text = "Actualizar el listado de facturas";
            this.barButtonItemRecibosGenerar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecibosGenerar_ItemClick);
            // 
            // barButtonItemCobrado
            // 
            this.barButtonItemCobrado.Caption = "Crear Cobro";
            this.barButtonItemCobrado.Id = 54;
            this.barButtonItemCobrado.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Cobrado16;
            this.barButtonItemCobrado.Name = "barButtonItemCobrado";
            superToolTip4.Items.Add(toolTipTitleItem4);
            toolTipItem4.LeftIndent = 6;
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItemCobrado.SuperTip = superToolTip4;
            toolTipTitleItem4.Text = "Abrir";
            toolTipItem4.Text = "Actualizar el listado de facturas";
            this.barButtonItemCobrado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCobrado_ItemClick);
            // 
            // barButtonItemReciboActualizar
            // 
            this.barButtonItemReciboActualizar.Caption = "Actualizar";
            this.barButtonItemReciboActualizar.CategoryGuid = new System.Guid("0a584616-97ae-48ec-947c-1f941f54b36b");
            this.barButtonItemReciboActualizar.Id = 38;
            this.barButtonItemReciboActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemReciboActualizar.Name = "barButtonItemReciboActualizar";
            this.barButtonItemReciboActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            superToolTip5.Items.Add(toolTipTitleItem5);
            toolTipItem5.LeftIndent = 6;
            superToolTip5.Items.Add(toolTipItem5);
            this.barButtonItemReciboActualizar.SuperTip = superToolTip5;
            toolTipTitleItem5.Text = "Abrir";
            toolTipItem5.Text = "Actualizar el listado de facturas";
            this.barButtonItemReciboActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemReciboVer
            // 
            this.barButtonItemReciboVer.Caption = "Vista previa";
            this.barButtonItemReciboVer.CategoryGuid = new System.Guid("0a584616-97ae-48ec-947c-1f941f54b36b");
            this.barButtonItemReciboVer.Id = 40;
            this.barButtonItemReciboVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemReciboVer.Name = "barButtonItemReciboVer";
            this.barButtonItemReciboVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            superToolTip6.Items.Add(toolTipTitleItem6);
            toolTipItem6.LeftIndent = 6;
            superToolTip6.Items.Add(toolTipItem6);
            this.barButtonItemReciboVer.SuperTip = superToolTip6;
            toolTipTitleItem6.Text = "Abrir";
            toolTipItem6.Text = "Actualizar el listado de facturas";
            this.barButtonItemReciboVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemReciboImprimir
            // 
            this.barButtonItemReciboImprimir.Caption = "Imprimir";
            this.barButtonItemReciboImprimir.CategoryGuid = new System.Guid("0a584616-97ae-48ec-947c-1f941f54b36b");
            this.barButtonItemReciboImprimir.Id = 41;
            this.barButtonItemReciboImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemReciboImprimir.Name = "barButtonItemReciboImprimir";
            this.barButtonItemReciboImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            superToolTip7.Items.Add(toolTipTitleItem7);
            toolTipItem7.LeftIndent = 6;
            superToolTip7.Items.Add(toolTipItem7);
            this.barButtonItemReciboImprimir.SuperTip = superToolTip7;
            toolTipTitleItem7.Text = "Abrir";
            toolTipItem7.Text = "Actualizar el listado de facturas";
            this.barButtonItemReciboImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barSubItemExportaciones
            // 
            this.barSubItemExportaciones.Caption = "Exportaciones";
            this.barSubItemExportaciones.Id = 49;
            this.barSubItemExportaciones.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.barSubItemExportaciones.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItemExportaciones.Name = "barSubItemExportaciones";
            // 
            // barButtonItemExportar
            // 
            this.barButtonItemExportar.Caption = "Abrir en Excel";
            this.barButtonItemExportar.Id = 44;
            this.barButtonItemExportar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AbrirExcel16;
            this.barButtonItemExportar.Name = "barButtonItemExportar";
            this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "Cobros";
            this.barHeaderItem1.Id = 58;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItemAbrirCobro
            // 
            this.barButtonItemAbrirCobro.Caption = "Abrir";
            this.barButtonItemAbrirCobro.CategoryGuid = new System.Guid("0a584616-97ae-48ec-947c-1f941f54b36b");
            this.barButtonItemAbrirCobro.Id = 37;
            this.barButtonItemAbrirCobro.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrirCobro.Name = "barButtonItemAbrirCobro";
            this.barButtonItemAbrirCobro.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            superToolTip8.Items.Add(toolTipTitleItem8);
            toolTipItem8.LeftIndent = 6;
            superToolTip8.Items.Add(toolTipItem8);
            this.barButtonItemAbrirCobro.SuperTip = superToolTip8;
            toolTipTitleItem8.Text = "Abrir";
            toolTipItem8.Text = "Editar el cobro seleccionado";
            this.barButtonItemAbrirCobro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevoCobro
            // 
            this.barButtonItemNuevoCobro.Caption = "Nuevo";
            this.barButtonItemNuevoCobro.Id = 52;
            this.barButtonItemNuevoCobro.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevoCobro.Name = "barButtonItemNuevoCobro";
            superToolTip9.Items.Add(toolTipTitleItem9);
            toolTipItem9.LeftIndent = 6;
            superToolTip9.Items.Add(toolTipItem9);
            this.barButtonItemNuevoCobro.SuperTip = superToolTip9;
            toolTipTitleItem9.Text = "Nuevo cobro";
            toolTipItem9.Text = "Insertar un nuevo cobro para la factura seleccionada";
            this.barButtonItemNuevoCobro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorrarCobro
            // 
            this.barButtonItemBorrarCobro.Caption = "Borrar";
            this.barButtonItemBorrarCobro.Id = 53;
            this.barButtonItemBorrarCobro.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrarCobro.Name = "barButtonItemBorrarCobro";
            superToolTip10.Items.Add(toolTipTitleItem10);
            toolTipItem10.LeftIndent = 6;
            superToolTip10.Items.Add(toolTipItem10);
            this.barButtonItemBorrarCobro.SuperTip = superToolTip10;
            toolTipTitleItem10.Text = "Nuevo cobro";
            toolTipItem10.Text = "Borrar los cobros seleccionados";
            this.barButtonItemBorrarCobro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemCobroVer
            // 
            this.barButtonItemCobroVer.Caption = "Vista previa";
            this.barButtonItemCobroVer.Id = 61;
            this.barButtonItemCobroVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemCobroVer.Name = "barButtonItemCobroVer";
            superToolTip11.Items.Add(toolTipTitleItem11);
            toolTipItem11.LeftIndent = 6;
            superToolTip11.Items.Add(toolTipItem11);
            this.barButtonItemCobroVer.SuperTip = superToolTip11;
            toolTipTitleItem11.Text = "Nuevo cobro";
            toolTipItem11.Text = "Ver cobros seleccionados";
            this.barButtonItemCobroVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCobroVer_ItemClick);
            // 
            // barButtonItemCobroImprimir
            // 
            this.barButtonItemCobroImprimir.Caption = "Imprimir";
            this.barButtonItemCobroImprimir.Id = 62;
            this.barButtonItemCobroImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemCobroImprimir.Name = "barButtonItemCobroImprimir";
            superToolTip12.Items.Add(toolTipTitleItem12);
            toolTipItem12.LeftIndent = 6;
            superToolTip12.Items.Add(toolTipItem12);
            this.barButtonItemCobroImprimir.SuperTip = superToolTip12;
            toolTipTitleItem12.Text = "Nuevo cobro";
            toolTipItem12.Text = "Imprimir cobros seleccionados";
            this.barButtonItemCobroImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCobroImprimir_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1175, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 667);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1175, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 641);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1175, 26);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 641);
            // 
            // popupMenuRecibos
            // 
            this.popupMenuRecibos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemRecibosGenerar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCobrado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemExportaciones, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenuRecibos.Manager = this.barManager1;
            this.popupMenuRecibos.Name = "popupMenuRecibos";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlCobros);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControlRecibos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 26);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(856, 332, 557, 505);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1175, 641);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlCobros
            // 
            this.gridControlCobros.DataSource = this.bindingSourceCobros;
            this.gridControlCobros.Location = new System.Drawing.Point(2, 411);
            this.gridControlCobros.MainView = this.gridViewCobros;
            this.gridControlCobros.MenuManager = this.barManager1;
            this.gridControlCobros.Name = "gridControlCobros";
            this.gridControlCobros.Size = new System.Drawing.Size(1171, 148);
            this.gridControlCobros.TabIndex = 7;
            this.gridControlCobros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCobros});
            // 
            // bindingSourceCobros
            // 
            this.bindingSourceCobros.DataSource = typeof(Beltatra.FACT.VO.CobroVO);
            // 
            // gridViewCobros
            // 
            this.gridViewCobros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colSociedadCodigo1,
            this.colFacturaNumero,
            this.colFecha2,
            this.colConcepto,
            this.colImporte,
            this.colCreado1,
            this.colModificado1});
            this.gridViewCobros.GridControl = this.gridControlCobros;
            this.gridViewCobros.Name = "gridViewCobros";
            this.gridViewCobros.OptionsBehavior.Editable = false;
            this.gridViewCobros.OptionsBehavior.ReadOnly = true;
            this.gridViewCobros.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCobros.OptionsView.ShowFooter = true;
            this.gridViewCobros.OptionsView.ShowGroupPanel = false;
            this.gridViewCobros.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewCobros_PopupMenuShowing);
            // 
            // colId2
            // 
            this.colId2.Caption = "Id";
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // colSociedadCodigo1
            // 
            this.colSociedadCodigo1.Caption = "Sociedad";
            this.colSociedadCodigo1.FieldName = "SociedadCodigo";
            this.colSociedadCodigo1.Name = "colSociedadCodigo1";
            // 
            // colFacturaNumero
            // 
            this.colFacturaNumero.Caption = "Factura";
            this.colFacturaNumero.FieldName = "FacturaNumero";
            this.colFacturaNumero.Name = "colFacturaNumero";
            this.colFacturaNumero.ToolTip = "N\'umero de factura";
            // 
            // colFecha2
            // 
            this.colFecha2.Caption = "Fecha";
            this.colFecha2.FieldName = "Fecha";
            this.colFecha2.Name = "colFecha2";
            // 
            // colConcepto
            // 
            this.colConcepto.Caption = "Concepto";
            this.colConcepto.FieldName = "Concepto";
            this.colConcepto.Name = "colConcepto";
            this.colConcepto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Concepto", "N={0:N0}")});
            this.colConcepto.Visible = true;
            this.colConcepto.VisibleIndex = 0;
            this.colConcepto.Width = 571;
            // 
            // colImporte
            // 
            this.colImporte.Caption = "Importe";
            this.colImporte.DisplayFormat.FormatString = "C";
            this.colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:N2} €")});
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 1;
            this.colImporte.Width = 140;
            // 
            // colCreado1
            // 
            this.colCreado1.Caption = "Creado";
            this.colCreado1.FieldName = "Creado";
            this.colCreado1.Name = "colCreado1";
            this.colCreado1.Visible = true;
            this.colCreado1.VisibleIndex = 2;
            this.colCreado1.Width = 89;
            // 
            // colModificado1
            // 
            this.colModificado1.Caption = "Modificado";
            this.colModificado1.FieldName = "Modificado";
            this.colModificado1.Name = "colModificado1";
            this.colModificado1.Visible = true;
            this.colModificado1.VisibleIndex = 3;
            this.colModificado1.Width = 94;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.gruposClientesCtrl1);
            this.panelControl2.Location = new System.Drawing.Point(2, 43);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1171, 32);
            this.panelControl2.TabIndex = 6;
            // 
            // gruposClientesCtrl1
            // 
            this.gruposClientesCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gruposClientesCtrl1.Location = new System.Drawing.Point(9, 5);
            this.gruposClientesCtrl1.Name = "gruposClientesCtrl1";
            this.gruposClientesCtrl1.Size = new System.Drawing.Size(1157, 20);
            this.gruposClientesCtrl1.SoloLectura = false;
            this.gruposClientesCtrl1.TabIndex = 118;
            this.gruposClientesCtrl1.Titulo = "Cliente: ";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonActualizar);
            this.panelControl1.Controls.Add(this.fechasCtrl1);
            this.panelControl1.Controls.Add(this.TextBoxSociedadesCodigos);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1171, 37);
            this.panelControl1.TabIndex = 5;
            // 
            // simpleButtonActualizar
            // 
            this.simpleButtonActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.simpleButtonActualizar.Location = new System.Drawing.Point(563, 8);
            this.simpleButtonActualizar.Name = "simpleButtonActualizar";
            this.simpleButtonActualizar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonActualizar.TabIndex = 123;
            this.simpleButtonActualizar.Text = "Actualizar";
            this.simpleButtonActualizar.Click += new System.EventHandler(this.simpleButtonActualizar_Click);
            // 
            // fechasCtrl1
            // 
            this.fechasCtrl1.Location = new System.Drawing.Point(30, 8);
            this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.Name = "fechasCtrl1";
            this.fechasCtrl1.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.TabIndex = 122;
            // 
            // TextBoxSociedadesCodigos
            // 
            this.TextBoxSociedadesCodigos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxSociedadesCodigos.Location = new System.Drawing.Point(704, 8);
            this.TextBoxSociedadesCodigos.Name = "TextBoxSociedadesCodigos";
            this.TextBoxSociedadesCodigos.Size = new System.Drawing.Size(460, 20);
            this.TextBoxSociedadesCodigos.TabIndex = 119;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(644, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 120;
            this.labelControl1.Text = "Sociedad: ";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(2, 575);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(1171, 64);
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
            this.colId.Caption = "Id";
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
            this.colMaquina.Caption = "Maquina";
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
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.splitterItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1175, 641);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlRecibos;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1175, 320);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 561);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1175, 12);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 573);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1175, 68);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 41);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(5, 41);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1175, 41);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.panelControl2;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(5, 36);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1175, 36);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControlCobros;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 409);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1175, 152);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 397);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(1175, 12);
            // 
            // popupMenuCobros
            // 
            this.popupMenuCobros.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrirCobro),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevoCobro),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrarCobro),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCobroVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCobroImprimir)});
            this.popupMenuCobros.Manager = this.barManager1;
            this.popupMenuCobros.Name = "popupMenuCobros";
            // 
            // RecibosCobrosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1175, 691);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RecibosCobrosForm.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("RecibosCobrosForm.IconOptions.Image")));
            this.Name = "RecibosCobrosForm";
            this.Text = "Recibos para Cobros";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FacturasForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSociedadesCodigos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCobros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewRecibos;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.PopupMenu popupMenuRecibos;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControlRecibos;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrirCobro;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboImprimir;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Beltatra.FACT.Ctrls.GruposClientesCtrl gruposClientesCtrl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Beltatra.Commons.Dvx.TextEditCodigos TextBoxSociedadesCodigos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonActualizar;
        private DevExpress.XtraBars.BarSubItem barSubItemExportaciones;
        private DevExpress.XtraGrid.GridControl gridControlCobros;
        private System.Windows.Forms.BindingSource bindingSourceCobros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCobros;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha2;
        private DevExpress.XtraGrid.Columns.GridColumn colConcepto;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevoCobro;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrarCobro;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCobrado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCobrosSeleccionados;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemesaNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaNumero1;
        private DevExpress.XtraGrid.Columns.GridColumn colConcepto1;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha1;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colPagoFormaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecibosGenerar;
        private DevExpress.XtraGrid.Columns.GridColumn colPagoFormaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPendiente;
        private DevExpress.XtraGrid.Columns.GridColumn colDptoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colRemesaBancaria;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCobroVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCobroImprimir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboBorrar;
        private DevExpress.XtraBars.PopupMenu popupMenuCobros;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCIF;
    }
}
