namespace Beltatra.FACT.Forms.ImportarExportar
{
    partial class CanalizarConversorForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConversor;
        private System.Windows.Forms.BindingSource albaranVOBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colRNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colRPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colRCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colRDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colRNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colRPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colRTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colDNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colDDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colDNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colDPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colDTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia1;
        private DevExpress.XtraGrid.Columns.GridColumn colTransito;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacionDestinatario;
        private DevExpress.XtraGrid.Columns.GridColumn colBultos;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPesoVolumetrico;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesDebido;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipo;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolso;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrarCuentaCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuseCon;
        private DevExpress.XtraGrid.Columns.GridColumn colRetornoCon;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaDestinoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaOrigenCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia2;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colRemitente;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinatario;
        private DevExpress.XtraGrid.GridControl gridControlInfo;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCanalizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colRemitenteKm;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinatarioKm;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn colRPais;
        private DevExpress.XtraGrid.Columns.GridColumn colDPais;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanalizarConversorForm));
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.albaranVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewConversor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacionDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesoVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesDebido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrarCuentaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuseCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemitente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemitenteKm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinatarioKm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemCanalizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranVOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConversor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInfo.Location = new System.Drawing.Point(0, 0);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(1225, 185);
            this.gridControlInfo.TabIndex = 6;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.FACT.VO.DepartamentoVO);
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.gridColumn1});
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowAutoFilterRow = true;
            this.gridViewInfo.OptionsView.ShowFooter = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", "{0}")});
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 62;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.OptionsFilter.AllowFilter = false;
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
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 105;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Fecha";
            this.gridColumn1.FieldName = "Fecha";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 118;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.albaranVOBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridViewConversor;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1225, 435);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConversor});
            // 
            // albaranVOBindingSource
            // 
            this.albaranVOBindingSource.DataSource = typeof(Beltatra.FACT.VO.AlbaranVO);
            // 
            // gridViewConversor
            // 
            this.gridViewConversor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbaran,
            this.colFecha,
            this.colClienteCodigo,
            this.colDepartamentoCodigo,
            this.colZonaOrigen,
            this.colZonaDestino,
            this.colRNombre,
            this.colRPoblacion,
            this.colRCodigoPostal,
            this.colRDireccion,
            this.colRNumero,
            this.colRPiso,
            this.colRTelefono,
            this.colDNombre,
            this.colDPoblacion,
            this.colDCodigoPostal,
            this.colDDireccion,
            this.colDNumero,
            this.colDPiso,
            this.colDTelefono,
            this.colSociedadNombre,
            this.colClienteNombre,
            this.colArticuloCodigo,
            this.colReferencia1,
            this.colTransito,
            this.colIdentificacionDestinatario,
            this.colBultos,
            this.colPeso,
            this.colPesoVolumetrico,
            this.colPortesDebido,
            this.colAnticipo,
            this.colReembolso,
            this.colValor,
            this.colCobrarCuentaCliente,
            this.colSabadoEntrega,
            this.colAcuseCon,
            this.colRetornoCon,
            this.colAgenciaDestinoCodigo,
            this.colAgenciaOrigenCodigo,
            this.colArticuloNombre,
            this.colReferencia2,
            this.colObservaciones,
            this.colRemitente,
            this.colDestinatario,
            this.colRemitenteKm,
            this.colDestinatarioKm,
            this.colRPais,
            this.colDPais});
            this.gridViewConversor.GridControl = this.gridControl1;
            this.gridViewConversor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", null, "{0}")});
            this.gridViewConversor.Name = "gridViewConversor";
            this.gridViewConversor.OptionsBehavior.Editable = false;
            this.gridViewConversor.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewConversor.OptionsSelection.MultiSelect = true;
            this.gridViewConversor.OptionsView.ShowAutoFilterRow = true;
            this.gridViewConversor.OptionsView.ShowFooter = true;
            this.gridViewConversor.OptionsView.ShowGroupPanel = false;
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Albarán";
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", "{0}")});
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 0;
            this.colAlbaran.Width = 57;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            this.colFecha.Width = 49;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cliente";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 2;
            this.colClienteCodigo.Width = 51;
            // 
            // colDepartamentoCodigo
            // 
            this.colDepartamentoCodigo.Caption = "Dpto.";
            this.colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
            this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
            this.colDepartamentoCodigo.Visible = true;
            this.colDepartamentoCodigo.VisibleIndex = 3;
            this.colDepartamentoCodigo.Width = 34;
            // 
            // colZonaOrigen
            // 
            this.colZonaOrigen.Caption = "Zona origen";
            this.colZonaOrigen.FieldName = "ZonaOrigen";
            this.colZonaOrigen.Name = "colZonaOrigen";
            this.colZonaOrigen.Visible = true;
            this.colZonaOrigen.VisibleIndex = 6;
            this.colZonaOrigen.Width = 79;
            // 
            // colZonaDestino
            // 
            this.colZonaDestino.Caption = "Zona destino";
            this.colZonaDestino.FieldName = "ZonaDestino";
            this.colZonaDestino.Name = "colZonaDestino";
            this.colZonaDestino.Visible = true;
            this.colZonaDestino.VisibleIndex = 7;
            this.colZonaDestino.Width = 87;
            // 
            // colRNombre
            // 
            this.colRNombre.Caption = "R. Nombre";
            this.colRNombre.CustomizationCaption = "R. Nombre";
            this.colRNombre.FieldName = "Remitente.Nombre";
            this.colRNombre.Name = "colRNombre";
            this.colRNombre.Visible = true;
            this.colRNombre.VisibleIndex = 8;
            this.colRNombre.Width = 89;
            // 
            // colRPoblacion
            // 
            this.colRPoblacion.Caption = "R. Población";
            this.colRPoblacion.CustomizationCaption = "R. Población";
            this.colRPoblacion.FieldName = "Remitente.Poblacion";
            this.colRPoblacion.Name = "colRPoblacion";
            this.colRPoblacion.Visible = true;
            this.colRPoblacion.VisibleIndex = 9;
            this.colRPoblacion.Width = 71;
            // 
            // colRCodigoPostal
            // 
            this.colRCodigoPostal.Caption = "R. C.P.";
            this.colRCodigoPostal.CustomizationCaption = "R. Código postal";
            this.colRCodigoPostal.FieldName = "Remitente.CodigoPostal";
            this.colRCodigoPostal.Name = "colRCodigoPostal";
            this.colRCodigoPostal.Visible = true;
            this.colRCodigoPostal.VisibleIndex = 10;
            // 
            // colRDireccion
            // 
            this.colRDireccion.Caption = "R. Dirección";
            this.colRDireccion.CustomizationCaption = "R. Dirección";
            this.colRDireccion.FieldName = "Remitente.Direccion";
            this.colRDireccion.Name = "colRDireccion";
            this.colRDireccion.Width = 20;
            // 
            // colRNumero
            // 
            this.colRNumero.Caption = "R. Número";
            this.colRNumero.CustomizationCaption = "R. Número";
            this.colRNumero.FieldName = "Remitente.Numero";
            this.colRNumero.Name = "colRNumero";
            this.colRNumero.Width = 20;
            // 
            // colRPiso
            // 
            this.colRPiso.Caption = "R. Piso";
            this.colRPiso.CustomizationCaption = "R. Piso";
            this.colRPiso.FieldName = "Remitente.Piso";
            this.colRPiso.Name = "colRPiso";
            this.colRPiso.Width = 20;
            // 
            // colRTelefono
            // 
            this.colRTelefono.Caption = "R. Teléfono";
            this.colRTelefono.CustomizationCaption = "R. Teléfono";
            this.colRTelefono.FieldName = "Remitente.Telefono";
            this.colRTelefono.Name = "colRTelefono";
            this.colRTelefono.Width = 20;
            // 
            // colDNombre
            // 
            this.colDNombre.Caption = "D. Nombre";
            this.colDNombre.CustomizationCaption = "D. Nombre";
            this.colDNombre.FieldName = "Destinatario.Nombre";
            this.colDNombre.Name = "colDNombre";
            this.colDNombre.Visible = true;
            this.colDNombre.VisibleIndex = 11;
            this.colDNombre.Width = 51;
            // 
            // colDPoblacion
            // 
            this.colDPoblacion.Caption = "D. Población";
            this.colDPoblacion.CustomizationCaption = "D. Población";
            this.colDPoblacion.FieldName = "Destinatario.Poblacion";
            this.colDPoblacion.Name = "colDPoblacion";
            this.colDPoblacion.Visible = true;
            this.colDPoblacion.VisibleIndex = 12;
            this.colDPoblacion.Width = 58;
            // 
            // colDCodigoPostal
            // 
            this.colDCodigoPostal.Caption = "D. C.P.";
            this.colDCodigoPostal.CustomizationCaption = "D. Código postal";
            this.colDCodigoPostal.FieldName = "Destinatario.CodigoPostal";
            this.colDCodigoPostal.Name = "colDCodigoPostal";
            this.colDCodigoPostal.Visible = true;
            this.colDCodigoPostal.VisibleIndex = 13;
            // 
            // colDDireccion
            // 
            this.colDDireccion.Caption = "D. Dirección";
            this.colDDireccion.CustomizationCaption = "D. Dirección";
            this.colDDireccion.FieldName = "Destinatario.Direccion";
            this.colDDireccion.Name = "colDDireccion";
            this.colDDireccion.Width = 20;
            // 
            // colDNumero
            // 
            this.colDNumero.Caption = "D. Número";
            this.colDNumero.CustomizationCaption = "D. Número";
            this.colDNumero.FieldName = "Destinatario.Numero";
            this.colDNumero.Name = "colDNumero";
            this.colDNumero.Width = 20;
            // 
            // colDPiso
            // 
            this.colDPiso.Caption = "D. Piso";
            this.colDPiso.CustomizationCaption = "D. Piso";
            this.colDPiso.FieldName = "Destinatario.Piso";
            this.colDPiso.Name = "colDPiso";
            this.colDPiso.Width = 20;
            // 
            // colDTelefono
            // 
            this.colDTelefono.Caption = "D. Teléfono";
            this.colDTelefono.CustomizationCaption = "D. Teléfono";
            this.colDTelefono.FieldName = "Destinatario.Telefono";
            this.colDTelefono.Name = "colDTelefono";
            this.colDTelefono.Width = 20;
            // 
            // colSociedadNombre
            // 
            this.colSociedadNombre.Caption = "Sociedad";
            this.colSociedadNombre.FieldName = "SociedadNombre";
            this.colSociedadNombre.Name = "colSociedadNombre";
            this.colSociedadNombre.Width = 20;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.Caption = "Cliente nombre";
            this.colClienteNombre.FieldName = "ClienteNombre";
            this.colClienteNombre.Name = "colClienteNombre";
            this.colClienteNombre.Width = 20;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 14;
            this.colArticuloCodigo.Width = 45;
            // 
            // colReferencia1
            // 
            this.colReferencia1.Caption = "Referencia 1";
            this.colReferencia1.FieldName = "Referencia1";
            this.colReferencia1.Name = "colReferencia1";
            this.colReferencia1.Visible = true;
            this.colReferencia1.VisibleIndex = 15;
            this.colReferencia1.Width = 63;
            // 
            // colTransito
            // 
            this.colTransito.Caption = "Tránsito";
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 16;
            this.colTransito.Width = 47;
            // 
            // colIdentificacionDestinatario
            // 
            this.colIdentificacionDestinatario.Caption = "Identificación destinatario";
            this.colIdentificacionDestinatario.FieldName = "IdentificacionDestinatario";
            this.colIdentificacionDestinatario.Name = "colIdentificacionDestinatario";
            this.colIdentificacionDestinatario.Width = 20;
            // 
            // colBultos
            // 
            this.colBultos.Caption = "Bultos";
            this.colBultos.FieldName = "Bultos";
            this.colBultos.Name = "colBultos";
            this.colBultos.Visible = true;
            this.colBultos.VisibleIndex = 17;
            this.colBultos.Width = 40;
            // 
            // colPeso
            // 
            this.colPeso.Caption = "Peso";
            this.colPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 18;
            this.colPeso.Width = 34;
            // 
            // colPesoVolumetrico
            // 
            this.colPesoVolumetrico.Caption = "Peso volumétrico";
            this.colPesoVolumetrico.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPesoVolumetrico.FieldName = "PesoVolumetrico";
            this.colPesoVolumetrico.Name = "colPesoVolumetrico";
            this.colPesoVolumetrico.Width = 101;
            // 
            // colPortesDebido
            // 
            this.colPortesDebido.Caption = "Portes debidos";
            this.colPortesDebido.FieldName = "PortesDebido";
            this.colPortesDebido.Name = "colPortesDebido";
            this.colPortesDebido.Visible = true;
            this.colPortesDebido.VisibleIndex = 19;
            this.colPortesDebido.Width = 71;
            // 
            // colAnticipo
            // 
            this.colAnticipo.Caption = "Anticipo";
            this.colAnticipo.FieldName = "Anticipo";
            this.colAnticipo.Name = "colAnticipo";
            this.colAnticipo.Width = 20;
            // 
            // colReembolso
            // 
            this.colReembolso.Caption = "Reembolso";
            this.colReembolso.FieldName = "Reembolso";
            this.colReembolso.Name = "colReembolso";
            this.colReembolso.Width = 20;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Width = 20;
            // 
            // colCobrarCuentaCliente
            // 
            this.colCobrarCuentaCliente.Caption = "Cobrar a cuenta del cliente";
            this.colCobrarCuentaCliente.FieldName = "CobrarCuentaCliente";
            this.colCobrarCuentaCliente.Name = "colCobrarCuentaCliente";
            this.colCobrarCuentaCliente.Width = 20;
            // 
            // colSabadoEntrega
            // 
            this.colSabadoEntrega.Caption = "Entrega sábado";
            this.colSabadoEntrega.FieldName = "SabadoEntrega";
            this.colSabadoEntrega.Name = "colSabadoEntrega";
            this.colSabadoEntrega.Width = 20;
            // 
            // colAcuseCon
            // 
            this.colAcuseCon.Caption = "Acuse";
            this.colAcuseCon.FieldName = "AcuseCon";
            this.colAcuseCon.Name = "colAcuseCon";
            this.colAcuseCon.Width = 20;
            // 
            // colRetornoCon
            // 
            this.colRetornoCon.Caption = "Retorno";
            this.colRetornoCon.FieldName = "RetornoCon";
            this.colRetornoCon.Name = "colRetornoCon";
            this.colRetornoCon.Visible = true;
            this.colRetornoCon.VisibleIndex = 20;
            this.colRetornoCon.Width = 80;
            // 
            // colAgenciaDestinoCodigo
            // 
            this.colAgenciaDestinoCodigo.Caption = "Ag. destino";
            this.colAgenciaDestinoCodigo.FieldName = "AgenciaDestinoCodigo";
            this.colAgenciaDestinoCodigo.Name = "colAgenciaDestinoCodigo";
            this.colAgenciaDestinoCodigo.Visible = true;
            this.colAgenciaDestinoCodigo.VisibleIndex = 4;
            this.colAgenciaDestinoCodigo.Width = 60;
            // 
            // colAgenciaOrigenCodigo
            // 
            this.colAgenciaOrigenCodigo.Caption = "Ag. origen";
            this.colAgenciaOrigenCodigo.FieldName = "AgenciaOrigenCodigo";
            this.colAgenciaOrigenCodigo.Name = "colAgenciaOrigenCodigo";
            this.colAgenciaOrigenCodigo.Visible = true;
            this.colAgenciaOrigenCodigo.VisibleIndex = 5;
            this.colAgenciaOrigenCodigo.Width = 60;
            // 
            // colArticuloNombre
            // 
            this.colArticuloNombre.Caption = "Artículo nombre";
            this.colArticuloNombre.FieldName = "ArticuloNombre";
            this.colArticuloNombre.Name = "colArticuloNombre";
            // 
            // colReferencia2
            // 
            this.colReferencia2.Caption = "Referencia 2";
            this.colReferencia2.FieldName = "Referencia2";
            this.colReferencia2.Name = "colReferencia2";
            // 
            // colObservaciones
            // 
            this.colObservaciones.Caption = "Observaciones";
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.ToolTip = "Observaciones";
            // 
            // colRemitente
            // 
            this.colRemitente.Caption = "Remitente";
            this.colRemitente.FieldName = "Remitente";
            this.colRemitente.Name = "colRemitente";
            this.colRemitente.OptionsColumn.ShowInCustomizationForm = false;
            this.colRemitente.OptionsColumn.ShowInExpressionEditor = false;
            this.colRemitente.Visible = true;
            this.colRemitente.VisibleIndex = 21;
            // 
            // colDestinatario
            // 
            this.colDestinatario.Caption = "Destinatario";
            this.colDestinatario.FieldName = "Destinatario";
            this.colDestinatario.Name = "colDestinatario";
            this.colDestinatario.OptionsColumn.ShowInCustomizationForm = false;
            this.colDestinatario.OptionsColumn.ShowInExpressionEditor = false;
            this.colDestinatario.Visible = true;
            this.colDestinatario.VisibleIndex = 22;
            // 
            // colRemitenteKm
            // 
            this.colRemitenteKm.Caption = "Km R.";
            this.colRemitenteKm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemitenteKm.FieldName = "Remitente.Km";
            this.colRemitenteKm.Name = "colRemitenteKm";
            this.colRemitenteKm.Visible = true;
            this.colRemitenteKm.VisibleIndex = 23;
            // 
            // colDestinatarioKm
            // 
            this.colDestinatarioKm.Caption = "Km D.";
            this.colDestinatarioKm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDestinatarioKm.FieldName = "Destinatario.Km";
            this.colDestinatarioKm.Name = "colDestinatarioKm";
            this.colDestinatarioKm.Visible = true;
            this.colDestinatarioKm.VisibleIndex = 24;
            // 
            // colRPais
            // 
            this.colRPais.Caption = "R. País";
            this.colRPais.FieldName = "RPais";
            this.colRPais.Name = "colRPais";
            this.colRPais.Visible = true;
            this.colRPais.VisibleIndex = 25;
            // 
            // colDPais
            // 
            this.colDPais.Caption = "D. País";
            this.colDPais.FieldName = "DPais";
            this.colDPais.Name = "colDPais";
            this.colDPais.Visible = true;
            this.colDPais.VisibleIndex = 26;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemGrabar,
            this.barButtonItemCanalizar,
            this.barStaticItem1,
            this.barStaticItem2});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 13;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCanalizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barButtonItemCanalizar
            // 
            this.barButtonItemCanalizar.Caption = "Canalizar";
            this.barButtonItemCanalizar.Id = 10;
            this.barButtonItemCanalizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CanalizarPrueba16;
            this.barButtonItemCanalizar.Name = "barButtonItemCanalizar";
            this.barButtonItemCanalizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCanalizar_ItemClick);
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "";
            this.barStaticItem1.Id = 11;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "";
            this.barStaticItem2.Id = 12;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(1225, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 654);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(1225, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 630);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1225, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 630);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 24);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControlInfo);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1225, 630);
            this.splitContainerControl2.SplitterPosition = 435;
            this.splitContainerControl2.TabIndex = 7;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CanalizarConversorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1225, 676);
            this.Controls.Add(this.splitContainerControl2);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "CanalizarConversorForm";
            this.Text = "Canalizar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CanalizarForm_FormClosing);
            this.Load += new System.EventHandler(this.CanalizarForm_Load);
            this.Shown += new System.EventHandler(this.CanalizarConversorForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranVOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConversor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
