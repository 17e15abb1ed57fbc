using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Trafico
{
    public partial class LLamadaForm : Beltatra.FACT.DvxBase.BaseForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LLamadaForm));
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlDepartamentos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlMensajero = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlVehiculo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditReferencia = new DevExpress.XtraEditors.TextEdit();
            this.textEditObservaciones = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditFinalizada = new DevExpress.XtraEditors.CheckEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValorar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportarDirecciones = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatoImportacion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTiempo = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAdjuntos = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAdjuntarDoc = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVerAdjuntos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKilometros = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemUsuario = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemGrabarYContinuar = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemGrabarYContinuarCliente = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItemSeleccion = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemDireccionNueva = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDocumentosAdjuntos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAdjuntarDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.timeEditHora = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditServicioHoraLimite = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditServicioFecha = new DevExpress.XtraEditors.DateEdit();
            this.timeEditServicioHora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceDirecciones = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDirTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLLamadaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalizada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalizadaHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioHoraLimite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlMsg = new Beltatra.FACT.Ctrls.MsgLabelCtrl();
            this.timeEditFinalizadaFechaHora = new DevExpress.XtraEditors.TimeEdit();
            this.textEditNumero = new DevExpress.XtraEditors.TextEdit();
            this.textEditAlbFact = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonBajar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSubir = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditMozoCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonEnvioNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSolicitudRecogidaNueva = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNuevaDireccionUrbano = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAlbaranUrbanoAbri = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageDirecciones = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageResumen = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSabadoCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLLuviaCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditExtraRadioCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditTiempoEsperaCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMozoCantidadTotal = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDireccionesCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditExcesoPesoCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.lblCntrlDAgenciaKm = new DevExpress.XtraEditors.LabelControl();
            this.spinEditKilometrosCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditExcesoVolumenCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageAlbaranes = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceAlbaranes = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbaran1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuenteDeDatos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlArticulo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.checkEditRechazado = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlRechazoFechaHora = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAlbaranesCantidad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textEditBultosCantidad = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonBorrarDireccion = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCecos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFinalizada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHoraLimite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServicioFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServicioFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDirecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFinalizadaFechaHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlbFact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMozoCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageDirecciones.SuspendLayout();
            this.xtraTabPageResumen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSabadoCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLLuviaCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExtraRadioCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTiempoEsperaCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMozoCantidadTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDireccionesCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoPesoCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometrosCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoVolumenCantidad.Properties)).BeginInit();
            this.xtraTabPageAlbaranes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlbaranes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRechazado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlbaranesCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBultosCantidad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = 0;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.valor_no_elegido;
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(64, 75);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(351, 20);
            this.codigosCtrlCliente.SociedadCodigoFiltro = null;
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 0;
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.Clientes;
            this.codigosCtrlCliente.Valor = "";
            // 
            // codigosCtrlDepartamentos
            // 
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamentos.CodigoRuta = 0;
            this.codigosCtrlDepartamentos.CompletarConCeros = null;
            this.codigosCtrlDepartamentos.EnMayuscula = false;
            this.codigosCtrlDepartamentos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.valor_no_elegido;
            this.codigosCtrlDepartamentos.FormularioPadre = null;
            this.codigosCtrlDepartamentos.Location = new System.Drawing.Point(64, 97);
            this.codigosCtrlDepartamentos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamentos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamentos.Name = "codigosCtrlDepartamentos";
            this.codigosCtrlDepartamentos.Size = new System.Drawing.Size(351, 20);
            this.codigosCtrlDepartamentos.SociedadCodigoFiltro = null;
            this.codigosCtrlDepartamentos.SoloLectura = false;
            this.codigosCtrlDepartamentos.TabIndex = 1;
            this.codigosCtrlDepartamentos.TipoListado = Beltatra.FACT.Ctrls.CualEn.Departamentos;
            this.codigosCtrlDepartamentos.Valor = "";
            // 
            // codigosCtrlMensajero
            // 
            this.codigosCtrlMensajero.ClienteCodigoFiltro = null;
            this.codigosCtrlMensajero.CodigoRuta = 0;
            this.codigosCtrlMensajero.CompletarConCeros = null;
            this.codigosCtrlMensajero.EnMayuscula = false;
            this.codigosCtrlMensajero.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.valor_no_elegido;
            this.codigosCtrlMensajero.FormularioPadre = null;
            this.codigosCtrlMensajero.Location = new System.Drawing.Point(478, 97);
            this.codigosCtrlMensajero.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlMensajero.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlMensajero.Name = "codigosCtrlMensajero";
            this.codigosCtrlMensajero.Size = new System.Drawing.Size(373, 20);
            this.codigosCtrlMensajero.SociedadCodigoFiltro = null;
            this.codigosCtrlMensajero.SoloLectura = false;
            this.codigosCtrlMensajero.TabIndex = 2;
            this.codigosCtrlMensajero.TipoListado = Beltatra.FACT.Ctrls.CualEn.Mensajero;
            this.codigosCtrlMensajero.Valor = "";
            // 
            // codigosCtrlVehiculo
            // 
            this.codigosCtrlVehiculo.ClienteCodigoFiltro = null;
            this.codigosCtrlVehiculo.CodigoRuta = 0;
            this.codigosCtrlVehiculo.CompletarConCeros = null;
            this.codigosCtrlVehiculo.EnMayuscula = false;
            this.codigosCtrlVehiculo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.valor_no_elegido;
            this.codigosCtrlVehiculo.FormularioPadre = null;
            this.codigosCtrlVehiculo.Location = new System.Drawing.Point(478, 120);
            this.codigosCtrlVehiculo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlVehiculo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlVehiculo.Name = "codigosCtrlVehiculo";
            this.codigosCtrlVehiculo.Size = new System.Drawing.Size(267, 20);
            this.codigosCtrlVehiculo.SociedadCodigoFiltro = null;
            this.codigosCtrlVehiculo.SoloLectura = false;
            this.codigosCtrlVehiculo.TabIndex = 4;
            this.codigosCtrlVehiculo.TipoListado = Beltatra.FACT.Ctrls.CualEn.Vehiculos;
            this.codigosCtrlVehiculo.Valor = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Cliente";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(31, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Dpto.";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(422, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 39;
            this.label4.Text = "Mensajero";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(433, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 41;
            this.label5.Text = "Vehículo";
            // 
            // textEditReferencia
            // 
            this.textEditReferencia.Location = new System.Drawing.Point(64, 145);
            this.textEditReferencia.Name = "textEditReferencia";
            this.textEditReferencia.Properties.MaxLength = 32;
            this.textEditReferencia.Size = new System.Drawing.Size(351, 20);
            this.textEditReferencia.TabIndex = 5;
            // 
            // textEditObservaciones
            // 
            this.textEditObservaciones.Location = new System.Drawing.Point(64, 167);
            this.textEditObservaciones.Name = "textEditObservaciones";
            this.textEditObservaciones.Properties.MaxLength = 255;
            this.textEditObservaciones.Size = new System.Drawing.Size(807, 20);
            this.textEditObservaciones.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(35, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "Asunto:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 44;
            this.label7.Text = "Albaranes";
            // 
            // checkEditFinalizada
            // 
            this.checkEditFinalizada.Location = new System.Drawing.Point(758, 29);
            this.checkEditFinalizada.Name = "checkEditFinalizada";
            this.checkEditFinalizada.Properties.Caption = "Finalizada";
            this.checkEditFinalizada.Size = new System.Drawing.Size(71, 19);
            this.checkEditFinalizada.TabIndex = 10;
            this.checkEditFinalizada.CheckedChanged += new System.EventHandler(this.checkEditFinalizada_CheckedChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(263, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 48;
            this.label8.Text = "Fecha";
            this.label8.Visible = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(354, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 13);
            this.label9.TabIndex = 50;
            this.label9.Text = "Hora";
            this.label9.Visible = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(663, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 52;
            this.label10.Text = "Hora limite";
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
            this.barStaticItem1,
            this.barStaticItemId,
            this.barStaticItem3,
            this.barStaticItemCreado,
            this.barStaticItem5,
            this.barStaticItemModificado,
            this.barCheckItemActivo,
            this.barButtonItemGrabar,
            this.barButtonItemDireccionNueva,
            this.barButtonItemAbrir,
            this.barButtonItemBorrar,
            this.barStaticItemSeleccion,
            this.barButtonItemActualizar,
            this.barButtonItemVer,
            this.barButtonItemImprimir,
            this.barButtonItemValorar,
            this.barStaticItem2,
            this.barStaticItemUsuario,
            this.barButtonItemImportarDirecciones,
            this.barButtonItemFormatoImportacion,
            this.barButtonItemTiempo,
            this.barButtonItemDocumentosAdjuntos,
            this.barButtonItemAdjuntarDocumento,
            this.barButtonItem2,
            this.barSubItemAdjuntos,
            this.barButtonItemAdjuntarDoc,
            this.barButtonItemVerAdjuntos,
            this.barCheckItemGrabarYContinuar,
            this.barCheckItemGrabarYContinuarCliente,
            this.barButtonItemKilometros});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 34;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menú principal";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemActualizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemVer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemValorar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImportarDirecciones, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFormatoImportacion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTiempo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemAdjuntos, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKilometros, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menú principal";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "Actualizar";
            this.barButtonItemActualizar.Id = 13;
            this.barButtonItemActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = "Ver";
            this.barButtonItemVer.Id = 14;
            this.barButtonItemVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "Imprimir";
            this.barButtonItemImprimir.Id = 15;
            this.barButtonItemImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemValorar
            // 
            this.barButtonItemValorar.Caption = "Valorar";
            this.barButtonItemValorar.Id = 16;
            this.barButtonItemValorar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Valorar01V16;
            this.barButtonItemValorar.Name = "barButtonItemValorar";
            this.barButtonItemValorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemValorar_ItemClick);
            // 
            // barButtonItemImportarDirecciones
            // 
            this.barButtonItemImportarDirecciones.Caption = "Importar";
            this.barButtonItemImportarDirecciones.Id = 19;
            this.barButtonItemImportarDirecciones.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Importar162;
            this.barButtonItemImportarDirecciones.Name = "barButtonItemImportarDirecciones";
            toolTipTitleItem1.Text = "Importar";
            superToolTip1.Items.Add(toolTipTitleItem1);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemImportarDirecciones.SuperTip = superToolTip1;
            this.barButtonItemImportarDirecciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportarDirecciones_ItemClick);
            // 
            // barButtonItemFormatoImportacion
            // 
            this.barButtonItemFormatoImportacion.Caption = "Formato importacion";
            this.barButtonItemFormatoImportacion.Id = 20;
            this.barButtonItemFormatoImportacion.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Excel16;
            this.barButtonItemFormatoImportacion.Name = "barButtonItemFormatoImportacion";
            toolTipTitleItem2.Text = "Formato importacion";
            superToolTip2.Items.Add(toolTipTitleItem2);
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemFormatoImportacion.SuperTip = superToolTip2;
            this.barButtonItemFormatoImportacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatoImportacion_ItemClick);
            // 
            // barButtonItemTiempo
            // 
            this.barButtonItemTiempo.Caption = "Coste tiempo";
            this.barButtonItemTiempo.Id = 21;
            this.barButtonItemTiempo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Tiempo16;
            this.barButtonItemTiempo.Name = "barButtonItemTiempo";
            this.barButtonItemTiempo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTiempo_ItemClick);
            // 
            // barSubItemAdjuntos
            // 
            this.barSubItemAdjuntos.Caption = "Documentos adjuntos";
            this.barSubItemAdjuntos.Id = 25;
            this.barSubItemAdjuntos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.DocumentosAdjuntos1602;
            this.barSubItemAdjuntos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdjuntarDoc),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemVerAdjuntos, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItemAdjuntos.Name = "barSubItemAdjuntos";
            // 
            // barButtonItemAdjuntarDoc
            // 
            this.barButtonItemAdjuntarDoc.Caption = "Adjuntar documento";
            this.barButtonItemAdjuntarDoc.Id = 29;
            this.barButtonItemAdjuntarDoc.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.DocumentosAdjuntos1602;
            this.barButtonItemAdjuntarDoc.Name = "barButtonItemAdjuntarDoc";
            this.barButtonItemAdjuntarDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdjuntarDoc_ItemClick);
            // 
            // barButtonItemVerAdjuntos
            // 
            this.barButtonItemVerAdjuntos.Caption = "Ver documentos adjuntos";
            this.barButtonItemVerAdjuntos.Id = 30;
            this.barButtonItemVerAdjuntos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.VerDocumentosAdjuntos16;
            this.barButtonItemVerAdjuntos.Name = "barButtonItemVerAdjuntos";
            this.barButtonItemVerAdjuntos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVerAdjuntos_ItemClick);
            // 
            // barButtonItemKilometros
            // 
            this.barButtonItemKilometros.Caption = "Kilómetros";
            this.barButtonItemKilometros.Id = 33;
            this.barButtonItemKilometros.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Kilometros16;
            this.barButtonItemKilometros.Name = "barButtonItemKilometros";
            this.barButtonItemKilometros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKilometros_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Barra de estado";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemUsuario),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGrabarYContinuar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGrabarYContinuarCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccion)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Barra de estado";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Código";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "0";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Creado por:";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "---";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modificado por: ";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "---";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Seleccion:";
            this.barStaticItem2.Id = 17;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItemUsuario
            // 
            this.barStaticItemUsuario.Caption = "---";
            this.barStaticItemUsuario.Id = 18;
            this.barStaticItemUsuario.Name = "barStaticItemUsuario";
            // 
            // barCheckItemGrabarYContinuar
            // 
            this.barCheckItemGrabarYContinuar.Caption = "Grabar y continuar";
            this.barCheckItemGrabarYContinuar.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemGrabarYContinuar.Id = 31;
            this.barCheckItemGrabarYContinuar.Name = "barCheckItemGrabarYContinuar";
            // 
            // barCheckItemGrabarYContinuarCliente
            // 
            this.barCheckItemGrabarYContinuarCliente.Caption = "Pregunta auto alta cliente";
            this.barCheckItemGrabarYContinuarCliente.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemGrabarYContinuarCliente.Id = 32;
            this.barCheckItemGrabarYContinuarCliente.Name = "barCheckItemGrabarYContinuarCliente";
            // 
            // barStaticItemSeleccion
            // 
            this.barStaticItemSeleccion.Caption = "---";
            this.barStaticItemSeleccion.Id = 12;
            this.barStaticItemSeleccion.Name = "barStaticItemSeleccion";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(1022, 26);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 703);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(1022, 24);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 26);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 677);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1022, 26);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 677);
            // 
            // barButtonItemDireccionNueva
            // 
            this.barButtonItemDireccionNueva.Caption = "Nueva destino";
            this.barButtonItemDireccionNueva.Id = 9;
            this.barButtonItemDireccionNueva.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemDireccionNueva.Name = "barButtonItemDireccionNueva";
            this.barButtonItemDireccionNueva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDireccionNueva_ItemClick);
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "Abrir";
            this.barButtonItemAbrir.Id = 10;
            this.barButtonItemAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            this.barButtonItemBorrar.Caption = "Borrar";
            this.barButtonItemBorrar.Id = 11;
            this.barButtonItemBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrar.Name = "barButtonItemBorrar";
            this.barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemDocumentosAdjuntos
            // 
            this.barButtonItemDocumentosAdjuntos.Id = 26;
            this.barButtonItemDocumentosAdjuntos.Name = "barButtonItemDocumentosAdjuntos";
            // 
            // barButtonItemAdjuntarDocumento
            // 
            this.barButtonItemAdjuntarDocumento.Id = 27;
            this.barButtonItemAdjuntarDocumento.Name = "barButtonItemAdjuntarDocumento";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = 28;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.EditValue = new System.DateTime(2018, 10, 6, 16, 13, 15, 0);
            this.dateEditFecha.Location = new System.Drawing.Point(263, 51);
            this.dateEditFecha.MenuManager = this.barManager1;
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.Mask.EditMask = "dd/MM/yyyyy";
            this.dateEditFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dateEditFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditFecha.Size = new System.Drawing.Size(85, 20);
            this.dateEditFecha.TabIndex = 7;
            this.dateEditFecha.TabStop = false;
            this.dateEditFecha.Visible = false;
            // 
            // timeEditHora
            // 
            this.timeEditHora.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            this.timeEditHora.Location = new System.Drawing.Point(354, 51);
            this.timeEditHora.MenuManager = this.barManager1;
            this.timeEditHora.Name = "timeEditHora";
            this.timeEditHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHora.Properties.Mask.EditMask = "HH:mm";
            this.timeEditHora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.timeEditHora.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditHora.Size = new System.Drawing.Size(61, 20);
            this.timeEditHora.TabIndex = 8;
            this.timeEditHora.TabStop = false;
            this.timeEditHora.Visible = false;
            // 
            // timeEditServicioHoraLimite
            // 
            this.timeEditServicioHoraLimite.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            this.timeEditServicioHoraLimite.Location = new System.Drawing.Point(663, 51);
            this.timeEditServicioHoraLimite.MenuManager = this.barManager1;
            this.timeEditServicioHoraLimite.Name = "timeEditServicioHoraLimite";
            this.timeEditServicioHoraLimite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditServicioHoraLimite.Properties.Mask.EditMask = "HH:mm";
            this.timeEditServicioHoraLimite.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.timeEditServicioHoraLimite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditServicioHoraLimite.Size = new System.Drawing.Size(90, 20);
            this.timeEditServicioHoraLimite.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 98;
            this.labelControl1.Text = "Servicio F.";
            // 
            // dateEditServicioFecha
            // 
            this.dateEditServicioFecha.EditValue = new System.DateTime(2018, 10, 6, 16, 15, 39, 0);
            this.dateEditServicioFecha.Location = new System.Drawing.Point(478, 51);
            this.dateEditServicioFecha.Name = "dateEditServicioFecha";
            this.dateEditServicioFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditServicioFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditServicioFecha.Properties.Mask.EditMask = "dd/MM/yyyyy";
            this.dateEditServicioFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dateEditServicioFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditServicioFecha.Size = new System.Drawing.Size(84, 20);
            this.dateEditServicioFecha.TabIndex = 7;
            // 
            // timeEditServicioHora
            // 
            this.timeEditServicioHora.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            this.timeEditServicioHora.Location = new System.Drawing.Point(568, 51);
            this.timeEditServicioHora.Name = "timeEditServicioHora";
            this.timeEditServicioHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditServicioHora.Properties.Mask.EditMask = "HH:mm";
            this.timeEditServicioHora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.timeEditServicioHora.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditServicioHora.Size = new System.Drawing.Size(90, 20);
            this.timeEditServicioHora.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(568, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = "Servicio hora";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(479, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 13);
            this.labelControl3.TabIndex = 48;
            this.labelControl3.Text = "Servicio Fecha";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceDirecciones;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1004, 428);
            this.gridControl1.TabIndex = 103;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourceDirecciones
            // 
            this.bindingSourceDirecciones.DataSource = typeof(Beltatra.FACT.VO.LLamadaDireccionVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDirTipo,
            this.colLLamadaNumero,
            this.colId,
            this.colNombre,
            this.colPoblacion,
            this.colCodigoPostal,
            this.colVia,
            this.colDireccion,
            this.colNumero,
            this.colPiso,
            this.colTelefono,
            this.colZona,
            this.colContacto,
            this.colMovil,
            this.colKm,
            this.colOrden,
            this.colFinalizada,
            this.colFinalizadaHora,
            this.colServicioHora,
            this.colServicioHoraLimite,
            this.colUsuarioCodigo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colServicioHora, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colDirTipo
            // 
            this.colDirTipo.Caption = "Tipo";
            this.colDirTipo.FieldName = "DirTipo";
            this.colDirTipo.Name = "colDirTipo";
            this.colDirTipo.Visible = true;
            this.colDirTipo.VisibleIndex = 0;
            this.colDirTipo.Width = 46;
            // 
            // colLLamadaNumero
            // 
            this.colLLamadaNumero.Caption = "Albarán tipo número";
            this.colLLamadaNumero.FieldName = "LLamadaNumero";
            this.colLLamadaNumero.Name = "colLLamadaNumero";
            this.colLLamadaNumero.ToolTip = "Número: ? Estado: Abierto / Finalizado / Entregado / Cancelado / Anulado";
            // 
            // colId
            // 
            this.colId.Caption = "Código";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Nombre", "Direcciones={0}")});
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 88;
            // 
            // colPoblacion
            // 
            this.colPoblacion.Caption = "Localidad";
            this.colPoblacion.FieldName = "Poblacion";
            this.colPoblacion.Name = "colPoblacion";
            this.colPoblacion.Visible = true;
            this.colPoblacion.VisibleIndex = 6;
            this.colPoblacion.Width = 96;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.Caption = "Cod.Post.";
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            this.colCodigoPostal.ToolTip = "Código postal";
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 7;
            this.colCodigoPostal.Width = 60;
            // 
            // colVia
            // 
            this.colVia.Caption = "Vía";
            this.colVia.FieldName = "Via";
            this.colVia.Name = "colVia";
            this.colVia.Width = 44;
            // 
            // colDireccion
            // 
            this.colDireccion.Caption = "Dirección";
            this.colDireccion.FieldName = "Direccion";
            this.colDireccion.Name = "colDireccion";
            this.colDireccion.Visible = true;
            this.colDireccion.VisibleIndex = 3;
            this.colDireccion.Width = 58;
            // 
            // colNumero
            // 
            this.colNumero.Caption = "Núm.";
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 4;
            this.colNumero.Width = 48;
            // 
            // colPiso
            // 
            this.colPiso.Caption = "Piso";
            this.colPiso.FieldName = "Piso";
            this.colPiso.Name = "colPiso";
            this.colPiso.Visible = true;
            this.colPiso.VisibleIndex = 5;
            this.colPiso.Width = 49;
            // 
            // colTelefono
            // 
            this.colTelefono.Caption = "Teléfono";
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 8;
            this.colTelefono.Width = 51;
            // 
            // colZona
            // 
            this.colZona.Caption = "Zona";
            this.colZona.FieldName = "Zona";
            this.colZona.Name = "colZona";
            this.colZona.Visible = true;
            this.colZona.VisibleIndex = 10;
            this.colZona.Width = 44;
            // 
            // colContacto
            // 
            this.colContacto.Caption = "Contacto";
            this.colContacto.FieldName = "Contacto";
            this.colContacto.Name = "colContacto";
            this.colContacto.Visible = true;
            this.colContacto.VisibleIndex = 2;
            this.colContacto.Width = 49;
            // 
            // colMovil
            // 
            this.colMovil.Caption = "Móvil";
            this.colMovil.FieldName = "Movil";
            this.colMovil.Name = "colMovil";
            this.colMovil.Visible = true;
            this.colMovil.VisibleIndex = 9;
            this.colMovil.Width = 54;
            // 
            // colKm
            // 
            this.colKm.Caption = "Km";
            this.colKm.DisplayFormat.FormatString = "#,##0";
            this.colKm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKm.FieldName = "Km";
            this.colKm.Name = "colKm";
            this.colKm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Km", "{0:#,##0}")});
            this.colKm.ToolTip = "Kilómetros";
            this.colKm.Visible = true;
            this.colKm.VisibleIndex = 11;
            this.colKm.Width = 38;
            // 
            // colOrden
            // 
            this.colOrden.Caption = "Orden";
            this.colOrden.FieldName = "Orden";
            this.colOrden.Name = "colOrden";
            // 
            // colFinalizada
            // 
            this.colFinalizada.FieldName = "Finalizada";
            this.colFinalizada.Name = "colFinalizada";
            this.colFinalizada.Visible = true;
            this.colFinalizada.VisibleIndex = 14;
            this.colFinalizada.Width = 58;
            // 
            // colFinalizadaHora
            // 
            this.colFinalizadaHora.Caption = "Finalizada F.H.";
            this.colFinalizadaHora.FieldName = "FinalizadaFechaHora";
            this.colFinalizadaHora.Name = "colFinalizadaHora";
            this.colFinalizadaHora.Visible = true;
            this.colFinalizadaHora.VisibleIndex = 15;
            this.colFinalizadaHora.Width = 97;
            // 
            // colServicioHora
            // 
            this.colServicioHora.Caption = "Hora";
            this.colServicioHora.DisplayFormat.FormatString = "HH:mm";
            this.colServicioHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colServicioHora.FieldName = "ServicioHora";
            this.colServicioHora.Name = "colServicioHora";
            this.colServicioHora.Visible = true;
            this.colServicioHora.VisibleIndex = 12;
            this.colServicioHora.Width = 44;
            // 
            // colServicioHoraLimite
            // 
            this.colServicioHoraLimite.Caption = "Límite";
            this.colServicioHoraLimite.DisplayFormat.FormatString = "HH:mm";
            this.colServicioHoraLimite.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colServicioHoraLimite.FieldName = "ServicioHoraLimite";
            this.colServicioHoraLimite.Name = "colServicioHoraLimite";
            this.colServicioHoraLimite.Visible = true;
            this.colServicioHoraLimite.VisibleIndex = 13;
            this.colServicioHoraLimite.Width = 44;
            // 
            // colUsuarioCodigo
            // 
            this.colUsuarioCodigo.Caption = "Usuario";
            this.colUsuarioCodigo.FieldName = "UsuarioCodigo";
            this.colUsuarioCodigo.Name = "colUsuarioCodigo";
            this.colUsuarioCodigo.Visible = true;
            this.colUsuarioCodigo.VisibleIndex = 16;
            this.colUsuarioCodigo.Width = 55;
            // 
            // labelControlMsg
            // 
            this.labelControlMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlMsg.Appearance.Options.UseTextOptions = true;
            this.labelControlMsg.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlMsg.Location = new System.Drawing.Point(8, 195);
            this.labelControlMsg.Name = "labelControlMsg";
            this.labelControlMsg.Size = new System.Drawing.Size(1006, 16);
            this.labelControlMsg.TabIndex = 108;
            this.labelControlMsg.Text = "---";
            // 
            // timeEditFinalizadaFechaHora
            // 
            this.timeEditFinalizadaFechaHora.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            this.timeEditFinalizadaFechaHora.Enabled = false;
            this.timeEditFinalizadaFechaHora.Location = new System.Drawing.Point(758, 51);
            this.timeEditFinalizadaFechaHora.Name = "timeEditFinalizadaFechaHora";
            this.timeEditFinalizadaFechaHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditFinalizadaFechaHora.Properties.Mask.EditMask = "HH:mm";
            this.timeEditFinalizadaFechaHora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.timeEditFinalizadaFechaHora.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditFinalizadaFechaHora.Size = new System.Drawing.Size(71, 20);
            this.timeEditFinalizadaFechaHora.TabIndex = 9;
            // 
            // textEditNumero
            // 
            this.textEditNumero.Location = new System.Drawing.Point(64, 51);
            this.textEditNumero.MenuManager = this.barManager1;
            this.textEditNumero.Name = "textEditNumero";
            this.textEditNumero.Properties.ReadOnly = true;
            this.textEditNumero.Size = new System.Drawing.Size(61, 20);
            this.textEditNumero.TabIndex = 113;
            this.textEditNumero.TabStop = false;
            // 
            // textEditAlbFact
            // 
            this.textEditAlbFact.Location = new System.Drawing.Point(132, 51);
            this.textEditAlbFact.Name = "textEditAlbFact";
            this.textEditAlbFact.Properties.ReadOnly = true;
            this.textEditAlbFact.Size = new System.Drawing.Size(97, 20);
            this.textEditAlbFact.TabIndex = 113;
            this.textEditAlbFact.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(135, 35);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 13);
            this.labelControl4.TabIndex = 98;
            this.labelControl4.Text = "Num.usuario/Fac";
            // 
            // simpleButtonBajar
            // 
            this.simpleButtonBajar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonBajar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.DireccionBajar16;
            this.simpleButtonBajar.Location = new System.Drawing.Point(914, 216);
            this.simpleButtonBajar.Name = "simpleButtonBajar";
            this.simpleButtonBajar.Size = new System.Drawing.Size(100, 23);
            this.simpleButtonBajar.TabIndex = 118;
            this.simpleButtonBajar.Text = "Bajar";
            this.simpleButtonBajar.Click += new System.EventHandler(this.simpleButtonBajar_Click);
            // 
            // simpleButtonSubir
            // 
            this.simpleButtonSubir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonSubir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.DireccionSubir16;
            this.simpleButtonSubir.Location = new System.Drawing.Point(808, 216);
            this.simpleButtonSubir.Name = "simpleButtonSubir";
            this.simpleButtonSubir.Size = new System.Drawing.Size(100, 23);
            this.simpleButtonSubir.TabIndex = 119;
            this.simpleButtonSubir.Text = "Subir";
            this.simpleButtonSubir.Click += new System.EventHandler(this.simpleButtonSubir_Click);
            // 
            // spinEditMozoCantidad
            // 
            this.spinEditMozoCantidad.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMozoCantidad.Location = new System.Drawing.Point(782, 120);
            this.spinEditMozoCantidad.MenuManager = this.barManager1;
            this.spinEditMozoCantidad.Name = "spinEditMozoCantidad";
            this.spinEditMozoCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditMozoCantidad.Properties.DisplayFormat.FormatString = "N";
            this.spinEditMozoCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditMozoCantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditMozoCantidad.Properties.Mask.EditMask = "N";
            this.spinEditMozoCantidad.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditMozoCantidad.Size = new System.Drawing.Size(69, 20);
            this.spinEditMozoCantidad.TabIndex = 124;
            this.spinEditMozoCantidad.EditValueChanged += new System.EventHandler(this.spinEditMozoCantidad_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(751, 123);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(25, 13);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "N.am";
            // 
            // simpleButtonEnvioNuevo
            // 
            this.simpleButtonEnvioNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AlbaranEnvio16;
            this.simpleButtonEnvioNuevo.Location = new System.Drawing.Point(373, 216);
            this.simpleButtonEnvioNuevo.Name = "simpleButtonEnvioNuevo";
            this.simpleButtonEnvioNuevo.Size = new System.Drawing.Size(143, 23);
            this.simpleButtonEnvioNuevo.TabIndex = 129;
            this.simpleButtonEnvioNuevo.Text = "Nuevo envio";
            this.simpleButtonEnvioNuevo.Click += new System.EventHandler(this.simpleButtonEnvioNuevo_Click);
            // 
            // simpleButtonSolicitudRecogidaNueva
            // 
            this.simpleButtonSolicitudRecogidaNueva.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.SolicitudRecogida16;
            this.simpleButtonSolicitudRecogidaNueva.Location = new System.Drawing.Point(525, 216);
            this.simpleButtonSolicitudRecogidaNueva.Name = "simpleButtonSolicitudRecogidaNueva";
            this.simpleButtonSolicitudRecogidaNueva.Size = new System.Drawing.Size(191, 23);
            this.simpleButtonSolicitudRecogidaNueva.TabIndex = 129;
            this.simpleButtonSolicitudRecogidaNueva.Text = "Nueva solicitud de   recogida";
            this.simpleButtonSolicitudRecogidaNueva.Click += new System.EventHandler(this.simpleButtonSolicitudRecogidaNueva_Click);
            // 
            // simpleButtonNuevaDireccionUrbano
            // 
            this.simpleButtonNuevaDireccionUrbano.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.simpleButtonNuevaDireccionUrbano.Location = new System.Drawing.Point(8, 216);
            this.simpleButtonNuevaDireccionUrbano.Name = "simpleButtonNuevaDireccionUrbano";
            this.simpleButtonNuevaDireccionUrbano.Size = new System.Drawing.Size(191, 23);
            this.simpleButtonNuevaDireccionUrbano.TabIndex = 134;
            this.simpleButtonNuevaDireccionUrbano.Text = "Nueva dirección";
            this.simpleButtonNuevaDireccionUrbano.Click += new System.EventHandler(this.simpleButtonNuevaDireccionUrbano_Click);
            // 
            // simpleButtonAlbaranUrbanoAbri
            // 
            this.simpleButtonAlbaranUrbanoAbri.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.simpleButtonAlbaranUrbanoAbri.Location = new System.Drawing.Point(233, 48);
            this.simpleButtonAlbaranUrbanoAbri.Name = "simpleButtonAlbaranUrbanoAbri";
            this.simpleButtonAlbaranUrbanoAbri.Size = new System.Drawing.Size(22, 23);
            this.simpleButtonAlbaranUrbanoAbri.TabIndex = 139;
            this.simpleButtonAlbaranUrbanoAbri.ToolTip = "Abrir albaran del tipo urbanos con el número";
            this.simpleButtonAlbaranUrbanoAbri.Click += new System.EventHandler(this.simpleButtonAlbaranUrbanoAbri_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 242);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageDirecciones;
            this.xtraTabControl1.Size = new System.Drawing.Size(1006, 455);
            this.xtraTabControl1.TabIndex = 144;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDirecciones,
            this.xtraTabPageResumen,
            this.xtraTabPageAlbaranes});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.TabIndexChanged += new System.EventHandler(this.xtraTabControl1_TabIndexChanged);
            // 
            // xtraTabPageDirecciones
            // 
            this.xtraTabPageDirecciones.Controls.Add(this.gridControl1);
            this.xtraTabPageDirecciones.Name = "xtraTabPageDirecciones";
            this.xtraTabPageDirecciones.Size = new System.Drawing.Size(1004, 428);
            this.xtraTabPageDirecciones.Text = "Direcciones";
            // 
            // xtraTabPageResumen
            // 
            this.xtraTabPageResumen.Controls.Add(this.gridControlInfo);
            this.xtraTabPageResumen.Controls.Add(this.labelControl17);
            this.xtraTabPageResumen.Controls.Add(this.labelControl15);
            this.xtraTabPageResumen.Controls.Add(this.labelControl14);
            this.xtraTabPageResumen.Controls.Add(this.spinEditSabadoCantidad);
            this.xtraTabPageResumen.Controls.Add(this.labelControl13);
            this.xtraTabPageResumen.Controls.Add(this.spinEditLLuviaCantidad);
            this.xtraTabPageResumen.Controls.Add(this.labelControl12);
            this.xtraTabPageResumen.Controls.Add(this.spinEditExtraRadioCantidad);
            this.xtraTabPageResumen.Controls.Add(this.labelControl11);
            this.xtraTabPageResumen.Controls.Add(this.spinEditTiempoEsperaCantidad);
            this.xtraTabPageResumen.Controls.Add(this.labelControl10);
            this.xtraTabPageResumen.Controls.Add(this.spinEditMozoCantidadTotal);
            this.xtraTabPageResumen.Controls.Add(this.labelControl9);
            this.xtraTabPageResumen.Controls.Add(this.spinEditDireccionesCantidad);
            this.xtraTabPageResumen.Controls.Add(this.labelControl8);
            this.xtraTabPageResumen.Controls.Add(this.spinEditExcesoPesoCantidad);
            this.xtraTabPageResumen.Controls.Add(this.lblCntrlDAgenciaKm);
            this.xtraTabPageResumen.Controls.Add(this.spinEditKilometrosCantidad);
            this.xtraTabPageResumen.Controls.Add(this.labelControl6);
            this.xtraTabPageResumen.Controls.Add(this.spinEditExcesoVolumenCantidad);
            this.xtraTabPageResumen.Controls.Add(this.labelControl7);
            this.xtraTabPageResumen.Name = "xtraTabPageResumen";
            this.xtraTabPageResumen.Size = new System.Drawing.Size(1004, 428);
            this.xtraTabPageResumen.Text = "Resumen";
            this.xtraTabPageResumen.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPageResumen_Paint);
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlInfo.Location = new System.Drawing.Point(0, 335);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(1004, 93);
            this.gridControlInfo.TabIndex = 188;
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
            this.gridColumn1,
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 36;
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
            this.colMaquina.Caption = "Equipo";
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
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(573, 15);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(49, 15);
            this.labelControl17.TabIndex = 187;
            this.labelControl17.Text = "Extras/kg";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(371, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(49, 15);
            this.labelControl15.TabIndex = 187;
            this.labelControl15.Text = "Extras/kg";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(12, 15);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(181, 30);
            this.labelControl14.TabIndex = 186;
            this.labelControl14.Text = "Costes de Reparto del Albarán";
            // 
            // spinEditSabadoCantidad
            // 
            this.spinEditSabadoCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSabadoCantidad.Location = new System.Drawing.Point(559, 114);
            this.spinEditSabadoCantidad.Name = "spinEditSabadoCantidad";
            this.spinEditSabadoCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSabadoCantidad.Properties.ReadOnly = true;
            this.spinEditSabadoCantidad.Size = new System.Drawing.Size(80, 20);
            this.spinEditSabadoCantidad.TabIndex = 185;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(510, 116);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(43, 15);
            this.labelControl13.TabIndex = 184;
            this.labelControl13.Text = "Sábado:";
            // 
            // spinEditLLuviaCantidad
            // 
            this.spinEditLLuviaCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLLuviaCantidad.Location = new System.Drawing.Point(559, 36);
            this.spinEditLLuviaCantidad.MenuManager = this.barManager1;
            this.spinEditLLuviaCantidad.Name = "spinEditLLuviaCantidad";
            this.spinEditLLuviaCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLLuviaCantidad.Properties.ReadOnly = true;
            this.spinEditLLuviaCantidad.Size = new System.Drawing.Size(80, 20);
            this.spinEditLLuviaCantidad.TabIndex = 183;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(517, 39);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 15);
            this.labelControl12.TabIndex = 182;
            this.labelControl12.Text = "Lluvia:";
            // 
            // spinEditExtraRadioCantidad
            // 
            this.spinEditExtraRadioCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditExtraRadioCantidad.Location = new System.Drawing.Point(355, 140);
            this.spinEditExtraRadioCantidad.MenuManager = this.barManager1;
            this.spinEditExtraRadioCantidad.Name = "spinEditExtraRadioCantidad";
            this.spinEditExtraRadioCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditExtraRadioCantidad.Properties.ReadOnly = true;
            this.spinEditExtraRadioCantidad.Size = new System.Drawing.Size(80, 20);
            this.spinEditExtraRadioCantidad.TabIndex = 181;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(285, 143);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(64, 15);
            this.labelControl11.TabIndex = 180;
            this.labelControl11.Text = "Extra radio:";
            // 
            // spinEditTiempoEsperaCantidad
            // 
            this.spinEditTiempoEsperaCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTiempoEsperaCantidad.Location = new System.Drawing.Point(355, 114);
            this.spinEditTiempoEsperaCantidad.MenuManager = this.barManager1;
            this.spinEditTiempoEsperaCantidad.Name = "spinEditTiempoEsperaCantidad";
            this.spinEditTiempoEsperaCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTiempoEsperaCantidad.Properties.ReadOnly = true;
            this.spinEditTiempoEsperaCantidad.Size = new System.Drawing.Size(80, 20);
            this.spinEditTiempoEsperaCantidad.TabIndex = 179;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(248, 117);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(101, 15);
            this.labelControl10.TabIndex = 178;
            this.labelControl10.Text = "Tiempo de espera:";
            // 
            // spinEditMozoCantidadTotal
            // 
            this.spinEditMozoCantidadTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMozoCantidadTotal.Location = new System.Drawing.Point(355, 62);
            this.spinEditMozoCantidadTotal.MenuManager = this.barManager1;
            this.spinEditMozoCantidadTotal.Name = "spinEditMozoCantidadTotal";
            this.spinEditMozoCantidadTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditMozoCantidadTotal.Properties.ReadOnly = true;
            this.spinEditMozoCantidadTotal.Size = new System.Drawing.Size(80, 20);
            this.spinEditMozoCantidadTotal.TabIndex = 177;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(318, 65);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(31, 15);
            this.labelControl9.TabIndex = 176;
            this.labelControl9.Text = "N.am";
            // 
            // spinEditDireccionesCantidad
            // 
            this.spinEditDireccionesCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditDireccionesCantidad.Location = new System.Drawing.Point(355, 36);
            this.spinEditDireccionesCantidad.MenuManager = this.barManager1;
            this.spinEditDireccionesCantidad.Name = "spinEditDireccionesCantidad";
            this.spinEditDireccionesCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditDireccionesCantidad.Properties.ReadOnly = true;
            this.spinEditDireccionesCantidad.Size = new System.Drawing.Size(80, 20);
            this.spinEditDireccionesCantidad.TabIndex = 175;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(285, 37);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(65, 15);
            this.labelControl8.TabIndex = 174;
            this.labelControl8.Text = "Direcciones";
            // 
            // spinEditExcesoPesoCantidad
            // 
            this.spinEditExcesoPesoCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditExcesoPesoCantidad.Location = new System.Drawing.Point(559, 62);
            this.spinEditExcesoPesoCantidad.MenuManager = this.barManager1;
            this.spinEditExcesoPesoCantidad.Name = "spinEditExcesoPesoCantidad";
            this.spinEditExcesoPesoCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditExcesoPesoCantidad.Properties.DisplayFormat.FormatString = "#,##0";
            this.spinEditExcesoPesoCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditExcesoPesoCantidad.Properties.EditFormat.FormatString = "#,##0";
            this.spinEditExcesoPesoCantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditExcesoPesoCantidad.Properties.Mask.EditMask = "#,##0";
            this.spinEditExcesoPesoCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditExcesoPesoCantidad.Properties.ReadOnly = true;
            this.spinEditExcesoPesoCantidad.Size = new System.Drawing.Size(80, 20);
            this.spinEditExcesoPesoCantidad.TabIndex = 172;
            // 
            // lblCntrlDAgenciaKm
            // 
            this.lblCntrlDAgenciaKm.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCntrlDAgenciaKm.Appearance.Options.UseFont = true;
            this.lblCntrlDAgenciaKm.Location = new System.Drawing.Point(293, 91);
            this.lblCntrlDAgenciaKm.Name = "lblCntrlDAgenciaKm";
            this.lblCntrlDAgenciaKm.Size = new System.Drawing.Size(56, 14);
            this.lblCntrlDAgenciaKm.TabIndex = 168;
            this.lblCntrlDAgenciaKm.Text = "Kilómetros";
            // 
            // spinEditKilometrosCantidad
            // 
            this.spinEditKilometrosCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditKilometrosCantidad.Location = new System.Drawing.Point(355, 88);
            this.spinEditKilometrosCantidad.Name = "spinEditKilometrosCantidad";
            this.spinEditKilometrosCantidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spinEditKilometrosCantidad.Properties.Appearance.Options.UseFont = true;
            this.spinEditKilometrosCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditKilometrosCantidad.Properties.DisplayFormat.FormatString = "#,##0";
            this.spinEditKilometrosCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditKilometrosCantidad.Properties.EditFormat.FormatString = "#,##0";
            this.spinEditKilometrosCantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditKilometrosCantidad.Properties.Mask.EditMask = "#,##0";
            this.spinEditKilometrosCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditKilometrosCantidad.Properties.ReadOnly = true;
            this.spinEditKilometrosCantidad.Size = new System.Drawing.Size(80, 20);
            this.spinEditKilometrosCantidad.TabIndex = 169;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(465, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(88, 15);
            this.labelControl6.TabIndex = 170;
            this.labelControl6.Text = "Exceso de peso:";
            // 
            // spinEditExcesoVolumenCantidad
            // 
            this.spinEditExcesoVolumenCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditExcesoVolumenCantidad.Location = new System.Drawing.Point(559, 88);
            this.spinEditExcesoVolumenCantidad.Name = "spinEditExcesoVolumenCantidad";
            this.spinEditExcesoVolumenCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditExcesoVolumenCantidad.Properties.DisplayFormat.FormatString = "#,##0";
            this.spinEditExcesoVolumenCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditExcesoVolumenCantidad.Properties.EditFormat.FormatString = "#,##0";
            this.spinEditExcesoVolumenCantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditExcesoVolumenCantidad.Properties.Mask.EditMask = "#,##0";
            this.spinEditExcesoVolumenCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditExcesoVolumenCantidad.Properties.ReadOnly = true;
            this.spinEditExcesoVolumenCantidad.Size = new System.Drawing.Size(80, 20);
            this.spinEditExcesoVolumenCantidad.TabIndex = 173;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(444, 90);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(109, 15);
            this.labelControl7.TabIndex = 171;
            this.labelControl7.Text = "Exceso de volumen:";
            // 
            // xtraTabPageAlbaranes
            // 
            this.xtraTabPageAlbaranes.Controls.Add(this.gridControl2);
            this.xtraTabPageAlbaranes.Name = "xtraTabPageAlbaranes";
            this.xtraTabPageAlbaranes.Size = new System.Drawing.Size(1004, 428);
            this.xtraTabPageAlbaranes.Text = "Albaranes";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSourceAlbaranes;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.barManager1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1004, 428);
            this.gridControl2.TabIndex = 104;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bindingSourceAlbaranes
            // 
            this.bindingSourceAlbaranes.DataSource = typeof(Beltatra.FACT.VO.AlbaranVO);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbaran1,
            this.colFecha1,
            this.colBultos,
            this.colAlto,
            this.colAncho,
            this.colLargo,
            this.colPeso,
            this.colFuenteDeDatos,
            this.colClienteCodigo,
            this.colDepartamentoCodigo,
            this.colMensajeroCodigo,
            this.colDNombre,
            this.colDCodigoPostal,
            this.colDPoblacion,
            this.colRNombre,
            this.colRCodigoPostal,
            this.colRPoblacion,
            this.colArticuloCodigo});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", null, "{0:#,##0}")});
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colAlbaran1
            // 
            this.colAlbaran1.Caption = "Número";
            this.colAlbaran1.FieldName = "Albaran";
            this.colAlbaran1.Name = "colAlbaran1";
            this.colAlbaran1.Visible = true;
            this.colAlbaran1.VisibleIndex = 0;
            // 
            // colFecha1
            // 
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha1";
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 1;
            // 
            // colBultos
            // 
            this.colBultos.FieldName = "Bultos";
            this.colBultos.Name = "colBultos";
            this.colBultos.Visible = true;
            this.colBultos.VisibleIndex = 2;
            // 
            // colAlto
            // 
            this.colAlto.FieldName = "Alto";
            this.colAlto.Name = "colAlto";
            this.colAlto.Visible = true;
            this.colAlto.VisibleIndex = 3;
            // 
            // colAncho
            // 
            this.colAncho.FieldName = "Ancho";
            this.colAncho.Name = "colAncho";
            this.colAncho.Visible = true;
            this.colAncho.VisibleIndex = 4;
            // 
            // colLargo
            // 
            this.colLargo.FieldName = "Largo";
            this.colLargo.Name = "colLargo";
            this.colLargo.Visible = true;
            this.colLargo.VisibleIndex = 5;
            // 
            // colPeso
            // 
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 6;
            // 
            // colFuenteDeDatos
            // 
            this.colFuenteDeDatos.FieldName = "FuenteDeDatos";
            this.colFuenteDeDatos.Name = "colFuenteDeDatos";
            this.colFuenteDeDatos.Visible = true;
            this.colFuenteDeDatos.VisibleIndex = 7;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cliente";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 8;
            // 
            // colDepartamentoCodigo
            // 
            this.colDepartamentoCodigo.Caption = "Departamento";
            this.colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
            this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
            this.colDepartamentoCodigo.Visible = true;
            this.colDepartamentoCodigo.VisibleIndex = 9;
            // 
            // colMensajeroCodigo
            // 
            this.colMensajeroCodigo.Caption = "Mensajero";
            this.colMensajeroCodigo.FieldName = "MensajeroCodigo";
            this.colMensajeroCodigo.Name = "colMensajeroCodigo";
            this.colMensajeroCodigo.Visible = true;
            this.colMensajeroCodigo.VisibleIndex = 10;
            // 
            // colDNombre
            // 
            this.colDNombre.Caption = "Razón social";
            this.colDNombre.FieldName = "DNombre";
            this.colDNombre.Name = "colDNombre";
            // 
            // colDCodigoPostal
            // 
            this.colDCodigoPostal.Caption = "Cod.Post";
            this.colDCodigoPostal.FieldName = "DCodigoPostal";
            this.colDCodigoPostal.Name = "colDCodigoPostal";
            // 
            // colDPoblacion
            // 
            this.colDPoblacion.Caption = "Ciudad";
            this.colDPoblacion.FieldName = "DPoblacion";
            this.colDPoblacion.Name = "colDPoblacion";
            // 
            // colRNombre
            // 
            this.colRNombre.Caption = "Razón social";
            this.colRNombre.FieldName = "RNombre";
            this.colRNombre.Name = "colRNombre";
            // 
            // colRCodigoPostal
            // 
            this.colRCodigoPostal.Caption = "Cod.Post.";
            this.colRCodigoPostal.FieldName = "RCodigoPostal";
            this.colRCodigoPostal.Name = "colRCodigoPostal";
            // 
            // colRPoblacion
            // 
            this.colRPoblacion.Caption = "Ciudad";
            this.colRPoblacion.FieldName = "RPoblacion";
            this.colRPoblacion.Name = "colRPoblacion";
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Producto";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 11;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(436, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 13);
            this.labelControl16.TabIndex = 150;
            this.labelControl16.Text = "Producto";
            // 
            // codigosCtrlArticulo
            // 
            this.codigosCtrlArticulo.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulo.CodigoRuta = 0;
            this.codigosCtrlArticulo.CompletarConCeros = null;
            this.codigosCtrlArticulo.EnMayuscula = false;
            this.codigosCtrlArticulo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.valor_no_elegido;
            this.codigosCtrlArticulo.FormularioPadre = null;
            this.codigosCtrlArticulo.Location = new System.Drawing.Point(478, 74);
            this.codigosCtrlArticulo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulo.Name = "codigosCtrlArticulo";
            this.codigosCtrlArticulo.Size = new System.Drawing.Size(373, 20);
            this.codigosCtrlArticulo.SociedadCodigoFiltro = null;
            this.codigosCtrlArticulo.SoloLectura = false;
            this.codigosCtrlArticulo.TabIndex = 149;
            this.codigosCtrlArticulo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosUrbanos;
            this.codigosCtrlArticulo.Valor = "";
            // 
            // checkEditRechazado
            // 
            this.checkEditRechazado.Location = new System.Drawing.Point(835, 29);
            this.checkEditRechazado.Name = "checkEditRechazado";
            this.checkEditRechazado.Properties.Caption = "Rechazado";
            this.checkEditRechazado.Properties.ReadOnly = true;
            this.checkEditRechazado.Size = new System.Drawing.Size(82, 19);
            this.checkEditRechazado.TabIndex = 10;
            // 
            // labelControlRechazoFechaHora
            // 
            this.labelControlRechazoFechaHora.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlRechazoFechaHora.Location = new System.Drawing.Point(835, 52);
            this.labelControlRechazoFechaHora.Name = "labelControlRechazoFechaHora";
            this.labelControlRechazoFechaHora.Size = new System.Drawing.Size(126, 20);
            this.labelControlRechazoFechaHora.TabIndex = 52;
            this.labelControlRechazoFechaHora.Text = "---";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(866, 81);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(75, 18);
            this.labelControl18.TabIndex = 156;
            this.labelControl18.Text = "Albaranes";
            // 
            // textEditAlbaranesCantidad
            // 
            this.textEditAlbaranesCantidad.EditValue = "0";
            this.textEditAlbaranesCantidad.Enabled = false;
            this.textEditAlbaranesCantidad.Location = new System.Drawing.Point(947, 78);
            this.textEditAlbaranesCantidad.Name = "textEditAlbaranesCantidad";
            this.textEditAlbaranesCantidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.textEditAlbaranesCantidad.Properties.Appearance.Options.UseFont = true;
            this.textEditAlbaranesCantidad.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAlbaranesCantidad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAlbaranesCantidad.Properties.MaxLength = 32;
            this.textEditAlbaranesCantidad.Properties.ReadOnly = true;
            this.textEditAlbaranesCantidad.Size = new System.Drawing.Size(48, 24);
            this.textEditAlbaranesCantidad.TabIndex = 155;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(894, 118);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(47, 18);
            this.labelControl19.TabIndex = 158;
            this.labelControl19.Text = "Bultos";
            // 
            // textEditBultosCantidad
            // 
            this.textEditBultosCantidad.EditValue = "0";
            this.textEditBultosCantidad.Enabled = false;
            this.textEditBultosCantidad.Location = new System.Drawing.Point(947, 115);
            this.textEditBultosCantidad.Name = "textEditBultosCantidad";
            this.textEditBultosCantidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.textEditBultosCantidad.Properties.Appearance.Options.UseFont = true;
            this.textEditBultosCantidad.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditBultosCantidad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditBultosCantidad.Properties.MaxLength = 32;
            this.textEditBultosCantidad.Properties.ReadOnly = true;
            this.textEditBultosCantidad.Size = new System.Drawing.Size(48, 24);
            this.textEditBultosCantidad.TabIndex = 157;
            // 
            // simpleButtonBorrarDireccion
            // 
            this.simpleButtonBorrarDireccion.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.simpleButtonBorrarDireccion.Location = new System.Drawing.Point(205, 216);
            this.simpleButtonBorrarDireccion.Name = "simpleButtonBorrarDireccion";
            this.simpleButtonBorrarDireccion.Size = new System.Drawing.Size(115, 23);
            this.simpleButtonBorrarDireccion.TabIndex = 163;
            this.simpleButtonBorrarDireccion.Text = "Borrar dirección";
            this.simpleButtonBorrarDireccion.Click += new System.EventHandler(this.simpleButtonBorrarDireccion_Click);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(31, 124);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(24, 13);
            this.labelControl20.TabIndex = 169;
            this.labelControl20.Text = "CECO";
            // 
            // codigosCtrlCecos
            // 
            this.codigosCtrlCecos.ClienteCodigoFiltro = null;
            this.codigosCtrlCecos.CodigoRuta = 0;
            this.codigosCtrlCecos.CompletarConCeros = null;
            this.codigosCtrlCecos.EnMayuscula = false;
            this.codigosCtrlCecos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.valor_no_elegido;
            this.codigosCtrlCecos.FormularioPadre = null;
            this.codigosCtrlCecos.Location = new System.Drawing.Point(64, 120);
            this.codigosCtrlCecos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCecos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCecos.Name = "codigosCtrlCecos";
            this.codigosCtrlCecos.Size = new System.Drawing.Size(351, 20);
            this.codigosCtrlCecos.SociedadCodigoFiltro = null;
            this.codigosCtrlCecos.SoloLectura = false;
            this.codigosCtrlCecos.TabIndex = 168;
            this.codigosCtrlCecos.TipoListado = Beltatra.FACT.Ctrls.CualEn.Departamentos;
            this.codigosCtrlCecos.Valor = "";
            // 
            // LLamadaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 727);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.codigosCtrlCecos);
            this.Controls.Add(this.simpleButtonBorrarDireccion);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.textEditBultosCantidad);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.textEditAlbaranesCantidad);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.codigosCtrlArticulo);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.simpleButtonAlbaranUrbanoAbri);
            this.Controls.Add(this.simpleButtonNuevaDireccionUrbano);
            this.Controls.Add(this.simpleButtonSolicitudRecogidaNueva);
            this.Controls.Add(this.simpleButtonEnvioNuevo);
            this.Controls.Add(this.spinEditMozoCantidad);
            this.Controls.Add(this.simpleButtonBajar);
            this.Controls.Add(this.simpleButtonSubir);
            this.Controls.Add(this.textEditAlbFact);
            this.Controls.Add(this.textEditNumero);
            this.Controls.Add(this.labelControlMsg);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.timeEditFinalizadaFechaHora);
            this.Controls.Add(this.timeEditServicioHoraLimite);
            this.Controls.Add(this.timeEditServicioHora);
            this.Controls.Add(this.timeEditHora);
            this.Controls.Add(this.dateEditServicioFecha);
            this.Controls.Add(this.dateEditFecha);
            this.Controls.Add(this.labelControlRechazoFechaHora);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.checkEditRechazado);
            this.Controls.Add(this.checkEditFinalizada);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textEditObservaciones);
            this.Controls.Add(this.textEditReferencia);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.codigosCtrlVehiculo);
            this.Controls.Add(this.codigosCtrlMensajero);
            this.Controls.Add(this.codigosCtrlDepartamentos);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1038, 775);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 759);
            this.Name = "LLamadaForm";
            this.Text = "Albarán urbano";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LLamadaForm_FormClosing);
            this.Load += new System.EventHandler(this.LLamadaForm_Load);
            this.Shown += new System.EventHandler(this.LLamadaForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LLamadaForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFinalizada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHoraLimite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServicioFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServicioFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDirecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFinalizadaFechaHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlbFact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMozoCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageDirecciones.ResumeLayout(false);
            this.xtraTabPageResumen.ResumeLayout(false);
            this.xtraTabPageResumen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSabadoCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLLuviaCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExtraRadioCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTiempoEsperaCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMozoCantidadTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDireccionesCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoPesoCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometrosCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoVolumenCantidad.Properties)).EndInit();
            this.xtraTabPageAlbaranes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlbaranes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRechazado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlbaranesCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBultosCantidad.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
