/*
 * Pulls shipment status changes from the TIPSA tracking SOAP service and maps them onto this
 * application's own states. DescargaEstadosMasivo pages through every change since a given date.
 * It turns each XML Dato node into a LineaEstadoTipsaVO and groups the lines by expedition number,
 * keeping only expeditions that match a pickup on the given route. listaEstadoEquivalente loads
 * the route's state mappings into six instance dictionaries, split by transit direction and state
 * type. BuscarEstadoPropioEquivalente reads those dictionaries, and EstadoEquivalente uses it to
 * turn one line into an EstadoVO.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.TipsaWebService;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Plataformas.TIPSA
{
  public partial class TipsaWS : PlataformaBase, IPlataformaServicios
  {
    /// <summary>
    /// Returns a map from expedition number to its status lines, and through _recLista the pickup
    /// matched to each of those expeditions. If a service call throws, it returns a failed result,
    /// and anything collected from earlier pages is not returned.
    /// </summary>
    private ResultVO<Dictionary<string, List<LineaEstadoTipsaVO>>> DescargaEstadosMasivo(
      string strSesion,
      DateTime _Desde,
      int _RutaCodigo,
      out Dictionary<string, RecogidaVO> _recLista,
      ProgresoVO _p)
    {
      Dictionary<string, List<LineaEstadoTipsaVO>> dictionary = new Dictionary<string, List<LineaEstadoTipsaVO>>();
      _recLista = new Dictionary<string, RecogidaVO>();
      WebServService webServService = new WebServService();
      webServService.Url = "https://wstipsa.tipsa.com/tracking/soap/index.php?wsdl";
      webServService.ROClientIDHeaderValue = new ROClientIDHeader();
      // The session identifier travels in the ROClientIDHeader SOAP header of each request.
      webServService.ROClientIDHeaderValue.ID = strSesion;
      // Expeditions already known to have no pickup on this route, so that their later lines are
      // skipped without another lookup. Only the keys are used.
      Dictionary<string, string> dictionary1 = new Dictionary<string, string>();
      // Pages are 1-based and _numPags is set by the first call. With 3 pages the loop asks for
      // pages 1, 2 and 3 and stops when _noPag reaches 4. Every request ends at the current
      // DateTime.Now.
      int _noPag = 1;
      int _numPags;
      do
      {
        string _xmlEstados;
        try
        {
          _xmlEstados = webServService.ConsRecEstIncCambiosEstados(_Desde, DateTime.Now, _noPag, out _numPags);
        }
        catch (Exception ex)
        {
          _p.Mensaje = "Error en la comunicacion con Tipsa.";
          _p.ErrorAdd(ex.Message);
          return new ResultVO<Dictionary<string, List<LineaEstadoTipsaVO>>>(false, "Error en la comunicacion con Tipsa.", 0);
        }
        if (!string.IsNullOrEmpty(_xmlEstados))
        {
          XmlDocument xmlDocument = new XmlDocument();
          xmlDocument.LoadXml(_xmlEstados);
          XmlNodeList xmlNodeList = xmlDocument.SelectNodes("//Dato");
          // The counter and maximum are reset on each page, so progress reflects the current page
          // only.
          _p.Contador = 0;
          _p.Maximo = xmlNodeList.Count;
          foreach (XmlNode node in xmlNodeList)
          {
            ++_p.Contador;
            LineaEstadoTipsaVO lineaEstadoTipsaVo = new LineaEstadoTipsaVO();
            string _exp = node.Attributes.GetNamedItem("Expedicion").Value;
            if (!dictionary1.ContainsKey(_exp))
            {
              string _codInc = node.Attributes.GetNamedItem("CodigoEstado").Value;
              string _s = node.Attributes.GetNamedItem("FechaEstado").Value;
              string _descIncidencia = node.Attributes.GetNamedItem("DescripcionEstado").Value;
              string _estadoNom = node.Attributes.GetNamedItem("NomEstado").Value;
              string _requisitos = node.Attributes.GetNamedItem("Requisitos").Value;
              string _rtsActuacion = node.Attributes.GetNamedItem("RTSActuacion").Value;
              string _codEstado = node.Attributes.GetNamedItem("CodigoEstadoSistema").Value;
              string _descEstado = node.Attributes.GetNamedItem("DescripcionEstadoSistema").Value;
              string _obs = node.Attributes.GetNamedItem("Observaciones").Value;
              lineaEstadoTipsaVo.NumeroExpedicionTipsa = _exp;
              // The status part is filled only when CodigoEstado is present and is not "XXXX".
              // Otherwise the line can still carry an incidence part.
              if (!string.IsNullOrEmpty(_codInc) && !_codInc.Equals("XXXX"))
              {
                lineaEstadoTipsaVo.EstadoCodExt = _codInc;
                DateTime result1;
                try
                {
                  // An unparseable date falls back to the current time and logs an error, so the
                  // line is still kept.
                  result1 = DateTime.ParseExact(_s, "dd/MM/yyyy HH:mm:ss", (IFormatProvider) System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                  result1 = DateTime.Now;
                  _p.ErrorAdd("Error en la fecha del estado.");
                }
                lineaEstadoTipsaVo.StatusDate = result1;
                // Example: RTSActuacion "EN REPARTO", NomEstado "X" and DescripcionEstado "Y" give
                // "Estado: EN REPARTO. Requisitos: X. Actuacion: Y".
                if (!string.IsNullOrEmpty(_rtsActuacion) && !_rtsActuacion.Equals("ESTADO SU"))
                  lineaEstadoTipsaVo.StatusDescripcion = lineaEstadoTipsaVo.StatusDescripcion + "Estado: " + _rtsActuacion + ". ";
                if (!string.IsNullOrEmpty(_estadoNom))
                  lineaEstadoTipsaVo.StatusDescripcion = lineaEstadoTipsaVo.StatusDescripcion + "Requisitos: " + _estadoNom;
                if (!string.IsNullOrEmpty(_descIncidencia))
                {
                  if (!string.IsNullOrEmpty(lineaEstadoTipsaVo.StatusDescripcion))
                    lineaEstadoTipsaVo.StatusDescripcion += ". ";
                  lineaEstadoTipsaVo.StatusDescripcion = lineaEstadoTipsaVo.StatusDescripcion + "Actuacion: " + _descIncidencia;
                }
              }
              // The incidence part is independent of the status part. A non-empty Requisitos
              // attribute becomes the incidence code, and FechaEstado is parsed again for its
              // date.
              if (!string.IsNullOrEmpty(_requisitos))
              {
                lineaEstadoTipsaVo.IncidenciaCod = _requisitos;
                DateTime result2;
                try
                {
                  result2 = DateTime.ParseExact(_s, "dd/MM/yyyy HH:mm:ss", (IFormatProvider) System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                  result2 = DateTime.Now;
                  _p.ErrorAdd("Error en la fecha del estado.");
                }
                lineaEstadoTipsaVo.IncidenceDateTime = result2;
                if (!string.IsNullOrEmpty(_rtsActuacion) && !_rtsActuacion.Equals("ESTADO SU"))
                  lineaEstadoTipsaVo.IncidenceDescripcionExt = lineaEstadoTipsaVo.IncidenceDescripcionExt + "Estado: " + _rtsActuacion;
                // Each non-empty piece of the incidence text is joined to the previous one with ".
                // ".
                if (!string.IsNullOrEmpty(_obs))
                {
                  if (!string.IsNullOrEmpty(lineaEstadoTipsaVo.IncidenceDescripcionExt))
                    lineaEstadoTipsaVo.IncidenceDescripcionExt += ". ";
                  lineaEstadoTipsaVo.IncidenceDescripcionExt = lineaEstadoTipsaVo.IncidenceDescripcionExt + "Incidencia: " + _obs;
                }
                if (!string.IsNullOrEmpty(_descIncidencia))
                {
                  if (!string.IsNullOrEmpty(lineaEstadoTipsaVo.IncidenceDescripcionExt))
                    lineaEstadoTipsaVo.IncidenceDescripcionExt += ". ";
                  lineaEstadoTipsaVo.IncidenceDescripcionExt = lineaEstadoTipsaVo.IncidenceDescripcionExt + "Actuacion: " + _descEstado;
                }
              }
              // Only the first line of an expedition triggers a pickup lookup by expedition and
              // route. Later lines reuse the list created here.
              if (!dictionary.ContainsKey(lineaEstadoTipsaVo.NumeroExpedicionTipsa))
              {
                ResultVO<RecogidaVO> recogidaVo = this.recBll.BuscarPorExpedicionRecogidaYRuta(lineaEstadoTipsaVo.NumeroExpedicionTipsa, _RutaCodigo);
                // An Id of 0 means no pickup was found. The expedition goes into dictionary1 and
                // continue drops this line, so it appears in neither output map.
                if (recogidaVo.Value.Id == 0L)
                {
                  _p.AlertaAdd(string.Format("No se encontró la recogida con returnTrackinngCode: {0}, del origen: {1}.", (object) lineaEstadoTipsaVo.NumeroExpedicionTipsa, (object) _RutaCodigo));
                  _p.ErrorAdd(recogidaVo.Message);
                  dictionary1.Add(lineaEstadoTipsaVo.NumeroExpedicionTipsa, string.Empty);
                  continue;
                }
                dictionary.Add(lineaEstadoTipsaVo.NumeroExpedicionTipsa, new List<LineaEstadoTipsaVO>());
                _recLista.Add(lineaEstadoTipsaVo.NumeroExpedicionTipsa, recogidaVo.Value);
              }
              // Lines keep the XML order within a page and the page order across pages.
              dictionary[lineaEstadoTipsaVo.NumeroExpedicionTipsa].Add(lineaEstadoTipsaVo);
            }
          }
        }
        ++_noPag;
      }
      while (_noPag <= _numPags);
      return new ResultVO<Dictionary<string, List<LineaEstadoTipsaVO>>>(dictionary, true, "", 1);
    }

    /// <summary>
    /// Builds the EstadoVO for one status line. The incidence code is mapped when present;
    /// otherwise the status code is mapped through the route's mappings.
    /// </summary>
    private ResultVO<EstadoVO> EstadoEquivalente(
      EstadoTransitoEn _Transito,
      LineaEstadoTipsaVO _estado,
      int _rutaCodigo)
    {
      EstadoVO estadoVo1 = new EstadoVO();
      // Uses the incidence date unless it still equals UbConstantes.FechaBase, in which case the
      // status date is used.
      estadoVo1.EstadoFecha = !(_estado.IncidenceDateTime != UbConstantes.FechaBase) ? _estado.StatusDate : _estado.IncidenceDateTime;
      estadoVo1.EstadoDetalle = _estado.StatusDescripcion ?? "";
      estadoVo1.EstadoCentral = _estado.EstadoCodExt.ToString();
      ResultVO<RutaEstadoVO> resultVo;
      // The incidence takes precedence: its code replaces EstadoCentral and its text replaces the
      // status description.
      if (!string.IsNullOrEmpty(_estado.IncidenciaCod))
      {
        resultVo = this.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.INCIDENCIA, _estado.IncidenciaCod, _rutaCodigo);
        if (!resultVo.Ok)
          return new ResultVO<EstadoVO>((ResultVO) resultVo);
        // An Id of 0 means no mapping was found, and the fixed own-state code 7 is used. The
        // lookup returns a fresh object in that case, so the loaded mappings are not changed.
        if (resultVo.Value.Id == 0L)
          resultVo.Value.EstadoPropioCodigo = 7L;
        estadoVo1.EstadoCentral = _estado.IncidenciaCod;
        // Worked example: code "A1", mapped name "N" and incidence text "D" give "(INA1. N | D).
        // ". Without a mapped name the detail stays "(INA1. ".
        if (!string.IsNullOrEmpty(_estado.IncidenciaCod))
          estadoVo1.EstadoDetalle = "(IN" + _estado.IncidenciaCod + ". ";
        if (!string.IsNullOrEmpty(resultVo.Value.EstadoNombre))
        {
          EstadoVO estadoVo2 = estadoVo1;
          estadoVo2.EstadoDetalle = estadoVo2.EstadoDetalle + resultVo.Value.EstadoNombre + " | " + _estado.IncidenceDescripcionExt + "). ";
        }
      }
      else
      {
        resultVo = this.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.ESTADO, _estado.EstadoCodExt, _rutaCodigo);
        if (!resultVo.Ok)
          return new ResultVO<EstadoVO>((ResultVO) resultVo);
        // Unmapped status codes fall back to own-state code 250.
        if (resultVo.Value.Id == 0L)
          resultVo.Value.EstadoPropioCodigo = 250L;
      }
      // On the fallback object the hidden and final flags are the defaults of a new RutaEstadoVO.
      estadoVo1.Estado = (EstadoPropioEn) resultVo.Value.EstadoPropioCodigo;
      estadoVo1.EstadoOcultoCF = resultVo.Value.EstadoOcultoCF;
      estadoVo1.EstadoFinal = resultVo.Value.EstadoFinal;
      estadoVo1.RutaCodigo = _rutaCodigo;
      return new ResultVO<EstadoVO>(estadoVo1, true, "", 1);
    }

    /// <summary>
    /// Rebuilds the six mapping dictionaries for a route, keyed by EstadoCodigo. Any transit other
    /// than ENVIO goes to the rec dictionaries. Any type other than ESTADO or INCIDENCIA goes to
    /// the Solucion ones. Dictionary.Add throws if a code repeats within the same bucket.
    /// </summary>
    private ResultVO listaEstadoEquivalente(int _RutaCodigo)
    {
      ResultVO resultVo = new ResultVO();
      this.envEstados = new Dictionary<string, RutaEstadoVO>();
      this.envIncidencias = new Dictionary<string, RutaEstadoVO>();
      this.envSolucion = new Dictionary<string, RutaEstadoVO>();
      this.recEstados = new Dictionary<string, RutaEstadoVO>();
      this.recIncidencias = new Dictionary<string, RutaEstadoVO>();
      this.recSolucion = new Dictionary<string, RutaEstadoVO>();
      ResultVO<BindingList<RutaEstadoVO>> resultVo1 = new RutaEstadosBLL().ListadoPorRutaCodigo(_RutaCodigo);
      // On failure only Ok is copied back. The dictionaries stay empty, so later lookups find
      // nothing and the callers fall back to their default codes.
      if (!resultVo1.Ok)
      {
        resultVo.Ok = resultVo1.Ok;
        return resultVo;
      }
      foreach (RutaEstadoVO rutaEstadoVo in resultVo1.Value)
      {
        if (rutaEstadoVo.EstadoTransito.Equals((object) EstadoTransitoEn.ENVIO))
        {
          switch (rutaEstadoVo.EstadoTipo)
          {
            case EstadoTipoEn.ESTADO:
              this.envEstados.Add(rutaEstadoVo.EstadoCodigo, rutaEstadoVo);
              continue;
            case EstadoTipoEn.INCIDENCIA:
              this.envIncidencias.Add(rutaEstadoVo.EstadoCodigo, rutaEstadoVo);
              continue;
            default:
              this.envSolucion.Add(rutaEstadoVo.EstadoCodigo, rutaEstadoVo);
              continue;
          }
        }
        else
        {
          switch (rutaEstadoVo.EstadoTipo)
          {
            case EstadoTipoEn.ESTADO:
              this.recEstados.Add(rutaEstadoVo.EstadoCodigo, rutaEstadoVo);
              continue;
            case EstadoTipoEn.INCIDENCIA:
              this.recIncidencias.Add(rutaEstadoVo.EstadoCodigo, rutaEstadoVo);
              continue;
            default:
              this.recSolucion.Add(rutaEstadoVo.EstadoCodigo, rutaEstadoVo);
              continue;
          }
        }
      }
      resultVo.Ok = true;
      return resultVo;
    }

    /// <summary>
    /// Reads the dictionaries filled by listaEstadoEquivalente, so that method must have run for
    /// the same route first.
    /// </summary>
    private ResultVO<RutaEstadoVO> BuscarEstadoPropioEquivalente(
      EstadoTransitoEn _Transito,
      EstadoTipoEn _tipo,
      string _Codigo,
      int _RutaCodigo)
    {
      ResultVO<RutaEstadoVO> resultVo = new ResultVO<RutaEstadoVO>();
      new RutaEstadosBLL().ListadoPorRutaCodigo(_RutaCodigo);
      bool flag;
      RutaEstadoVO _value;
      // Transit values other than ENVIO are looked up in the rec dictionaries, matching how
      // listaEstadoEquivalente stored them.
      if (_Transito.Equals((object) EstadoTransitoEn.ENVIO))
      {
        switch (_tipo)
        {
          case EstadoTipoEn.ESTADO:
            flag = this.envEstados.TryGetValue(_Codigo, out _value);
            break;
          case EstadoTipoEn.INCIDENCIA:
            flag = this.envIncidencias.TryGetValue(_Codigo, out _value);
            break;
          default:
            flag = this.envSolucion.TryGetValue(_Codigo, out _value);
            break;
        }
      }
      else
      {
        switch (_tipo)
        {
          case EstadoTipoEn.ESTADO:
            flag = this.recEstados.TryGetValue(_Codigo, out _value);
            break;
          case EstadoTipoEn.INCIDENCIA:
            flag = this.recIncidencias.TryGetValue(_Codigo, out _value);
            break;
          default:
            flag = this.recSolucion.TryGetValue(_Codigo, out _value);
            break;
        }
      }
      // A missing or null mapping returns a new RutaEstadoVO with Id 0 instead of an error, and Ok
      // keeps its constructed value. Callers detect this case through Id == 0.
      if (!flag || _value == null)
      {
        _value = new RutaEstadoVO();
        resultVo.Value = _value;
        resultVo.Value.Id = 0L;
        return resultVo;
      }
      resultVo.Value = _value;
      resultVo.Ok = flag;
      return resultVo;
    }

    /// <summary>
    /// Refreshes the states of one albaran. It makes sure the expedition UID is known and saved,
    /// fetches the state list, and adds the states to the albaran.
    /// </summary>
    public override ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p)
    {
      // This prefix starts each error message written to the progress object below.
      string str = "Error recuperando los estados del expedicion \"" + _Alb.Albaran.ToString("D") + "\"";
      if (string.IsNullOrEmpty(_Alb.ExpedicionUID))
      {
        // After this call the UID is read back from _Alb.ExpedicionUID and stored with no
        // transaction.
        ResultVO _ExpUID = this.RecuperarExpUID(_Alb, _p);
        if (!_ExpUID.Ok)
        {
          _p.ErrorAdd(str + _ExpUID.Message);
          return _ExpUID;
        }
        _ExpUID = this.aBLL.ActualizarExpedicionUid(_Alb, _Alb.ExpedicionUID, (TransaccionVO) null);
        if (!_ExpUID.Ok)
        {
          _p.ErrorAdd(str + _ExpUID.Message);
          return _ExpUID;
        }
      }
      ResultVO<List<EstadoVO>> _EstadoLst = this.RecuperarListaEstados(_Alb, _p);
      // A failure here is returned as it is, without the error-prefix logging used for the UID
      // steps.
      if (!_EstadoLst.Ok)
        return (ResultVO) _EstadoLst;
      // The states are added with the flag set to false and no transaction.
      ResultVO resultVo = this.AgregarEstadosAlAlbaran(_EstadoLst.Value, _Alb, false, (TransaccionVO) null);
      if (!resultVo.Ok)
        return resultVo;
      _p.InfoAdd(string.Format("Estados actualizados del albaran {0}, expedicion {1}.", (object) _Alb.Albaran, (object) _Alb.ExpedicionNumero));
      return new ResultVO(true, "", 0, ResultVoTipoEn.sinResultado);
    }
  }
}
