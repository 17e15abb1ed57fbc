/*
 * Loads one invoice with its delivery notes and lines, binds them to the form and hands the form
 * to a report viewer helper. A caller runs Ini, then Init, then the viewer's Go. Ini stores the
 * invoice summary and fetches the company logo. Init reloads the full invoice and its lines and
 * creates the viewer helper. GenerarReporte repeats this for each invoice in a list and reports
 * progress and errors through a ProgresoVO.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.GestorDocumental;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Facturas {
  public partial class FacturaDetalleReportForm : BaseForm {
    FacturaVO factura = null;
    AlbaranLineasBLL LinBll;  
    FacturasBLL FactBll; //Carga completa del albarán
    BindingList<AlbaranLineaVO> LineasListado;

    //Reporting
    global::Commons.Reportes.ReportViewerTools Rvtls;
    
    /// <summary>
    /// Stays empty unless the logo download in Ini succeeds.
    /// </summary>
    string LogoRuta = string.Empty;
    string nombre = "";
    global::Commons.Reportes.ReportViewerModoEn modo = global::Commons.Reportes.ReportViewerModoEn.Visualizar;

    public FacturaDetalleReportForm() : base( DvxFormTipoEn.Nada ) {      
      InitializeComponent();
    }

    /// <summary>
    /// manda el id del VO inicializado al que le faltan las líneas nada más etc.
    /// </summary>
    public void Ini( FacturaVO _Fact , string _DocumentoNombre , global::Commons.Reportes.ReportViewerModoEn _Modo ) {
      factura = _Fact;
      nombre = _DocumentoNombre;
      modo = _Modo;

      // The logo key is "SV" plus the company code, so company "3" gives "SV3".
      ResultVO<string> resLogo = FACT.GestorDocumental.GestorDocumentalBLL.DescargarUltimaVersionPorArchivoGUID( "SV" + factura.SociedadCodigo, null );
      if( resLogo.Ok ) {
        LogoRuta = resLogo.Value;
      }
      
    }

    /// <summary>
    /// Esta llamada es estática para poder ejecutarse desde otro form gracias a ProgresoVO        
    /// </summary>
    internal static void GenerarReporte( global::Commons.Reportes.ReportViewerModoEn _Modo, List<FacturaVO> _DgColeccion , ProgresoVO _Prgs = null) {
      // The counter rises once per invoice reached, so it ends at Maximo unless the run is
      // cancelled.
      _Prgs.Maximo = _DgColeccion.Count;
      foreach( FacturaVO fact in _DgColeccion ) {
        if( _Prgs.EsCancelar ) break;
        _Prgs.Contador++;
        
        // For Id 12, Numero 345 and client "C01" this gives "12_345_C01", which becomes the window
        // text and document name.
        string descripcion = string.Format("{0}_{1}_{2}",fact.Id,fact.Numero,fact.ClienteCodigo);

        FacturaDetalleReportForm Frm = new FacturaDetalleReportForm();
        Frm.Ini( fact , descripcion , _Modo );
        ResultVO res = Frm.Init();
        // Init creates Rvtls only on success, so a failed invoice records its message and skips
        // Go.
        if( !res.Ok ) {
          _Prgs.ErrorAdd(res.Message);
          continue;
        }        
        ResultVO resRvrAll = Frm.Rvtls.Go(Frm);
        if(!resRvrAll.Ok) {
          _Prgs.ErrorAdd(resRvrAll.Message);
        }
      }

      // The flag is set on every exit from the loop, whether the list ran out or was cancelled.
      _Prgs.EsCancelar = true;
    }

    private ResultVO Init() {
      ResultVO res = new ResultVO() { Ok = false };
      try {
        this.Text = nombre;

        if( FactBll == null ) FactBll = new FacturasBLL();
        if( LinBll == null ) LinBll = new AlbaranLineasBLL();        

        //FACTURAS
        ResultVO<FacturaVO> resFacturas = FactBll.BuscarPorFactura( FacturaTipoEn.Albaran, true, factura.Numero, factura.SociedadCodigo ); //Ya acarrea las líneas si reporte
        if( !resFacturas.Ok ) {
          res.Ok = false;
          res.Message = resFacturas.Message;
          return res;
        }
        factura = resFacturas.Value;

        //DETALLE
        ResultVO<BindingList<AlbaranLineaVO>> resLlisatdo = LinBll.ListadoPorFacturaNumeroYTipo(LineaAlbaranTipo.Alb_Doc, factura.Numero, factura.SociedadCodigo,true);
        if (!resLlisatdo.Ok) {
          res.Ok = false;
          res.Message = resLlisatdo.Message;
          return res;
        }
        LineasListado = resLlisatdo.Value;        

        //CARGA ON LINE
        FacturaVOBindingSource.DataSource = factura;
        // The delivery notes come from the reloaded invoice; LineasListado is kept in a separate
        // field.
        AlbaranVOBindingSource.DataSource = factura.Albaranes;//carga líneas ya
        
        Rvtls = new global::Commons.Reportes.ReportViewerTools();


      } catch( Exception ex ) {
        string sMessage = ex.Message;
        // The outer and inner exception messages are joined with " // ", for example "A // B".
        if( ex.InnerException != null ) sMessage += " // " + ex.InnerException.Message;
        return new ResultVO( false , sMessage );
      }

      return new ResultVO( true , "" );
    }

    private void FacturaDetalleReportForm_Load(object sender, EventArgs e) {

    }
       

  }
}
