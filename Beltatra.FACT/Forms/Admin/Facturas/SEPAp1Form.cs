/*
 * First step of building a SEPA direct-debit batch from a list of invoices. Ini copies the
 * invoices and shows their count and total, and warns when any total is negative. The button
 * groups the invoices by company code. For each group it builds a creditor record with one debtor
 * per invoice and opens a SEPAp2Form with it. Showing any step-two form closes this one. The
 * select-all box is forwarded to the host through AlSeleccionar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;

using Beltatra.Commons.VO;
using Beltatra.Commons.Sepa;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Admin.Facturas {
  public partial class SEPAp1Form : BaseForm {
    List<String> Sociedades;
    SEPA_BLL SepaBll;
    private List<FacturaVO> Lst;
    private SociedadesBLL SocBll;
    private SEPAp2Form AcreFrm;

    public SEPAp1Form() : base( DvxFormTipoEn.Nada ) {
      InitializeComponent();
    }
    
    /// <summary>
    /// Raised at load with the box's starting state (checked in the designer) and again whenever it
    /// changes.
    /// </summary>
    public event Action<bool> AlSeleccionar;

    private void SEPAp1Form_Load( object sender , EventArgs e ) {
      if( AlSeleccionar != null ) AlSeleccionar( checkEditSeleccionarTodos.Checked );
      // This pre-built step-two form is reused for the first company; its Shown handler closes
      // this form.
      AcreFrm = new SEPAp2Form();
      AcreFrm.Owner = base.Owner;
      AcreFrm.Parent = base.Parent;
      AcreFrm.StartPosition = FormStartPosition.CenterScreen;
      AcreFrm.Shown += ( a , b ) => {
        base.Close();
      };
    }

    public void Ini( BindingList<FacturaVO> _Lst ) {
      decimal importes = 0;
      Lst = new List<FacturaVO>();
      // Totals 100.50, -20 and 30 give 110.50 and a count of 3, and the -20 turns the warning on.
      // This loop only ever switches it on.
      for( int i = 0 ; i < _Lst.Count ; i++ ) {
        importes += _Lst[i].Total;
        Lst.Add( _Lst[i] );
        if( _Lst[i].Total < 0 ) Negativo( true );
      }
      spinEditImportes.EditValue = importes;
      spinEdit1.EditValue = Lst.Count;
    }

    private void Negativo( bool _p ) {
      if( _p ) {
        labelControlNegativos.Visible = true;
      } else {
        labelControlNegativos.Visible = false;
      }
    }

    private void checkEditSeleccionados_CheckedChanged( object sender , EventArgs e ) {
      if( AlSeleccionar != null ) AlSeleccionar( checkEditSeleccionarTodos.Checked );
    }

    private void simpleButtonSEPA_Click( object sender , EventArgs e ) {
      RemesesSepaProcesar();      
    }

    private void RemesesSepaProcesar() {
      
      Sociedades = new List<String>();
      // Company codes are kept once each, in the order they first appear.
      for( int i = 0 ; i < Lst.Count ; i++ ) {
        if( !Esta( Lst[i].SociedadCodigo , Sociedades ) ) {
          Sociedades.Add( Lst[i].SociedadCodigo );
        }
      }

      //La que tenga sociedad debe tener Identificador
      for( int iSoc = 0 ; iSoc < Sociedades.Count ; iSoc++ ) {
        ResultVO res = Procesar( Sociedades[iSoc] , Lst );
      }
      //si no hay sociedad finisímo
      if( Sociedades.Count == 0 ) {
        ResultVO res = Procesar( ""  , Lst );
      }
    }

    private bool Esta( string _SdadCod , List<String> _Sociedades ) {
      for( int i = 0 ; i < _Sociedades.Count ; i++ ) {
        if( _Sociedades[i] == _SdadCod )
          return true;
      }
      return false;
    }
    
    /// <param name="_SociedaCodigo">para procesar en albaranes y recibos</param>
    private ResultVO Procesar( string _SociedaCodigo , List<FacturaVO> _Listado ) {
      ResultVO res = new ResultVO() { Ok = true };
      SociedadVO soc = new SociedadVO();
      SocBll = new SociedadesBLL();

      if( _Listado.Count == 0 ) {
        res.Ok = false;
        res.Message = "No hay datos seleccionados en el listado";
        return res;
      }

      var resSoc = SocBll.ListadoActivos();
      if( !resSoc.Ok ) {
        res.Ok = false;
        res.Message = resSoc.Message;
        return res;
      }
      // The code is compared as text; if no active company matches, soc stays a new, empty
      // SociedadVO.
      for( int i = 0 ; i < resSoc.Value.Count ; i++ ) {
        if( _SociedaCodigo == resSoc.Value[i].Codigo.ToString() ) {
          soc = resSoc.Value[i];
          break;
        }
      }
      List<FacturaVO> ListadoEmpresa = new List<FacturaVO>();
      for( int j = 0 ; j < _Listado.Count ; j++ ) {
        if( _Listado[j].SociedadCodigo == _SociedaCodigo ) {
          ListadoEmpresa.Add( _Listado[j] );
        }
      }

      //Creo el Acreedor
      SepaBll = new SEPA_BLL();
      SepaAcreedorVO acre = new SepaAcreedorVO();
      // The message id is "S_", a 12-digit timestamp, the company code and the company name
      // without commas, with invalid filename characters turned into '_'. It is then cut to 35
      // characters. Code "3" with a 25-character name gives 42 characters, so the name keeps only
      // 18.
      acre.MensajeId = Longitud( MakeValidFileName("S_" + DateTime.Now.ToString( "yyMMddHHmmss" ) + "_" + _SociedaCodigo + "_" + soc.RazonSocial.Replace( "," , "" ) ,'_') , 35 );
      acre.Fecha = DateTime.Now;
      acre.TotalOperaciones = 0;
      acre.TotalImportes = 0;
      acre.AcreedorRazonSocial = soc.RazonSocial;
      acre.CIF = soc.CIF;
      acre.AcreedorIdentificador = SepaBll.AcreedorIdentificadorEspaña( acre.CIF , soc.CanalSepa );
      // RemesasNumros returns the fixed text "PAGOS", whatever the list holds.
      acre.PagoInformacionId = Longitud( RemesasNumros( ListadoEmpresa ) , 35 );
      acre.FechaCobro = DateTime.Now;
      acre.Pais = "ES";
      acre.AcreedorDireccion = soc.Direccion.Direccion + " , " + soc.Direccion.Poblacion + " , " + soc.Direccion.CodigoPostal;
      acre.IBAN = soc.Direccion.BancoCuenta;
      acre.BIC = soc.Direccion.BancoBIC;
      acre.Deudores = Recibos2Deudors( ListadoEmpresa );
      // After the first Show the current step-two form is visible, so each further company gets a
      // fresh form.
      if( AcreFrm.Visible ) AcreFrm = NuevoAcreFrm();
      AcreFrm.Ini( acre );
      AcreFrm.Show();

      return res;
    }
    /// <summary>
    /// Creates another step-two form, set up like the one prepared at load.
    /// </summary>
    private SEPAp2Form NuevoAcreFrm() {
      SEPAp2Form frm = new SEPAp2Form();
      frm.Owner = base.Owner;
      frm.Parent = base.Parent;
      frm.StartPosition = FormStartPosition.CenterScreen;
      frm.Shown += ( a , b ) => {
        base.Close();
      };
      return frm;
    }
    private string Longitud( string v1 , int v2 ) {
      // Text no longer than v2 comes back unchanged.
      if( v1.Length > v2 ) {
        v1 = v1.Substring( 0 , v2 );
      }
      return v1;
    }

    private string RemesasNumros( List<FacturaVO> sdadListado ) {
      return "PAGOS";
    }

    private string MakeValidFileName( string original , char replacementChar = '_' ) {
      var invalidChars = new HashSet<char>( Path.GetInvalidFileNameChars() );
      // Characters are mapped one to one, so the length is kept; for example "a/b" becomes "a_b".
      return new string( original.Select( c => invalidChars.Contains( c ) ? replacementChar : c ).ToArray() );
    }

    private List<SepaDeudorVO> Recibos2Deudors( List<FacturaVO> _SdadListado ) {
      List<SepaDeudorVO> deudores = new List<SepaDeudorVO>();
      for( int i = 0 ; i < _SdadListado.Count ; i++ ) {        
          SepaDeudorVO d = new SepaDeudorVO();
          d.Factura = _SdadListado[i].Numero.ToString();
          d.Importe = _SdadListado[i].Total;
          d.ClienteCodigo = _SdadListado[i].ClienteCodigo;
          d.ReciboFecha = _SdadListado[i].Fecha;
          d.ClienteBIC = "";
          d.ClienteRazonSocial = _SdadListado[i].ClienteNombre;
          d.ClientePais = "ES";
          d.ClienteDireccion = _SdadListado[i].ClienteDireccion;
          d.ClienteCIF = _SdadListado[i].ClienteNIF;
          d.ClienteIBAN = _SdadListado[i].BancoCuenta;
          // The date is written into the format text itself; {0} takes the client name and {2} the
          // invoice number. Invoice 15 ends with "número 15". The "/" in "yy/MM/dd" is the current
          // culture's date separator.
          d.FacturaImporteDescripcion = String.Format("Liquidación de " + "{0}" + " " + "del " + _SdadListado[i].Fecha.ToString( "yy/MM/dd" ) + " " + "número " + "{2}" , _SdadListado[i].ClienteNombre , _SdadListado[i].Fecha.ToString( "yy/MM/dd" ) , _SdadListado[i].Numero );
          deudores.Add( d );
      }
      return deudores;
    }    
  }
}
