/*
 * Builds GLS pickup labels and retrieves shipment data from the `b2b` web service.
 * `EtiquetaRecogida` fills an EPL or ZPL template by replacing `#` tokens. Its label data comes
 * from the `EtiDato` member when that member's `Albaran` matches the pickup; otherwise it is
 * loaded through `EtiquetaDatos`. `RecuperarExpedicion` loads credentials first, then queries by
 * shipment UID and falls back to shipment number plus key. `ProbarWebServices` and
 * `ProcesarXMLExpedicion` reuse the same service call and `XmlNode2ExpVO` conversion.
 */
using System;
using System.Text;
using System.Xml;
using Beltatra.Commons.Data;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.VO;
using Beltatra.FACT.Plataformas.AsmB2bService;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.GLS
{
  public partial class GLS : PlataformaBase, IPlataformaServicios

  {
    /// <summary>
    /// Returns the filled template text in `Value.Codigo`. Every failure path returns `Ok` false
    /// with a message: an unsupported format, a failed data load, or any exception while filling.
    /// </summary>
    public ResultVO<EtiquetaVO> EtiquetaRecogida(RecogidaVO _Recogida, BultoVO _Bulto, EtiquetaCodigoEn _Codigo)
    {
      ResultVO<EtiquetaVO> Res = new ResultVO<EtiquetaVO>() { Ok = true };
      EtiDatoBLL EtiBLL = new EtiDatoBLL();
      string PlantillaEti = string.Empty;
      // Only EPL and ZPL have templates. `Codigo` and any other value leave the template empty, so
      // the check below ends the call with the "no label defined" message.
      switch (_Codigo)
      {
        case EtiquetaCodigoEn.Codigo:
          PlantillaEti = string.Empty;
          break;
        case EtiquetaCodigoEn.EPL:
          PlantillaEti = Beltatra.FACT.Plataformas.Properties.Resources.RECOGIDA_etiqueta_EPL;
          break;
        case EtiquetaCodigoEn.ZPL:
          PlantillaEti = Beltatra.FACT.Plataformas.Properties.Resources.RECOGIDA_etiqueta_ZPL;
          break;
        default:
          PlantillaEti = string.Empty;
          break;
      }
      if (string.IsNullOrWhiteSpace(PlantillaEti))
      {
        Res.Ok = false;
        Res.Message = "A plataforma não tem uma etiqueta definida!";
        return Res;
      }
      EtiDatosVO Det = new EtiDatosVO();
      // Cached label data is reused only for the same pickup; for any other pickup it is reloaded.
      // Logo image info is read from the chosen template only on reload, so cached data keeps
      // whatever logo info it already held.
      if (EtiDato == null || EtiDato.Albaran != _Recogida.Recogida)
      {
        ResultVO<EtiDatosVO> EtiDatosRes = EtiquetaDatos(_Recogida);
        if (!EtiDatosRes.Ok)
        {
          Res.Ok = false;
          Res.Message = EtiDatosRes.Message;
          return Res;
        }
        Det = EtiDatosRes.Value;
        Det.Info_LgPlata1 = EtiBLL.ImagenInfo(PlantillaEti, "Logo1");
        Det.Info_LgAgenc1 = EtiBLL.ImagenInfo(PlantillaEti, "LogoAgen");
        Det.Info_LgCliFi1 = EtiBLL.ImagenInfo(PlantillaEti, "LogoClienteFinal");
      }
      else
      {
        Det = EtiDato;
      }

      #region Rellenar Plantilla
      try
      {
        // The package number is padded to two digits, e.g. 3 becomes "03"; 12 stays "12". It is
        // appended to every barcode value built below.
        Det.Bul = _Bulto.Bulto.ToString("00");
        // An empty origin shipment builds the code from agency code, delivery-note number and
        // package. The length checks below are separate ifs, so any other non-empty length leaves
        // the origin fields as the label data had them. A null origin throws at the next `Length`
        // check and is reported through the catch.
        if (_Recogida.ExpedicionOrigen == "")
        {
          Det.ExpedicionOrigenCodigo1 = Det.AgenciaCargo.Codigo + Det.Alb + Det.Bul;
          Det.ExpedicionOrigenTxt1 = Det.ExpedicionOrigenCodigo1;
        }
        // A 16-character origin is printed on two lines, e.g. "1234561234567890" gives "123456"
        // and "1234567890". With package "03", the barcode becomes the 18-character
        // "123456123456789003".
        if (_Recogida.ExpedicionOrigen.Length == 16)
        {
          Det.ExpedicionOrigenCodigo1 = _Recogida.ExpedicionOrigen + Det.Bul;
          Det.ExpedicionOrigenTxt1 = _Recogida.ExpedicionOrigen.Substring(0, 6);
          Det.ExpedicionOrigenTxt2 = _Recogida.ExpedicionOrigen.Substring(6, 10);
        }
        if (_Recogida.ExpedicionOrigen.Length == 22)
        {
          Det.ExpedicionOrigenCodigo1 = _Recogida.ExpedicionOrigen + Det.Bul;
          // `@"\n"` inserts the two characters backslash and n, not a newline. The 22 characters
          // are split 6, 6 and 10, and the package number is added as a fourth part.
          Det.ExpedicionOrigenTxt1 = _Recogida.ExpedicionOrigen.Substring(0, 6) + @"\n" + _Recogida.ExpedicionOrigen.Substring(6, 6) + @"\n" + _Recogida.ExpedicionOrigen.Substring(12, 10) + @"\n" + Det.Bul;
        }
        // A 14-character origin uses the same origin-plus-package string for both barcode and
        // text.
        if (_Recogida.ExpedicionOrigen.Length == 14)
        {
          Det.ExpedicionOrigenCodigo1 = _Recogida.ExpedicionOrigen + Det.Bul;
          Det.ExpedicionOrigenTxt1 = _Recogida.ExpedicionOrigen + Det.Bul;
        }
        // StringBuilder.Replace substitutes every occurrence, including inside longer tokens. A
        // longer token must therefore be replaced before any token that is its prefix, as
        // #RUTAEXPEDICION is before #RUTAEXP and #RUTAREEMBOLSO before #RUTAR.
        StringBuilder Eti = new StringBuilder(PlantillaEti);
        Eti.Replace("#RUTAV", _Recogida.RutaCodigo.ToString());
        Eti.Replace("#RUTAN", Det.Rut.Nombre);
        Eti.Replace("#RUTCODIGO", Det.ExpedicionOrigenCodigo1);
        // `#RUTAIATAN` must stay ahead of `#RUTAIATA`, or the shorter replacement would leave a
        // stray "N" in the text.
        Eti.Replace("#RUTAIATAN", @"\n" + _Recogida.Referencia);
        Eti.Replace("#RUTAIATA", "");
        Eti.Replace("#RUTAEXPEDICION", Det.ExpedicionOrigenTxt1);
        Eti.Replace("#RUTAREFERENCIA", "");
        Eti.Replace("#RUTAFECHA", _Recogida.FechaRecogida.ToString("dd/MM/yyyy"));
        Eti.Replace("#RUTAEXP", @"\n" + _Recogida.Referencia);
        Eti.Replace("#RUTACONTEXT", "");
        // The per-package number replaces `#RUTABULTOS2` before the total count replaces
        // `#RUTABULTOS`, following the same prefix order.
        Eti.Replace("#RUTABULTOS2", Det.Bul);
        Eti.Replace("#RUTABULTOS", _Recogida.Bultos.ToString("00"));
        Eti.Replace("#RUTAKILOS", _Recogida.Peso.ToString("0.0"));
        Eti.Replace("#RUTAOREMITENTE", Det.RNombre);
        Eti.Replace("#RUTAODIRECCION2", Det.RDireccion2);
        Eti.Replace("#RUTAODIRECCION", Det.RDireccion1);
        Eti.Replace("#RUTAOPOBLACION", Det.RPoblacion);
        Eti.Replace("#RUTAOCPOSTAL", Det.RCodigoPostal);
        Eti.Replace("#RUTAOTELEFONO", Det.RTelefono);
        Eti.Replace("#RUTAOEMAIL", _Recogida.Origen.Email);
        Eti.Replace("#RUTAOIDENTIF", _Recogida.Origen.Identificacion);
        Eti.Replace("#RUTAOPERSCONT", _Recogida.Origen.Contacto);
        Eti.Replace("#RUTAOCODPAIS", _Recogida.Origen.Pais);
        Eti.Replace("#RUTAOCODCLIE", "");
        Eti.Replace("#RUTACODOBSE", "");
        Eti.Replace("#RUTADDESTIN", _Recogida.Destino.Nombre);
        Eti.Replace("#RUTADDIRECCION2", Det.DDireccion2);
        Eti.Replace("#RUTADDIRECCION", Det.DDireccion1);
        Eti.Replace("#RUTADPOBLACION", _Recogida.Destino.Poblacion);
        Eti.Replace("#RUTADCPOSTAL", _Recogida.Destino.CodigoPostal);
        Eti.Replace("#RUTADTELEFONO", _Recogida.Destino.Telefono);
        Eti.Replace("#RUTADEMAIL", _Recogida.Destino.Email);
        Eti.Replace("#RUTADIDENTIF", _Recogida.Destino.Identificacion);
        Eti.Replace("#RUTADPERSCONT", _Recogida.Destino.Contacto);
        Eti.Replace("#RUTADCODPAIS", _Recogida.Destino.Pais);
        Eti.Replace("#RUTADCODCLIE", "");
        // `#RUTACODOBSE` was already blanked above, so this second replacement finds nothing.
        Eti.Replace("#RUTACODOBSE", "");
        Eti.Replace("#RUTAOBSERVACIONES2", Det.Observaciones2);
        Eti.Replace("#RUTAOBSERVACIONES", Det.Observaciones1);

        Eti.Replace("#RCARGOCODIGO", Det.AgenciaCargo.Codigo);
        Eti.Replace("#RCARGONOMBRE", Det.AgenciaCargo.RazonSocial);
        Eti.Replace("#RCARGOTEL", Det.AgenciaCargo.Telefono);
        Eti.Replace("#RCARGOWEB", Det.AgenciaCargo.Web);
        Eti.Replace("#ROREMITENTECODIGO", Det.AgenciaRemitente.Codigo);
        Eti.Replace("#ROREMITENTENOMBRE", Det.AgenciaRemitente.Nombre);
        Eti.Replace("#ROREMITENTETEL", Det.AgenciaRemitente.Telefono);
        Eti.Replace("#ROREMITENTEWEB", Det.AgenciaRemitente.Web);
        Eti.Replace("#ROCDESTINOCODIGO", Det.AgenciaDestino.Codigo);
        Eti.Replace("#ROCDESTINONOMBRE", Det.AgenciaDestino.Nombre);
        Eti.Replace("#ROCDESTINOTEL", Det.AgenciaDestino.Telefono);
        Eti.Replace("#ROCDESTINOWEB", Det.AgenciaDestino.Web);
        Eti.Replace("#ROCDESTINOENCAMINAMIENTO", Det.AgenciaDestino.Encaminamiento);

        Eti.Replace("#RUTACODARTICULO", Det.ArticuloRuta.ArticuloCodigo);
        Eti.Replace("#RUTAARTICULO", Det.ArticuloRuta.Nombre);
        Eti.Replace("#ARTICULOCODIGOX2", _Recogida.ArticuloCodigo);
        Eti.Replace("#ARTICULOCODIGO", _Recogida.ArticuloCodigo);
        // Saturday and return flags print a padded "X" mark when set and vanish otherwise.
        if (_Recogida.Sabado)
        { Eti.Replace("#SABADO", "  X  "); } else { Eti.Replace("#SABADO", ""); };
        if (_Recogida.RetornoCon)
        { Eti.Replace("#RETORNO", "  X  "); } else { Eti.Replace("#RETORNO", ""); };

        Eti.Replace("#OPCIONESVARIAS", Det.OpcionesVarias);
        Eti.Replace("#RUTAREEMBOLSO", _Recogida.Reembolso.ToString("0.0"));
        Eti.Replace("#RUTAA", Det.Alb);
        Eti.Replace("#RUTAR", _Recogida.Referencia);
        Eti.Replace("#ANTICIPO", _Recogida.Anticipo.ToString("0.0"));
        Eti.Replace("#CODCLIENTE", _Recogida.ClienteCodigo);
        Eti.Replace("#CODUSUARIO", _Recogida.UsuarioCodigo);
        Eti.Replace("#CODSERVICIO", "");
        Eti.Replace("#CODRECORRIDO", "");
        Eti.Replace("#CODBARRAS2", "");
        Eti.Replace("#CODBARRAS", "");
        // The platform and end-customer logos are rendered for the chosen printer language before
        // substitution. The agency logo is not recomputed and is taken from the label data as it
        // stands.
        Det.LogoPlataforma1 = EtiBLL.LogoPlataforma1String(Det, _Codigo);
        Det.LogoClienteFinal1 = EtiBLL.LogoClienteFinal11String(Det, _Codigo);
        Eti.Replace("#LOGOAGENCIA1", Det.LogoAgencia1);
        Eti.Replace("#LOGOPLATAFORMA1", Det.LogoPlataforma1);
        Eti.Replace("#LOGOCLIENTEFINAL1", Det.LogoClienteFinal1);
        #endregion

        Res.Value.Codigo = Eti.ToString();
      }
      catch (Exception Ee)
      {
        // Any exception from the filling steps becomes the failure message, so callers never see a
        // thrown exception from this method.
        Res.Ok = false;
        Res.Message = Ee.Message;
        return Res;
      }
      return Res;
    }
    /// <summary>
    /// Credential failures are returned as-is. The UID lookup swallows exceptions, so any error or
    /// empty reply silently falls through to the lookup by shipment number and client key.
    /// </summary>
    public ResultVO<ExpVO> RecuperarExpedicion(AlbaranVO _Alb)
    {
      b2b NodoWs = new b2b();
      NodoWs.Url = "https://wsclientes.asmred.com/b2b.asmx";
      //Cargar Credenciales
      ResultVO<CredencialesWS> CredRes = CargarCredenciales(_Alb, false);
      if (!CredRes.Ok)
        return new ResultVO<ExpVO>(CredRes);

      XmlNode Res = null;
      if (_Alb.ExpedicionUID != null && !string.IsNullOrEmpty(_Alb.ExpedicionUID))
      {
        try
        {
          Res = NodoWs.GetExp(_Alb.ExpedicionUID);
        }
        catch (Exception) { }
      }
      // A non-null node with non-empty XML from the UID lookup is converted directly, skipping the
      // number lookup.
      if (Res != null && !String.IsNullOrEmpty(Res.InnerXml))
      {
        return XmlNode2ExpVO(Res);
      }
      else
      {
        if (string.IsNullOrEmpty(_Alb.ExpedicionNumero))
          return new ResultVO<ExpVO>(false, "Não indicado número da expedição", 0);
        try
        {
          Res = NodoWs.GetExpCli(_Alb.ExpedicionNumero, CredRes.Value.WS_CLAVE);
        }
        catch (Exception Ee)
        {
          return new ResultVO<ExpVO>(false, Ee.Message, 0);
        }
        // Only a non-null but empty reply gives the "no data" message. A null reply is passed on
        // to `XmlNode2ExpVO`.
        if (Res != null && string.IsNullOrEmpty(Res.InnerXml))
        {
          return new ResultVO<ExpVO>(false, "Expedição " + _Alb.ExpedicionNumero + " para o cliente " + _Alb.ClienteCodigo + " não tem dados", 0);
        }
        return XmlNode2ExpVO(Res);
      }
    }
    /// <summary>
    /// Only `_clave` is used; the other parameters are ignored. The test counts as passed when
    /// querying a fixed shipment number raises no exception, whatever data comes back.
    /// </summary>
    public override ResultVO ProbarWebServices(string _agencia, string _cliente, string _usuario, string _clave, string _URL, string _agenciaPropia, string _departamento)
    {
      b2b NodoWs = new b2b();
      NodoWs.Url = "https://wsclientes.asmred.com/b2b.asmx";
      try
      {
        NodoWs.GetExpCli("F099071800", _clave);
      }
      catch (Exception e)
      {
        return new ResultVO<ExpVO>(false, e.Message, 0);
      }

      return new ResultVO(true, "", 0, ResultVoTipoEn.cInformacion);

    }

    /// <summary>
    /// A null or childless node is reported as "no shipment yet" before any conversion.
    /// </summary>
    private ResultVO<ExpVO> ProcesarXMLExpedicion(XmlNode datos, string _Codigo)
    {
      ResultVO<ExpVO> oRes = new ResultVO<ExpVO>();
      if (datos == null || !datos.HasChildNodes)
      {
        oRes.Ok = false;
        oRes.Message = "Ainda Não existe uma expedição para este Albarán. Mais uma vez muita precaução";
        return oRes;
      }

      ResultVO<ExpVO> Res = XmlNode2ExpVO(datos);

      // On a failed conversion only the message naming `_Codigo` is set. The converted value is
      // not copied into the result.
      if (!Res.Ok)
      {
        oRes.Message = "Error consultando expedición " + _Codigo;
        return oRes;
      }

      oRes.Ok = true;
      oRes.Value = Res.Value;

      return oRes;

    }
  }

}
