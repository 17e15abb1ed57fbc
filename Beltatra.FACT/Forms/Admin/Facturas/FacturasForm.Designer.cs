namespace Beltatra.FACT.Forms.Admin.Facturas
{
    partial class FacturasForm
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

        #region "Código generado por el Diseñador"

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.FACT.DvxBase.SplashScreen0), true, true, true);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadCiudad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadNIF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCiudad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNIF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDptoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDptoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagoFormaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagoFormaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescuentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescuentoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseImponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaElectronica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaElectronicaDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaEmailCopia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaFisica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaFisicaDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaPrefijo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaExcelDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetencionIRPFImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticiposImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuentaContableCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuentaContableSociedad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXMLTBai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTbaiSubFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barTop = new DevExpress.XtraBars.Bar();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCorreos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConfiguracion = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExportaciones = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSEPA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportarFormatoA3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportarFormatoContaplus = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatoGestiPlus = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFicherosPDFContabilidad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatoFacturaE = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInformeRecogidasCeleritas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSeleccionarTodo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCarpetaAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecalcular = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemLineas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // gridControl1
            // 
            this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Location = new System.Drawing.Point(12, 89);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(878, 419);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.FacturaVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEstado,
            this.colId1,
            this.colTipo1,
            this.colNumero,
            this.colFecha1,
            this.colSociedadCodigo,
            this.colSociedadNombre,
            this.colSociedadDireccion,
            this.colSociedadCiudad,
            this.colSociedadNIF,
            this.colClienteCodigo,
            this.colClienteNombre,
            this.colClienteDireccion,
            this.colClienteCiudad,
            this.colClienteNIF,
            this.colDptoCodigo,
            this.colDptoNombre,
            this.colPagoFormaCodigo,
            this.colPagoFormaNombre,
            this.colBancoCuenta,
            this.colDescuentoCodigo,
            this.colDescuentoNombre,
            this.colDescuento,
            this.colBaseImponible,
            this.colTotal,
            this.colExento,
            this.colCreado,
            this.colModificado,
            this.colActivo,
            this.colImpuesto,
            this.colFacturaElectronica,
            this.colFacturaElectronicaDetalle,
            this.colFacturaEmail,
            this.colFacturaEmailCopia,
            this.colFacturaFisica,
            this.colFacturaFisicaDetalle,
            this.colFacturaPrefijo,
            this.colClienteCodigoPostal,
            this.colFacturaExcelDetalle,
            this.colRetencionIRPFImporte,
            this.colAnticiposImporte,
            this.colCuentaContableCliente,
            this.colCuentaContableSociedad,
            this.colCecoCodigo,
            this.colCecoNombre,
            this.colXMLTBai,
            this.colTbaiSubFirma});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colFacturaPrefijo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 17;
            this.colEstado.Width = 70;
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colTipo1
            // 
            this.colTipo1.Caption = "Tipo";
            this.colTipo1.FieldName = "Tipo";
            this.colTipo1.Name = "colTipo1";
            this.colTipo1.Visible = true;
            this.colTipo1.VisibleIndex = 0;
            this.colTipo1.Width = 23;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Numero", "")});
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 1;
            this.colNumero.Width = 48;
            // 
            // colFecha1
            // 
            this.colFecha1.Caption = "Fecha";
            this.colFecha1.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colFecha1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha1";
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 2;
            this.colFecha1.Width = 37;
            // 
            // colSociedadCodigo
            // 
            this.colSociedadCodigo.FieldName = "SociedadCodigo";
            this.colSociedadCodigo.Name = "colSociedadCodigo";
            this.colSociedadCodigo.Visible = true;
            this.colSociedadCodigo.VisibleIndex = 3;
            this.colSociedadCodigo.Width = 49;
            // 
            // colSociedadNombre
            // 
            this.colSociedadNombre.FieldName = "SociedadNombre";
            this.colSociedadNombre.Name = "colSociedadNombre";
            // 
            // colSociedadDireccion
            // 
            this.colSociedadDireccion.FieldName = "SociedadDireccion";
            this.colSociedadDireccion.Name = "colSociedadDireccion";
            // 
            // colSociedadCiudad
            // 
            this.colSociedadCiudad.FieldName = "SociedadCiudad";
            this.colSociedadCiudad.Name = "colSociedadCiudad";
            // 
            // colSociedadNIF
            // 
            this.colSociedadNIF.FieldName = "SociedadNIF";
            this.colSociedadNIF.Name = "colSociedadNIF";
            this.colSociedadNIF.Visible = true;
            this.colSociedadNIF.VisibleIndex = 4;
            this.colSociedadNIF.Width = 36;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 5;
            this.colClienteCodigo.Width = 36;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.FieldName = "ClienteNombre";
            this.colClienteNombre.Name = "colClienteNombre";
            this.colClienteNombre.Visible = true;
            this.colClienteNombre.VisibleIndex = 6;
            this.colClienteNombre.Width = 76;
            // 
            // colClienteDireccion
            // 
            this.colClienteDireccion.FieldName = "ClienteDireccion";
            this.colClienteDireccion.Name = "colClienteDireccion";
            // 
            // colClienteCiudad
            // 
            this.colClienteCiudad.FieldName = "ClienteCiudad";
            this.colClienteCiudad.Name = "colClienteCiudad";
            // 
            // colClienteNIF
            // 
            this.colClienteNIF.FieldName = "ClienteNIF";
            this.colClienteNIF.Name = "colClienteNIF";
            this.colClienteNIF.Visible = true;
            this.colClienteNIF.VisibleIndex = 7;
            this.colClienteNIF.Width = 36;
            // 
            // colDptoCodigo
            // 
            this.colDptoCodigo.FieldName = "DptoCodigo";
            this.colDptoCodigo.Name = "colDptoCodigo";
            this.colDptoCodigo.Visible = true;
            this.colDptoCodigo.VisibleIndex = 8;
            this.colDptoCodigo.Width = 36;
            // 
            // colDptoNombre
            // 
            this.colDptoNombre.FieldName = "DptoNombre";
            this.colDptoNombre.Name = "colDptoNombre";
            // 
            // colPagoFormaCodigo
            // 
            this.colPagoFormaCodigo.FieldName = "PagoFormaCodigo";
            this.colPagoFormaCodigo.Name = "colPagoFormaCodigo";
            this.colPagoFormaCodigo.Visible = true;
            this.colPagoFormaCodigo.VisibleIndex = 9;
            this.colPagoFormaCodigo.Width = 36;
            // 
            // colPagoFormaNombre
            // 
            this.colPagoFormaNombre.FieldName = "PagoFormaNombre";
            this.colPagoFormaNombre.Name = "colPagoFormaNombre";
            // 
            // colBancoCuenta
            // 
            this.colBancoCuenta.FieldName = "BancoCuenta";
            this.colBancoCuenta.Name = "colBancoCuenta";
            this.colBancoCuenta.Visible = true;
            this.colBancoCuenta.VisibleIndex = 10;
            this.colBancoCuenta.Width = 36;
            // 
            // colDescuentoCodigo
            // 
            this.colDescuentoCodigo.Caption = "Descuento";
            this.colDescuentoCodigo.FieldName = "DescuentoCodigo";
            this.colDescuentoCodigo.Name = "colDescuentoCodigo";
            this.colDescuentoCodigo.Visible = true;
            this.colDescuentoCodigo.VisibleIndex = 11;
            this.colDescuentoCodigo.Width = 36;
            // 
            // colDescuentoNombre
            // 
            this.colDescuentoNombre.FieldName = "DescuentoNombre";
            this.colDescuentoNombre.Name = "colDescuentoNombre";
            // 
            // colDescuento
            // 
            this.colDescuento.Caption = "Descuento";
            this.colDescuento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDescuento.FieldName = "Descuento";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Descuento", "")});
            this.colDescuento.Visible = true;
            this.colDescuento.VisibleIndex = 12;
            this.colDescuento.Width = 36;
            // 
            // colBaseImponible
            // 
            this.colBaseImponible.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaseImponible.FieldName = "BaseImponible";
            this.colBaseImponible.Name = "colBaseImponible";
            this.colBaseImponible.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseImponible", "")});
            this.colBaseImponible.Visible = true;
            this.colBaseImponible.VisibleIndex = 14;
            this.colBaseImponible.Width = 36;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "")});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 15;
            this.colTotal.Width = 36;
            // 
            // colExento
            // 
            this.colExento.Caption = "Exento";
            this.colExento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExento.FieldName = "Exento";
            this.colExento.Name = "colExento";
            this.colExento.Visible = true;
            this.colExento.VisibleIndex = 13;
            this.colExento.Width = 36;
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
            // colImpuesto
            // 
            this.colImpuesto.Caption = "Impuesto";
            this.colImpuesto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpuesto.FieldName = "Impuesto";
            this.colImpuesto.Name = "colImpuesto";
            this.colImpuesto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Impuesto", "")});
            // 
            // colFacturaElectronica
            // 
            this.colFacturaElectronica.FieldName = "FacturaElectronica";
            this.colFacturaElectronica.Name = "colFacturaElectronica";
            // 
            // colFacturaElectronicaDetalle
            // 
            this.colFacturaElectronicaDetalle.FieldName = "FacturaElectronicaDetalle";
            this.colFacturaElectronicaDetalle.Name = "colFacturaElectronicaDetalle";
            // 
            // colFacturaEmail
            // 
            this.colFacturaEmail.FieldName = "FacturaEmail";
            this.colFacturaEmail.Name = "colFacturaEmail";
            // 
            // colFacturaEmailCopia
            // 
            this.colFacturaEmailCopia.FieldName = "FacturaEmailCopia";
            this.colFacturaEmailCopia.Name = "colFacturaEmailCopia";
            // 
            // colFacturaFisica
            // 
            this.colFacturaFisica.FieldName = "FacturaFisica";
            this.colFacturaFisica.Name = "colFacturaFisica";
            // 
            // colFacturaFisicaDetalle
            // 
            this.colFacturaFisicaDetalle.FieldName = "FacturaFisicaDetalle";
            this.colFacturaFisicaDetalle.Name = "colFacturaFisicaDetalle";
            // 
            // colFacturaPrefijo
            // 
            this.colFacturaPrefijo.FieldName = "FacturaPrefijo";
            this.colFacturaPrefijo.Name = "colFacturaPrefijo";
            // 
            // colClienteCodigoPostal
            // 
            this.colClienteCodigoPostal.FieldName = "ClienteCodigoPostal";
            this.colClienteCodigoPostal.Name = "colClienteCodigoPostal";
            // 
            // colFacturaExcelDetalle
            // 
            this.colFacturaExcelDetalle.FieldName = "FacturaExcelDetalle";
            this.colFacturaExcelDetalle.Name = "colFacturaExcelDetalle";
            this.colFacturaExcelDetalle.Visible = true;
            this.colFacturaExcelDetalle.VisibleIndex = 16;
            this.colFacturaExcelDetalle.Width = 36;
            // 
            // colRetencionIRPFImporte
            // 
            this.colRetencionIRPFImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRetencionIRPFImporte.FieldName = "RetencionIRPFImporte";
            this.colRetencionIRPFImporte.Name = "colRetencionIRPFImporte";
            // 
            // colAnticiposImporte
            // 
            this.colAnticiposImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnticiposImporte.FieldName = "AnticiposImporte";
            this.colAnticiposImporte.Name = "colAnticiposImporte";
            // 
            // colCuentaContableCliente
            // 
            this.colCuentaContableCliente.FieldName = "CuentaContableCliente";
            this.colCuentaContableCliente.Name = "colCuentaContableCliente";
            // 
            // colCuentaContableSociedad
            // 
            this.colCuentaContableSociedad.FieldName = "CuentaContableSociedad";
            this.colCuentaContableSociedad.Name = "colCuentaContableSociedad";
            // 
            // colCecoCodigo
            // 
            this.colCecoCodigo.FieldName = "CecoCodigo";
            this.colCecoCodigo.Name = "colCecoCodigo";
            // 
            // colCecoNombre
            // 
            this.colCecoNombre.FieldName = "CecoNombre";
            this.colCecoNombre.Name = "colCecoNombre";
            // 
            // colXMLTBai
            // 
            this.colXMLTBai.FieldName = "XMLTBai";
            this.colXMLTBai.Name = "colXMLTBai";
            // 
            // colTbaiSubFirma
            // 
            this.colTbaiSubFirma.FieldName = "TbaiSubFirma";
            this.colTbaiSubFirma.Name = "colTbaiSubFirma";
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
            this.barButtonItemBorar,
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barStaticItemSeleccionados,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemAbrir,
            this.barButtonItemActualizar,
            this.barButtonItemVer,
            this.barButtonItemImprimir,
            this.barButtonItemExportar,
            this.barButtonItemGrabar,
            this.barButtonItemCorreos,
            this.barButtonItemConfiguracion,
            this.barButtonItemLineas,
            this.barSubItemExportaciones,
            this.barButtonItemExportarFormatoA3,
            this.barButtonItemSEPA,
            this.barButtonItemSeleccionarTodo,
            this.barButtonItemCarpetaAbrir,
            this.barButtonItemExportarFormatoContaplus,
            this.barButtonItemFicherosPDFContabilidad,
            this.barButtonItemFormatoFacturaE,
            this.barButtonItemFormatoGestiPlus,
            this.barButtonItemInformeRecogidasCeleritas,
            this.barButtonItemRecalcular,
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 62;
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
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            // 
            // barTop
            // 
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCorreos, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemConfiguracion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemExportaciones, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSeleccionarTodo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCarpetaAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemRecalcular, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemBorar
            // 
            this.barButtonItemBorar.Id = 25;
            this.barButtonItemBorar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.FacturaDesconsolidar16;
            this.barButtonItemBorar.Name = "barButtonItemBorar";
            this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemCorreos
            // 
            this.barButtonItemCorreos.Id = 46;
            this.barButtonItemCorreos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.correosFacturas16;
            this.barButtonItemCorreos.Name = "barButtonItemCorreos";
            this.barButtonItemCorreos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCorreos_ItemClick);
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Id = 45;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemConfiguracion
            // 
            this.barButtonItemConfiguracion.Id = 47;
            this.barButtonItemConfiguracion.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Engranajes16;
            this.barButtonItemConfiguracion.Name = "barButtonItemConfiguracion";
            this.barButtonItemConfiguracion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConfiguracion_ItemClick);
            // 
            // barSubItemExportaciones
            // 
            this.barSubItemExportaciones.Id = 49;
            this.barSubItemExportaciones.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.barSubItemExportaciones.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSEPA, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportarFormatoA3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportarFormatoContaplus),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormatoGestiPlus),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFicherosPDFContabilidad, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFormatoFacturaE, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemInformeRecogidasCeleritas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItem2, false)});
            this.barSubItemExportaciones.Name = "barSubItemExportaciones";
            // 
            // barButtonItemExportar
            // 
            this.barButtonItemExportar.Id = 44;
            this.barButtonItemExportar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AbrirExcel16;
            this.barButtonItemExportar.Name = "barButtonItemExportar";
            this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
            // 
            // barButtonItemSEPA
            // 
            this.barButtonItemSEPA.Id = 51;
            this.barButtonItemSEPA.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.XML16;
            this.barButtonItemSEPA.Name = "barButtonItemSEPA";
            this.barButtonItemSEPA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSEPA_ItemClick);
            // 
            // barButtonItemExportarFormatoA3
            // 
            this.barButtonItemExportarFormatoA3.Id = 50;
            this.barButtonItemExportarFormatoA3.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AbrirExcel16;
            this.barButtonItemExportarFormatoA3.Name = "barButtonItemExportarFormatoA3";
            this.barButtonItemExportarFormatoA3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportarFormatoA3_ItemClick);
            // 
            // barButtonItemExportarFormatoContaplus
            // 
            this.barButtonItemExportarFormatoContaplus.Id = 54;
            this.barButtonItemExportarFormatoContaplus.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemExportarFormatoContaplus.Name = "barButtonItemExportarFormatoContaplus";
            this.barButtonItemExportarFormatoContaplus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportarFormatoContaplus_ItemClick);
            // 
            // barButtonItemFormatoGestiPlus
            // 
            this.barButtonItemFormatoGestiPlus.Id = 57;
            this.barButtonItemFormatoGestiPlus.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemFormatoGestiPlus.Name = "barButtonItemFormatoGestiPlus";
            this.barButtonItemFormatoGestiPlus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatoGestiPlus_ItemClick);
            // 
            // barButtonItemFicherosPDFContabilidad
            // 
            this.barButtonItemFicherosPDFContabilidad.Id = 55;
            this.barButtonItemFicherosPDFContabilidad.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemFicherosPDFContabilidad.Name = "barButtonItemFicherosPDFContabilidad";
            this.barButtonItemFicherosPDFContabilidad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFicherosPDFContabilidad_ItemClick);
            // 
            // barButtonItemFormatoFacturaE
            // 
            this.barButtonItemFormatoFacturaE.Id = 56;
            this.barButtonItemFormatoFacturaE.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemFormatoFacturaE.Name = "barButtonItemFormatoFacturaE";
            this.barButtonItemFormatoFacturaE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatoFacturaE_ItemClick);
            // 
            // barButtonItemInformeRecogidasCeleritas
            // 
            this.barButtonItemInformeRecogidasCeleritas.Id = 58;
            this.barButtonItemInformeRecogidasCeleritas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemInformeRecogidasCeleritas.Name = "barButtonItemInformeRecogidasCeleritas";
            this.barButtonItemInformeRecogidasCeleritas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInformeRecogidasCeleritas_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = 61;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItemSeleccionarTodo
            // 
            this.barButtonItemSeleccionarTodo.Id = 52;
            this.barButtonItemSeleccionarTodo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Todos16;
            this.barButtonItemSeleccionarTodo.Name = "barButtonItemSeleccionarTodo";
            this.barButtonItemSeleccionarTodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSeleccionarTodo_ItemClick);
            // 
            // barButtonItemCarpetaAbrir
            // 
            this.barButtonItemCarpetaAbrir.Id = 53;
            this.barButtonItemCarpetaAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Directorio16;
            this.barButtonItemCarpetaAbrir.Name = "barButtonItemCarpetaAbrir";
            this.barButtonItemCarpetaAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCarpetaAbrir_ItemClick);
            // 
            // barButtonItemRecalcular
            // 
            this.barButtonItemRecalcular.Id = 59;
            this.barButtonItemRecalcular.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemRecalcular.Name = "barButtonItemRecalcular";
            this.barButtonItemRecalcular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecalcular_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(902, 48);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 635);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(902, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 48);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 587);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(902, 48);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 587);
            // 
            // barButtonItemLineas
            // 
            this.barButtonItemLineas.Id = 48;
            this.barButtonItemLineas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.LineasFacturacion16;
            this.barButtonItemLineas.Name = "barButtonItemLineas";
            this.barButtonItemLineas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLineas_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 60;
            this.barButtonItem1.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Valorar01V_16;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCorreos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGrabar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConfiguracion),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLineas),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCarpetaAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 48);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(856, 332, 557, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(902, 587);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.gruposClientesCtrl1);
            this.panelControl2.Location = new System.Drawing.Point(12, 53);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(878, 32);
            this.panelControl2.TabIndex = 6;
            // 
            // gruposClientesCtrl1
            // 
            this.gruposClientesCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gruposClientesCtrl1.Location = new System.Drawing.Point(9, 5);
            this.gruposClientesCtrl1.Name = "gruposClientesCtrl1";
            this.gruposClientesCtrl1.Size = new System.Drawing.Size(864, 20);
            this.gruposClientesCtrl1.SoloLectura = false;
            this.gruposClientesCtrl1.TabIndex = 118;
            this.gruposClientesCtrl1.Load += new System.EventHandler(this.gruposClientesCtrl1_Load);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonActualizar);
            this.panelControl1.Controls.Add(this.fechasCtrl1);
            this.panelControl1.Controls.Add(this.TextBoxSociedadesCodigos);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(878, 37);
            this.panelControl1.TabIndex = 5;
            // 
            // simpleButtonActualizar
            // 
            this.simpleButtonActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.simpleButtonActualizar.Location = new System.Drawing.Point(523, 7);
            this.simpleButtonActualizar.Name = "simpleButtonActualizar";
            this.simpleButtonActualizar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonActualizar.TabIndex = 123;
            this.simpleButtonActualizar.Click += new System.EventHandler(this.simpleButtonActualizar_Click);
            // 
            // fechasCtrl1
            // 
            this.fechasCtrl1.Location = new System.Drawing.Point(9, 8);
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
            this.TextBoxSociedadesCodigos.Location = new System.Drawing.Point(662, 8);
            this.TextBoxSociedadesCodigos.Name = "TextBoxSociedadesCodigos";
            this.TextBoxSociedadesCodigos.Size = new System.Drawing.Size(209, 20);
            this.TextBoxSociedadesCodigos.TabIndex = 119;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(604, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 120;
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(12, 522);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(878, 53);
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
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(902, 587);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(882, 423);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 500);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(882, 10);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 510);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(882, 57);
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
            this.layoutControlItem3.Size = new System.Drawing.Size(882, 41);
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
            this.layoutControlItem4.Size = new System.Drawing.Size(882, 36);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // FacturasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 657);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FacturasForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FacturasForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorar;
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
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.PopupMenu popupMenu1;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Beltatra.FACT.Ctrls.GruposClientesCtrl gruposClientesCtrl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Beltatra.Commons.Dvx.TextEditCodigos TextBoxSociedadesCodigos;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha1;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadCiudad;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadNIF;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCiudad;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNIF;
        private DevExpress.XtraGrid.Columns.GridColumn colDptoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDptoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPagoFormaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPagoFormaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuentoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuentoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseImponible;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCorreos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConfiguracion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLineas;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuesto;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaElectronica;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaElectronicaDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaEmailCopia;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaFisica;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaFisicaDetalle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonActualizar;
        private DevExpress.XtraGrid.Columns.GridColumn colExento;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoCuenta;
        private DevExpress.XtraBars.BarSubItem barSubItemExportaciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportarFormatoA3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSEPA;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSeleccionarTodo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaPrefijo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCarpetaAbrir;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigoPostal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportarFormatoContaplus;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaExcelDetalle;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFicherosPDFContabilidad;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatoFacturaE;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatoGestiPlus;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInformeRecogidasCeleritas;
        private DevExpress.XtraGrid.Columns.GridColumn colRetencionIRPFImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticiposImporte;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecalcular;
        private DevExpress.XtraGrid.Columns.GridColumn colCuentaContableCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCuentaContableSociedad;
        private DevExpress.XtraGrid.Columns.GridColumn colCecoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCecoNombre;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colXMLTBai;
        private DevExpress.XtraGrid.Columns.GridColumn colTbaiSubFirma;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
    }
}
