/*
 * Queries the TIPSA web service for the status history of a pickup and maps each returned status
 * onto the program's own status codes through a per-route mapping table; it also resolves the
 * expedition UID of a delivery note. Both methods start the same way: look up the route by its
 * code, require that it exists and belongs to the TIPSAWS platform, then log in with the route's
 * stored credentials to get a client ID. The status query sends that ID in a request header and
 * parses three kinds of XML status nodes. Any status code with no mapping is saved as a
 * "Pendiente" placeholder row so it can be mapped later. Progress messages, errors and alerts go
 * to the passed ProgresoVO.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.Convertidores;


#region IDE-Pragmas

#pragma warning disable 659 // sobreescribir el GetHashCode
#pragma warning disable 661 // sobreescribir el GetHashCode
#pragma warning disable 162 // sources inalcanzable
#pragma warning disable 628 // sobreescribir el GetHashCode en campos protegidos

#endregion

namespace Beltatra.FACT.Plataformas.TIPSA
{
public partial class TipsaWS : PlataformaBase, IPlataformaServicios
{
  /// <summary>
  /// Recupera la lista de estados a partir del codigo de recogida
  /// </summary>
  public ResultVO<List<EstadoVO>> RecuperarListaEstados(RecogidaVO _Rec, ProgresoVO _p)
  {
    // Collects the states from all three node kinds. The list is returned only if it ends up
    // non-empty, and any exception inside the try discards it.
    List<EstadoVO> lList = new List<EstadoVO>();
    if (string.IsNullOrEmpty(_Rec.ExpedicionRecogida))
    {
      return new ResultVO<List<EstadoVO>>(false, "No se ha informado el numero de expedicion", 0);
    }

    // The route supplies both the platform check and the credentials for Login. A failed lookup is
    // passed back unchanged as the result.
    ResultVO<RutaVO> lResult = rBLL.BuscarPorRutaCodigo(_Rec.RutaCodigo);
    if (!lResult.Ok)
    {
      return new ResultVO<List<EstadoVO>>(lResult);
    }
    // An Id of 0 means the lookup succeeded but found no route row.
    if (lResult.Value.Id == 0)
    {
      return new ResultVO<List<EstadoVO>>(false, "Datos de ruta incorrectos", 0);
    }
    if (lResult.Value.PlataformaCodigo != PlataformaEn.TIPSAWS)
    {
      return new ResultVO<List<EstadoVO>>(false, "Datos de ruta no corresponden a esta plataforma", 0);
    }

    // Login returns the client ID that the later web service calls carry. A failed login ends the
    // method with that login result.
    ResultVO<string> lResultClientID = this.Login(lResult.Value.WSPlataformaAgencia, lResult.Value.WSPlataformaCliente, lResult.Value.WSPlataformaUsuario, lResult.Value.WSPlataformaClave, lResult.Value.WSPlataformaDepartamento);
    if (!lResultClientID.Ok)
    {
      return new ResultVO<List<EstadoVO>>(lResultClientID);
    }

    string roClientID = lResultClientID.Value;
    if (null == _Rec)
    {
      return new ResultVO<List<EstadoVO>>(false, "Recogida null!", 0);
    }

    // The proxy targets WSPlataformaUrl and sends the client ID from Login in the
    // ROClientIDHeader, so it has to be built after a successful Login.
    TipsaWebService.WebServService Service = new TipsaWebService.WebServService();
    Service.Url = WSPlataformaUrl;
    Service.ROClientIDHeaderValue = new TipsaWebService.ROClientIDHeader();
    Service.ROClientIDHeaderValue.ID = roClientID;

    BLL.RutaEstadosBLL rsBLL = new BLL.RutaEstadosBLL();
    BLL.EstadoPropiosBLL epBLL = new BLL.EstadoPropiosBLL();

    try
    {

      // A 22-character expedition is cut to its last 10 characters (positions 12 to 21) before the
      // query. Any other length is sent as it is.
      string lExpAux = _Rec.ExpedicionRecogida;
      if (lExpAux.Length == 22)
      {
        lExpAux = _Rec.ExpedicionRecogida.Substring(12);
      }
      // An empty reply skips this block without error, and the list stays empty unless the second
      // query adds states.
      string lResults = Service.ConsRecEstados(lExpAux);
      if (!string.IsNullOrEmpty(lResults))
      {
        XmlDocument lDoc = new XmlDocument();
        lDoc.LoadXml(lResults);
        // Each ESTADO_NORMALIZADO node becomes one state mapped with type Recogida. If an
        // attribute is missing, GetNamedItem returns null and the .Value access throws, which the
        // catch turns into a failed result.
        XmlNodeList lNodes = lDoc.SelectNodes("RECOGIDAS/RECOGIDA/ESTADO_NORMALIZADO");
        foreach (XmlNode node in lNodes)
        {
          string EstadoNormalizado = node.Attributes.GetNamedItem("ESTADO_NORMALIZADO").Value; // codigo de estado (referencia tabla de estados)
          string EstadoNormalizadoDesc = node.Attributes.GetNamedItem("ESTADO_NORMALIZADO_DESCRIPCION").Value;
          string FechaEstado = node.Attributes.GetNamedItem("FECHA_ESTADO").Value;
          string Lictra = node.Attributes.GetNamedItem("LIC_TRA").Value;
          string Nomtra = node.Attributes.GetNamedItem("NOM_TRA").Value;

          string Nomrec = node.Attributes.GetNamedItem("NOM_REC").Value;
          string Poblac = node.Attributes.GetNamedItem("POBLAC").Value;
          string Provin = node.Attributes.GetNamedItem("PROVIN").Value;
          EstadoVO nE = new EstadoVO();
          nE.Recogida = _Rec.Recogida;
          nE.EstadoCentral = EstadoNormalizado;
          nE.Estado = EstadoPropioEn.Desconocido;
          // Parts are joined with ";" only after a non-empty detail. With Nomtra "X" and Poblac
          // "Y" on an empty detail, the text becomes " Nom.Tra:X; Poblac:Y".
          if (!string.IsNullOrEmpty(Nomtra))
          {
            nE.EstadoDetalle += (!string.IsNullOrEmpty(nE.EstadoDetalle) ? ";" : "") + " Nom.Tra:" + Nomtra;
          }
          if (!string.IsNullOrEmpty(Poblac))
          {
            nE.EstadoDetalle += (!string.IsNullOrEmpty(nE.EstadoDetalle) ? ";" : "") + " Poblac:" + Poblac;
          }
          // The date is parsed with the invariant culture, so the result does not depend on the
          // server's regional settings. An unparseable value throws and fails the whole call.
          nE.EstadoFecha = DateTime.Parse(FechaEstado, CultureInfo.InvariantCulture);

          // Looks up the mapping of this TIPSA code for the pickup's route. If the lookup fails,
          // the error goes to the progress log and the state is left out of the list.
          ResultVO<RutaEstadoVO> lEsResult = rsBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Transito, EstadoTipoEn.Recogida, EstadoNormalizado, _Rec.RutaCodigo);
          if (!lEsResult.Ok)
          {
            _p.ErrorAdd(lEsResult.Message);
          }
          else
          {
            // Id 0 means the code has no mapping yet. A placeholder row named "Pendiente" is saved
            // with own state Desconocido and transit NoDefinido, and the state is still added as
            // Desconocido.
            if (lEsResult.Value.Id == 0)
            {
              lEsResult.Value.EstadoCodigo = EstadoNormalizado;
              lEsResult.Value.EstadoNombre = "Pendiente";
              lEsResult.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Desconocido;
              lEsResult.Value.EstadoTransito = EstadoTransitoEn.NoDefinido;
              lEsResult.Value.EstadoTipo = EstadoTipoEn.Recogida;
              rsBLL.Grabar(lEsResult.Value);
            }
            else
            {
              // With a mapping, the mapped name goes in front of the detail and the own state
              // comes from EstadoPropioCodigo. For example, EstadoNombre "N" and detail "
              // Nom.Tra:X" give "N -  Nom.Tra:X".
              nE.EstadoDetalle = lEsResult.Value.EstadoNombre + " - " + nE.EstadoDetalle;
              nE.Estado = (EstadoPropioEn)lEsResult.Value.EstadoPropioCodigo;
            }
            // The state is added whether or not a mapping existed, as long as the lookup itself
            // succeeded.
            lList.Add(nE);
          }

        }
      }

      // Fetches the reply for the same shortened expedition again and reads the transit and final
      // nodes from it.
      lResults = Service.ConsRecEstados(lExpAux);
      if (!string.IsNullOrEmpty(lResults))
      {
        XmlDocument lDoc = new XmlDocument();
        lDoc.LoadXml(lResults);
        // ESTADO_TRANSITO nodes follow the same mapping rules as above but with type
        // Recogida_Transito.
        XmlNodeList lNodes = lDoc.SelectNodes("RECOGIDAS/RECOGIDA/ESTADO_TRANSITO");
        foreach (XmlNode node in lNodes)
        {
          string EstadoNormalizado = node.Attributes.GetNamedItem("ESTADO_NORMALIZADO").Value; // codigo de estado (referencia tabla de estados)
          string EstadoNormalizadoDesc = node.Attributes.GetNamedItem("ESTADO_NORMALIZADO_DESCRIPCION").Value;
          string EstadoDesc = node.Attributes.GetNamedItem("ESTADO_DESCRIPCION").Value;
          string FechaEstado = node.Attributes.GetNamedItem("FECHA_ESTADO").Value;
          string Lictra = node.Attributes.GetNamedItem("LIC_TRA").Value;
          string Nomtra = node.Attributes.GetNamedItem("NOM_TRA").Value;
          string Poblac = node.Attributes.GetNamedItem("POBLAC").Value;

          string HoraEstado = node.Attributes.GetNamedItem("HORA_ESTADO").Value;
          string DiaReparto = node.Attributes.GetNamedItem("DIA_REPARTO").Value;
          string HoraDesde = node.Attributes.GetNamedItem("HORA_DESDE").Value;
          string HoraHasta = node.Attributes.GetNamedItem("HORA_HASTA").Value;
          string ObsEstado = node.Attributes.GetNamedItem("OBS_ESTADO").Value;
          string EstadoAnormalCodigo = node.Attributes.GetNamedItem("CO_ESTADO_ANORMAL").Value;
          string EstadoAnormalDesc = node.Attributes.GetNamedItem("DE_ESTADO_ANORMAL").Value;
          string IncidenciaData = node.Attributes.GetNamedItem("FEC_INC").Value;
          string IncidenciaHora = node.Attributes.GetNamedItem("HORA_INC").Value;

          EstadoVO nE = new EstadoVO();
          nE.Recogida = _Rec.Recogida;
          nE.EstadoCentral = EstadoNormalizado;
          nE.Estado = EstadoPropioEn.Desconocido;

          // The detail starts from the OBS_ESTADO text, so the Nom.Tra and Poblac parts get a ";"
          // separator whenever the observations are non-empty.
          nE.EstadoDetalle = ObsEstado;
          if (!string.IsNullOrEmpty(Nomtra))
          {
            nE.EstadoDetalle += (!string.IsNullOrEmpty(nE.EstadoDetalle) ? ";" : "") + " Nom.Tra:" + Nomtra;
          }
          if (!string.IsNullOrEmpty(Poblac))
          {
            nE.EstadoDetalle += (!string.IsNullOrEmpty(nE.EstadoDetalle) ? ";" : "") + " Poblac:" + Poblac;
          }
          nE.EstadoFecha = DateTime.Parse(FechaEstado, CultureInfo.InvariantCulture);

          // The type Recogida_Transito keeps these mappings apart from mappings for the same code
          // in the ESTADO_NORMALIZADO nodes.
          ResultVO<RutaEstadoVO> lEsResult = rsBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Transito, EstadoTipoEn.Recogida_Transito, EstadoNormalizado, _Rec.RutaCodigo);
          if (!lEsResult.Ok)
          {
            _p.ErrorAdd(lEsResult.Message);
          }
          else
          {
            if (lEsResult.Value.Id == 0)
            {
              lEsResult.Value.EstadoCodigo = EstadoNormalizado;
              lEsResult.Value.EstadoNombre = "Pendiente";
              lEsResult.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Desconocido;
              lEsResult.Value.EstadoTransito = EstadoTransitoEn.NoDefinido;
              lEsResult.Value.EstadoTipo = EstadoTipoEn.Recogida_Transito;
              rsBLL.Grabar(lEsResult.Value);
            }
            else
            {
              nE.EstadoDetalle = lEsResult.Value.EstadoNombre + " - " + nE.EstadoDetalle;
              nE.Estado = (EstadoPropioEn)lEsResult.Value.EstadoPropioCodigo;
            }
            lList.Add(nE);
          }
        }

        // ESTADO_FINAL nodes are read from the same parsed reply and mapped with type Entrega.
        lNodes = lDoc.SelectNodes("RECOGIDAS/RECOGIDA/ESTADO_FINAL");
        foreach (XmlNode node in lNodes)
        {
          string EstadoNormalizado = node.Attributes.GetNamedItem("ESTADO_NORMALIZADO").Value; // codigo de estado (referencia tabla de estados)
          string EstadoNormalizadoDesc = node.Attributes.GetNamedItem("ESTADO_NORMALIZADO_DESCRIPCION").Value;
          string EstadoDesc = node.Attributes.GetNamedItem("ESTADO_DESCRIPCION").Value;
          string FechaEstado = node.Attributes.GetNamedItem("FECHA_ESTADO").Value;
          string Lictra = node.Attributes.GetNamedItem("LIC_TRA").Value;
          string Nomtra = node.Attributes.GetNamedItem("NOM_TRA").Value;
          string Poblac = node.Attributes.GetNamedItem("POBLAC").Value;

          string HoraEstado = node.Attributes.GetNamedItem("HORA_ESTADO").Value;
          string DiaReparto = node.Attributes.GetNamedItem("DIA_REPARTO").Value;
          string HoraDesde = node.Attributes.GetNamedItem("HORA_DESDE").Value;
          string HoraHasta = node.Attributes.GetNamedItem("HORA_HASTA").Value;
          string ObsEstado = node.Attributes.GetNamedItem("OBS_ESTADO").Value;
          string EstadoAnormalCodigo = node.Attributes.GetNamedItem("CO_ESTADO_ANORMAL").Value;
          string EstadoAnormalDesc = node.Attributes.GetNamedItem("DE_ESTADO_ANORMAL").Value;
          string IncidenciaData = node.Attributes.GetNamedItem("FEC_INC").Value;
          string IncidenciaHora = node.Attributes.GetNamedItem("HORA_INC").Value;


          EstadoVO nE = new EstadoVO();
          nE.Recogida = _Rec.Recogida;
          nE.EstadoCentral = EstadoNormalizado;
          nE.Estado = EstadoPropioEn.Desconocido;

          nE.EstadoDetalle = ObsEstado;
          if (!string.IsNullOrEmpty(Nomtra))
          {
            nE.EstadoDetalle += (!string.IsNullOrEmpty(nE.EstadoDetalle) ? ";" : "") + " Nom.Tra:" + Nomtra;
          }
          if (!string.IsNullOrEmpty(Poblac))
          {
            nE.EstadoDetalle += (!string.IsNullOrEmpty(nE.EstadoDetalle) ? ";" : "") + " Poblac:" + Poblac;
          }

          nE.EstadoFecha = DateTime.Parse(FechaEstado, CultureInfo.InvariantCulture);

          // Type Entrega is used both for the lookup and for any placeholder saved for an unknown
          // code.
          ResultVO<RutaEstadoVO> lEsResult = rsBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Transito, EstadoTipoEn.Entrega, EstadoNormalizado, _Rec.RutaCodigo);
          if (!lEsResult.Ok)
          {
            _p.ErrorAdd(lEsResult.Message);
          }
          else
          {
            if (lEsResult.Value.Id == 0)
            {
              lEsResult.Value.EstadoCodigo = EstadoNormalizado;
              lEsResult.Value.EstadoNombre = "Pendiente";
              lEsResult.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Desconocido;
              lEsResult.Value.EstadoTransito = EstadoTransitoEn.NoDefinido;
              lEsResult.Value.EstadoTipo = EstadoTipoEn.Entrega;
              rsBLL.Grabar(lEsResult.Value);
            }
            else
            {
              nE.EstadoDetalle = lEsResult.Value.EstadoNombre + " - " + nE.EstadoDetalle;
              nE.Estado = (EstadoPropioEn)lEsResult.Value.EstadoPropioCodigo;
            }
            lList.Add(nE);
          }
        }
      }

      // Having no states at all is reported as a failure. This covers empty replies, no matching
      // nodes, or every mapping lookup failing.
      if (lList.Count == 0)
      {
        return new ResultVO<List<EstadoVO>>(false, "No se encontraron estados!", 0);
      }

    }
    catch (Exception ex)
    {
      // Any exception returns its message as a failure and drops the states gathered so far. This
      // includes errors from the web service, XML parsing, a missing attribute or the date.
      return new ResultVO<List<EstadoVO>>(false, ex.Message, 0);
    }


    // Logs the count together with the pickup and its full, untrimmed expedition number.
    _p.InfoAdd(string.Format("Recuperados {0} estados para la recogida {1} codigo {2}", lList.Count, _Rec.Recogida, _Rec.ExpedicionRecogida));
    return new ResultVO<List<EstadoVO>>(lList, true, "", 1);
  }

  /// <summary>
  /// Finds the expedition UID of a delivery note on the platform and writes it onto the passed
  /// AlbaranVO. On success the caller's object is changed in place.
  /// </summary>
  private ResultVO RecuperarExpUID(AlbaranVO _Alb, ProgresoVO _p)
  {
    if (string.IsNullOrEmpty(_Alb.ExpedicionNumero))
    {
      return new ResultVO(false, "No se ha informado el numero de expedicion", 0);
    }

    // Same route checks and login as the status query, but here a failed route lookup keeps only
    // its message.
    ResultVO<RutaVO> lResult = rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo);
    if (!lResult.Ok)
    {
      return new ResultVO(false, lResult.Message, 0);
    }
    if (lResult.Value.Id == 0)
    {
      return new ResultVO(false, "Datos de ruta incorrectos", 0);
    }
    if (lResult.Value.PlataformaCodigo != PlataformaEn.TIPSAWS)
    {
      return new ResultVO<List<EstadoVO>>(false, "Datos de ruta no corresponden a esta plataforma", 0);
    }

    ResultVO<string> lResultClientID = this.Login(lResult.Value.WSPlataformaAgencia, lResult.Value.WSPlataformaCliente, lResult.Value.WSPlataformaUsuario, lResult.Value.WSPlataformaClave, lResult.Value.WSPlataformaDepartamento);
    if (!lResultClientID.Ok)
    {
      return new ResultVO<List<EstadoVO>>(lResultClientID);
    }

    // Both known formats reduce to 10 characters: a 22-character UID drops its first 12 and a
    // 16-character locator drops its first 6. Any other length leaves the value empty.
    string lExpAux = "";
    if (_Alb.ExpedicionNumero.Length == 22) // UID
    {
      lExpAux = _Alb.ExpedicionNumero.Substring(12);
    }
    if (_Alb.ExpedicionNumero.Length == 16) // localizador
    {
      lExpAux = _Alb.ExpedicionNumero.Substring(6);
    }
    // Expedition numbers of any other length log an alert and stop without calling the platform.
    if (string.IsNullOrEmpty(lExpAux))
    {
      _p.AlertaAdd(string.Format("El albaran {0} Exp {1} no tiene expedicion UID, se intentará actualizar", _Alb.Albaran, _Alb.ExpedicionNumero));
      return new ResultVO(false, string.Format("El albaran {0} Exp {1} no contiene el numero de expedicion, abortar proceso", _Alb.Albaran, _Alb.ExpedicionNumero), 0);
    }

    // RecuperarEnvio gets the short expedition and the client ID from Login. If it fails, its
    // message is appended to both the alert and the returned message.
    ResultVO<AlbaranVO> lExpResult = this.RecuperarEnvio(_Alb.AgenciaCargoCodigo, _Alb.AgenciaOrigenCodigo, lExpAux, lResultClientID.Value, _p);
    if (!lExpResult.Ok)
    {
      _p.AlertaAdd(string.Format("El albaran {0} no se ha actualizado con los datos de plataforma ", _Alb.Albaran) + lExpResult.Message);
      return new ResultVO(false, string.Format("El albaran {0} no se ha actualizado con los datos de plataforma ", _Alb.Albaran) + lExpResult.Message, 0);
    }
    // An empty UID from the platform leaves the note's existing value untouched.
    if (lExpResult.Value.ExpedicionUID != "")
    {
      _Alb.ExpedicionUID = lExpResult.Value.ExpedicionUID;
    }
    // Success is reported even when no new UID was copied onto the note.
    _p.InfoAdd(string.Format("El albaran {0} actualizado con los datos de plataforma {1} ", _Alb.Albaran, _Alb.ExpedicionUID));
    return new ResultVO(true, "", 0);
  }

}
#region IDE-UserRegionPragmas
#pragma warning restore 659
#pragma warning restore 661
#pragma warning restore 162
#pragma warning restore 628
#endregion

}
