namespace Beltatra.FACT.Forms.Ventas.CRM
{
	partial class CrmMisEmpresasForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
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
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombreFenlarexl = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTelefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWeb = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGrupoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFranquiciaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEstadoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEstadoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAlta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFormaPagoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPagoFormaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturacionAnual = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPersonaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPersonaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContactoPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLocalUsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLocalCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNacionalUsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNacionalCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCargaUsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCargaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInternacionalUsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInternacionalCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUrgenteUsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUrgenteCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colValijaDiariaUsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colValijaDiariaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colValijaSemanalUsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colValijaSemanalCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colValijaMensualUsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colValijaMensualCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSobreUsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSobreCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPaquetesUsa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPaquetesCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPaquetesKilos = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZonaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colActividadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colActividadNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVisto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIntransferible = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSeguroPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBorrado = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemAsignar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemImportar = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
			this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.Commons.Dvx.WaitFormInfo), true, true, true);
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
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
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
			this.gridControl1.DataSource = this.bindingSourceListado;
			this.gridControl1.Location = new System.Drawing.Point(12, 12);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(886, 524);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// bindingSourceListado
			// 
			this.bindingSourceListado.DataSource = typeof(global::Beltatra.FACT.VO.CrmEmpresaVO);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colId1,
			this.colRazonSocial,
			this.colNombreFenlarexl,
			this.colIdentificacionFiscal,
			this.colDireccion,
			this.colTelefono1,
			this.colTelefono2,
			this.colEmail,
			this.colWeb,
			this.colFax,
			this.colPoblacion,
			this.colProvincia,
			this.colCodigoPostal,
			this.colGrupo,
			this.colGrupoNombre,
			this.colFranquiciaCodigo,
			this.colObservaciones,
			this.colEstadoCodigo,
			this.colEstadoNombre,
			this.colAlta,
			this.colCodigo,
			this.colFormaPagoCodigo,
			this.colPagoFormaNombre,
			this.colFacturacionAnual,
			this.colPersonaCodigo,
			this.colPersonaNombre,
			this.colContactoPrincipal,
			this.colLocalUsa,
			this.colLocalCantidad,
			this.colNacionalUsa,
			this.colNacionalCantidad,
			this.colCargaUsa,
			this.colCargaCantidad,
			this.colInternacionalUsa,
			this.colInternacionalCantidad,
			this.colUrgenteUsa,
			this.colUrgenteCantidad,
			this.colValijaDiariaUsa,
			this.colValijaDiariaCantidad,
			this.colValijaSemanalUsa,
			this.colValijaSemanalCantidad,
			this.colValijaMensualUsa,
			this.colValijaMensualCantidad,
			this.colSobreUsa,
			this.colSobreCantidad,
			this.colPaquetesUsa,
			this.colPaquetesCantidad,
			this.colPaquetesKilos,
			this.colZonaCodigo,
			this.colActividadCodigo,
			this.colActividadNombre,
			this.colVisto,
			this.colIntransferible,
			this.colSeguroPorcentaje,
			this.colBorrado,
			this.colCreado,
			this.colModificado,
			this.colActivo});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsFind.AlwaysVisible = true;
			this.gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
			this.gridView1.OptionsFind.FindNullPrompt = "Buscar...";
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
			// 
			// colId1
			// 
			this.colId1.FieldName = "Id";
			this.colId1.Name = "colId1";
			this.colId1.Visible = true;
			this.colId1.VisibleIndex = 45;
			// 
			// colRazonSocial
			// 
			this.colRazonSocial.FieldName = "RazonSocial";
			this.colRazonSocial.Name = "colRazonSocial";
			this.colRazonSocial.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "RazonSocial", "{0}")});
			this.colRazonSocial.Visible = true;
			this.colRazonSocial.VisibleIndex = 0;
			this.colRazonSocial.Width = 80;
			// 
			// colNombreFenlarexl
			// 
			this.colNombreFenlarexl.FieldName = "NombreFenlarexl";
			this.colNombreFenlarexl.Name = "colNombreFenlarexl";
			this.colNombreFenlarexl.Visible = true;
			this.colNombreFenlarexl.VisibleIndex = 1;
			this.colNombreFenlarexl.Width = 106;
			// 
			// colIdentificacionFiscal
			// 
			this.colIdentificacionFiscal.FieldName = "IdentificacionFiscal";
			this.colIdentificacionFiscal.Name = "colIdentificacionFiscal";
			this.colIdentificacionFiscal.Visible = true;
			this.colIdentificacionFiscal.VisibleIndex = 2;
			this.colIdentificacionFiscal.Width = 113;
			// 
			// colDireccion
			// 
			this.colDireccion.FieldName = "Direccion";
			this.colDireccion.Name = "colDireccion";
			this.colDireccion.Visible = true;
			this.colDireccion.VisibleIndex = 3;
			// 
			// colTelefono1
			// 
			this.colTelefono1.FieldName = "Telefono1";
			this.colTelefono1.Name = "colTelefono1";
			this.colTelefono1.Visible = true;
			this.colTelefono1.VisibleIndex = 4;
			// 
			// colTelefono2
			// 
			this.colTelefono2.FieldName = "Telefono2";
			this.colTelefono2.Name = "colTelefono2";
			this.colTelefono2.Visible = true;
			this.colTelefono2.VisibleIndex = 5;
			// 
			// colEmail
			// 
			this.colEmail.FieldName = "Email";
			this.colEmail.Name = "colEmail";
			this.colEmail.Visible = true;
			this.colEmail.VisibleIndex = 6;
			// 
			// colWeb
			// 
			this.colWeb.FieldName = "Web";
			this.colWeb.Name = "colWeb";
			this.colWeb.Visible = true;
			this.colWeb.VisibleIndex = 7;
			// 
			// colFax
			// 
			this.colFax.FieldName = "Fax";
			this.colFax.Name = "colFax";
			this.colFax.Visible = true;
			this.colFax.VisibleIndex = 8;
			// 
			// colPoblacion
			// 
			this.colPoblacion.FieldName = "Poblacion";
			this.colPoblacion.Name = "colPoblacion";
			this.colPoblacion.Visible = true;
			this.colPoblacion.VisibleIndex = 9;
			// 
			// colProvincia
			// 
			this.colProvincia.FieldName = "Provincia";
			this.colProvincia.Name = "colProvincia";
			this.colProvincia.Visible = true;
			this.colProvincia.VisibleIndex = 10;
			// 
			// colCodigoPostal
			// 
			this.colCodigoPostal.FieldName = "CodigoPostal";
			this.colCodigoPostal.Name = "colCodigoPostal";
			this.colCodigoPostal.Visible = true;
			this.colCodigoPostal.VisibleIndex = 11;
			this.colCodigoPostal.Width = 85;
			// 
			// colGrupo
			// 
			this.colGrupo.FieldName = "Grupo";
			this.colGrupo.Name = "colGrupo";
			// 
			// colGrupoNombre
			// 
			this.colGrupoNombre.Caption = "Grupo";
			this.colGrupoNombre.FieldName = "GrupoNombre";
			this.colGrupoNombre.Name = "colGrupoNombre";
			this.colGrupoNombre.Visible = true;
			this.colGrupoNombre.VisibleIndex = 13;
			// 
			// colFranquiciaCodigo
			// 
			this.colFranquiciaCodigo.FieldName = "FranquiciaCodigo";
			this.colFranquiciaCodigo.Name = "colFranquiciaCodigo";
			this.colFranquiciaCodigo.Visible = true;
			this.colFranquiciaCodigo.VisibleIndex = 12;
			this.colFranquiciaCodigo.Width = 105;
			// 
			// colObservaciones
			// 
			this.colObservaciones.FieldName = "Observaciones";
			this.colObservaciones.Name = "colObservaciones";
			this.colObservaciones.Visible = true;
			this.colObservaciones.VisibleIndex = 14;
			this.colObservaciones.Width = 91;
			// 
			// colEstadoCodigo
			// 
			this.colEstadoCodigo.FieldName = "EstadoCodigo";
			this.colEstadoCodigo.Name = "colEstadoCodigo";
			this.colEstadoCodigo.Width = 89;
			// 
			// colEstadoNombre
			// 
			this.colEstadoNombre.Caption = "Estado";
			this.colEstadoNombre.FieldName = "EstadoNombre";
			this.colEstadoNombre.Name = "colEstadoNombre";
			this.colEstadoNombre.Visible = true;
			this.colEstadoNombre.VisibleIndex = 49;
			// 
			// colAlta
			// 
			this.colAlta.FieldName = "Alta";
			this.colAlta.Name = "colAlta";
			this.colAlta.Visible = true;
			this.colAlta.VisibleIndex = 15;
			// 
			// colCodigo
			// 
			this.colCodigo.FieldName = "Codigo";
			this.colCodigo.Name = "colCodigo";
			this.colCodigo.Visible = true;
			this.colCodigo.VisibleIndex = 16;
			// 
			// colFormaPagoCodigo
			// 
			this.colFormaPagoCodigo.FieldName = "FormaPagoCodigo";
			this.colFormaPagoCodigo.Name = "colFormaPagoCodigo";
			this.colFormaPagoCodigo.Width = 113;
			// 
			// colPagoFormaNombre
			// 
			this.colPagoFormaNombre.Caption = "Forma Pago";
			this.colPagoFormaNombre.FieldName = "PagoFormaNombre";
			this.colPagoFormaNombre.Name = "colPagoFormaNombre";
			this.colPagoFormaNombre.Visible = true;
			this.colPagoFormaNombre.VisibleIndex = 51;
			// 
			// colFacturacionAnual
			// 
			this.colFacturacionAnual.FieldName = "FacturacionAnual";
			this.colFacturacionAnual.Name = "colFacturacionAnual";
			this.colFacturacionAnual.Visible = true;
			this.colFacturacionAnual.VisibleIndex = 17;
			this.colFacturacionAnual.Width = 106;
			// 
			// colPersonaCodigo
			// 
			this.colPersonaCodigo.FieldName = "PersonaCodigo";
			this.colPersonaCodigo.Name = "colPersonaCodigo";
			this.colPersonaCodigo.Width = 95;
			// 
			// colPersonaNombre
			// 
			this.colPersonaNombre.Caption = "Persona";
			this.colPersonaNombre.FieldName = "PersonaNombre";
			this.colPersonaNombre.Name = "colPersonaNombre";
			this.colPersonaNombre.Visible = true;
			this.colPersonaNombre.VisibleIndex = 50;
			// 
			// colContactoPrincipal
			// 
			this.colContactoPrincipal.FieldName = "ContactoPrincipal";
			this.colContactoPrincipal.Name = "colContactoPrincipal";
			this.colContactoPrincipal.Visible = true;
			this.colContactoPrincipal.VisibleIndex = 18;
			this.colContactoPrincipal.Width = 106;
			// 
			// colLocalUsa
			// 
			this.colLocalUsa.FieldName = "LocalUsa";
			this.colLocalUsa.Name = "colLocalUsa";
			this.colLocalUsa.Visible = true;
			this.colLocalUsa.VisibleIndex = 19;
			// 
			// colLocalCantidad
			// 
			this.colLocalCantidad.FieldName = "LocalCantidad";
			this.colLocalCantidad.Name = "colLocalCantidad";
			this.colLocalCantidad.Visible = true;
			this.colLocalCantidad.VisibleIndex = 20;
			this.colLocalCantidad.Width = 90;
			// 
			// colNacionalUsa
			// 
			this.colNacionalUsa.FieldName = "NacionalUsa";
			this.colNacionalUsa.Name = "colNacionalUsa";
			this.colNacionalUsa.Visible = true;
			this.colNacionalUsa.VisibleIndex = 21;
			this.colNacionalUsa.Width = 81;
			// 
			// colNacionalCantidad
			// 
			this.colNacionalCantidad.FieldName = "NacionalCantidad";
			this.colNacionalCantidad.Name = "colNacionalCantidad";
			this.colNacionalCantidad.Visible = true;
			this.colNacionalCantidad.VisibleIndex = 22;
			this.colNacionalCantidad.Width = 106;
			// 
			// colCargaUsa
			// 
			this.colCargaUsa.FieldName = "CargaUsa";
			this.colCargaUsa.Name = "colCargaUsa";
			this.colCargaUsa.Visible = true;
			this.colCargaUsa.VisibleIndex = 23;
			// 
			// colCargaCantidad
			// 
			this.colCargaCantidad.FieldName = "CargaCantidad";
			this.colCargaCantidad.Name = "colCargaCantidad";
			this.colCargaCantidad.Visible = true;
			this.colCargaCantidad.VisibleIndex = 24;
			this.colCargaCantidad.Width = 95;
			// 
			// colInternacionalUsa
			// 
			this.colInternacionalUsa.FieldName = "InternacionalUsa";
			this.colInternacionalUsa.Name = "colInternacionalUsa";
			this.colInternacionalUsa.Visible = true;
			this.colInternacionalUsa.VisibleIndex = 25;
			this.colInternacionalUsa.Width = 104;
			// 
			// colInternacionalCantidad
			// 
			this.colInternacionalCantidad.FieldName = "InternacionalCantidad";
			this.colInternacionalCantidad.Name = "colInternacionalCantidad";
			this.colInternacionalCantidad.Visible = true;
			this.colInternacionalCantidad.VisibleIndex = 26;
			this.colInternacionalCantidad.Width = 129;
			// 
			// colUrgenteUsa
			// 
			this.colUrgenteUsa.FieldName = "UrgenteUsa";
			this.colUrgenteUsa.Name = "colUrgenteUsa";
			this.colUrgenteUsa.Visible = true;
			this.colUrgenteUsa.VisibleIndex = 27;
			this.colUrgenteUsa.Width = 80;
			// 
			// colUrgenteCantidad
			// 
			this.colUrgenteCantidad.FieldName = "UrgenteCantidad";
			this.colUrgenteCantidad.Name = "colUrgenteCantidad";
			this.colUrgenteCantidad.Visible = true;
			this.colUrgenteCantidad.VisibleIndex = 28;
			this.colUrgenteCantidad.Width = 105;
			// 
			// colValijaDiariaUsa
			// 
			this.colValijaDiariaUsa.FieldName = "ValijaDiariaUsa";
			this.colValijaDiariaUsa.Name = "colValijaDiariaUsa";
			this.colValijaDiariaUsa.Visible = true;
			this.colValijaDiariaUsa.VisibleIndex = 29;
			this.colValijaDiariaUsa.Width = 96;
			// 
			// colValijaDiariaCantidad
			// 
			this.colValijaDiariaCantidad.FieldName = "ValijaDiariaCantidad";
			this.colValijaDiariaCantidad.Name = "colValijaDiariaCantidad";
			this.colValijaDiariaCantidad.Visible = true;
			this.colValijaDiariaCantidad.VisibleIndex = 30;
			this.colValijaDiariaCantidad.Width = 121;
			// 
			// colValijaSemanalUsa
			// 
			this.colValijaSemanalUsa.FieldName = "ValijaSemanalUsa";
			this.colValijaSemanalUsa.Name = "colValijaSemanalUsa";
			this.colValijaSemanalUsa.Visible = true;
			this.colValijaSemanalUsa.VisibleIndex = 31;
			this.colValijaSemanalUsa.Width = 109;
			// 
			// colValijaSemanalCantidad
			// 
			this.colValijaSemanalCantidad.FieldName = "ValijaSemanalCantidad";
			this.colValijaSemanalCantidad.Name = "colValijaSemanalCantidad";
			this.colValijaSemanalCantidad.Visible = true;
			this.colValijaSemanalCantidad.VisibleIndex = 32;
			this.colValijaSemanalCantidad.Width = 134;
			// 
			// colValijaMensualUsa
			// 
			this.colValijaMensualUsa.FieldName = "ValijaMensualUsa";
			this.colValijaMensualUsa.Name = "colValijaMensualUsa";
			this.colValijaMensualUsa.Visible = true;
			this.colValijaMensualUsa.VisibleIndex = 33;
			this.colValijaMensualUsa.Width = 108;
			// 
			// colValijaMensualCantidad
			// 
			this.colValijaMensualCantidad.FieldName = "ValijaMensualCantidad";
			this.colValijaMensualCantidad.Name = "colValijaMensualCantidad";
			this.colValijaMensualCantidad.Visible = true;
			this.colValijaMensualCantidad.VisibleIndex = 34;
			this.colValijaMensualCantidad.Width = 133;
			// 
			// colSobreUsa
			// 
			this.colSobreUsa.FieldName = "SobreUsa";
			this.colSobreUsa.Name = "colSobreUsa";
			this.colSobreUsa.Visible = true;
			this.colSobreUsa.VisibleIndex = 35;
			// 
			// colSobreCantidad
			// 
			this.colSobreCantidad.FieldName = "SobreCantidad";
			this.colSobreCantidad.Name = "colSobreCantidad";
			this.colSobreCantidad.Visible = true;
			this.colSobreCantidad.VisibleIndex = 36;
			this.colSobreCantidad.Width = 94;
			// 
			// colPaquetesUsa
			// 
			this.colPaquetesUsa.FieldName = "PaquetesUsa";
			this.colPaquetesUsa.Name = "colPaquetesUsa";
			this.colPaquetesUsa.Visible = true;
			this.colPaquetesUsa.VisibleIndex = 37;
			this.colPaquetesUsa.Width = 86;
			// 
			// colPaquetesCantidad
			// 
			this.colPaquetesCantidad.FieldName = "PaquetesCantidad";
			this.colPaquetesCantidad.Name = "colPaquetesCantidad";
			this.colPaquetesCantidad.Visible = true;
			this.colPaquetesCantidad.VisibleIndex = 38;
			this.colPaquetesCantidad.Width = 111;
			// 
			// colPaquetesKilos
			// 
			this.colPaquetesKilos.FieldName = "PaquetesKilos";
			this.colPaquetesKilos.Name = "colPaquetesKilos";
			this.colPaquetesKilos.Visible = true;
			this.colPaquetesKilos.VisibleIndex = 39;
			this.colPaquetesKilos.Width = 89;
			// 
			// colZonaCodigo
			// 
			this.colZonaCodigo.FieldName = "ZonaCodigo";
			this.colZonaCodigo.Name = "colZonaCodigo";
			this.colZonaCodigo.Visible = true;
			this.colZonaCodigo.VisibleIndex = 40;
			this.colZonaCodigo.Width = 80;
			// 
			// colActividadCodigo
			// 
			this.colActividadCodigo.FieldName = "ActividadCodigo";
			this.colActividadCodigo.Name = "colActividadCodigo";
			this.colActividadCodigo.Width = 100;
			// 
			// colActividadNombre
			// 
			this.colActividadNombre.FieldName = "ActividadNombre";
			this.colActividadNombre.Name = "colActividadNombre";
			// 
			// colVisto
			// 
			this.colVisto.FieldName = "Visto";
			this.colVisto.Name = "colVisto";
			this.colVisto.Visible = true;
			this.colVisto.VisibleIndex = 41;
			// 
			// colIntransferible
			// 
			this.colIntransferible.FieldName = "Intransferible";
			this.colIntransferible.Name = "colIntransferible";
			this.colIntransferible.Visible = true;
			this.colIntransferible.VisibleIndex = 42;
			this.colIntransferible.Width = 85;
			// 
			// colSeguroPorcentaje
			// 
			this.colSeguroPorcentaje.FieldName = "SeguroPorcentaje";
			this.colSeguroPorcentaje.Name = "colSeguroPorcentaje";
			this.colSeguroPorcentaje.Visible = true;
			this.colSeguroPorcentaje.VisibleIndex = 43;
			this.colSeguroPorcentaje.Width = 109;
			// 
			// colBorrado
			// 
			this.colBorrado.FieldName = "Borrado";
			this.colBorrado.Name = "colBorrado";
			this.colBorrado.Visible = true;
			this.colBorrado.VisibleIndex = 44;
			// 
			// colCreado
			// 
			this.colCreado.FieldName = "Creado";
			this.colCreado.Name = "colCreado";
			this.colCreado.Visible = true;
			this.colCreado.VisibleIndex = 46;
			// 
			// colModificado
			// 
			this.colModificado.FieldName = "Modificado";
			this.colModificado.Name = "colModificado";
			this.colModificado.Visible = true;
			this.colModificado.VisibleIndex = 47;
			// 
			// colActivo
			// 
			this.colActivo.FieldName = "Activo";
			this.colActivo.Name = "colActivo";
			this.colActivo.Visible = true;
			this.colActivo.VisibleIndex = 48;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.barStatus,
			this.barTop});
			this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
			new DevExpress.XtraBars.BarManagerCategory("Acciones", new System.Guid("6ffbb9b5-2f7e-4f4a-9d3c-3a1f0e5b7c21"))});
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
			this.barButtonItemImprimir,
			this.barButtonItemExportar,
			this.barButtonItemAsignar,
			this.barButtonItemImportar});
			this.barManager1.MainMenu = this.barTop;
			this.barManager1.MaxItemId = 47;
			this.barManager1.StatusBar = this.barStatus;
			// 
			// barStatus
			// 
			this.barStatus.BarName = "Barra de estado";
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
			this.barStatus.Text = "Barra de estado";
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Caption = "Id";
			this.barStaticItem1.Id = 35;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemSID
			// 
			this.barStaticItemSID.Caption = "0";
			this.barStaticItemSID.Id = 31;
			this.barStaticItemSID.Name = "barStaticItemSID";
			this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemSCadena
			// 
			this.barStaticItemSCadena.Caption = "";
			this.barStaticItemSCadena.Id = 32;
			this.barStaticItemSCadena.Name = "barStaticItemSCadena";
			this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem2
			// 
			this.barStaticItem2.Caption = "Seleccionados";
			this.barStaticItem2.Id = 36;
			this.barStaticItem2.Name = "barStaticItem2";
			this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemSeleccionados
			// 
			this.barStaticItemSeleccionados.Caption = "0";
			this.barStaticItemSeleccionados.Id = 34;
			this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
			this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barTop
			// 
			this.barTop.BarName = "Menú principal";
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
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAsignar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.barTop.OptionsBar.DrawBorder = false;
			this.barTop.OptionsBar.DrawDragBorder = false;
			this.barTop.OptionsBar.MultiLine = true;
			this.barTop.OptionsBar.UseWholeRow = true;
			this.barTop.Text = "Menú principal";
			// 
			// barButtonItemAbrir
			// 
			this.barButtonItemAbrir.Caption = "Abrir";
			this.barButtonItemAbrir.CategoryGuid = new System.Guid("6ffbb9b5-2f7e-4f4a-9d3c-3a1f0e5b7c21");
			this.barButtonItemAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
			this.barButtonItemAbrir.Id = 37;
			this.barButtonItemAbrir.Name = "barButtonItemAbrir";
			this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
			// 
			// barButtonItemNuevo
			// 
			this.barButtonItemNuevo.Caption = "Nuevo";
			this.barButtonItemNuevo.CategoryGuid = new System.Guid("6ffbb9b5-2f7e-4f4a-9d3c-3a1f0e5b7c21");
			this.barButtonItemNuevo.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo16;
			this.barButtonItemNuevo.Id = 39;
			this.barButtonItemNuevo.Name = "barButtonItemNuevo";
			this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
			// 
			// barButtonItemBorar
			// 
			this.barButtonItemBorar.Caption = "Borrar";
			this.barButtonItemBorar.CategoryGuid = new System.Guid("6ffbb9b5-2f7e-4f4a-9d3c-3a1f0e5b7c21");
			this.barButtonItemBorar.Enabled = false;
			this.barButtonItemBorar.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
			this.barButtonItemBorar.Id = 25;
			this.barButtonItemBorar.Name = "barButtonItemBorar";
			this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorar_ItemClick);
			// 
			// barButtonItemActualizar
			// 
			this.barButtonItemActualizar.Caption = "Actualizar";
			this.barButtonItemActualizar.CategoryGuid = new System.Guid("6ffbb9b5-2f7e-4f4a-9d3c-3a1f0e5b7c21");
			this.barButtonItemActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
			this.barButtonItemActualizar.Id = 38;
			this.barButtonItemActualizar.Name = "barButtonItemActualizar";
			this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
			// 
			// barButtonItemVer
			// 
			this.barButtonItemVer.Caption = "Ver";
			this.barButtonItemVer.CategoryGuid = new System.Guid("6ffbb9b5-2f7e-4f4a-9d3c-3a1f0e5b7c21");
			this.barButtonItemVer.Enabled = false;
			this.barButtonItemVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
			this.barButtonItemVer.Id = 40;
			this.barButtonItemVer.Name = "barButtonItemVer";
			this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
			// 
			// barButtonItemImprimir
			// 
			this.barButtonItemImprimir.Caption = "Imprimir";
			this.barButtonItemImprimir.CategoryGuid = new System.Guid("6ffbb9b5-2f7e-4f4a-9d3c-3a1f0e5b7c21");
			this.barButtonItemImprimir.Enabled = false;
			this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
			this.barButtonItemImprimir.Id = 41;
			this.barButtonItemImprimir.Name = "barButtonItemImprimir";
			this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
			// 
			// barButtonItemExportar
			// 
			this.barButtonItemExportar.Caption = "Exportar";
			this.barButtonItemExportar.Glyph = global::Beltatra.FACT.Properties.Resources.Exportar16;
			this.barButtonItemExportar.Id = 44;
			this.barButtonItemExportar.Name = "barButtonItemExportar";
			this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
			// 
			// barButtonItemAsignar
			// 
			this.barButtonItemAsignar.Caption = "Asignar";
			this.barButtonItemAsignar.Glyph = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
			this.barButtonItemAsignar.Id = 45;
			this.barButtonItemAsignar.Name = "barButtonItemAsignar";
			this.barButtonItemAsignar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAsignar_ItemClick);
			// 
			// barButtonItemImportar
			// 
			this.barButtonItemImportar.Caption = "Importar";
			this.barButtonItemImportar.Glyph = global::Beltatra.FACT.Properties.Resources.Importar162;
			this.barButtonItemImportar.Id = 46;
			this.barButtonItemImportar.Name = "barButtonItemImportar";
			this.barButtonItemImportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportar_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(910, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 648);
			this.barDockControlBottom.Size = new System.Drawing.Size(910, 25);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 624);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(910, 24);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 624);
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
			this.popupMenu1.Name = "popupMenu1";
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.gridControlInfo);
			this.layoutControl1.Controls.Add(this.gridControl1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 24);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(440, 421, 557, 350);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(910, 624);
			this.layoutControl1.TabIndex = 5;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// gridControlInfo
			// 
			this.gridControlInfo.DataSource = this.bindingSourceInfo;
			this.gridControlInfo.Location = new System.Drawing.Point(12, 545);
			this.gridControlInfo.MainView = this.gridViewInfo;
			this.gridControlInfo.MenuManager = this.barManager1;
			this.gridControlInfo.Name = "gridControlInfo";
			this.gridControlInfo.Size = new System.Drawing.Size(886, 67);
			this.gridControlInfo.TabIndex = 4;
			this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewInfo});
			// 
			// bindingSourceInfo
			// 
			this.bindingSourceInfo.DataSource = typeof(global::Beltatra.Commons.VO.ProgresoLinVO);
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
			this.colMaquina.Caption = "Máquina";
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
			this.layoutControlGroup1.CustomizationFormText = "Root";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.splitterItem1,
			this.layoutControlItem2});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(910, 624);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.gridControl1;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(890, 528);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// splitterItem1
			// 
			this.splitterItem1.AllowHotTrack = true;
			this.splitterItem1.CustomizationFormText = "splitterItem1";
			this.splitterItem1.Location = new System.Drawing.Point(0, 528);
			this.splitterItem1.Name = "splitterItem1";
			this.splitterItem1.Size = new System.Drawing.Size(890, 5);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.gridControlInfo;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 533);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(890, 71);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// CrmMisEmpresasForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(910, 673);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "CrmMisEmpresasForm";
			this.Text = "Mis Empresas";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CrmEmpresasForm_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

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
		private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
		private DevExpress.XtraGrid.Columns.GridColumn colId1;
		private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
		private DevExpress.XtraGrid.Columns.GridColumn colNombreFenlarexl;
		private DevExpress.XtraGrid.Columns.GridColumn colIdentificacionFiscal;
		private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
		private DevExpress.XtraGrid.Columns.GridColumn colTelefono1;
		private DevExpress.XtraGrid.Columns.GridColumn colTelefono2;
		private DevExpress.XtraGrid.Columns.GridColumn colEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colWeb;
		private DevExpress.XtraGrid.Columns.GridColumn colFax;
		private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
		private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
		private DevExpress.XtraGrid.Columns.GridColumn colGrupo;
		private DevExpress.XtraGrid.Columns.GridColumn colFranquiciaCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
		private DevExpress.XtraGrid.Columns.GridColumn colEstadoCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colAlta;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturacionAnual;
		private DevExpress.XtraGrid.Columns.GridColumn colPersonaCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colContactoPrincipal;
		private DevExpress.XtraGrid.Columns.GridColumn colLocalUsa;
		private DevExpress.XtraGrid.Columns.GridColumn colLocalCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colNacionalUsa;
		private DevExpress.XtraGrid.Columns.GridColumn colNacionalCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colCargaUsa;
		private DevExpress.XtraGrid.Columns.GridColumn colCargaCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colInternacionalUsa;
		private DevExpress.XtraGrid.Columns.GridColumn colInternacionalCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colUrgenteUsa;
		private DevExpress.XtraGrid.Columns.GridColumn colUrgenteCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colValijaDiariaUsa;
		private DevExpress.XtraGrid.Columns.GridColumn colValijaDiariaCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colValijaSemanalUsa;
		private DevExpress.XtraGrid.Columns.GridColumn colValijaSemanalCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colValijaMensualUsa;
		private DevExpress.XtraGrid.Columns.GridColumn colValijaMensualCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colSobreUsa;
		private DevExpress.XtraGrid.Columns.GridColumn colSobreCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colPaquetesUsa;
		private DevExpress.XtraGrid.Columns.GridColumn colPaquetesCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colPaquetesKilos;
		private DevExpress.XtraGrid.Columns.GridColumn colZonaCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colActividadCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colVisto;
		private DevExpress.XtraGrid.Columns.GridColumn colIntransferible;
		private DevExpress.XtraGrid.Columns.GridColumn colSeguroPorcentaje;
		private DevExpress.XtraGrid.Columns.GridColumn colBorrado;
		private DevExpress.XtraGrid.Columns.GridColumn colCreado;
		private DevExpress.XtraGrid.Columns.GridColumn colModificado;
		private DevExpress.XtraGrid.Columns.GridColumn colActivo;
		private DevExpress.XtraGrid.Columns.GridColumn colActividadNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colEstadoNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colPersonaNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colPagoFormaNombre;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAsignar;
		private DevExpress.XtraGrid.Columns.GridColumn colGrupoNombre;
		private DevExpress.XtraBars.BarButtonItem barButtonItemImportar;
	}
}
