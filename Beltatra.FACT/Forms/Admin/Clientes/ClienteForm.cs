/*
 * Holds the state and entry points of a form that edits one ClienteVO record: business-layer
 * objects, binding lists, single selected items, and the DevExpress bars, tabs, grids and editors
 * that show them. The constructor hands DvxFormTipoEn.Complejo to BaseForm, builds the controls
 * and then sets Tag to PesonaVentanaEn.Clientes. Ini must follow construction before Cli, p or
 * cfgBll can be used, since those fields are filled only there. Outside code can subscribe to
 * AlGrabar to receive a ClienteVO, and can read or replace the public field p and reach
 * spinEditRetencionIRPF directly.
 */
using CefSharp;
using Newtonsoft.Json;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Controles;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Descuentos;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    [System.Runtime.InteropServices.Guid("01835B6B-9435-427D-8B69-DECB3C266218")]
    public partial class ClienteForm : BaseForm
    {
        /// <summary>
        /// These three flags start false, so a newly created form reports no pending operating-text
        /// or logo change and no duplication until code sets them.
        /// </summary>
        bool OperativaCambio = false;
        /// <summary>
        /// Ini does not touch OperativaCambio or LogoCambio, so reusing the same form for another
        /// record through a second Ini call keeps whatever values these two flags held from the
        /// first record.
        /// </summary>
        bool LogoCambio = false;
        /// <summary>
        /// Duplicar is assigned only in Ini within this class.
        /// </summary>
        bool Duplicar = false;

        /// <summary>
        /// Cli holds the record under edit. It is assigned only in Ini and shares its source with
        /// p.
        /// </summary>
        ClienteVO Cli;
        /// <summary>
        /// Ini does not assign Bl or TariBll, unlike cfgBll, which it replaces on every call. Bl
        /// and TariBll therefore keep whatever they held across repeated Ini calls.
        /// </summary>
        ClientesBLL Bl;
        TarifasBLL TariBll;
        ConfiguracionesBLL cfgBll;
        UbConvert Uc;
        Controlar Crt;
        ErrorProvider EP;
        /// <summary>
        /// p is a plain public field, not a property, so outside code can both read and overwrite
        /// it with no notification to the form. Assigning a new object to p does not change Cli,
        /// which keeps the reference it got in Ini.
        /// </summary>
        public ClienteVO p;
         /// <summary>
         /// Clon is typed as a client record, and DirClon and DirComerClon as client addresses.
         /// None of them has an initializer and Ini leaves them unassigned, so their values carry
         /// over between Ini calls.
         /// </summary>
         ClienteVO Clon;
        CliDireccionVO DirClon;
        CliDireccionVO DirComerClon;

        ClienteOperativaVO CoP;
        /// <summary>
        /// Because this is a BindingList, adding, removing or resetting items raises ListChanged. A
        /// grid bound to it through a BindingSource uses that event to refresh without extra code.
        /// </summary>
        BindingList<DepartamentoVO> ListadoDptos;
        /// <summary>
        /// Each of these three selection fields holds a single item, not a list, and none has an
        /// initializer. Each reads null until code assigns it, so any reader must handle null.
        /// </summary>
        DepartamentoVO DptoSeleccion;
        DescuentoFacturacionVO DescuFacturaSeleccion;
        DescuentoArticuloZonaVO DescuArtZonSeleccion;
        /// <summary>
        /// These four business-layer fields have the same element types as the selection fields
        /// above (invoicing discounts, article-zone discounts, operating records and departments).
        /// Ini creates none of them.
        /// </summary>
        DescuentoFacturacionesBLL DescFactBLL;
        DescuentoArticuloZonasBLL DescArZtBLL;
        ClienteOperativasBLL OperBLL;
        DepartamentosBLL DptosBLL;
        /// <summary>
        /// Unlike the BindingList fields, a plain List raises no change notifications. A control
        /// bound to one of these lists will not refresh by itself after items are added or removed;
        /// it has to be rebound.
        /// </summary>
        List<EnumVO> DatosUstilizarLst;
        List<EnumVO> IdFiscalLst;
        /// <summary>
        /// Each grid-tools field has its own type, except GtCom and GtJVe further down, which share
        /// one type.
        /// </summary>
        DptosFormGridTools GtDep;
        DescuentosArticulosZonasFormGridTools GtDAZ;
        DescuentoFacturacionFormGridTools GtDF;
        /// <summary>
        /// ClntCmrclTrfBLL works with the same element type, ClienteFenlarexlTarifaVO, that the two
        /// binding lists below hold.
        /// </summary>
        ClienteFenlarexlTarifasBLL ClntCmrclTrfBLL;
        /// <summary>
        /// ListadoFenlarexles and ListadoJefeVentas share one element type but are separate lists.
        /// A ClienteFenlarexlTarifaVO can go into either without conversion, and adding it to one
        /// does not add it to the other.
        /// </summary>
        BindingList<ClienteFenlarexlTarifaVO> ListadoFenlarexles;
        BindingList<ClienteFenlarexlTarifaVO> ListadoJefeVentas;
        /// <summary>
        /// GtCom and GtJVe are two instances of the same FenlarexlesGridTools type, so any change
        /// to that type's behaviour affects both fields at once.
        /// </summary>
        FenlarexlesGridTools GtCom;
        FenlarexlesGridTools GtJVe;

        /// <summary>
        /// A DevExpress BarManager docks its bars into the four BarDockControl fields declared with
        /// it, one per form edge. Removing one of those dock controls leaves bars with nowhere to
        /// dock on that edge.
        /// </summary>
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar2;
        DevExpress.XtraBars.Bar bar3;
        /// <summary>
        /// A BarStaticItem shows text on a bar without acting as a button, so these items display
        /// values rather than start actions.
        /// </summary>
        DevExpress.XtraBars.BarStaticItem barStaticItemSId;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.BarStaticItem barStaticItem2;
        DevExpress.XtraBars.BarStaticItem barStaticItem1;
        DevExpress.XtraBars.BarStaticItem barStaticItemSVisto;
        DevExpress.XtraBars.BarStaticItem barStaticItem3;
        DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        DevExpress.XtraBars.BarStaticItem barStaticItem5;
        DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        DevExpress.XtraTab.XtraTabPage xtraTabPageCliente;
        DevExpress.XtraTab.XtraTabPage xtraTabPageExtras;
        DevExpress.XtraTab.XtraTabPage xtraTabPageDepartamentos;
        DevExpress.XtraTab.XtraTabPage xtraTabPageFacturacion;
        DevExpress.XtraTab.XtraTabPage xtraTabPageDescuentoFacturacion;
        DevExpress.XtraTab.XtraTabPage xtraTabPageDescuentoArticuloZona;
        /// <summary>
        /// A BarCheckItem toggles its Checked state each time it is clicked, so code reading it
        /// gets the state after the user's last click.
        /// </summary>
        DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        /// <summary>
        /// The same Ctrls.CodigosCtrl type is declared for eleven fields: Sociedades, Tarifa,
        /// Actividad, TarifaPortesDebido, JefeVentas, Fenlarexl, Articulos, Estatus, TarifaUrbanos,
        /// Vehiculos and ZonaFiscal. Any change to that control type affects all eleven.
        /// </summary>
        private Ctrls.CodigosCtrl codigosCtrlSociedades;
        private DevExpress.XtraEditors.LabelControl LabelSociedadCodigo;
        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private TextEditCodigo textEditClienteCodigo;
        /// <summary>
        /// direccionCtrlFiscal and direccionCtrlFenlarexl are two instances of one control type.
        /// Each keeps its own values, but a change to Ctrls.CliDireccionCtrl changes both.
        /// </summary>
        private Ctrls.CliDireccionCtrl direccionCtrlFiscal;
        private DevExpress.XtraEditors.TextEdit TextBoxRazonSocial;
        private DevExpress.XtraEditors.LabelControl LabelRazonSocial;
        private DevExpress.XtraEditors.TextEdit TextBoxNombreFenlarexl;
        private DevExpress.XtraEditors.LabelControl LabelNombreFenlarexl;
        private DevExpress.XtraEditors.CheckEdit checkBoxFacturaPorDepartamento;
        private Ctrls.CodigosCtrl codigosCtrlTarifa;
        private DevExpress.XtraEditors.LabelControl LabelTarifaCodigo;
        private Ctrls.TarifaCargosAutomaticosCtrl cargosAdicionalesCtrl1;
        private DevExpress.XtraEditors.CheckEdit checkBoxDepartamentoObligatorio;
        private DevExpress.XtraEditors.TextEdit TextBoxFacturaEmail;
        private DevExpress.XtraEditors.TextEdit TextBoxCuentaBancaria;
        private DevExpress.XtraEditors.LabelControl LabelIdentificacionFiscalTipo;
        private DevExpress.XtraEditors.CheckEdit CheckBoxFacturaPDFDetalle;
        private DevExpress.XtraEditors.CheckEdit CheckBoxFacturaPDF;
        private DevExpress.XtraEditors.LabelControl LabelCuentaBancaria;
        private DevExpress.XtraEditors.LabelControl LabelFacturaEmail;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCliAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCliGrabar;
        /// <summary>
        /// Column fields with one base name and numeric suffixes, such as colId through colId4, are
        /// separate GridColumn objects. A GridColumn belongs to the columns of a single view, so
        /// one column object cannot serve two grids.
        /// </summary>
        private DevExpress.XtraGrid.GridControl DataGridDescuentosFacturacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDescuFact;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDesdeImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraGrid.GridControl DataGridDescuentosArticulosZonas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDescuArtZon;
        private DevExpress.XtraGrid.GridControl gridControlDptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDptos;
        /// <summary>
        /// A BindingSource sits between a list and the controls bound to it. Pointing its
        /// DataSource at a new list rebinds every attached control without touching the controls
        /// themselves.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceDepartamentos;
        private System.Windows.Forms.BindingSource bindingSourceDescuentoFacturacion;
        private System.Windows.Forms.BindingSource bindingSourceDescuentoArticuloZona;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDptoAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDptoNuevo;
        private Ctrls.CodigosCtrl codigosCtrlActividad;
        private DevExpress.XtraEditors.LabelControl LabelActividadCodigo;
        private DevExpress.XtraEditors.LabelControl LabelAlta;
        private DevExpress.XtraBars.PopupMenu popupMenuDpto;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDescFacAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDescFacNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDescuArtZoAbrir;
        private DevExpress.XtraBars.PopupMenu popupMenuDescFactu;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDescuArtZoNuevo;
        private DevExpress.XtraBars.PopupMenu popupMenuDescuArtZon;
        private DevExpress.XtraEditors.TextEdit TextBoxFacturaEmailCopia;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEditLogo;
        private DevExpress.XtraEditors.MemoEdit memoEditNotas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDatosUtilizar;
        private Commons.Controles.DateEditCtrl dateEditCtrlAlta;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemCliente;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemDepartamento;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemDescuentoFacturacion;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemDescuentosArticulosZonas;
        private Ctrls.CodigosCtrl codigosCtrlTarifaPortesDebido;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPais;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colVia;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colZona;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo1;
        private Ctrls.CliDireccionCtrl direccionCtrlFenlarexl;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo2;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaOrigenCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaDestinoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentaje1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado2;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado2;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFenlarexles;
        private Ctrls.CodigosCtrl codigosCtrlJefeVentas;
        private Ctrls.CodigosCtrl codigosCtrlFenlarexl;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl gridControlJefeVentas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewJefeVenta;
        private DevExpress.XtraGrid.GridControl gridControlFenlarexl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFenlarexl;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOperativa;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlTextoOperativa;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditIdFiscal;
        private DevExpress.XtraBars.BarStaticItem barStaticItemControl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRaz2Com;
        private DevExpress.XtraEditors.SimpleButton buttonCambiarLogo;
        private DevExpress.XtraEditors.CheckEdit checkBoxFacturaSinDepartamentos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLogotipoBorrar;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEditClienteReferncia;
        private Ctrls.CodigosCtrl codigosCtrlArticulos;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraEditors.TextEdit TextBoxCuentaContable;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit checkBoxCeCoObligatorio;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// A TimeEdit exposes its value as a DateTime and shows only the time part. Code comparing
        /// two of these values has to compare the time of day, not the whole DateTime, or a
        /// differing date part will change the result.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeEditHorarioTardeO;
        private DevExpress.XtraEditors.TimeEdit timeEditHorarioTardeI;
        private DevExpress.XtraEditors.TimeEdit timeEditHorarioSabadoO;
        private DevExpress.XtraEditors.TimeEdit timeEditHorarioSabadoI;
        private DevExpress.XtraEditors.TimeEdit timeEditHorarioMananaO;
        private DevExpress.XtraEditors.TimeEdit timeEditHorarioMananaI;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private Ctrls.RecibosCobrarCtrl cobrarCtrl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDescFacBorrar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDescuArtZoBorrar;
        private DevExpress.XtraEditors.CheckEdit checkEditClienteReferenciaImprimirCB;
        private Ctrls.CodigosCtrl codigosCtrlEstatus;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private Ctrls.CodigosCtrl codigosCtrlTarifaUrbanos;
        private DevExpress.XtraEditors.CheckEdit CheckBoxFacturaExcelDetalle;
        private Commons.Controles.DateEditCtrl dateEditCtrlBaja;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Ctrls.CodigosCtrl codigosCtrlVehiculos;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditIdFiscal2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEditIdentificacionFiscal2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOtros;
        private DevExpress.XtraEditors.CheckEdit checkEditAutorizaCorreosFenlarexles;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditIrisAutorizaReembolso;
        private DevExpress.XtraEditors.CheckEdit checkEditIrisAutorizaPagoFinDeMes;
        private DevExpress.XtraEditors.CheckEdit checkEditIrisAutorizaPaypal;
        private DevExpress.XtraEditors.CheckEdit checkEditIrisAutorizaRedys;
        private DevExpress.XtraEditors.CheckEdit checkEditIrisActivacionCompleta;
        private DevExpress.XtraEditors.CheckEdit checkEditIrisBloquearAcceso;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textEditIrisClave;
        private DevExpress.XtraEditors.LabelControl LabelIdentificacionFiscal;
        private DevExpress.XtraEditors.TextEdit textEditIrisUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textEditIdentificacionFiscal;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.BindingSource bindingSourceFenlarexles;
        private System.Windows.Forms.BindingSource bindingSourceJefeVentas;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre2;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFin;
        private DevExpress.XtraGrid.Columns.GridColumn colId3;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado3;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado3;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo3;
        private DevExpress.XtraGrid.Columns.GridColumn colId4;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre1;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaInicio1;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFin1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado4;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado4;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo4;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemFenlarexles;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFenlarexlAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFenlarexlNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFenlarexlBorrar;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit checkEditGenerarServiciosAlImportar;
        private DevExpress.XtraEditors.CheckEdit checkEditGenerarServiciosAlGrabarWeb;
        private DevExpress.XtraEditors.TimeEdit timeEditHorarioUrbanosO;
        private DevExpress.XtraEditors.TimeEdit timeEditHorarioUrbanosI;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit textEditFacturaENomUniTra;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit textEditFacturaECodUniTra;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit textEditFacturaENomOrgGest;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textEditFacturaECodOrgGest;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textEditFacturaENomOfiCont;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit textEditFacturaECodOfiCont;
        private DevExpress.XtraEditors.GroupControl groupControlIris;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        /// <summary>
        /// This spin editor is public, unlike the other controls, so code outside the form can
        /// reach it directly. Renaming it or making it private breaks those callers.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit spinEditRetencionIRPF;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisosSMSDestinatario;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisosSMSRemitente;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisosEmailDestinatario;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisosEmailRemitente;
        private DevExpress.XtraEditors.CheckEdit checkEditGenerarPODsRutaLocal;
        private DevExpress.XtraEditors.CheckEdit checkEditRequerirTemperaturaParaGenerarPODsRutaLocal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCombinacionesDescuentos;
        private DevExpress.XtraEditors.CheckEdit checkEditFacturaPorCecos;
        private Ctrls.CodigosCtrl codigosCtrlZonaFiscal;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.CheckEdit checkEditFacturaSinCecos;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit textEditFirmaContratoVersion;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit textEditFirmaContratoUsuario;
        private DevExpress.XtraEditors.TextEdit textEditFirmaContratoIP;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit textEditFirmaContratoFecha;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        /// <summary>
        /// A GridLookUpEdit shows its dropdown rows through a GridView, which is the type of the
        /// field declared right after it.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;

        /// <summary>
        /// components starts as null, so any code that disposes it must check for null first;
        /// otherwise a form whose container was never created would throw on dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The base form is built with DvxFormTipoEn.Complejo. InitializeComponent must stay first
        /// in the body, because every control field below is null until it runs.
        /// </summary>
        public ClienteForm() : base(DvxFormTipoEn.Complejo)
        {
            // The base constructor has already run by this point. Anything BaseForm does during
            // its own construction therefore sees every control field of this class still null.
            InitializeComponent();
            // Tag is assigned after InitializeComponent, so this value replaces anything the
            // designer code may have put in Tag.
            Tag = PesonaVentanaEn.Clientes;
        }

       

        /// <summary>
        /// Ini takes the record to edit and whether to duplicate it. It does no null check, so a
        /// null _Cli is stored as is. Until Ini runs, Cli and p stay null, Duplicar stays false and
        /// cfgBll stays null. Calling it again overwrites all four and creates a new
        /// ConfiguracionesBLL each time.
        /// </summary>
        public void Ini(ClienteVO _Cli, bool _Duplicar = false)
        {
            Cli = _Cli;
            // p is public and is set from the same argument as Cli. Outside code that reads p sees
            // the value passed to the last Ini call, not a copy made by this form.
            p = _Cli;
            // _Duplicar defaults to false, so a plain Ini(cliente) call always clears any earlier
            // duplicate request on this instance.
            Duplicar = _Duplicar;
            // cfgBll is assigned last in Ini. If the ConfiguracionesBLL constructor throws, Cli, p
            // and Duplicar have already taken the new values while cfgBll keeps its previous one,
            // which is null on a first call.
            cfgBll = new ConfiguracionesBLL();
        }

        /// <summary>
        /// The event is null until a handler subscribes, so it has to be raised with a
        /// null-conditional invoke. Each handler receives a ClienteVO argument.
        /// </summary>
        public event Action<ClienteVO> AlGrabar;
    }
}
