/*
 * Shows one invoice in a window: a bar of commands, header and total labels, a grid of delivery
 * notes with the lines of the chosen note beneath it, and grids for discounts, insurances,
 * advances and a summary. A caller first passes the invoice key to Ini(FacturaVO). The Load event
 * then sets the window's size and position and runs the parameterless Ini, which builds the
 * business objects and grid helpers and ends by calling Datos. Datos checks that the invoice
 * exists, fills the form from it through Poner and then looks up its customer into Cli. Shown runs
 * after Load and checks receipts, and choosing a note in its grid reloads the lines grid through
 * LineasDatos.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using DevExpress.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Facturas;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Log;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
    public partial class FacturaV2Form : BaseForm
    {
        bool HaCambiado = false;
        /// <summary>
        /// Created once by Ini and used by Datos for both the existence check and the full load, so
        /// Datos must not run before Ini has run at least once.
        /// </summary>
        FacturasBLL Bl;
        FacturaVO f;
        AlbaranesBLL AlbsBLL;
        AlbaranLineasBLL LinBll;
        /// <summary>
        /// Rebuilt on every Ini over gridViewAlbaranes and the Albaranes list. The valuation
        /// command reads the selected notes from it, and its select and double-click events drive
        /// LineasDatos and the note editors.
        /// </summary>
        AlbaranesConsultaGridTools gtAlb;
        AlbaranLineasGridTools gtLin;
        UbConvert Ubc;
        /// <summary>
        /// Replaced by a new empty list on every Ini and handed to gtAlb together with
        /// gridViewAlbaranes.
        /// </summary>
        BindingList<AlbaranVO> Albaranes;
        /// <summary>
        /// Handed to gtLin on every Ini. LineasDatos never adds to this list; it assigns each query
        /// result to bindingSourceLineas instead.
        /// </summary>
        BindingList<AlbaranLineaVO> Lineas;
        /// <summary>
        /// Held for the form's lifetime and read again on every reload, including the reload after
        /// valuation. If it is still null when Load runs, the first member access in Datos throws.
        /// </summary>
        FacturaVO ftr;
        RecibosBLL reciBLL;
        /// <summary>
        /// Created lazily by Datos rather than by Ini, so it exists on whichever path calls Datos
        /// first.
        /// </summary>
        ClientesBLL cliBLL;
        /// <summary>
        /// Replaced only by a successful customer lookup in Datos, so a failed lookup leaves the
        /// customer from an earlier load in place.
        /// </summary>
        ClienteVO Cli;
        AlbaranFormV2 AlbFrm;
        AlbaranLocalFormV2 AlbLocFrm;
        public event Action<long> AlCambiar;

        /// <summary>
        /// Owns the binding sources and the bar manager created in InitializeComponent; Dispose
        /// releases them through this container when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl labelDescuentoCodigo;
        private DevExpress.XtraEditors.LabelControl labelClienteNombre;
        private DevExpress.XtraEditors.LabelControl labelClienteDireccion;
        private DevExpress.XtraEditors.LabelControl labelSociedadNombre;
        private DevExpress.XtraEditors.LabelControl labelClienteCiudad;
        private DevExpress.XtraEditors.LabelControl labelSociedadDireccion;
        private DevExpress.XtraEditors.LabelControl labelClienteNIF;
        private DevExpress.XtraEditors.LabelControl labelFacturaNumero;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl labelSociedadCiudad;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl labelSociedadCodigoPostal;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl labelDptoCodigo;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl labelPagoFormaCodigo;
        private DevExpress.XtraEditors.LabelControl labelSubTotal;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl labelFecha;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label22;
        private DevExpress.XtraEditors.LabelControl labelTotal;
        private DevExpress.XtraEditors.LabelControl labelBaseImponible;
        private DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraGrid.GridControl gridControlAlbaranes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlbaranes;
        private DevExpress.XtraGrid.GridControl gridControlLineas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLineas;
        /// <summary>
        /// The valuation command passes it, together with bindingSourceInfo, to SCWF before valuing
        /// and to SCWC after the reload.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceAlbaranes;
        /// <summary>
        /// LineasDatos replaces its DataSource with each successful query result, which swaps every
        /// row of the lines grid at once.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceLineas;
        /// <summary>
        /// Manages both bars. Its Form is assigned at the end of InitializeComponent, after all
        /// controls have been added to the form.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExtraer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAgregar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDesconsolidar;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Edited through repositoryItemTextEdit1 and added to bar2 after every button, so it sits
        /// at the end of the command bar.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemNumero;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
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
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colTransito;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroFacturar;
        private DevExpress.XtraGrid.Columns.GridColumn colRemitente;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinatario;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacionDestinatario;
        private DevExpress.XtraGrid.Columns.GridColumn colBultos;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesDebido;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipo;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolso;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrarCuentaCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuseCon;
        private DevExpress.XtraGrid.Columns.GridColumn colRetornoCon;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseImponible;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulado;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaDestinoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioConDescuentos;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn colNivel;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.GridControl gridControlSeguros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControlDescuentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSourceDescuentos;
        private System.Windows.Forms.BindingSource bindingSourceSeguros;
        private System.Windows.Forms.BindingSource bindingSourceResumen;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreSegu;
        private DevExpress.XtraGrid.Columns.GridColumn colValorSegu;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalSegu;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreDescu;
        private DevExpress.XtraGrid.Columns.GridColumn colValorDescu;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDescu;
        private System.Windows.Forms.BindingSource bindingSourceAnticipos;
        private DevExpress.XtraEditors.LabelControl labelCliReferencia;
        private DevExpress.XtraBars.BarButtonItem barButtonRecalcular;
        private DevExpress.XtraEditors.LabelControl labelSociedadNIF;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelClienteCodigoPostal;
        private DevExpress.XtraGrid.GridControl gridControlAnticipos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colValor1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal2;
        private DevExpress.XtraGrid.GridControl gridControlSubResumen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSubResumen;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.LabelControl labelControlRecargoFijo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelFacturaPrefijo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraEditors.LabelControl labelRetencionIRPFValor;
        private DevExpress.XtraEditors.LabelControl labelRetencionIRPFCaption;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControlExento;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControlTotDesc;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControlTotalFactura;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControlTotAnticipos;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControlImpuestos;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControlTotSujDesc;
        private BaseForm.SyncBindingSource syncBindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuestosAplicadosNombres;
        private DevExpress.XtraGrid.Columns.GridColumn colIva;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalIva;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuentoPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuentoImporte;
        private DevExpress.XtraEditors.LabelControl labelControlSociedadZona;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControlClienteZona;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelCecoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCecoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCecoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValorarSeleccion;
        /// <summary>
        /// Paired with bindingSourceAlbaranes in the SCWF and SCWC calls that surround valuation
        /// and the reload.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceInfo;
        #region Overrides

        /// <summary>
        /// The base form is built with DvxFormTipoEn.Nada. InitializeComponent runs here, so every
        /// control and binding source exists before Load fires.
        /// </summary>
        public FacturaV2Form() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
        {
            TelmedorLog.Trace();
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Facturacion_Consultas;
            // Cli starts as an empty ClienteVO, so it is never null before Datos finds the
            // customer or if that lookup fails.
            Cli = new ClienteVO();
        }

        #endregion

        /// <summary>
        /// Plain layout: the bar with the invoice's commands and number, its status bar, the
        /// header and totals labels, the delivery notes and the lines of the selected one, and the
        /// discounts, insurances, advances and summary of the invoice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceAlbaranes = new BindingSource(this.components);
            this.bindingSourceLineas = new BindingSource(this.components);
            this.bindingSourceDescuentos = new BindingSource(this.components);
            this.bindingSourceSeguros = new BindingSource(this.components);
            this.bindingSourceResumen = new BindingSource(this.components);
            this.bindingSourceAnticipos = new BindingSource(this.components);
            this.bindingSourceInfo = new BindingSource(this.components);

            // Commands and status.
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar(this.barManager1, "Factura");
            this.bar3 = new DevExpress.XtraBars.Bar(this.barManager1, "Estado") { DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom };
            this.barManager1.Bars.Add(this.bar2);
            this.barManager1.Bars.Add(this.bar3);
            this.barManager1.StatusBar = this.bar3;
            this.barButtonItemAbrir = Boton("Abrir", this.barButtonItemAbrir_ItemClick);
            this.barButtonItemExtraer = Boton("Extraer", this.barButtonItemExtraer_ItemClick);
            this.barButtonItemAgregar = Boton("Agregar", this.barButtonItemAgregar_ItemClick);
            this.barButtonItemDesconsolidar = Boton("Desconsolidar", this.barButtonItemDesconsolidar_ItemClick);
            this.barButtonRecalcular = Boton("Recalcular", this.barButtonRecalcular_ItemClick);
            this.barButtonItemValorarSeleccion = Boton("Valorar selección", this.barButtonItemValorarSeleccion_ItemClick);
            this.barButtonItemVer = Boton("Ver", this.barButtonItemVer_ItemClick);
            this.barButtonItemImprimir = Boton("Imprimir", this.barButtonItemImprimir_ItemClick);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItemNumero = new DevExpress.XtraBars.BarEditItem { Caption = "Número", Edit = this.repositoryItemTextEdit1 };
            this.bar2.AddItem(this.barEditItemNumero);
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem { Caption = "-" };
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem(this.barManager1, false) { Caption = "Activo" };
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem { Caption = "-" };
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem { Caption = "-" };
            this.bar3.AddItem(this.barStaticItemId);
            this.bar3.AddItem(this.barCheckItemActivo);
            this.bar3.AddItem(this.barStaticItemCreado);
            this.bar3.AddItem(this.barStaticItemModificado);

            // Header and totals.
            this.labelFacturaPrefijo = new DevExpress.XtraEditors.LabelControl { Name = "labelFacturaPrefijo", AutoSize = true, Padding = new Padding(4) };
            this.labelFacturaNumero = new DevExpress.XtraEditors.LabelControl { Name = "labelFacturaNumero", AutoSize = true, Padding = new Padding(4) };
            this.labelFecha = new DevExpress.XtraEditors.LabelControl { Name = "labelFecha", AutoSize = true, Padding = new Padding(4) };
            this.labelSociedadNombre = new DevExpress.XtraEditors.LabelControl { Name = "labelSociedadNombre", AutoSize = true, Padding = new Padding(4) };
            this.labelSociedadNIF = new DevExpress.XtraEditors.LabelControl { Name = "labelSociedadNIF", AutoSize = true, Padding = new Padding(4) };
            this.labelSociedadDireccion = new DevExpress.XtraEditors.LabelControl { Name = "labelSociedadDireccion", AutoSize = true, Padding = new Padding(4) };
            this.labelSociedadCiudad = new DevExpress.XtraEditors.LabelControl { Name = "labelSociedadCiudad", AutoSize = true, Padding = new Padding(4) };
            this.labelSociedadCodigoPostal = new DevExpress.XtraEditors.LabelControl { Name = "labelSociedadCodigoPostal", AutoSize = true, Padding = new Padding(4) };
            this.labelControlSociedadZona = new DevExpress.XtraEditors.LabelControl { Name = "labelControlSociedadZona", AutoSize = true, Padding = new Padding(4) };
            this.labelClienteNombre = new DevExpress.XtraEditors.LabelControl { Name = "labelClienteNombre", AutoSize = true, Padding = new Padding(4) };
            this.labelClienteNIF = new DevExpress.XtraEditors.LabelControl { Name = "labelClienteNIF", AutoSize = true, Padding = new Padding(4) };
            this.labelClienteDireccion = new DevExpress.XtraEditors.LabelControl { Name = "labelClienteDireccion", AutoSize = true, Padding = new Padding(4) };
            this.labelClienteCiudad = new DevExpress.XtraEditors.LabelControl { Name = "labelClienteCiudad", AutoSize = true, Padding = new Padding(4) };
            this.labelClienteCodigoPostal = new DevExpress.XtraEditors.LabelControl { Name = "labelClienteCodigoPostal", AutoSize = true, Padding = new Padding(4) };
            this.labelControlClienteZona = new DevExpress.XtraEditors.LabelControl { Name = "labelControlClienteZona", AutoSize = true, Padding = new Padding(4) };
            this.labelCliReferencia = new DevExpress.XtraEditors.LabelControl { Name = "labelCliReferencia", AutoSize = true, Padding = new Padding(4) };
            this.labelDptoCodigo = new DevExpress.XtraEditors.LabelControl { Name = "labelDptoCodigo", AutoSize = true, Padding = new Padding(4) };
            this.labelCecoCodigo = new DevExpress.XtraEditors.LabelControl { Name = "labelCecoCodigo", AutoSize = true, Padding = new Padding(4) };
            this.labelPagoFormaCodigo = new DevExpress.XtraEditors.LabelControl { Name = "labelPagoFormaCodigo", AutoSize = true, Padding = new Padding(4) };
            this.labelDescuentoCodigo = new DevExpress.XtraEditors.LabelControl { Name = "labelDescuentoCodigo", AutoSize = true, Padding = new Padding(4) };
            this.labelSubTotal = new DevExpress.XtraEditors.LabelControl { Name = "labelSubTotal", AutoSize = true, Padding = new Padding(4) };
            this.labelControlTotSujDesc = new DevExpress.XtraEditors.LabelControl { Name = "labelControlTotSujDesc", AutoSize = true, Padding = new Padding(4) };
            this.labelControlTotDesc = new DevExpress.XtraEditors.LabelControl { Name = "labelControlTotDesc", AutoSize = true, Padding = new Padding(4) };
            this.labelBaseImponible = new DevExpress.XtraEditors.LabelControl { Name = "labelBaseImponible", AutoSize = true, Padding = new Padding(4) };
            this.labelControlImpuestos = new DevExpress.XtraEditors.LabelControl { Name = "labelControlImpuestos", AutoSize = true, Padding = new Padding(4) };
            this.labelControlExento = new DevExpress.XtraEditors.LabelControl { Name = "labelControlExento", AutoSize = true, Padding = new Padding(4) };
            this.labelControlRecargoFijo = new DevExpress.XtraEditors.LabelControl { Name = "labelControlRecargoFijo", AutoSize = true, Padding = new Padding(4) };
            this.labelRetencionIRPFCaption = new DevExpress.XtraEditors.LabelControl { Name = "labelRetencionIRPFCaption", AutoSize = true, Padding = new Padding(4) };
            this.labelRetencionIRPFValor = new DevExpress.XtraEditors.LabelControl { Name = "labelRetencionIRPFValor", AutoSize = true, Padding = new Padding(4) };
            this.labelControlTotAnticipos = new DevExpress.XtraEditors.LabelControl { Name = "labelControlTotAnticipos", AutoSize = true, Padding = new Padding(4) };
            this.labelControlTotalFactura = new DevExpress.XtraEditors.LabelControl { Name = "labelControlTotalFactura", AutoSize = true, Padding = new Padding(4) };
            this.labelTotal = new DevExpress.XtraEditors.LabelControl { Name = "labelTotal", AutoSize = true, Padding = new Padding(4) };
            this.labelRetencionIRPFCaption.Click += new System.EventHandler(this.labelRetencionIRPFCaption_Click);
            this.labelRetencionIRPFValor.Click += new System.EventHandler(this.labelRetencionIRPFValor_Click);
            FlowLayoutPanel datos = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 130, AutoScroll = true };
            datos.Controls.AddRange(new Control[] { this.labelFacturaPrefijo, this.labelFacturaNumero, this.labelFecha, this.labelSociedadNombre, this.labelSociedadNIF, this.labelSociedadDireccion, this.labelSociedadCiudad, this.labelSociedadCodigoPostal, this.labelControlSociedadZona, this.labelClienteNombre, this.labelClienteNIF, this.labelClienteDireccion, this.labelClienteCiudad, this.labelClienteCodigoPostal, this.labelControlClienteZona, this.labelCliReferencia, this.labelDptoCodigo, this.labelCecoCodigo, this.labelPagoFormaCodigo, this.labelDescuentoCodigo, this.labelSubTotal, this.labelControlTotSujDesc, this.labelControlTotDesc, this.labelBaseImponible, this.labelControlImpuestos, this.labelControlExento, this.labelControlRecargoFijo, this.labelRetencionIRPFCaption, this.labelRetencionIRPFValor, this.labelControlTotAnticipos, this.labelControlTotalFactura, this.labelTotal });

            // Delivery notes, their lines, and the invoice's discounts, insurances, advances and summary.
            this.gridControlAlbaranes = Rejilla(this.gridViewAlbaranes = new DevExpress.XtraGrid.Views.Grid.GridView(), this.bindingSourceAlbaranes, DockStyle.Fill);
            this.gridControlLineas = Rejilla(this.gridViewLineas = new DevExpress.XtraGrid.Views.Grid.GridView(), this.bindingSourceLineas, DockStyle.Bottom);
            this.gridControlLineas.Height = 180;
            this.gridControlDescuentos = Rejilla(this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView(), this.bindingSourceDescuentos, DockStyle.Left);
            this.gridControlSeguros = Rejilla(this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView(), this.bindingSourceSeguros, DockStyle.Left);
            this.gridControlAnticipos = Rejilla(this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView(), this.bindingSourceAnticipos, DockStyle.Left);
            this.gridControlSubResumen = Rejilla(this.gridViewSubResumen = new DevExpress.XtraGrid.Views.Grid.GridView(), this.bindingSourceResumen, DockStyle.Fill);
            Panel resumen = new Panel { Dock = DockStyle.Bottom, Height = 150 };
            resumen.Controls.AddRange(new Control[] { this.gridControlSubResumen, this.gridControlAnticipos, this.gridControlSeguros, this.gridControlDescuentos });

            this.ClientSize = new System.Drawing.Size(1100, 760);
            this.Controls.Add(this.gridControlAlbaranes);
            this.Controls.Add(this.gridControlLineas);
            this.Controls.Add(resumen);
            this.Controls.Add(datos);
            this.barManager1.Form = this;
            this.Name = "FacturaV2Form";
            this.Text = "Factura";
            this.Load += new System.EventHandler(this.FacturaForm_Load);
            this.Shown += new System.EventHandler(this.FacturaForm_Shown);
            this.FormClosing += new FormClosingEventHandler(this.FacturaForm_FormClosing);
        }

        /// <summary>
        /// A button of the invoice's bar, with its click handler.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem Boton(string _Caption, DevExpress.XtraBars.ItemClickEventHandler _Click)
        {
            // Each button belongs to barManager1 and is appended to bar2, so both must exist
            // before the first call; InitializeComponent creates them first. Buttons appear in
            // call order: Abrir comes first, Imprimir last, and the number editor follows them.
            DevExpress.XtraBars.BarButtonItem b = new DevExpress.XtraBars.BarButtonItem(this.barManager1, _Caption);
            // The handler is attached before the item is placed on the bar and stays attached for
            // the form's lifetime.
            b.ItemClick += _Click;
            this.bar2.AddItem(b);
            return b;
        }

        /// <summary>
        /// A grid showing its binding source through its view.
        /// </summary>
        private static DevExpress.XtraGrid.GridControl Rejilla(DevExpress.XtraGrid.Views.Grid.GridView _Vista, BindingSource _Datos, DockStyle _Dock)
        {
            // The width of 260 only matters for the grids docked Left, which are the discounts,
            // insurances and advances grids. Docking Fill or Bottom takes the width from the
            // parent instead.
            DevExpress.XtraGrid.GridControl g = new DevExpress.XtraGrid.GridControl { Dock = _Dock, Width = 260 };
            // The view passed in is also stored in a field by the caller, for example
            // gridViewAlbaranes, so the grid helpers work on the same view the grid renders.
            g.MainView = _Vista;
            // The grid reads its rows through the binding source, so changing that source's
            // DataSource, as LineasDatos does, changes what the grid shows without touching the
            // grid itself.
            g.DataSource = _Datos;
            return g;
        }
        #region Este formulario
        
        /// <summary>
        /// Stores the invoice key only. Nothing is loaded until the Load event calls the
        /// parameterless Ini, so this must be called before the form is shown. Datos reads Tipo,
        /// Numero and SociedadCodigo from this object.
        /// </summary>
        public void Ini(FacturaVO _Factura)
        {
            TelmedorLog.Trace();
            // Replaces any earlier key, and the next Datos call loads the invoice it names.
            ftr = _Factura;
        }
        private void FacturaForm_Load(object sender, EventArgs e)
        {
            TelmedorLog.Trace();
            // Size and location are applied before Ini, so the data loads into a window that
            // already has its final bounds.
            Size = u.s.VenFactura.Tamano;
            Location = u.s.VenFactura.Ubicacion;
            // Ini runs from Load, not from the constructor, so a key passed to Ini(FacturaVO)
            // after construction but before showing is already in place.
            Ini();
        }
        /// <summary>
        /// Runs from Load. Both grids and their handlers are wired before Datos runs last, so
        /// selection and double-click work on whatever the load fills.
        /// </summary>
        private void Ini()
        {
            TelmedorLog.Trace();
            // The business objects are created once and reused if Ini runs again. The lists and
            // grid helpers below are rebuilt on every call.
            if (Bl == null) Bl = new FacturasBLL();
            if (AlbsBLL == null) AlbsBLL = new AlbaranesBLL();
            if (LinBll == null) LinBll = new AlbaranLineasBLL();
            if (reciBLL == null) reciBLL = new RecibosBLL();
            Albaranes = new BindingList<AlbaranVO>();
            Lineas = new BindingList<AlbaranLineaVO>();
            // The helper gets the view and the fresh list first; its events are subscribed after
            // this call, and Formatos runs only once both handlers are attached.
            gtAlb = new AlbaranesConsultaGridTools();
            gtAlb.Ini(gridViewAlbaranes, Albaranes, u.c.AdminGrdiCopiar, false);
            // Double-click routing: only TransitoTipoEn.Local opens the local editor. Every other
            // transit value opens the national one. Both receive the note's Id and number.
            gtAlb.AlEntrar += _o =>
            {
                if (_o.Transito == TransitoTipoEn.Local)
                {
                    EntrarLocal(_o.Id, _o.Albaran);
                }
                else
                {
                    EntrarNacional(_o.Id, _o.Albaran);
                }
            };
            // Selecting a note replaces the lines grid with that note's normal lines.
            gtAlb.AlSeleccionar += _o =>
            {
                // LineasDatos receives the note number, not the Id that the two editors also
                // receive, because the lines query is keyed by number.
                LineasDatos(_o.Albaran);
            };
            gtAlb.Formatos();

            // Rebuilt on every Ini in the same way as gtAlb, so earlier subscriptions belong to
            // the discarded helper.
            gtLin = new AlbaranLineasGridTools();
            // The lines grid shows only LineaAlbaranTipo.Normal lines, which matches the query in
            // LineasDatos.
            gtLin.Ini(gridViewLineas, Lineas, u.c.AdminGrdiCopiar, LineaAlbaranTipo.Normal, false);
            // Double-clicking or selecting a line runs these empty handlers, so nothing happens in
            // this form for either action.
            gtLin.AlEntrar += _o =>
            {
            };
            gtLin.AlSeleccionar += _o =>
            {
            };
            
            Ubc = new UbConvert();
            // Datos is called only after every helper, handler and Ubc exists, so a load can fill
            // the grids and react to selection at once.
            Datos();

        }

        /// <summary>
        /// Runs on Shown, which fires after Load. Datos has already run and the window is visible
        /// when the receipts check happens.
        /// </summary>
        private void FacturaForm_Shown(object sender, EventArgs e)
        {
            // Shown fires the first time the form is displayed, so this receipts check normally
            // runs once, after the first load.
            RecibosTiene();
            
        }

        /// <summary>
        /// Only note numbers above zero are queried. For zero or a negative number, and when the
        /// query fails, the lines grid keeps the rows it already had. A failure shows its message.
        /// </summary>
        private void LineasDatos(long _Albaran)
        {
            TelmedorLog.Trace();
            
            if (_Albaran > 0)
            {
                // The query asks for type Normal by note number, the same type the lines grid
                // helper was set up with, so the grid and the query agree on which lines are
                // shown.
                var r2 = LinBll.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Normal, _Albaran);

                if (!r2.Ok)
                {
                    // The failure message is shown, and the return skips the assignment below, so
                    // the previous rows stay bound.
                    r2.MsgE();
                    return;
                }
                // Binding the result to the BindingSource replaces the whole lines grid, with no
                // merge with earlier rows.
                bindingSourceLineas.DataSource = r2.Value;
            }
        }

        /// <summary>
        /// Loads the invoice in two steps. It first checks that the invoice exists by type, number
        /// and company. Only when it exists and its number is at least 1 does it load the full
        /// invoice and then its customer. The wait cursor covers only the database calls.
        /// </summary>
        void Datos()
        {
            if (cliBLL == null) cliBLL = new ClientesBLL();
            TelmedorLog.Trace();
            // Starts as a fresh result. The missing-invoice and missing-number branches mark it
            // failed with a message, and otherwise it is replaced wholesale by the full load.
            var ret = new ResultVO<FacturaVO>();
            var r = new ResultVO<bool>();

            // Disposing the WaitCursor at the end of the using block ends the wait state before
            // any message box below can appear.
            using (new WaitCursor(this))
            {
                // Existence is checked against the same three keys that BuscarPorFacturaCompleto
                // uses below.
                r = Bl.Existe(ftr.Tipo, ftr.Numero, ftr.SociedadCodigo);
            }
            // A failed existence check shows its message but does not return, so the branch below
            // still decides on r.Value.
            if (!r.Ok)
            {
                r.MsgE();
            }
            // A missing invoice and a number below 1 both skip loading. Poner and the customer
            // lookup run only for an existing invoice with a positive number.
            if (!r.Value)
            {
                // The failure and message are set on ret, which Datos neither shows nor returns,
                // so for a missing invoice the form keeps its current contents and this method
                // shows no message of its own.
                ret.Ok = false;
                ret.Message = "Albarán no existe";
            }
            else if (ftr.Numero < 1)
            {
                // For example, a Numero of 0 whose existence check came back true lands here and
                // leaves the form as it was, again without a message from this method.
                ret.Ok = false;
                ret.Message = "No especificado albarán";
            }
            else
            {
                // In this branch Numero is at least 1, so this check always passes.
                if (ftr.Numero > 0)
                {
                    using (new WaitCursor(this))
                {
                        // Loads the full invoice by the same type, number and company as the
                        // existence check, in that argument order.
                        ret = Bl.BuscarPorFacturaCompleto(ftr.Tipo, ftr.Numero, ftr.SociedadCodigo);
                }
                }

                // The form is filled only from a successful load. A failed load shows its error
                // under the "Datos" caption.
                if (ret.Ok)
                {
                    // Poner receives the whole loaded invoice, and the customer lookup below runs
                    // only after it, using that same loaded value.
                    Poner(ret.Value);
                }
                else
                {
                    ret.MsgE("Datos");
                    // Returning here skips the customer lookup, so after a failed load Cli keeps
                    // whatever value it held before.
                    return;
                }
                // The customer is looked up by the ClienteCodigo of the invoice just loaded. If
                // the lookup fails, Cli keeps its previous value: on first load that is the empty
                // ClienteVO from the constructor.
                var r2 = cliBLL.BuscarPorCodigo(ret.Value.ClienteCodigo);
                if (!r2.Ok)
                {
                    // The lookup error is shown under the same "Datos" caption as a failed load,
                    // and Cli stays unchanged.
                    r2.MsgE("Datos");
                }
                else
                    Cli = r2.Value;
            }
        }

        #endregion
    }
}
