using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.WebManager;
partial class ClientesWebForm {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.FACT.DvxBase.SplashScreen0), false, true);
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientesWebForm));
        gridControlB = new DevExpress.XtraGrid.GridControl();
        bindingSourceB = new System.Windows.Forms.BindingSource(components);
        gridViewB = new DevExpress.XtraGrid.Views.Grid.GridView();
        colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
        colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
        colUsuario1 = new DevExpress.XtraGrid.Columns.GridColumn();
        colClave = new DevExpress.XtraGrid.Columns.GridColumn();
        colPesoDefecto = new DevExpress.XtraGrid.Columns.GridColumn();
        colServiciosCodigos = new DevExpress.XtraGrid.Columns.GridColumn();
        colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
        colDepartamentoObligatorio = new DevExpress.XtraGrid.Columns.GridColumn();
        colClientesCodigos = new DevExpress.XtraGrid.Columns.GridColumn();
        colDepartamentosCodigos = new DevExpress.XtraGrid.Columns.GridColumn();
        colDiasMargen = new DevExpress.XtraGrid.Columns.GridColumn();
        colHoraLimite = new DevExpress.XtraGrid.Columns.GridColumn();
        colBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
        colModificar = new DevExpress.XtraGrid.Columns.GridColumn();
        colGrabar = new DevExpress.XtraGrid.Columns.GridColumn();
        colFacturacion = new DevExpress.XtraGrid.Columns.GridColumn();
        colIdentificacionDestinoUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colPersoUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colPesoVolumenUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colAnticipoUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colReembosoUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colValorUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colMedidasUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colPortesDebidosUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colSabadoUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colAcuseUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colRetornoUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colReembolsoComisionDestinatarioUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colGestionOrigenUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colGestionDestinoUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colBloquearDespuesHoraLimite = new DevExpress.XtraGrid.Columns.GridColumn();
        colManifiestoConCB = new DevExpress.XtraGrid.Columns.GridColumn();
        colBorradoresUsar = new DevExpress.XtraGrid.Columns.GridColumn();
        colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
        colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
        colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
        colGUID = new DevExpress.XtraGrid.Columns.GridColumn();
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        bindingSourceInfo = new System.Windows.Forms.BindingSource(components);
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        colId = new DevExpress.XtraGrid.Columns.GridColumn();
        colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
        colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
        colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
        colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
        colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
        gridControlA = new DevExpress.XtraGrid.GridControl();
        bindingSourceA = new System.Windows.Forms.BindingSource(components);
        gridViewA = new DevExpress.XtraGrid.Views.Grid.GridView();
        colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
        colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
        colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
        colActivo1 = new DevExpress.XtraGrid.Columns.GridColumn();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
        splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        bar1 = new DevExpress.XtraBars.Bar();
        bar2 = new DevExpress.XtraBars.Bar();
        bar4 = new DevExpress.XtraBars.Bar();
        barManager1 = new DevExpress.XtraBars.BarManager(components);
        bar3 = new DevExpress.XtraBars.Bar();
        barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
        barStaticItemCodigo = new DevExpress.XtraBars.BarStaticItem();
        barStaticItemECadena = new DevExpress.XtraBars.BarStaticItem();
        barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
        barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
        barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
        barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
        barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
        bar5 = new DevExpress.XtraBars.Bar();
        barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemImportar = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemFormatoImportacion = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemUsuariGenerarMasivamente = new DevExpress.XtraBars.BarButtonItem();
        barButtonItemBuscar = new DevExpress.XtraBars.BarButtonItem();
        barSubItemCambios = new DevExpress.XtraBars.BarSubItem();
        barButtonItemPesoDefectoCambiar = new DevExpress.XtraBars.BarButtonItem();
        barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
        ((System.ComponentModel.ISupportInitialize)(gridControlB)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(bindingSourceB)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridViewB)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
        layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(bindingSourceInfo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridControlA)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(bindingSourceA)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridViewA)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(splitterItem2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
        SuspendLayout();
        // 
        // gridControlB
        // 
        gridControlB.DataSource = bindingSourceB;
        gridControlB.Location = new System.Drawing.Point(241, 12);
        gridControlB.MainView = gridViewB;
        gridControlB.Name = "gridControlB";
        gridControlB.Size = new System.Drawing.Size(875, 537);
        gridControlB.TabIndex = 1;
        gridControlB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewB });
        // 
        // bindingSourceB
        // 
        bindingSourceB.DataSource = typeof(UsuarioWebVO);
        // 
        // gridViewB
        // 
        gridViewB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId1, colClienteCodigo, colUsuario1, colClave, colPesoDefecto, colServiciosCodigos, colDepartamentoCodigo, colDepartamentoObligatorio, colClientesCodigos, colDepartamentosCodigos, colDiasMargen, colHoraLimite, colBorrar, colModificar, colGrabar, colFacturacion, colIdentificacionDestinoUsar, colPersoUsar, colPesoVolumenUsar, colAnticipoUsar, colReembosoUsar, colValorUsar, colMedidasUsar, colPortesDebidosUsar, colSabadoUsar, colAcuseUsar, colRetornoUsar, colReembolsoComisionDestinatarioUsar, colGestionOrigenUsar, colGestionDestinoUsar, colBloquearDespuesHoraLimite, colManifiestoConCB, colBorradoresUsar, colCreado, colModificado, colActivo, colGUID });
        gridViewB.GridControl = gridControlB;
        gridViewB.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "") });
        gridViewB.Name = "gridViewB";
        gridViewB.OptionsBehavior.Editable = false;
        gridViewB.OptionsBehavior.ReadOnly = true;
        gridViewB.OptionsDetail.EnableMasterViewMode = false;
        gridViewB.OptionsFind.AlwaysVisible = true;
        gridViewB.OptionsFind.FindNullPrompt = "🔍 Escriba para buscar un valor o texto";
        gridViewB.OptionsSelection.MultiSelect = true;
        gridViewB.OptionsView.ColumnAutoWidth = false;
        gridViewB.OptionsView.EnableAppearanceEvenRow = true;
        gridViewB.OptionsView.ShowAutoFilterRow = true;
        gridViewB.OptionsView.ShowFooter = true;
        gridViewB.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colPesoDefecto, DevExpress.Data.ColumnSortOrder.Ascending) });
        gridViewB.PopupMenuShowing += gridViewB_PopupMenuShowing;
        // 
        // colId1
        // 
        colId1.Caption = "Id";
        colId1.FieldName = "Id";
        colId1.Name = "colId1";
        // 
        // colClienteCodigo
        // 
        colClienteCodigo.Caption = "Cli. Código";
        colClienteCodigo.FieldName = "ClienteCodigo";
        colClienteCodigo.Name = "colClienteCodigo";
        // 
        // colUsuario1
        // 
        colUsuario1.Caption = "Usuario";
        colUsuario1.FieldName = "Usuario";
        colUsuario1.Name = "colUsuario1";
        colUsuario1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Usuario", "Cuenta {0}") });
        colUsuario1.Visible = true;
        colUsuario1.VisibleIndex = 0;
        // 
        // colClave
        // 
        colClave.Caption = "Clave";
        colClave.FieldName = "Clave";
        colClave.Name = "colClave";
        colClave.Visible = true;
        colClave.VisibleIndex = 1;
        // 
        // colPesoDefecto
        // 
        colPesoDefecto.Caption = "Kg. por defecto";
        colPesoDefecto.DisplayFormat.FormatString = "N2";
        colPesoDefecto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colPesoDefecto.FieldName = "PesoDefecto";
        colPesoDefecto.Name = "colPesoDefecto";
        colPesoDefecto.ToolTip = "Kilogramos por defecto que se aplicara a las expediciones que carezcan de kilos reales.";
        colPesoDefecto.Visible = true;
        colPesoDefecto.VisibleIndex = 2;
        // 
        // colServiciosCodigos
        // 
        colServiciosCodigos.Caption = "Servicios";
        colServiciosCodigos.FieldName = "ServiciosCodigos";
        colServiciosCodigos.Name = "colServiciosCodigos";
        colServiciosCodigos.Visible = true;
        colServiciosCodigos.VisibleIndex = 3;
        // 
        // colDepartamentoCodigo
        // 
        colDepartamentoCodigo.Caption = "Dp. Predeterminado";
        colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
        colDepartamentoCodigo.Name = "colDepartamentoCodigo";
        colDepartamentoCodigo.ToolTip = "El departamento por el que comenzara a ver las expediciones el usuario web al logarse.";
        colDepartamentoCodigo.Visible = true;
        colDepartamentoCodigo.VisibleIndex = 4;
        // 
        // colDepartamentoObligatorio
        // 
        colDepartamentoObligatorio.Caption = "Dp. Obligatorio";
        colDepartamentoObligatorio.FieldName = "DepartamentoObligatorio";
        colDepartamentoObligatorio.Name = "colDepartamentoObligatorio";
        colDepartamentoObligatorio.ToolTip = "Si esta marcado, el usuario web tendrá que seleccionar un departamento para realizar la expedición.";
        colDepartamentoObligatorio.Visible = true;
        colDepartamentoObligatorio.VisibleIndex = 5;
        // 
        // colClientesCodigos
        // 
        colClientesCodigos.Caption = "Clientes del Usuario";
        colClientesCodigos.FieldName = "ClientesCodigos";
        colClientesCodigos.Name = "colClientesCodigos";
        // 
        // colDepartamentosCodigos
        // 
        colDepartamentosCodigos.Caption = "Departamentos Visibles";
        colDepartamentosCodigos.FieldName = "DepartamentosCodigos";
        colDepartamentosCodigos.Name = "colDepartamentosCodigos";
        colDepartamentosCodigos.ToolTip = "Códigos de los departamentos que el usuario web sera capaz de ver en el apartado admnistrar y tramitar.";
        // 
        // colDiasMargen
        // 
        colDiasMargen.Caption = "Dias en Admin./Tram.";
        colDiasMargen.FieldName = "DiasMargen";
        colDiasMargen.Name = "colDiasMargen";
        colDiasMargen.Visible = true;
        colDiasMargen.VisibleIndex = 6;
        // 
        // colHoraLimite
        // 
        colHoraLimite.Caption = "Hora Límite";
        colHoraLimite.FieldName = "HoraLimite";
        colHoraLimite.Name = "colHoraLimite";
        colHoraLimite.ToolTip = "Limite de tiempo en HORA:MINUTO para realizar expediciones cron. las 24:00";
        colHoraLimite.Visible = true;
        colHoraLimite.VisibleIndex = 11;
        // 
        // colBorrar
        // 
        colBorrar.Caption = "Borrar";
        colBorrar.FieldName = "Borrar";
        colBorrar.Name = "colBorrar";
        colBorrar.Visible = true;
        colBorrar.VisibleIndex = 9;
        // 
        // colModificar
        // 
        colModificar.Caption = "Modificar";
        colModificar.FieldName = "Modificar";
        colModificar.Name = "colModificar";
        colModificar.Visible = true;
        colModificar.VisibleIndex = 8;
        // 
        // colGrabar
        // 
        colGrabar.Caption = "Grabar";
        colGrabar.FieldName = "Grabar";
        colGrabar.Name = "colGrabar";
        colGrabar.Visible = true;
        colGrabar.VisibleIndex = 7;
        // 
        // colFacturacion
        // 
        colFacturacion.Caption = "Facturación";
        colFacturacion.FieldName = "Facturacion";
        colFacturacion.Name = "colFacturacion";
        colFacturacion.ToolTip = "Permiso para imprimir los documentos firmados de las expediciones servidas.";
        colFacturacion.Visible = true;
        colFacturacion.VisibleIndex = 10;
        // 
        // colIdentificacionDestinoUsar
        // 
        colIdentificacionDestinoUsar.Caption = "Identificación Destino";
        colIdentificacionDestinoUsar.FieldName = "IdentificacionDestinoUsar";
        colIdentificacionDestinoUsar.Name = "colIdentificacionDestinoUsar";
        colIdentificacionDestinoUsar.ToolTip = "Donde el usuario web esta autorizado á escribir el D.N.I. del destinatrio.";
        colIdentificacionDestinoUsar.Visible = true;
        colIdentificacionDestinoUsar.VisibleIndex = 13;
        // 
        // colPersoUsar
        // 
        colPersoUsar.Caption = "Persona en Bultos";
        colPersoUsar.FieldName = "PersoUsar";
        colPersoUsar.Name = "colPersoUsar";
        colPersoUsar.Visible = true;
        colPersoUsar.VisibleIndex = 14;
        // 
        // colPesoVolumenUsar
        // 
        colPesoVolumenUsar.Caption = "Kg x Vol.Usar";
        colPesoVolumenUsar.FieldName = "PesoVolumenUsar";
        colPesoVolumenUsar.Name = "colPesoVolumenUsar";
        colPesoVolumenUsar.ToolTip = "Puede usar el sistema para cambiar la relación Peso/Volumen del producto.";
        colPesoVolumenUsar.Visible = true;
        colPesoVolumenUsar.VisibleIndex = 15;
        // 
        // colAnticipoUsar
        // 
        colAnticipoUsar.Caption = "Anticipo Usar";
        colAnticipoUsar.FieldName = "AnticipoUsar";
        colAnticipoUsar.Name = "colAnticipoUsar";
        colAnticipoUsar.Visible = true;
        colAnticipoUsar.VisibleIndex = 16;
        // 
        // colReembosoUsar
        // 
        colReembosoUsar.Caption = "Reembolso Usar";
        colReembosoUsar.FieldName = "ReembosoUsar";
        colReembosoUsar.Name = "colReembosoUsar";
        colReembosoUsar.ToolTip = "Marque para poder dar entregas con valor de reembolso de dinero bajo la responsabil" +
    "idad del usuario web.";
        colReembosoUsar.Visible = true;
        colReembosoUsar.VisibleIndex = 17;
        // 
        // colValorUsar
        // 
        colValorUsar.Caption = "Valor Mercancía Usar";
        colValorUsar.FieldName = "ValorUsar";
        colValorUsar.Name = "colValorUsar";
        colValorUsar.Visible = true;
        colValorUsar.VisibleIndex = 18;
        // 
        // colMedidasUsar
        // 
        colMedidasUsar.Caption = "Medidas Usar";
        colMedidasUsar.FieldName = "MedidasUsar";
        colMedidasUsar.Name = "colMedidasUsar";
        colMedidasUsar.Visible = true;
        colMedidasUsar.VisibleIndex = 19;
        // 
        // colPortesDebidosUsar
        // 
        colPortesDebidosUsar.Caption = "Portes Debidos Usar";
        colPortesDebidosUsar.FieldName = "PortesDebidosUsar";
        colPortesDebidosUsar.Name = "colPortesDebidosUsar";
        colPortesDebidosUsar.ToolTip = "Puede usar expediciones con los portes recogidos en la entrega";
        colPortesDebidosUsar.Visible = true;
        colPortesDebidosUsar.VisibleIndex = 20;
        // 
        // colSabadoUsar
        // 
        colSabadoUsar.Caption = "Sábado Usar";
        colSabadoUsar.FieldName = "SabadoUsar";
        colSabadoUsar.Name = "colSabadoUsar";
        colSabadoUsar.Visible = true;
        colSabadoUsar.VisibleIndex = 21;
        // 
        // colAcuseUsar
        // 
        colAcuseUsar.Caption = "Acuse Usar";
        colAcuseUsar.FieldName = "AcuseUsar";
        colAcuseUsar.Name = "colAcuseUsar";
        colAcuseUsar.Visible = true;
        colAcuseUsar.VisibleIndex = 22;
        // 
        // colRetornoUsar
        // 
        colRetornoUsar.Caption = "Retorno Usar";
        colRetornoUsar.FieldName = "RetornoUsar";
        colRetornoUsar.Name = "colRetornoUsar";
        colRetornoUsar.Visible = true;
        colRetornoUsar.VisibleIndex = 23;
        // 
        // colReembolsoComisionDestinatarioUsar
        // 
        colReembolsoComisionDestinatarioUsar.Caption = "Comisión al Destinatario";
        colReembolsoComisionDestinatarioUsar.FieldName = "ReembolsoComisionDestinatarioUsar";
        colReembolsoComisionDestinatarioUsar.Name = "colReembolsoComisionDestinatarioUsar";
        colReembolsoComisionDestinatarioUsar.ToolTip = "Puede cargar la comisión del reembolso al destinatario";
        colReembolsoComisionDestinatarioUsar.Visible = true;
        colReembolsoComisionDestinatarioUsar.VisibleIndex = 24;
        // 
        // colGestionOrigenUsar
        // 
        colGestionOrigenUsar.Caption = "Gestión Origen";
        colGestionOrigenUsar.FieldName = "GestionOrigenUsar";
        colGestionOrigenUsar.Name = "colGestionOrigenUsar";
        colGestionOrigenUsar.ToolTip = "Puede rellenar los confirmantes de la recogida.";
        colGestionOrigenUsar.Visible = true;
        colGestionOrigenUsar.VisibleIndex = 25;
        // 
        // colGestionDestinoUsar
        // 
        colGestionDestinoUsar.Caption = "Gestión Destino";
        colGestionDestinoUsar.FieldName = "GestionDestinoUsar";
        colGestionDestinoUsar.Name = "colGestionDestinoUsar";
        colGestionDestinoUsar.ToolTip = "Puede rellenar los confirmantes de la entrega.";
        colGestionDestinoUsar.Visible = true;
        colGestionDestinoUsar.VisibleIndex = 26;
        // 
        // colBloquearDespuesHoraLimite
        // 
        colBloquearDespuesHoraLimite.Caption = "Bloquear No Normal";
        colBloquearDespuesHoraLimite.FieldName = "BloquearDespuesHoraLimite";
        colBloquearDespuesHoraLimite.Name = "colBloquearDespuesHoraLimite";
        colBloquearDespuesHoraLimite.ToolTip = "Si esta marcado, bloqueara las expediciones que no sean tipo normal despues de la " +
    "hora limite";
        colBloquearDespuesHoraLimite.Visible = true;
        colBloquearDespuesHoraLimite.VisibleIndex = 12;
        // 
        // colManifiestoConCB
        // 
        colManifiestoConCB.Caption = "Códigos de Barras";
        colManifiestoConCB.FieldName = "ManifiestoConCB";
        colManifiestoConCB.Name = "colManifiestoConCB";
        colManifiestoConCB.ToolTip = "Si esta marcado añadirá códigos de barras a los manifiestos entregados por la web";
        colManifiestoConCB.Visible = true;
        colManifiestoConCB.VisibleIndex = 27;
        // 
        // colBorradoresUsar
        // 
        colBorradoresUsar.Caption = "Usar Borradores";
        colBorradoresUsar.FieldName = "BorradoresUsar";
        colBorradoresUsar.Name = "colBorradoresUsar";
        colBorradoresUsar.Visible = true;
        colBorradoresUsar.VisibleIndex = 28;
        // 
        // colCreado
        // 
        colCreado.Caption = "Creado";
        colCreado.FieldName = "Creado";
        colCreado.Name = "colCreado";
        colCreado.Visible = true;
        colCreado.VisibleIndex = 29;
        // 
        // colModificado
        // 
        colModificado.Caption = "Modificado";
        colModificado.FieldName = "Modificado";
        colModificado.Name = "colModificado";
        colModificado.Visible = true;
        colModificado.VisibleIndex = 30;
        // 
        // colActivo
        // 
        colActivo.Caption = "Activo";
        colActivo.FieldName = "Activo";
        colActivo.Name = "colActivo";
        colActivo.Visible = true;
        colActivo.VisibleIndex = 31;
        // 
        // colGUID
        // 
        colGUID.Caption = "GUID";
        colGUID.FieldName = "GUID";
        colGUID.Name = "colGUID";
        // 
        // layoutControl1
        // 
        layoutControl1.Controls.Add(gridControl1);
        layoutControl1.Controls.Add(gridControlB);
        layoutControl1.Controls.Add(gridControlA);
        layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl1.Location = new System.Drawing.Point(0, 26);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(826, 244, 754, 617);
        layoutControl1.Root = layoutControlGroup1;
        layoutControl1.Size = new System.Drawing.Size(1128, 655);
        layoutControl1.TabIndex = 14;
        layoutControl1.Text = "layoutControl1";
        // 
        // gridControl1
        // 
        gridControl1.DataSource = bindingSourceInfo;
        gridControl1.Location = new System.Drawing.Point(241, 565);
        gridControl1.MainView = gridView1;
        gridControl1.Name = "gridControl1";
        gridControl1.Size = new System.Drawing.Size(875, 78);
        gridControl1.TabIndex = 5;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // bindingSourceInfo
        // 
        bindingSourceInfo.DataSource = typeof(DepartamentoVO);
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colTipo, colMensaje, colUsuario, colMaquina, colFecha });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsView.EnableAppearanceEvenRow = true;
        gridView1.OptionsView.ShowGroupPanel = false;
        // 
        // colId
        // 
        colId.Caption = "Id";
        colId.FieldName = "Id";
        colId.Name = "colId";
        colId.Visible = true;
        colId.VisibleIndex = 0;
        colId.Width = 62;
        // 
        // colTipo
        // 
        colTipo.Caption = "Tipo";
        colTipo.FieldName = "Tipo";
        colTipo.Name = "colTipo";
        colTipo.Visible = true;
        colTipo.VisibleIndex = 1;
        colTipo.Width = 93;
        // 
        // colMensaje
        // 
        colMensaje.Caption = "Mensaje";
        colMensaje.FieldName = "Mensaje";
        colMensaje.Name = "colMensaje";
        colMensaje.Visible = true;
        colMensaje.VisibleIndex = 2;
        colMensaje.Width = 381;
        // 
        // colUsuario
        // 
        colUsuario.Caption = "Usuario";
        colUsuario.FieldName = "Usuario";
        colUsuario.Name = "colUsuario";
        colUsuario.Visible = true;
        colUsuario.VisibleIndex = 3;
        colUsuario.Width = 105;
        // 
        // colMaquina
        // 
        colMaquina.Caption = "Máquina";
        colMaquina.FieldName = "Maquina";
        colMaquina.Name = "colMaquina";
        colMaquina.Visible = true;
        colMaquina.VisibleIndex = 4;
        colMaquina.Width = 105;
        // 
        // colFecha
        // 
        colFecha.Caption = "Fecha";
        colFecha.FieldName = "Fecha";
        colFecha.Name = "colFecha";
        colFecha.Visible = true;
        colFecha.VisibleIndex = 5;
        colFecha.Width = 118;
        // 
        // gridControlA
        // 
        gridControlA.DataSource = bindingSourceA;
        gridControlA.Location = new System.Drawing.Point(12, 12);
        gridControlA.MainView = gridViewA;
        gridControlA.Name = "gridControlA";
        gridControlA.Size = new System.Drawing.Size(213, 631);
        gridControlA.TabIndex = 4;
        gridControlA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewA });
        // 
        // bindingSourceA
        // 
        bindingSourceA.DataSource = typeof(Cli1VO);
        // 
        // gridViewA
        // 
        gridViewA.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigo, colNombre, colCantidad, colActivo1 });
        gridViewA.GridControl = gridControlA;
        gridViewA.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "") });
        gridViewA.Name = "gridViewA";
        gridViewA.OptionsBehavior.Editable = false;
        gridViewA.OptionsBehavior.ReadOnly = true;
        gridViewA.OptionsFind.AlwaysVisible = true;
        gridViewA.OptionsFind.FindNullPrompt = "🔍 Escriba para buscar un valor o texto";
        gridViewA.OptionsSelection.MultiSelect = true;
        gridViewA.OptionsView.EnableAppearanceEvenRow = true;
        gridViewA.OptionsView.ShowAutoFilterRow = true;
        gridViewA.OptionsView.ShowFooter = true;
        gridViewA.OptionsView.ShowGroupPanel = false;
        // 
        // colCodigo
        // 
        colCodigo.Caption = "Código";
        colCodigo.FieldName = "Codigo";
        colCodigo.Name = "colCodigo";
        colCodigo.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
        colCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Codigo", "Cuenta {0}") });
        colCodigo.Visible = true;
        colCodigo.VisibleIndex = 0;
        colCodigo.Width = 281;
        // 
        // colNombre
        // 
        colNombre.Caption = "Nombre";
        colNombre.FieldName = "Nombre";
        colNombre.Name = "colNombre";
        colNombre.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
        colNombre.Visible = true;
        colNombre.VisibleIndex = 1;
        colNombre.Width = 1053;
        // 
        // colCantidad
        // 
        colCantidad.Caption = "Cantidad";
        colCantidad.FieldName = "Cantidad";
        colCantidad.Name = "colCantidad";
        colCantidad.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Like;
        colCantidad.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cantidad", "\tRg. {0}") });
        colCantidad.Visible = true;
        colCantidad.VisibleIndex = 2;
        colCantidad.Width = 298;
        // 
        // colActivo1
        // 
        colActivo1.FieldName = "Activo";
        colActivo1.Name = "colActivo1";
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlItem1, splitterItem1, splitterItem2, layoutControlItem2 });
        layoutControlGroup1.Name = "Root";
        layoutControlGroup1.Size = new System.Drawing.Size(1128, 655);
        // 
        // layoutControlItem3
        // 
        layoutControlItem3.Control = gridControl1;
        layoutControlItem3.Location = new System.Drawing.Point(229, 553);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.Size = new System.Drawing.Size(879, 82);
        layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem3.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.Control = gridControlB;
        layoutControlItem1.Location = new System.Drawing.Point(229, 0);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new System.Drawing.Size(879, 541);
        layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem1.TextVisible = false;
        // 
        // splitterItem1
        // 
        splitterItem1.AllowHotTrack = true;
        splitterItem1.Location = new System.Drawing.Point(229, 541);
        splitterItem1.Name = "splitterItem1";
        splitterItem1.Size = new System.Drawing.Size(879, 12);
        // 
        // splitterItem2
        // 
        splitterItem2.AllowHotTrack = true;
        splitterItem2.Location = new System.Drawing.Point(217, 0);
        splitterItem2.Name = "splitterItem2";
        splitterItem2.Size = new System.Drawing.Size(12, 635);
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.Control = gridControlA;
        layoutControlItem2.Location = new System.Drawing.Point(0, 0);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new System.Drawing.Size(217, 635);
        layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem2.TextVisible = false;
        // 
        // bar1
        // 
        bar1.BarName = "Main menu";
        bar1.DockCol = 0;
        bar1.DockRow = 0;
        bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        bar1.FloatLocation = new System.Drawing.Point(308, 155);
        bar1.OptionsBar.DrawBorder = false;
        bar1.OptionsBar.DrawDragBorder = false;
        bar1.OptionsBar.MultiLine = true;
        bar1.OptionsBar.UseWholeRow = true;
        bar1.Text = "Main menu";
        // 
        // bar2
        // 
        bar2.BarName = "Main menu";
        bar2.DockCol = 0;
        bar2.DockRow = 0;
        bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        bar2.FloatLocation = new System.Drawing.Point(308, 155);
        bar2.OptionsBar.DrawBorder = false;
        bar2.OptionsBar.DrawDragBorder = false;
        bar2.OptionsBar.MultiLine = true;
        bar2.OptionsBar.UseWholeRow = true;
        bar2.Text = "Main menu";
        // 
        // bar4
        // 
        bar4.BarName = "Main menu";
        bar4.DockCol = 0;
        bar4.DockRow = 0;
        bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        bar4.FloatLocation = new System.Drawing.Point(308, 155);
        bar4.OptionsBar.MultiLine = true;
        bar4.OptionsBar.UseWholeRow = true;
        bar4.Text = "Main menu";
        // 
        // barManager1
        // 
        barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar3, bar5 });
        barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] { new DevExpress.XtraBars.BarManagerCategory("Name", new System.Guid("1deba5e1-a3ba-4f54-b5d5-5e319a5d2993")) });
        barManager1.DockControls.Add(barDockControlTop);
        barManager1.DockControls.Add(barDockControlBottom);
        barManager1.DockControls.Add(barDockControlLeft);
        barManager1.DockControls.Add(barDockControlRight);
        barManager1.Form = this;
        barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemBorrar, barStaticItemSID, barStaticItemSCadena, barStaticItemSeleccionados, barStaticItem1, barStaticItem2, barButtonItemAbrir, barButtonItemActualizar, barButtonItemNuevo, barButtonItemVer, barButtonItemImprimir, barStaticItem3, barStaticItemCodigo, barStaticItemECadena, barButtonItemExportar, barButtonItemImportar, barButtonItemFormatoImportacion, barButtonItemUsuariGenerarMasivamente, barButtonItemBuscar, barSubItemCambios, barButtonItemPesoDefectoCambiar });
        barManager1.MainMenu = bar5;
        barManager1.MaxItemId = 52;
        barManager1.StatusBar = bar3;
        // 
        // bar3
        // 
        bar3.BarName = "Status Bar Custom";
        bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        bar3.DockCol = 0;
        bar3.DockRow = 0;
        bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barStaticItem3), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCodigo), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemECadena), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSID), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSCadena), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem2), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSeleccionados) });
        bar3.OptionsBar.AllowQuickCustomization = false;
        bar3.OptionsBar.DrawDragBorder = false;
        bar3.OptionsBar.UseWholeRow = true;
        bar3.Text = "Status Bar Custom";
        // 
        // barStaticItem3
        // 
        barStaticItem3.Caption = "Código";
        barStaticItem3.Id = 42;
        barStaticItem3.Name = "barStaticItem3";
        // 
        // barStaticItemCodigo
        // 
        barStaticItemCodigo.Caption = "-";
        barStaticItemCodigo.Id = 43;
        barStaticItemCodigo.Name = "barStaticItemCodigo";
        // 
        // barStaticItemECadena
        // 
        barStaticItemECadena.Caption = "-";
        barStaticItemECadena.Id = 44;
        barStaticItemECadena.Name = "barStaticItemECadena";
        // 
        // barStaticItem1
        // 
        barStaticItem1.Caption = "Id:";
        barStaticItem1.Id = 35;
        barStaticItem1.Name = "barStaticItem1";
        // 
        // barStaticItemSID
        // 
        barStaticItemSID.Caption = "-";
        barStaticItemSID.Id = 31;
        barStaticItemSID.Name = "barStaticItemSID";
        // 
        // barStaticItemSCadena
        // 
        barStaticItemSCadena.Caption = "-";
        barStaticItemSCadena.Id = 32;
        barStaticItemSCadena.Name = "barStaticItemSCadena";
        // 
        // barStaticItem2
        // 
        barStaticItem2.Caption = "    Registros Seleccionados:";
        barStaticItem2.Id = 36;
        barStaticItem2.Name = "barStaticItem2";
        // 
        // barStaticItemSeleccionados
        // 
        barStaticItemSeleccionados.Caption = "-";
        barStaticItemSeleccionados.Id = 34;
        barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
        // 
        // bar5
        // 
        bar5.BarName = "Main menu";
        bar5.DockCol = 0;
        bar5.DockRow = 0;
        bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        bar5.FloatLocation = new System.Drawing.Point(308, 155);
        bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrir), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorrar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemVer), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImprimir), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemImportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemFormatoImportacion, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemUsuariGenerarMasivamente, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemBuscar, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barSubItemCambios, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu) });
        bar5.OptionsBar.DrawBorder = false;
        bar5.OptionsBar.DrawDragBorder = false;
        bar5.OptionsBar.MultiLine = true;
        bar5.OptionsBar.UseWholeRow = true;
        bar5.Text = "Main menu";
        // 
        // barButtonItemAbrir
        // 
        barButtonItemAbrir.Caption = "Abrir";
        barButtonItemAbrir.CategoryGuid = new System.Guid("1deba5e1-a3ba-4f54-b5d5-5e319a5d2993");
        barButtonItemAbrir.Id = 37;
        barButtonItemAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
        barButtonItemAbrir.Name = "barButtonItemAbrir";
        barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
        barButtonItemAbrir.ItemClick += barButtonItemAbrir_ItemClick;
        // 
        // barButtonItemNuevo
        // 
        barButtonItemNuevo.Caption = "Nuevo";
        barButtonItemNuevo.CategoryGuid = new System.Guid("1deba5e1-a3ba-4f54-b5d5-5e319a5d2993");
        barButtonItemNuevo.Id = 39;
        barButtonItemNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
        barButtonItemNuevo.Name = "barButtonItemNuevo";
        barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
        barButtonItemNuevo.ItemClick += barButtonItemNuevo_ItemClick;
        // 
        // barButtonItemBorrar
        // 
        barButtonItemBorrar.Caption = "Borrar";
        barButtonItemBorrar.CategoryGuid = new System.Guid("1deba5e1-a3ba-4f54-b5d5-5e319a5d2993");
        barButtonItemBorrar.Id = 25;
        barButtonItemBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
        barButtonItemBorrar.Name = "barButtonItemBorrar";
        barButtonItemBorrar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
        barButtonItemBorrar.ItemClick += barButtonItemBorrar_ItemClick;
        // 
        // barButtonItemActualizar
        // 
        barButtonItemActualizar.Caption = "Actualizar";
        barButtonItemActualizar.CategoryGuid = new System.Guid("1deba5e1-a3ba-4f54-b5d5-5e319a5d2993");
        barButtonItemActualizar.Id = 38;
        barButtonItemActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
        barButtonItemActualizar.Name = "barButtonItemActualizar";
        barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
        barButtonItemActualizar.ItemClick += barButtonItemActualizar_ItemClick;
        // 
        // barButtonItemVer
        // 
        barButtonItemVer.Caption = "Ver";
        barButtonItemVer.CategoryGuid = new System.Guid("1deba5e1-a3ba-4f54-b5d5-5e319a5d2993");
        barButtonItemVer.Enabled = false;
        barButtonItemVer.Id = 40;
        barButtonItemVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
        barButtonItemVer.Name = "barButtonItemVer";
        barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
        barButtonItemVer.ItemClick += barButtonItemVer_ItemClick;
        // 
        // barButtonItemImprimir
        // 
        barButtonItemImprimir.Caption = "Imprimir";
        barButtonItemImprimir.CategoryGuid = new System.Guid("1deba5e1-a3ba-4f54-b5d5-5e319a5d2993");
        barButtonItemImprimir.Enabled = false;
        barButtonItemImprimir.Id = 41;
        barButtonItemImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
        barButtonItemImprimir.Name = "barButtonItemImprimir";
        barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
        barButtonItemImprimir.ItemClick += barButtonItemImprimir_ItemClick;
        // 
        // barButtonItemExportar
        // 
        barButtonItemExportar.Caption = "Exportar";
        barButtonItemExportar.Id = 45;
        barButtonItemExportar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
        barButtonItemExportar.Name = "barButtonItemExportar";
        barButtonItemExportar.ItemClick += barButtonItemExportar_ItemClick;
        // 
        // barButtonItemImportar
        // 
        barButtonItemImportar.Caption = "Importar";
        barButtonItemImportar.Id = 46;
        barButtonItemImportar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Importar162;
        barButtonItemImportar.Name = "barButtonItemImportar";
        barButtonItemImportar.ItemClick += barButtonItemImportar_ItemClick;
        // 
        // barButtonItemFormatoImportacion
        // 
        barButtonItemFormatoImportacion.Caption = "Formato a importar";
        barButtonItemFormatoImportacion.Id = 47;
        barButtonItemFormatoImportacion.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Excel16;
        barButtonItemFormatoImportacion.Name = "barButtonItemFormatoImportacion";
        barButtonItemFormatoImportacion.ItemClick += barButtonItemFormatoImportacion_ItemClick;
        // 
        // barButtonItemUsuariGenerarMasivamente
        // 
        barButtonItemUsuariGenerarMasivamente.Caption = "Implementar un único usuario en varios clientes";
        barButtonItemUsuariGenerarMasivamente.Id = 48;
        barButtonItemUsuariGenerarMasivamente.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Usuarios16;
        barButtonItemUsuariGenerarMasivamente.Name = "barButtonItemUsuariGenerarMasivamente";
        barButtonItemUsuariGenerarMasivamente.ItemClick += barButtonItemUsuarioAgrergarMasivamente_ItemClick;
        // 
        // barButtonItemBuscar
        // 
        barButtonItemBuscar.Caption = "Buscar";
        barButtonItemBuscar.Id = 49;
        barButtonItemBuscar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
        barButtonItemBuscar.Name = "barButtonItemBuscar";
        barButtonItemBuscar.ItemClick += barButtonItemBuscar_ItemClick;
        // 
        // barSubItemCambios
        // 
        barSubItemCambios.Caption = "Cambio Masivo";
        barSubItemCambios.Id = 50;
        barSubItemCambios.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Cambiar16;
        barSubItemCambios.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemPesoDefectoCambiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu) });
        barSubItemCambios.Name = "barSubItemCambios";
        // 
        // barButtonItemPesoDefectoCambiar
        // 
        barButtonItemPesoDefectoCambiar.Caption = "Kilos por defecto.";
        barButtonItemPesoDefectoCambiar.Id = 51;
        barButtonItemPesoDefectoCambiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CambiarKilos16;
        barButtonItemPesoDefectoCambiar.Name = "barButtonItemPesoDefectoCambiar";
        barButtonItemPesoDefectoCambiar.ItemClick += barButtonItemPesoDefectoCambiar_ItemClick;
        // 
        // barDockControlTop
        // 
        barDockControlTop.CausesValidation = false;
        barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        barDockControlTop.Location = new System.Drawing.Point(0, 0);
        barDockControlTop.Manager = barManager1;
        barDockControlTop.Size = new System.Drawing.Size(1128, 26);
        // 
        // barDockControlBottom
        // 
        barDockControlBottom.CausesValidation = false;
        barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        barDockControlBottom.Location = new System.Drawing.Point(0, 681);
        barDockControlBottom.Manager = barManager1;
        barDockControlBottom.Size = new System.Drawing.Size(1128, 24);
        // 
        // barDockControlLeft
        // 
        barDockControlLeft.CausesValidation = false;
        barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        barDockControlLeft.Location = new System.Drawing.Point(0, 26);
        barDockControlLeft.Manager = barManager1;
        barDockControlLeft.Size = new System.Drawing.Size(0, 655);
        // 
        // barDockControlRight
        // 
        barDockControlRight.CausesValidation = false;
        barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        barDockControlRight.Location = new System.Drawing.Point(1128, 26);
        barDockControlRight.Manager = barManager1;
        barDockControlRight.Size = new System.Drawing.Size(0, 655);
        // 
        // popupMenu1
        // 
        popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrir), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorrar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemVer), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImprimir), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExportar), new DevExpress.XtraBars.LinkPersistInfo(barSubItemCambios) });
        popupMenu1.Manager = barManager1;
        popupMenu1.Name = "popupMenu1";
        // 
        // ClientesWebForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1128, 705);
        Controls.Add(layoutControl1);
        Controls.Add(barDockControlLeft);
        Controls.Add(barDockControlRight);
        Controls.Add(barDockControlBottom);
        Controls.Add(barDockControlTop);
        IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("$this.IconOptions.Icon");
        IconOptions.Image = global::Beltatra.FACT.Properties.Resources.SendingBay32;
        Name = "ClientesWebForm";
        Text = "Administrar los usuario WEB";
        FormClosing += DptosForm2_FormClosing;
        Load += DireccionesHabitualesForm_Load;
        Shown += DireccionesHabitualesForm_Shown;
        ((System.ComponentModel.ISupportInitialize)(gridControlB)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(bindingSourceB)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gridViewB)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
        layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(bindingSourceInfo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gridControlA)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(bindingSourceA)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gridViewA)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(splitterItem2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(popupMenu1)).EndInit();
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion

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
    private GridColumn colId;
    private GridColumn colTipo;
    private GridColumn colMensaje;
    private GridColumn colUsuario;
    private GridColumn colMaquina;
    private GridColumn colFecha;
    private GridColumn colPesoDefecto;
    private GridColumn colFacturacion;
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
    private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
    private GridColumn colCodigo;
    private GridColumn colNombre;
    private GridColumn colCantidad;
    private GridColumn colId1;
    private GridColumn colClienteCodigo;
    private GridColumn colUsuario1;
    private GridColumn colClave;
    private GridColumn colServiciosCodigos;
    private GridColumn colDepartamentoCodigo;
    private GridColumn colDepartamentoObligatorio;
    private GridColumn colClientesCodigos;
    private GridColumn colDepartamentosCodigos;
    private GridColumn colDiasMargen;
    private GridColumn colHoraLimite;
    private GridColumn colBorrar;
    private GridColumn colModificar;
    private GridColumn colGrabar;
    private GridColumn colIdentificacionDestinoUsar;
    private GridColumn colPersoUsar;
    private GridColumn colPesoVolumenUsar;
    private GridColumn colAnticipoUsar;
    private GridColumn colReembosoUsar;
    private GridColumn colValorUsar;
    private GridColumn colMedidasUsar;
    private GridColumn colPortesDebidosUsar;
    private GridColumn colSabadoUsar;
    private GridColumn colAcuseUsar;
    private GridColumn colRetornoUsar;
    private GridColumn colReembolsoComisionDestinatarioUsar;
    private GridColumn colGestionOrigenUsar;
    private GridColumn colGestionDestinoUsar;
    private GridColumn colBloquearDespuesHoraLimite;
    private GridColumn colManifiestoConCB;
    private GridColumn colBorradoresUsar;
    private GridColumn colCreado;
    private GridColumn colModificado;
    private GridColumn colActivo;
    private GridColumn colGUID;
    private DevExpress.XtraBars.BarButtonItem barButtonItemImportar;
    private DevExpress.XtraBars.BarButtonItem barButtonItemFormatoImportacion;
    private DevExpress.XtraBars.BarButtonItem barButtonItemUsuariGenerarMasivamente;
    private DevExpress.XtraBars.BarButtonItem barButtonItemBuscar;
    private DevExpress.XtraBars.BarSubItem barSubItemCambios;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPesoDefectoCambiar;
    private GridColumn colActivo1;
}
