/*
 * Sets up the grid columns, filter tab pages and menu bar of the delivery-note query form as
 * designer-style property assignments. Each column gets a caption, a bound field name, and
 * sometimes a tooltip or a numeric or date display format. Only colBaseImponible and
 * colCentralVolumen get visible positions here, and BaseImponible also gets a summed footer. The
 * rest builds the four-page tab control, the weight filter group on the Básico page, and
 * barManager1 with its items, main menu and status bar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.Spreadsheet;



using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpreadsheet;

using DevExpress.XtraTreeList;

using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraGrid.Views.Grid;



using System.Management;
using Beltatra.FACT.DvxBase;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraTreeList.Columns;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.DataProcessing;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using Beltatra.FACT.Forms.Configuracion;
using DevExpress.XtraGrid.Views.Base;
using System.Security.Policy;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing.Drawing2D;
using DevExpress.XtraLayout.Customization.Controls;

using System.Windows.Forms;


using Beltatra.FACT.Plataformas;
using Telmedor.VO;
using Beltatra.Commons.VO;
using SkiaSharp;


using Beltatra.Commons.Tools;



using Beltatra.FACT.Comunicaciones;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraLayout;


using Beltatra.Commons.VO;



using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class AlbaranesConsultaForm : BaseForm
    {
        /// <summary>
        /// Every field used here must already be constructed before this method runs, or the first
        /// property assignment on it throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart2()
        {
            //colMensajeroCodigo
            //
            colMensajeroCodigo.Name = "colMensajeroCodigo";
            colMensajeroCodigo.Width = 20;
            //
            //colRNumero
            //
            colRNumero.Caption = "R Número";
            colRNumero.CustomizationCaption = "R Número";
            colRNumero.FieldName = "RNumero";
            colRNumero.Name = "colRNumero";
            colRNumero.ToolTip = "Referencia del Remitente";
            colRNumero.Width = 20;
            //
            //colIdentificacionDestinatario
            //
            colIdentificacionDestinatario.Caption = "Identificación Destinatario";
            colIdentificacionDestinatario.FieldName = "IdentificacionDestinatario";
            colIdentificacionDestinatario.Name = "colIdentificacionDestinatario";
            colIdentificacionDestinatario.ToolTip = "Número Identificador usado en la entrega en Destino final";
            colIdentificacionDestinatario.Width = 20;
            //
            //cColFacturaPeso
            //
            cColFacturaPeso.Caption = "Peso Fact";
            cColFacturaPeso.DisplayFormat.FormatString = "###,###,###";
            cColFacturaPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            cColFacturaPeso.FieldName = "FacturaPeso";
            cColFacturaPeso.Name = "cColFacturaPeso";
            cColFacturaPeso.ToolTip = "Fichero importado/creado por ficheroAlbaranesMasivos ";
            cColFacturaPeso.Width = 37;
            //
            //colPesoVolumetrico
            //
            colPesoVolumetrico.Caption = "Vol";
            colPesoVolumetrico.DisplayFormat.FormatString = "###,###,###";
            colPesoVolumetrico.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPesoVolumetrico.FieldName = "PesoVolumetrico";
            colPesoVolumetrico.Name = "colPesoVolumetrico";
            colPesoVolumetrico.ToolTip = "Peso calculado en transmisión según la calificación y el volumen";
            colPesoVolumetrico.Width = 47;
            //
            //colAnticipo
            //
            colAnticipo.Caption = "Porte";
            colAnticipo.DisplayFormat.FormatString = "###,###,###";
            colAnticipo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAnticipo.FieldName = "Porte";
            colAnticipo.Name = "colAnticipo";
            colAnticipo.Width = 20;
            //
            //colReembolso
            //
            colReembolso.Caption = "Reembolso";
            colReembolso.DisplayFormat.FormatString = "###,###,###";
            colReembolso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colReembolso.FieldName = "Reembolso";
            colReembolso.Name = "colReembolso";
            colReembolso.Width = 20;
            //
            //colValor
            //
            colValor.Caption = "Riesgo";
            colValor.DisplayFormat.FormatString = "###,###,###";
            colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValor.FieldName = "Valor";
            colValor.Name = "colValor";
            colValor.Width = 20;
            //
            //colCobrarCuentaCliente
            //
            colCobrarCuentaCliente.Caption = "CrtoCte";
            colCobrarCuentaCliente.DisplayFormat.FormatString = "###,###,###";
            colCobrarCuentaCliente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCobrarCuentaCliente.FieldName = "CobrarCuentaCliente";
            colCobrarCuentaCliente.Name = "colCobrarCuentaCliente";
            colCobrarCuentaCliente.ToolTip = "Forma de pago sumar al albarán en cuenta de cliente";
            colCobrarCuentaCliente.Width = 20;
            //
            //colSabadoEntrega
            //
            colSabadoEntrega.Caption = "Sb";
            colSabadoEntrega.FieldName = "SabadoEntrega";
            colSabadoEntrega.Name = "colSabadoEntrega";
            colSabadoEntrega.ToolTip = "";
            colSabadoEntrega.Width = 20;
            //
            //colAcuseCon
            //
            colAcuseCon.Caption = "Acuse";
            colAcuseCon.FieldName = "AcuseCon";
            colAcuseCon.Name = "colAcuseCon";
            colAcuseCon.Width = 20;
            //
            //colSociedadCodigo
            //
            colSociedadCodigo.Caption = "S. Factura";
            colSociedadCodigo.FieldName = "SociedadCodigo";
            colSociedadCodigo.Name = "colSociedadCodigo";
            colSociedadCodigo.ToolTip = "Código de la sociedad de facturación";
            colSociedadCodigo.Width = 20;
            //
            //colBaseImponible
            //
            colBaseImponible.Caption = "Imp.";
            colBaseImponible.DisplayFormat.FormatString = "###,###,###.00";
            colBaseImponible.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBaseImponible.FieldName = "BaseImponible";
            colBaseImponible.Name = "colBaseImponible";
            this.colBaseImponible.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseImponible", "Base {0}")});
            colBaseImponible.Visible = true;
            colBaseImponible.VisibleIndex = 25;
            //
            //colAgenciaDestinoCodigo
            //
            colAgenciaDestinoCodigo.Caption = "Agencia";
            colAgenciaDestinoCodigo.FieldName = "DelegacionDestinoCodigo";
            colAgenciaDestinoCodigo.Name = "colAgenciaDestinoCodigo";
            colAgenciaDestinoCodigo.ToolTip = "Si es entrada pertenece a la agencia destinataria";
            colAgenciaDestinoCodigo.Width = 112;
            //
            //colCreado
            //
            colCreado.Caption = "Creado";
            colCreado.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            colCreado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colCreado.FieldName = "Creado";
            colCreado.Name = "colCreado";
            colCreado.Width = 20;
            //
            //colModificado
            //

            colModificado.Caption = "Modificado";
            colModificado.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            colModificado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colModificado.FieldName = "Modificado";
            colModificado.Name = "colModificado";
            colModificado.Width = 80;
            //
            //colAgenciaOrigenCodigo
            //
            colAgenciaOrigenCodigo.Caption = "Ag.Origen";
            colAgenciaOrigenCodigo.FieldName = "DelegacionOrigenCodigo";
            colAgenciaOrigenCodigo.Name = "colAgenciaOrigenCodigo";
            colAgenciaOrigenCodigo.ToolTip = "Agencia a la que pertenece el albarán- Transmision.";
            //
            //colFuenteDeDatos
            //
            colFuenteDeDatos.Caption = "Fte.";
            colFuenteDeDatos.FieldName = "FuenteDeDatos";
            colFuenteDeDatos.Name = "colFuenteDeDatos";
            //
            //colFactura
            //
            colFactura.Caption = "Factura";
            colFactura.FieldName = "Factura";
            colFactura.Name = "colFactura";
            //
            //colReferencia2
            //
            colReferencia2.Caption = "Referencia2";
            colReferencia2.FieldName = "Referencia2";
            colReferencia2.Name = "colReferencia2";
            colReferencia2.ToolTip = "Referencia codificada";
            //
            //colRecogidaAsociada
            //
            colRecogidaAsociada.Caption = "Albaran_Recogida";
            colRecogidaAsociada.FieldName = "RecogidaAsociada";
            colRecogidaAsociada.Name = "colRecogidaAsociada";
            colRecogidaAsociada.ToolTip = "Recogida que generó el albaran de entrega";
            //
            //colRecogidaAsociadaFecha
            //
            colRecogidaAsociadaFecha.Caption = "Recoger_Alb. Fec";
            colRecogidaAsociadaFecha.FieldName = "RecogidaAsociadaFecha";
            colRecogidaAsociadaFecha.Name = "colRecogidaAsociadaFecha";
            colRecogidaAsociadaFecha.ToolTip = "Fecha en la que se realizará la entrega";
            //
            //colUsuarioCodigo
            //
            colUsuarioCodigo.Caption = "Operario";
            colUsuarioCodigo.FieldName = "UsuarioCodigo";
            colUsuarioCodigo.Name = "colUsuarioCodigo";
            //
            //colGrupo
            //
            colGrupo.Caption = "Grupo";
            colGrupo.FieldName = "Grupo";
            colGrupo.Name = "colGrupo";
            //
            //colObservaciones
            //
            colObservaciones.Caption = "Observaciones";
            colObservaciones.FieldName = "Observaciones";
            colObservaciones.Name = "colObservaciones";
            colObservaciones.ToolTip = "Observaciones";
            //
            //colRemitente
            //
            colRemitente.Caption = "Remitente";
            colRemitente.FieldName = "Remitente";
            colRemitente.Name = "colRemitente";
            colRemitente.OptionsColumn.ShowInCustomizationForm = false;
            colRemitente.OptionsColumn.ShowInExpressionEditor = false;
            //
            //colDestinatario
            //
            colDestinatario.Caption = "Destinatario";
            colDestinatario.FieldName = "Destinatario";
            colDestinatario.Name = "colDestinatario";
            colDestinatario.OptionsColumn.ShowInCustomizationForm = false;
            colDestinatario.OptionsColumn.ShowInExpressionEditor = false;
            //
            //colExpedicionFecha
            //
            colExpedicionFecha.Caption = "Fec.Exped.";
            colExpedicionFecha.FieldName = "ExpedicionFecha";
            colExpedicionFecha.Name = "colExpedicionFecha";
            colExpedicionFecha.ToolTip = "Fecha Expedición";
            colExpedicionFecha.Width = 77;
            //
            //colEstadoDetalle
            //
            colEstadoDetalle.Caption = "Estado";
            colEstadoDetalle.FieldName = "EstadoID";
            colEstadoDetalle.Name = "colEstadoDetalle";
            colEstadoDetalle.Width = 34;
            //
            //colEstadoFecha
            //
            colEstadoFecha.Caption = "Estado.F";
            colEstadoFecha.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            colEstadoFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colEstadoFecha.FieldName = "EstadoFecha";
            colEstadoFecha.Name = "colEstadoFecha";
            colEstadoFecha.Width = 34;
            //
            //colFacturaPesosMedidasManual
            //
            colFacturaPesosMedidasManual.Caption = "Mod. Manual";
            colFacturaPesosMedidasManual.FieldName = "FacturaPesosMedidasManual";
            colFacturaPesosMedidasManual.Name = "colFacturaPesosMedidasManual";
            colFacturaPesosMedidasManual.ToolTip = "Campo informativo que indica si se han omitido datos manualmente en las pestañas de peso/volumen de las tabs";
            //
            //colCentralLargo
            //
            colCentralLargo.Caption = "Largo";
            colCentralLargo.DisplayFormat.FormatString = "###,###,###";
            colCentralLargo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCentralLargo.FieldName = "CentralLargo";
            colCentralLargo.Name = "colCentralLargo";
            //
            //colCentralAncho
            //
            colCentralAncho.Caption = "Ancho";
            colCentralAncho.DisplayFormat.FormatString = "###,###,###";
            colCentralAncho.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCentralAncho.FieldName = "CentralAncho";
            colCentralAncho.Name = "colCentralAncho";
            //
            //colCentralAlto
            //
            colCentralAlto.Caption = "Alto";
            colCentralAlto.DisplayFormat.FormatString = "###,###,###";
            colCentralAlto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCentralAlto.FieldName = "CentralAlto";
            colCentralAlto.Name = "colCentralAlto";
            //
            //colCentralVolumetrico
            //
            colCentralVolumetrico.Caption = "Vol";
            colCentralVolumetrico.DisplayFormat.FormatString = "###,###,###";
            colCentralVolumetrico.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCentralVolumetrico.FieldName = "CentralVolumetrico";
            colCentralVolumetrico.Name = "colCentralVolumetrico";
            colCentralVolumetrico.ToolTip = "CentralAlto x CentralAncho x CentralLargo / 4000";
            //
            //colCubicadoraAlto
            //
            colCubicadoraAlto.Caption = "Alto";
            colCubicadoraAlto.DisplayFormat.FormatString = "###,###,###";
            colCubicadoraAlto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCubicadoraAlto.FieldName = "CubicadoraAlto";
            colCubicadoraAlto.Name = "colCubicadoraAlto";
            //
            //colCubicadoraAncho
            //
            colCubicadoraAncho.Caption = "Ancho";
            colCubicadoraAncho.DisplayFormat.FormatString = "###,###,###";
            colCubicadoraAncho.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCubicadoraAncho.FieldName = "CubicadoraAncho";
            colCubicadoraAncho.Name = "colCubicadoraAncho";
            //
            //colCubicadoraLargo
            //
            colCubicadoraLargo.Caption = "Largo";
            colCubicadoraLargo.DisplayFormat.FormatString = "###,###,###";
            colCubicadoraLargo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCubicadoraLargo.FieldName = "CubicadoraLargo";
            colCubicadoraLargo.Name = "colCubicadoraLargo";
            //
            //colCubicadoraPeso
            //
            colCubicadoraPeso.Caption = "Peso";
            colCubicadoraPeso.DisplayFormat.FormatString = "###,###,###";
            colCubicadoraPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCubicadoraPeso.FieldName = "CubicadoraPeso";
            colCubicadoraPeso.Name = "colCubicadoraPeso";
            //
            //colCubicadoraVolumetrico
            //
            colCubicadoraVolumetrico.Caption = "Vol";
            colCubicadoraVolumetrico.DisplayFormat.FormatString = "###,###,###";
            colCubicadoraVolumetrico.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCubicadoraVolumetrico.FieldName = "CubicadoraVolumetrico";
            colCubicadoraVolumetrico.Name = "colCubicadoraVolumetrico";
            colCubicadoraVolumetrico.ToolTip = "CubicadoraAlto x CubicadoraAncho x CubicadoraLargo / 4000";
            //
            //colSociedadCliente
            //
            colSociedadCliente.Caption = "S.Cliente";
            colSociedadCliente.FieldName = "SociedadCodigoCliente";
            colSociedadCliente.Name = "colSociedadCliente";
            colSociedadCliente.ToolTip = "Sociedad del cliente asignado al albarán por referencia";
            colSociedadCliente.Width = 73;
            //
            //colCecoCodigo
            //
            colCecoCodigo.Caption = "Ceco";
            colCecoCodigo.FieldName = "CecoCodigo";
            colCecoCodigo.Name = "colCecoCodigo";
            //
            //colArticuloRuta
            //
            colArticuloRuta.FieldName = "ArticuloRuta";
            colArticuloRuta.Name = "colArticuloRuta";
            //
            //colEstadoCentral
            //
            colEstadoCentral.FieldName = "EstadoCentral";
            colEstadoCentral.Name = "colEstadoCentral";
            //
            //colEscaneoCon
            //
            colEscaneoAlbaranClienteCon.Caption = "Cod Escaneo";
            colEscaneoAlbaranClienteCon.FieldName = "EscaneoCon";
            colEscaneoAlbaranClienteCon.Name = "colEscaneoAlbaranClienteCon";
            colEscaneoAlbaranClienteCon.ToolTip = "Escaneo";
            //
            //colAgenciaCargoCodigo
            //
            colAgenciaCargoCodigo.Caption = "Ag. Cargo";
            colAgenciaCargoCodigo.FieldName = "AgenciaCargoCodigo";
            colAgenciaCargoCodigo.Name = "colAgenciaCargoCodigo";
            //
            //colValorado
            //
            colValorado.FieldName = "Valorado";
            colValorado.Name = "colValorado";
            //
            //colManualAlto
            //
            colManualAlto.Caption = "Manual.Alto";
            colManualAlto.DisplayFormat.FormatString = "###,###,###";
            colManualAlto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colManualAlto.FieldName = "ManualAlto";
            colManualAlto.Name = "colManualAlto";
            //
            //colManualAncho
            //
            colManualAncho.Caption = "Manual.Ancho";
            colManualAncho.DisplayFormat.FormatString = "###,###,###";
            colManualAncho.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colManualAncho.FieldName = "ManualAncho";
            colManualAncho.Name = "colManualAncho";
            //
            //colManualLargo
            //
            colManualLargo.Caption = "Manual.Largo";
            colManualLargo.DisplayFormat.FormatString = "###,###,###";
            colManualLargo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colManualLargo.FieldName = "ManualLargo";
            colManualLargo.Name = "colManualLargo";
            //
            //colManualPeso
            //
            colManualPeso.Caption = "Manual.Peso";
            colManualPeso.DisplayFormat.FormatString = "###,###,###";
            colManualPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colManualPeso.FieldName = "ManualPeso";
            colManualPeso.Name = "colManualPeso";
            //
            //colManualVolumetrico
            //
            colManualVolumetrico.Caption = "Manual.Volumetrico";
            colManualVolumetrico.DisplayFormat.FormatString = "###,###,###";
            colManualVolumetrico.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colManualVolumetrico.FieldName = "ManualVolumetrico";
            colManualVolumetrico.Name = "colManualVolumetrico";
            colManualVolumetrico.ToolTip = "ManualAlto x ManualAncho x ManualLargo / 4000";
            //
            //colPesoSeleccionado
            //
            colPesoSeleccionado.Caption = "Calificacion";
            colPesoSeleccionado.FieldName = "PesoSeleccionado";
            colPesoSeleccionado.Name = "colPesoSeleccionado";
            //
            //colAlto
            //
            colAlto.Caption = "Alto";
            colAlto.DisplayFormat.FormatString = "###,###,###";
            colAlto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlto.FieldName = "Alto";
            colAlto.Name = "colAlto";
            //
            //colAncho
            //
            colAncho.Caption = "Ancho";
            colAncho.DisplayFormat.FormatString = "###,###,###";
            colAncho.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAncho.FieldName = "Ancho";
            colAncho.Name = "colAncho";
            //
            //colLargo
            //
            colLargo.Caption = "Largo";
            colLargo.DisplayFormat.FormatString = "###,###,###";
            colLargo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colLargo.FieldName = "Largo";
            colLargo.Name = "colLargo";
            //
            //colTipoMercancia
            //
            colTipoMercancia.FieldName = "TipoMercancia";
            colTipoMercancia.Name = "colTipoMercancia";
            //
            //colExpedicionUID
            //
            colExpedicionUID.Caption = "Expediciòn UID";
            colExpedicionUID.FieldName = "ExpedicionUID";
            colExpedicionUID.Name = "colExpedicionUID";
            //
            //colId
            //
            colId.FieldName = "ID";
            colId.Name = "colId";
            //
            //colReexpedicion
            //
            colReexpedicion.Caption = "Re";
            colReexpedicion.FieldName = "Reexpedicion";
            colReexpedicion.Name = "colReexpedicion";
            //
            //colExpedicionOrigen
            //
            colExpedicionOrigen.FieldName = "ExpedicionOrigen";
            colExpedicionOrigen.Name = "colExpedicionOrigen";
            //
            //colAlbaranPreasignadoRuta
            //
            colAlbaranPreasignadoRuta.FieldName = "AlbaranPreasignadoRuta";
            colAlbaranPreasignadoRuta.Name = "colAlbaranPreasignadoRuta";
            //
            //colDPais
            //
            colDPais.Caption = "País D";
            colDPais.FieldName = "DPais";
            colDPais.Name = "colDPais";
            //
            //colRPais
            //
            colRPais.Caption = "País R";
            colRPais.FieldName = "RPais";
            colRPais.Name = "colRPais";
            //
            //colPODDescargado
            //
            colPODDescargado.Caption = "POD ACPT";
            colPODDescargado.FieldName = "PODDescargado";
            colPODDescargado.Name = "colPODDescargado";
            //
            //colEstadoFinal
            //
            colEstadoFinal.FieldName = "EstadoFinal";
            colEstadoFinal.Name = "colEstadoFinal";
            //
            //colCodigoSeguimiento
            //
            colCodigoSeguimiento.Caption = "Referencia precintado";
            colCodigoSeguimiento.FieldName = "CodigoSeguimiento";
            colCodigoSeguimiento.Name = "colCodigoSeguimiento";
            //
            //colGenerarRecogidaAlTransmitir
            //
            colGenerarRecogidaAlTransmitir.Caption = "Genera Pap";
            colGenerarRecogidaAlTransmitir.FieldName = "GenerarRecogidaAlTransmitir";
            colGenerarRecogidaAlTransmitir.Name = "colGenerarRecogidaAlTransmitir";
            //
            //colValorAduana
            //
            colValorAduana.Caption = "Aduana";
            colValorAduana.FieldName = "ValorAduana";
            colValorAduana.Name = "colValorAduana";
            //
            //colEACDescargado
            //
            colEACDescargado.Caption = "EAC ACPT";
            colEACDescargado.FieldName = "EACDescargado";
            colEACDescargado.Name = "colEACDescargado";
            //
            //colServicioOrigen
            //
            colServicioOrigen.Caption = "Serv.Origen";
            colServicioOrigen.FieldName = "ServicioCodigoOrigen";
            colServicioOrigen.Name = "colServicioOrigen";
            //
            //colDEmail
            //
            colDEmail.Caption = "Email D";
            colDEmail.FieldName = "DEmail";
            colDEmail.Name = "colDEmail";
            //
            //colGestionDestino
            //
            colGestionDestino.FieldName = "GestionDestino";
            colGestionDestino.Name = "colGestionDestino";
            //
            //colGestionOrigen
            //
            colGestionOrigen.FieldName = "GestionOrigen";
            colGestionOrigen.Name = "colGestionOrigen";
            //
            //colAnticipoFacturar
            //
            colAnticipoFacturar.FieldName = "AnticipoFacturar";
            colAnticipoFacturar.Name = "colAnticipoFacturar";
            //
            //colLluviaCon
            //
            colLluviaCon.FieldName = "LluviaCon";
            colLluviaCon.Name = "colLluviaCon";



            //
            //colREmail
            //
            colREmail.CustomizationCaption = "Email R";
            colREmail.FieldName = "REmail";
            colREmail.Name = "colREmail";
            //
            //colRetornoOpcional
            //
            colRetornoOpcional.Caption = "Ret.Opcional";
            colRetornoOpcional.FieldName = "RetornoOpcional";
            colRetornoOpcional.Name = "colRetornoOpcional";
            //
            //colEsDistribucion
            //
            colEsDistribucion.Caption = "esDistribucion";
            colEsDistribucion.FieldName = "esDistribucion";
            colEsDistribucion.Name = "colEsDistribucion";
            //
            //gridColumn3
            //
            this.gridColumn3.Caption = "BaseIva";
            this.gridColumn3.FieldName = "BaseImponibleIVA";
            this.gridColumn3.Name = "gridColumn3";
            //
            //gridColumn4
            //
            this.gridColumn4.Caption = "TipoIva";
            this.gridColumn4.FieldName = "TipoIVAAplicado";
            this.gridColumn4.Name = "gridColumn4";
            //
            //gridColumn5
            //
            this.gridColumn5.Caption = "Iva";
            this.gridColumn5.FieldName = "IVA";
            this.gridColumn5.Name = "gridColumn5";
            //
            //gridColumn6
            //
            this.gridColumn6.Caption = "TotalFactura";
            this.gridColumn6.FieldName = "TotalFactura";
            this.gridColumn6.Name = "gridColumn6";
            //
            //colCentralVolumen
            //
            colCentralVolumen.Caption = "VOL (A*L*A)";
            colCentralVolumen.FieldName = "CentralVolumen";
            colCentralVolumen.Name = "colCentralVolumen";
            colCentralVolumen.Visible = true;
            colCentralVolumen.VisibleIndex = 26;
            //
            //colRecogidasOrigen
            //
            colRecogidasOrigen.FieldName = "RecogidasOrigen";
            colRecogidasOrigen.Name = "colRecogidasOrigen";
            //
            //colReexpedicionTipo
            //
            colReexpedicionTipo.Caption = "Reexpedicion Tipo";
            colReexpedicionTipo.FieldName = "ReexpedicionTipo";
            colReexpedicionTipo.Name = "colReexpedicionTipo";
            //
            //colConsolidadoTipo
            //
            colConsolidadoTipo.Caption = "Consolid. Tipo";
            colConsolidadoTipo.FieldName = "ConsolidadoTipo";
            colConsolidadoTipo.Name = "colConsolidadoTipo";
            //
            //colServiciosAsociados
            //
            colServiciosAsociados.Caption = "Serv. Asociados";
            colServiciosAsociados.FieldName = "ServiciosAsociados";
            colServiciosAsociados.Name = "colServiciosAsociados";
            //
            //colOrigenDatos
            //
            colOrigenDatos.FieldName = "OrigenDatos";
            colOrigenDatos.Name = "colOrigenDatos";
            //
            //colBeneficio
            //
            colBeneficio.Caption = "Beneficio";
            colBeneficio.DisplayFormat.FormatString = "###,###,###";
            colBeneficio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBeneficio.FieldName = "Beneficio";
            colBeneficio.Name = "colBeneficio";
            //
            //colVersionValoracion
            //
            colVersionValoracion.FieldName = "VersionValoracion";
            colVersionValoracion.Name = "colVersionValoracion";
            //
            // xtraTabControl1
            //
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageBasico;
            this.xtraTabControl1.Size = new System.Drawing.Size(237, 566);
            this.xtraTabControl1.TabIndex = 115;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBasico,
            this.xtraTabPageBuscar,
            this.xtraTabPageExtra,
            this.xtraTabPageConsultas});
            //
            // xtraTabPageBasico
            //
            this.xtraTabPageBasico.AutoScroll = true;
            this.xtraTabPageBasico.Controls.Add(this.groupControl1);
            this.xtraTabPageBasico.Controls.Add(this.labelControl2);
            this.xtraTabPageBasico.Controls.Add(this.spinEditBultosHasta);
            this.xtraTabPageBasico.Controls.Add(this.labelControl1);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonBultosDesdeHasta);
            this.xtraTabPageBasico.Controls.Add(this.spinEditBultosDesde);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonNoValorados);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonBasicoFacturados);
            this.xtraTabPageBasico.Controls.Add(this.ButtonPuentesNoValConLineas);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonBasicoTodos);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonBasicoConLineasACero);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonAgenciasNoExisten);
            this.xtraTabPageBasico.Controls.Add(this.ArticuloEnAlbaranCtrlConLinea);
            this.xtraTabPageBasico.Controls.Add(this.comboBoxEditTotalLinea);
            this.xtraTabPageBasico.Controls.Add(this.comboBoxEditTotal);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonBasicoZonas);
            this.xtraTabPageBasico.Controls.Add(this.TextBoxZonasCodigos);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonBasicoArticulos);
            this.xtraTabPageBasico.Controls.Add(this.TextBoxArticulosCodigos);
            this.xtraTabPageBasico.Controls.Add(this.spinEditTotalLinea);
            this.xtraTabPageBasico.Controls.Add(this.spinEditTotal);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonBasicoTotales);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonBasicoConLineasYtotalACero);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonBasicoSinLineas);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonBasicoSinFacturar);
            this.xtraTabPageBasico.Controls.Add(this.simpleButtonBasicoTotalLineas);
            this.xtraTabPageBasico.Name = "xtraTabPageBasico";
            this.xtraTabPageBasico.Size = new System.Drawing.Size(235, 541);
            this.xtraTabPageBasico.Text = "Básico";
            //
            // groupControl1
            //
            this.groupControl1.Controls.Add(this.comboBoxEditPesosOpciones);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.simpleButtonBasicoKilosDeseHasta);
            this.groupControl1.Controls.Add(this.spinEditKilosDesde);
            this.groupControl1.Controls.Add(this.spinEditKilosHasta);
            this.groupControl1.Location = new System.Drawing.Point(13, 359);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(209, 62);
            this.groupControl1.TabIndex = 128;
            //
            // comboBoxEditPesosOpciones
            //
            this.comboBoxEditPesosOpciones.Location = new System.Drawing.Point(5, 32);
            this.comboBoxEditPesosOpciones.MenuManager = this.barManager1;
            this.comboBoxEditPesosOpciones.Name = "comboBoxEditPesosOpciones";
            this.comboBoxEditPesosOpciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPesosOpciones.Properties.Items.AddRange(new object[] {
            "No Calificados",
            "Calificados",
            "Todos",
            "Factura"});
            this.comboBoxEditPesosOpciones.Size = new System.Drawing.Size(195, 20);
            this.comboBoxEditPesosOpciones.TabIndex = 131;
            //
            // barManager1
            //
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Esconder", new System.Guid("44c78112-9355-479b-8be3-086ffca9e0f5")),
            new DevExpress.XtraBars.BarManagerCategory("Mostrar", new System.Guid("6fbc15ed-7e2f-474e-aded-a3bc301b432a")),
            new DevExpress.XtraBars.BarManagerCategory("Personalizacion", new System.Guid("7b384f1a-f23d-4074-bd96-28780dabae15"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAbrir,
            this.barButtonItemNuevo,
            this.barButtonItemBorrar,
            this.barButtonItemActualizar,
            this.barButtonItemVer,
            this.barButtonItemImprimir,
            this.barStaticItem1,
            this.barStaticItemSID,
            this.barStaticItem2,
            this.barStaticItemAlbaran,
            this.barStaticItem3,
            this.barStaticItemSeleccionados,
            this.barSubItemCambios,
            this.barButtonItemClienteCambiar,
            this.barButtonItemDepartamentoCambiar,
            this.barButtonItemZonasEstablecer,
            this.barButtonItemTransitoCambiar,
            this.barSubItemArticulos,
            this.barButtonItemFechaCambiar,
            this.barButtonItemBultosCambiar,
            this.barButtonItemPesoCambiar,
            this.barButtonItemPortesCambiar,
            this.barButtonItemValorar,
            this.barButtonItemFacturar,
            this.barSubItemZonaOrigenCambiar,
            this.barSubItemZonaDestinoCambiar,
            this.barButtonItemFacturarSociedad,
            this.barButtonItemLimpiar,
            this.barButtonItemSeleccionarTodo,
            this.barButtonItemLocalNuevo,
            this.barButtonItemExportar,
            this.barButtonItemtransmitirComoPuente,
            this.barButtonItemImprimirTermica,
            this.barButtonItemTransmitirComoRecogida,
            this.barButtonItemActualizarEstados,
            this.barButtonItemValoresManualCambiar,
            this.barButtonItemSociedadCambiar,
            this.barButtonItemAutoCompletarDatosCliPropios,
            this.barButtonItemDepartamentoBorrar,
            this.barButtonItemTransmitir,
            this.barButtonItemAlbaranDuplicar,
            this.barButtonItemAlbaranesValoracionBorrar,
            this.barButtonItemAlbaranesValoracionAutomaticaBorrar,
            this.barButtonItemCargosMasivosManual,
            this.barButtonItemAnticiposFacturar,
            this.barButtonItemObtenerVolpes,
            this.barButtonItemRecuperarVolPesWS,
            this.barButtonOpcionesDeEnvio,
            this.barButtonItemCambiarEstado,
            this.barButtonItemRecanalizar,
            this.barButtonItemCambiarReferencias,
            this.barButtonItemGenerarLecturasDiferidas,
            this.barButtonItemGenerarRecogidasDePuente,
            this.barButtonItemAlbaranDuplicarConDatos,
            this.barButtonItemCambiarMensajero,
            this.barSubItem1,
            this.barButtonItemConsolidarAlbaranesFacturacion,
            this.barButtonItemCambiarCeco,
            this.barButtonItemBorrarCeco});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 73;
            this.barManager1.StatusBar = this.bar3;
            //
            // bar2
            //
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(32, 149);
        }
    }
}
