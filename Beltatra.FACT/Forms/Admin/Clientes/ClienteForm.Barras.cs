/*
 * Builds the client form's controls, grids and tooltips, and hooks the top menu bar's buttons to
 * their click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.FACT.Ctrls;
using Beltatra.Commons.Tools;
using DevExpress.XtraEditors.DXErrorProvider;
using Beltatra.Commons.Data;
using Beltatra.FACT.Plataformas;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraEditors.Controls;
using Image = System.Drawing.Image;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    public partial class ClienteForm : DvxBase.BaseForm
    {
        /// <summary>
        /// Creates every field before any property is set, then hands the rest of the setup to
        /// InitializeComponentPart2 through Part5.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            barHeaderItemCliente = new DevExpress.XtraBars.BarHeaderItem();
            barButtonItemCliGrabar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
            barHeaderItemDepartamento = new DevExpress.XtraBars.BarHeaderItem();
            barButtonItemDptoAbrir = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDptoNuevo = new DevExpress.XtraBars.BarButtonItem();
            barHeaderItemDescuentoFacturacion = new DevExpress.XtraBars.BarHeaderItem();
            barButtonItemDescFacAbrir = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDescFacNuevo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDescFacBorrar = new DevExpress.XtraBars.BarButtonItem();
            barHeaderItemDescuentosArticulosZonas = new DevExpress.XtraBars.BarHeaderItem();
            barButtonItemDescuArtZoAbrir = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDescuArtZoNuevo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDescuArtZoBorrar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCombinacionesDescuentos = new DevExpress.XtraBars.BarButtonItem();
            barHeaderItemFenlarexles = new DevExpress.XtraBars.BarHeaderItem();
            barButtonItemFenlarexlAbrir = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemFenlarexlNuevo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemFenlarexlBorrar = new DevExpress.XtraBars.BarButtonItem();
            bar3 = new DevExpress.XtraBars.Bar();
            barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemSId = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemSVisto = new DevExpress.XtraBars.BarStaticItem();
            barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemControl = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItemCliAbrir = new DevExpress.XtraBars.BarButtonItem();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPageCliente = new DevExpress.XtraTab.XtraTabPage();
            groupControl8 = new DevExpress.XtraEditors.GroupControl();
            checkEditAvisosEmailRemitente = new DevExpress.XtraEditors.CheckEdit();
            checkEditAvisosEmailDestinatario = new DevExpress.XtraEditors.CheckEdit();
            checkEditAvisosSMSRemitente = new DevExpress.XtraEditors.CheckEdit();
            checkEditAvisosSMSDestinatario = new DevExpress.XtraEditors.CheckEdit();
            codigosCtrlZonaFiscal = new CodigosCtrl();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            checkEditAutorizaCorreosFenlarexles = new DevExpress.XtraEditors.CheckEdit();
            comboBoxEditIdFiscal2 = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            textEditIdentificacionFiscal2 = new DevExpress.XtraEditors.TextEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            dateEditCtrlBaja = new Commons.Controles.DateEditCtrl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            textEditClienteReferncia = new DevExpress.XtraEditors.TextEdit();
            simpleButtonRaz2Com = new DevExpress.XtraEditors.SimpleButton();
            TextBoxNombreFenlarexl = new DevExpress.XtraEditors.TextEdit();
            LabelNombreFenlarexl = new DevExpress.XtraEditors.LabelControl();
            dateEditCtrlAlta = new Commons.Controles.DateEditCtrl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            comboBoxEditDatosUtilizar = new DevExpress.XtraEditors.ComboBoxEdit();
            LabelAlta = new DevExpress.XtraEditors.LabelControl();
            TextBoxRazonSocial = new DevExpress.XtraEditors.TextEdit();
            LabelRazonSocial = new DevExpress.XtraEditors.LabelControl();
            codigosCtrlSociedades = new CodigosCtrl();
            LabelSociedadCodigo = new DevExpress.XtraEditors.LabelControl();
            LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            textEditClienteCodigo = new Commons.Dvx.TextEditCodigo();
            direccionCtrlFiscal = new CliDireccionCtrl();
            direccionCtrlFenlarexl = new CliDireccionCtrl();
            xtraTabPageExtras = new DevExpress.XtraTab.XtraTabPage();
            checkEditGenerarPODsRutaLocal = new DevExpress.XtraEditors.CheckEdit();
            checkEditRequerirTemperaturaParaGenerarPODsRutaLocal = new DevExpress.XtraEditors.CheckEdit();
            timeEditHorarioUrbanosO = new DevExpress.XtraEditors.TimeEdit();
            timeEditHorarioUrbanosI = new DevExpress.XtraEditors.TimeEdit();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            checkEditGenerarServiciosAlImportar = new DevExpress.XtraEditors.CheckEdit();
            checkEditGenerarServiciosAlGrabarWeb = new DevExpress.XtraEditors.CheckEdit();
            codigosCtrlVehiculos = new CodigosCtrl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            codigosCtrlEstatus = new CodigosCtrl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            checkEditClienteReferenciaImprimirCB = new DevExpress.XtraEditors.CheckEdit();
            timeEditHorarioTardeO = new DevExpress.XtraEditors.TimeEdit();
            timeEditHorarioTardeI = new DevExpress.XtraEditors.TimeEdit();
            timeEditHorarioSabadoO = new DevExpress.XtraEditors.TimeEdit();
            timeEditHorarioSabadoI = new DevExpress.XtraEditors.TimeEdit();
            timeEditHorarioMananaO = new DevExpress.XtraEditors.TimeEdit();
            timeEditHorarioMananaI = new DevExpress.XtraEditors.TimeEdit();
            codigosCtrlArticulos = new CodigosCtrl();
            label9 = new DevExpress.XtraEditors.LabelControl();
            simpleButtonLogotipoBorrar = new DevExpress.XtraEditors.SimpleButton();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            buttonCambiarLogo = new DevExpress.XtraEditors.SimpleButton();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            memoEditNotas = new DevExpress.XtraEditors.MemoEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            pictureEditLogo = new DevExpress.XtraEditors.PictureEdit();
            codigosCtrlActividad = new CodigosCtrl();
            LabelActividadCodigo = new DevExpress.XtraEditors.LabelControl();
            xtraTabPageDepartamentos = new DevExpress.XtraTab.XtraTabPage();
            gridControlDptos = new DevExpress.XtraGrid.GridControl();
            bindingSourceDepartamentos = new System.Windows.Forms.BindingSource(components);
            gridViewDptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colClienteCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colVia = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colPais = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            colPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            colZona = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colActivo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            xtraTabPageFacturacion = new DevExpress.XtraTab.XtraTabPage();
            spinEditRetencionIRPF = new DevExpress.XtraEditors.SpinEdit();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            textEditIdentificacionFiscal = new DevExpress.XtraEditors.TextEdit();
            cobrarCtrl1 = new RecibosCobrarCtrl();
            groupBox1 = new DevExpress.XtraEditors.GroupControl();
            checkEditFacturaSinCecos = new DevExpress.XtraEditors.CheckEdit();
            checkEditFacturaPorCecos = new DevExpress.XtraEditors.CheckEdit();
            CheckBoxFacturaExcelDetalle = new DevExpress.XtraEditors.CheckEdit();
            CheckBoxFacturaPDF = new DevExpress.XtraEditors.CheckEdit();
            CheckBoxFacturaPDFDetalle = new DevExpress.XtraEditors.CheckEdit();
            TextBoxFacturaEmailCopia = new DevExpress.XtraEditors.TextEdit();
            checkBoxFacturaSinDepartamentos = new DevExpress.XtraEditors.CheckEdit();
            LabelFacturaEmail = new DevExpress.XtraEditors.LabelControl();
            TextBoxFacturaEmail = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            checkBoxFacturaPorDepartamento = new DevExpress.XtraEditors.CheckEdit();
            checkBoxCeCoObligatorio = new DevExpress.XtraEditors.CheckEdit();
            TextBoxCuentaContable = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            comboBoxEditIdFiscal = new DevExpress.XtraEditors.ComboBoxEdit();
            checkBoxDepartamentoObligatorio = new DevExpress.XtraEditors.CheckEdit();
            TextBoxCuentaBancaria = new DevExpress.XtraEditors.TextEdit();
            LabelIdentificacionFiscalTipo = new DevExpress.XtraEditors.LabelControl();
            LabelCuentaBancaria = new DevExpress.XtraEditors.LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            codigosCtrlTarifaPortesDebido = new CodigosCtrl();
            codigosCtrlTarifaUrbanos = new CodigosCtrl();
            LabelTarifaCodigo = new DevExpress.XtraEditors.LabelControl();
            codigosCtrlTarifa = new CodigosCtrl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            cargosAdicionalesCtrl1 = new TarifaCargosAutomaticosCtrl();
            xtraTabPageDescuentoFacturacion = new DevExpress.XtraTab.XtraTabPage();
            DataGridDescuentosFacturacion = new DevExpress.XtraGrid.GridControl();
            bindingSourceDescuentoFacturacion = new System.Windows.Forms.BindingSource(components);
            gridViewDescuFact = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesdeImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            colPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            xtraTabPageDescuentoArticuloZona = new DevExpress.XtraTab.XtraTabPage();
            DataGridDescuentosArticulosZonas = new DevExpress.XtraGrid.GridControl();
            bindingSourceDescuentoArticuloZona = new System.Windows.Forms.BindingSource(components);
            gridViewDescuArtZon = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colClienteCodigo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colZonaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colZonaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colPorcentaje1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colModificado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colActivo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            xtraTabPageFenlarexles = new DevExpress.XtraTab.XtraTabPage();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gridControlFenlarexl = new DevExpress.XtraGrid.GridControl();
            bindingSourceFenlarexles = new System.Windows.Forms.BindingSource(components);
            gridViewFenlarexl = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTarifaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFechaInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            colFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreado3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colModificado3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colActivo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            codigosCtrlFenlarexl = new CodigosCtrl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            codigosCtrlJefeVentas = new CodigosCtrl();
            gridControlJefeVentas = new DevExpress.XtraGrid.GridControl();
            bindingSourceJefeVentas = new System.Windows.Forms.BindingSource(components);
            gridViewJefeVenta = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTarifaCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFechaInicio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFechaFin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreado4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colModificado4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colActivo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colObservaciones1 = new DevExpress.XtraGrid.Columns.GridColumn();
            xtraTabPageOperativa = new DevExpress.XtraTab.XtraTabPage();
            richEditControlTextoOperativa = new DevExpress.XtraRichEdit.RichEditControl();
            xtraTabPageOtros = new DevExpress.XtraTab.XtraTabPage();
            groupControl9 = new DevExpress.XtraEditors.GroupControl();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            textEditFirmaContratoUsuario = new DevExpress.XtraEditors.TextEdit();
            textEditFirmaContratoIP = new DevExpress.XtraEditors.TextEdit();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            textEditFirmaContratoFecha = new DevExpress.XtraEditors.TextEdit();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            textEditFirmaContratoVersion = new DevExpress.XtraEditors.TextEdit();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            groupControl7 = new DevExpress.XtraEditors.GroupControl();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            textEditFacturaENomUniTra = new DevExpress.XtraEditors.TextEdit();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            textEditFacturaECodUniTra = new DevExpress.XtraEditors.TextEdit();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            textEditFacturaENomOrgGest = new DevExpress.XtraEditors.TextEdit();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            textEditFacturaECodOrgGest = new DevExpress.XtraEditors.TextEdit();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            textEditFacturaENomOfiCont = new DevExpress.XtraEditors.TextEdit();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            textEditFacturaECodOfiCont = new DevExpress.XtraEditors.TextEdit();
            groupControlIris = new DevExpress.XtraEditors.GroupControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            checkEditIrisAutorizaReembolso = new DevExpress.XtraEditors.CheckEdit();
            checkEditIrisAutorizaPagoFinDeMes = new DevExpress.XtraEditors.CheckEdit();
            checkEditIrisAutorizaPaypal = new DevExpress.XtraEditors.CheckEdit();
            checkEditIrisAutorizaRedys = new DevExpress.XtraEditors.CheckEdit();
            checkEditIrisActivacionCompleta = new DevExpress.XtraEditors.CheckEdit();
            checkEditIrisBloquearAcceso = new DevExpress.XtraEditors.CheckEdit();
            LabelIdentificacionFiscal = new DevExpress.XtraEditors.LabelControl();
            textEditIrisUsuario = new DevExpress.XtraEditors.TextEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            textEditIrisClave = new DevExpress.XtraEditors.TextEdit();
            popupMenuDpto = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuDescFactu = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuDescuArtZon = new DevExpress.XtraBars.PopupMenu(components);
            gridLookUpEdit1 = new DevExpress.XtraEditors.GridLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPageCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl8).BeginInit();
            groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditAvisosEmailRemitente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAvisosEmailDestinatario.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAvisosSMSRemitente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAvisosSMSDestinatario.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAutorizaCorreosFenlarexles.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditIdFiscal2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIdentificacionFiscal2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditClienteReferncia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBoxNombreFenlarexl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditDatosUtilizar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBoxRazonSocial.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditClienteCodigo.Properties).BeginInit();
            xtraTabPageExtras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditGenerarPODsRutaLocal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditRequerirTemperaturaParaGenerarPODsRutaLocal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditHorarioUrbanosO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditHorarioUrbanosI.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditGenerarServiciosAlImportar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditGenerarServiciosAlGrabarWeb.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditClienteReferenciaImprimirCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditHorarioTardeO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditHorarioTardeI.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditHorarioSabadoO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditHorarioSabadoI.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditHorarioMananaO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditHorarioMananaI.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditNotas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEditLogo.Properties).BeginInit();
            xtraTabPageDepartamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlDptos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceDepartamentos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDptos).BeginInit();
            xtraTabPageFacturacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinEditRetencionIRPF.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIdentificacionFiscal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupBox1).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditFacturaSinCecos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditFacturaPorCecos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaExcelDetalle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaPDF.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaPDFDetalle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBoxFacturaEmailCopia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxFacturaSinDepartamentos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBoxFacturaEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxFacturaPorDepartamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxCeCoObligatorio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBoxCuentaContable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditIdFiscal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxDepartamentoObligatorio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBoxCuentaBancaria.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            xtraTabPageDescuentoFacturacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DataGridDescuentosFacturacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceDescuentoFacturacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDescuFact).BeginInit();
            xtraTabPageDescuentoArticuloZona.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DataGridDescuentosArticulosZonas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceDescuentoArticuloZona).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDescuArtZon).BeginInit();
            xtraTabPageFenlarexles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlFenlarexl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceFenlarexles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewFenlarexl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlJefeVentas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceJefeVentas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewJefeVenta).BeginInit();
            xtraTabPageOperativa.SuspendLayout();
            xtraTabPageOtros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl9).BeginInit();
            groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditFirmaContratoUsuario.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFirmaContratoIP.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFirmaContratoFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFirmaContratoVersion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl7).BeginInit();
            groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditFacturaENomUniTra.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFacturaECodUniTra.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditFacturaENomOrgGest.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFacturaECodOrgGest.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditFacturaENomOfiCont.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFacturaECodOfiCont.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlIris).BeginInit();
            groupControlIris.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditIrisAutorizaReembolso.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditIrisAutorizaPagoFinDeMes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditIrisAutorizaPaypal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditIrisAutorizaRedys.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditIrisActivacionCompleta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditIrisBloquearAcceso.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIrisUsuario.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditIrisClave.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuDpto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuDescFactu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuDescuArtZon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2, bar3 });
            barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] { new DevExpress.XtraBars.BarManagerCategory("CabeceraConsolid", new Guid("9fb584a5-41ae-493a-9791-d2cf2edf3d69")), new DevExpress.XtraBars.BarManagerCategory("Descuento Facturacion", new Guid("fed07d71-6222-4681-9d69-27bf5e5ee8d4")), new DevExpress.XtraBars.BarManagerCategory("Cliente", new Guid("c63f686f-10ae-4729-adf7-ba398f59fd7d")), new DevExpress.XtraBars.BarManagerCategory("Descuento ArticuloZona", new Guid("dff7bc43-589a-4583-b009-a71fc036cf33")) });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barStaticItemSId, barStaticItem2, barStaticItem1, barStaticItemSVisto, barStaticItem3, barStaticItemCreado, barStaticItem5, barStaticItemModificado, barCheckItemActivo, barButtonItemCliGrabar, barButtonItemCliAbrir, barButtonItemDptoAbrir, barButtonItemDptoNuevo, barButtonItemDescFacAbrir, barButtonItemDescFacNuevo, barButtonItemDescuArtZoAbrir, barButtonItemDescuArtZoNuevo, barHeaderItemCliente, barHeaderItemDepartamento, barHeaderItemDescuentoFacturacion, barHeaderItemDescuentosArticulosZonas, barStaticItemControl, barButtonItemNotas, barButtonItemDescFacBorrar, barButtonItemDescuArtZoBorrar, barHeaderItemFenlarexles, barButtonItemFenlarexlAbrir, barButtonItemFenlarexlNuevo, barButtonItemFenlarexlBorrar, barButtonItemCombinacionesDescuentos });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 36;
            barManager1.StatusBar = bar3;
            // 
            // bar2
            // 
            bar2.BarName = "Barra de DevPreguntas";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barHeaderItemCliente), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemCliGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(barHeaderItemDepartamento), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDptoAbrir, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDptoNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(barHeaderItemDescuentoFacturacion), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDescFacAbrir, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDescFacNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDescFacBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(barHeaderItemDescuentosArticulosZonas), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDescuArtZoAbrir, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDescuArtZoNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDescuArtZoBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemCombinacionesDescuentos, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(barHeaderItemFenlarexles), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemFenlarexlAbrir, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemFenlarexlNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemFenlarexlBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Barra de DevPreguntas";
            // 
            // barHeaderItemCliente
            // 
            barHeaderItemCliente.Caption = "Cliente";
            barHeaderItemCliente.Id = 23;
            barHeaderItemCliente.Name = "barHeaderItemCliente";
            // 
            // barButtonItemCliGrabar
            // 
            barButtonItemCliGrabar.Caption = "Grabar";
            barButtonItemCliGrabar.CategoryGuid = new Guid("c63f686f-10ae-4729-adf7-ba398f59fd7d");
            barButtonItemCliGrabar.Id = 12;
            barButtonItemCliGrabar.ImageOptions.Image = Properties.Resources.Grabar16;
            barButtonItemCliGrabar.Name = "barButtonItemCliGrabar";
            barButtonItemCliGrabar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem1.Text = "Cliente";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Grabar los datos del cliente en el que se esta posicionado";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            barButtonItemCliGrabar.SuperTip = superToolTip1;
            barButtonItemCliGrabar.ItemClick += barButtonItemGrabar_ItemClick;
            // 
            // barButtonItemNotas
            // 
            barButtonItemNotas.Caption = "Anotaciones";
            barButtonItemNotas.Id = 28;
            barButtonItemNotas.ImageOptions.Image = Properties.Resources.Notas16;
            barButtonItemNotas.Name = "barButtonItemNotas";
            barButtonItemNotas.ItemClick += barButtonItemNotas_ItemClick;
            // 
            // barHeaderItemDepartamento
            // 
            barHeaderItemDepartamento.Caption = "Clientes Dptos";
            barHeaderItemDepartamento.Id = 24;
            barHeaderItemDepartamento.Name = "barHeaderItemDepartamento";
            // 
            // barButtonItemDptoAbrir
            // 
            barButtonItemDptoAbrir.Caption = "Abrir";
            barButtonItemDptoAbrir.CategoryGuid = new Guid("9fb584a5-41ae-493a-9791-d2cf2edf3d69");
            barButtonItemDptoAbrir.Id = 15;
            barButtonItemDptoAbrir.ImageOptions.Image = Properties.Resources.Abrir16;
            barButtonItemDptoAbrir.Name = "barButtonItemDptoAbrir";
            toolTipTitleItem2.Text = "Departamento";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Edita los datros del departamento de la fila seleccionada";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            barButtonItemDptoAbrir.SuperTip = superToolTip2;
            barButtonItemDptoAbrir.ItemClick += barButtonItemDptoAbrir_ItemClick;
            // 
            // barButtonItemDptoNuevo
            // 
            barButtonItemDptoNuevo.Caption = "Nuevo";
            barButtonItemDptoNuevo.CategoryGuid = new Guid("9fb584a5-41ae-493a-9791-d2cf2edf3d69");
            barButtonItemDptoNuevo.Id = 16;
            barButtonItemDptoNuevo.ImageOptions.Image = Properties.Resources.Nuevo16;
            barButtonItemDptoNuevo.Name = "barButtonItemDptoNuevo";
            toolTipTitleItem3.Text = "Clientes Dptos";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Añade un departamento a este cliente";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            barButtonItemDptoNuevo.SuperTip = superToolTip3;
            barButtonItemDptoNuevo.ItemClick += barButtonItemDptoNuevo_ItemClick;
            // 
            // barHeaderItemDescuentoFacturacion
            // 
            barHeaderItemDescuentoFacturacion.Caption = "Desc.Facturación  ";
            barHeaderItemDescuentoFacturacion.Id = 25;
            barHeaderItemDescuentoFacturacion.Name = "barHeaderItemDescuentoFacturacion";
            // 
            // barButtonItemDescFacAbrir
            // 
            barButtonItemDescFacAbrir.Caption = "Abrir";
            barButtonItemDescFacAbrir.CategoryGuid = new Guid("fed07d71-6222-4681-9d69-27bf5e5ee8d4");
            barButtonItemDescFacAbrir.Id = 19;
            barButtonItemDescFacAbrir.ImageOptions.Image = Properties.Resources.Abrir16;
            barButtonItemDescFacAbrir.Name = "barButtonItemDescFacAbrir";
            toolTipTitleItem4.Text = "Descuento Facturación";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Abrir";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            barButtonItemDescFacAbrir.SuperTip = superToolTip4;
            barButtonItemDescFacAbrir.ItemClick += barButtonItemDescFacAbrir_ItemClick;
            // 
            // barButtonItemDescFacNuevo
            // 
            barButtonItemDescFacNuevo.Caption = "Nuevo";
            barButtonItemDescFacNuevo.CategoryGuid = new Guid("fed07d71-6222-4681-9d69-27bf5e5ee8d4");
            barButtonItemDescFacNuevo.Id = 20;
            barButtonItemDescFacNuevo.ImageOptions.Image = Properties.Resources.Nuevo16;
            barButtonItemDescFacNuevo.Name = "barButtonItemDescFacNuevo";
            toolTipTitleItem5.Text = "Descuento Facturación";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Nuevo";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            barButtonItemDescFacNuevo.SuperTip = superToolTip5;
            barButtonItemDescFacNuevo.ItemClick += barButtonItemDescFacNuevo_ItemClick;
            // 
            // barButtonItemDescFacBorrar
            // 
            barButtonItemDescFacBorrar.Caption = "Borrar";
            barButtonItemDescFacBorrar.Id = 29;
            barButtonItemDescFacBorrar.ImageOptions.Image = Properties.Resources.Borrar16;
            barButtonItemDescFacBorrar.Name = "barButtonItemDescFacBorrar";
            barButtonItemDescFacBorrar.ItemClick += barButtonItemDescFacBorrar_ItemClick;
            // 
            // barHeaderItemDescuentosArticulosZonas
            // 
            barHeaderItemDescuentosArticulosZonas.Caption = "Desc.Artículo/Zona  ";
            barHeaderItemDescuentosArticulosZonas.Id = 26;
            barHeaderItemDescuentosArticulosZonas.Name = "barHeaderItemDescuentosArticulosZonas";
            // 
            // barButtonItemDescuArtZoAbrir
            // 
            barButtonItemDescuArtZoAbrir.Caption = "Abrir";
            barButtonItemDescuArtZoAbrir.CategoryGuid = new Guid("dff7bc43-589a-4583-b009-a71fc036cf33");
            barButtonItemDescuArtZoAbrir.Id = 21;
            barButtonItemDescuArtZoAbrir.ImageOptions.Image = Properties.Resources.Abrir16;
            barButtonItemDescuArtZoAbrir.Name = "barButtonItemDescuArtZoAbrir";
            toolTipTitleItem6.Text = "Descuento Artículo/Zona";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Abrir";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            barButtonItemDescuArtZoAbrir.SuperTip = superToolTip6;
            barButtonItemDescuArtZoAbrir.ItemClick += barButtonItemDescuArtZoAbrir_ItemClick;
            // 
            // barButtonItemDescuArtZoNuevo
            // 
            barButtonItemDescuArtZoNuevo.Caption = "Nuevo";
            barButtonItemDescuArtZoNuevo.CategoryGuid = new Guid("dff7bc43-589a-4583-b009-a71fc036cf33");
            barButtonItemDescuArtZoNuevo.Id = 22;
            barButtonItemDescuArtZoNuevo.ImageOptions.Image = Properties.Resources.Nuevo16;
            barButtonItemDescuArtZoNuevo.Name = "barButtonItemDescuArtZoNuevo";
            toolTipTitleItem7.Text = "Descuento Artículo/Zona";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Nuevo";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            barButtonItemDescuArtZoNuevo.SuperTip = superToolTip7;
            barButtonItemDescuArtZoNuevo.ItemClick += barButtonItemDescuArtZoNuevo_ItemClick;
            // 
            // barButtonItemDescuArtZoBorrar
            // 
            barButtonItemDescuArtZoBorrar.Caption = "Borrar";
            barButtonItemDescuArtZoBorrar.Id = 30;
            barButtonItemDescuArtZoBorrar.ImageOptions.Image = Properties.Resources.Borrar16;
            barButtonItemDescuArtZoBorrar.Name = "barButtonItemDescuArtZoBorrar";
            barButtonItemDescuArtZoBorrar.ItemClick += barButtonItemDescuArtZoBorrar_ItemClick;
            // 
            // barButtonItemCombinacionesDescuentos
            // 
            barButtonItemCombinacionesDescuentos.Caption = "Gestión combinaciones descuentos";
            barButtonItemCombinacionesDescuentos.Id = 35;
            barButtonItemCombinacionesDescuentos.ImageOptions.Image = Properties.Resources.Combinaciones16;
            barButtonItemCombinacionesDescuentos.Name = "barButtonItemCombinacionesDescuentos";
            barButtonItemCombinacionesDescuentos.ItemClick += barButtonItemCombinacionesDescuentos_ItemClick;
            // 
            // barHeaderItemFenlarexles
            // 
            barHeaderItemFenlarexles.Caption = "Fenlarexles";
            barHeaderItemFenlarexles.Id = 31;
            barHeaderItemFenlarexles.Name = "barHeaderItemFenlarexles";
            // 
            // barButtonItemFenlarexlAbrir
            // 
            barButtonItemFenlarexlAbrir.Caption = "Abrir";
            barButtonItemFenlarexlAbrir.Id = 32;
            barButtonItemFenlarexlAbrir.ImageOptions.Image = Properties.Resources.Abrir16;
            barButtonItemFenlarexlAbrir.Name = "barButtonItemFenlarexlAbrir";
            barButtonItemFenlarexlAbrir.ItemClick += barButtonItemFenlarexlAbrir_ItemClick;
            // 
            // barButtonItemFenlarexlNuevo
            // 
            barButtonItemFenlarexlNuevo.Caption = "Nuevo";
            barButtonItemFenlarexlNuevo.Id = 33;
            barButtonItemFenlarexlNuevo.ImageOptions.Image = Properties.Resources.Nuevo16;
            barButtonItemFenlarexlNuevo.Name = "barButtonItemFenlarexlNuevo";
            barButtonItemFenlarexlNuevo.ItemClick += barButtonItemFenlarexlNuevo_ItemClick;
            // 
            // barButtonItemFenlarexlBorrar
            // 
            barButtonItemFenlarexlBorrar.Caption = "Borrar";
            barButtonItemFenlarexlBorrar.Id = 34;
            barButtonItemFenlarexlBorrar.ImageOptions.Image = Properties.Resources.Borrar16;
            barButtonItemFenlarexlBorrar.Name = "barButtonItemFenlarexlBorrar";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
