using System;
using System.Collections.Generic;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System.ComponentModel;
using System.Transactions;
using Beltatra.FACT.DAL;
using Beltatra.FACT.BLL.Properties;
using Log = Beltatra.Commons.Log;

namespace Beltatra.FACT.BLL
{
  public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
  {
    #region Ev@luar-Precio

    /// <summary>
    /// 18/01/2008
    /// Busca por la expedicion y la fecha de la expedicion
    /// </summary>
    /// <param name="_Expedicion">string</param>
    /// <param name="_FechaExpedicion">DateTime</param>
    /// <param name="_RutaCodigo">int codigo de la ruta</param>
    /// <returns></returns>
    public ResultVO<AlbaranVO> BuscarPor_ExpedicionYFechaExpedicion(string _Expedicion, DateTime _FechaExpedicion, int _RutaCodigo)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      return _dal.BuscarPor_ExpedicionYFechaExpedicion(_Expedicion, _FechaExpedicion, _RutaCodigo, null);
    }//BuscarPor_ExpedicionYFechaExpedicion()

    /// <summary>
    /// 18/01/2008
    /// Buscar por la recogida asociada, la fecha recogida y el codigo de ruta
    /// </summary>
    /// <param name="_RecogidaAsociada">string</param>
    /// <param name="_fechaRecogida">DateTime</param>
    /// <param name="_RutaCodigo">int codigo de la ruta</param>
    /// <returns></returns>
    public ResultVO<AlbaranVO> BuscarPorRecogidaAsociada_Fecha_Ruta(string _RecogidaAsociada, DateTime _fechaRecogida, int _RutaCodigo)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      return _dal.BuscarPorRecogidaAsociada_Fecha_Ruta(_RecogidaAsociada, _fechaRecogida, _RutaCodigo,null);
    }//BuscarPorRecogidaAsociada_Fecha_Ruta()
    #endregion
    #region Contador

    /// <summary>
    /// 15/02/2008
    /// pide un rango de numeros de albaran del contador
    /// </summary>
    /// <param name="_cantidad"></param>
    /// <param name="_tx"></param>
    /// <returns></returns>
    public ResultVO<long[]> ContadorRangoSiguienteNumero(long _cantidad, TransaccionVO _tx = null)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);
      // Exactly the requested quantity is taken from the counter. Numbers already used by existing
      // notes are dropped below and topped up one by one.
      long CantidadPedir = _cantidad;
      if (CantidadPedir == 1)
      {
        ResultVO<long> rs = ContadorSiguienteNumero(_tx);
        if (!rs.Ok)
        {
          return new ResultVO<long[]>(rs);
        }
        return new ResultVO<long[]>(new long[] { rs.Value }, true, Resources.GrabadoOK, 1);
      }
      // For requests of 1000 or more, one extra number is added per full thousand, because
      // multiples of 1000 are dropped from the range below. For example, 2510 becomes 2510 + 2 =
      // 2512. The int cast truncates the division.
      if (CantidadPedir > 999)
      {
        long Divisores000 = (int)CantidadPedir / 1000;
        CantidadPedir = CantidadPedir + Divisores000;
      }
      ResultVO<long> n = new ContadoresBLL().ContadorSiguienteNumero("IdConfigNumeroAlbaran", _tx, CantidadPedir);
      if (!n.Ok)
      {
        return new ResultVO<long[]>(n);
      }
      // The loop runs from n.Value - CantidadPedir up to n.Value inclusive, which is CantidadPedir
      // + 1 values. For example, n.Value 5020 with CantidadPedir 20 gives 5000..5020, and dropping
      // 5000 leaves 20 numbers.
      long NumInicial = n.Value - CantidadPedir;
      List<long> numeros = new List<long>();
      for (long s = NumInicial; s < n.Value + 1; s++)
      {
        // Multiples of 1000 are always left out here, whatever the Omitir000 setting says.
        if (s % 1000 != 0)
        {
          numeros.Add(s);
        }
      }

      // Numbers that already belong to an existing note are removed so they are not handed out
      // twice.
      ResultVO<BindingList<AlbaranVO>> alb_rs = _dal.ListadoPorNumerosDeAlbaran(numeros.ToArray(), null); 
      if(!alb_rs.Ok){
        return new ResultVO<long[]>(alb_rs);
      }
      foreach(AlbaranVO alb in alb_rs.Value){
        numeros.Remove(alb.Albaran);
      }

      // Numbers are topped up one at a time only when the list is short. When it is not short,
      // Diferencia is zero or negative, the loop does not run, and every remaining number is
      // returned.
      long Diferencia = _cantidad - numeros.Count;
      for (int nd = 0; nd < Diferencia;nd++){
        // ContadorSiguienteNumero applies its own checks for existing notes and for multiples of
        // 1000 to each extra number.
        ResultVO<long> nd_rs = ContadorSiguienteNumero(_tx);
        if (!nd_rs.Ok)
        {
          return new ResultVO<long[]>(nd_rs);
        }
        numeros.Add(nd_rs.Value);
      }
      return new ResultVO<long[]>(numeros.ToArray(), true, Resources.GrabadoOK, 1);
    }//ContadorRangoSiguienteNumero

    /// <summary>
    /// 03/12/2007
    /// Devuelve el numero obtenido del DAL del contador
    /// </summary>
    /// <returns></returns>
    public ResultVO<long> ContadorSiguienteNumero(TransaccionVO _tx = null)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      ResultVO<long> n = new ContadoresBLL().ContadorSiguienteNumero("IdConfigNumeroAlbaran", _tx, 1);
      // A number already used by a note is replaced by asking again, recursively, until a free one
      // comes back.
      if (Existe(n.Value).Value)
      {
        n = ContadorSiguienteNumero(_tx);
      }
      // The configuration is only read when the number is a multiple of 1000. ConfiguracionesBLL
      // is created and initialised once and kept in cfgBll, but configuration record 1 is read
      // again on every call.
      if (n.Value % 1000 == 0)
      {
        if (cfgBll == null)
        {
          cfgBll = new ConfiguracionesBLL();
          ResultVO res_init = cfgBll.Init();
          if (!res_init.Ok)
          {
            return new ResultVO<long>(res_init);
          }
        }
        ResultVO<ConfiguracionVO> cfg_rs = cfgBll.BuscarPorId(1, null);
        if (!cfg_rs.Ok)
        {
          return new ResultVO<long>(cfg_rs);
        }
        cfg = cfg_rs.Value;
        // With Omitir000 set, the multiple of 1000 is discarded and the next counter number is
        // taken instead.
        if (cfg.Omitir000)
        {
          n = ContadorSiguienteNumero(_tx);
        }
      }
      return n;
    }//ContadorSiguienteNumero
    #endregion Contador
    #region Listados

    /// <summary>
    /// 20/12/2007
    /// Devuelve la lista de albaranes de un rango de fechas y si han sido o no facturados
    /// </summary>
    /// <param name="_FechaI"></param>
    /// <param name="_FechaO"></param>
    /// <param name="_Facturado">azul porque son para facturar</param>
    /// <returns></returns>
    public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasFacturados(DateTime _FechaI, DateTime _FechaO, ALbsConsultFacturadosEn _Facturado, bool _ExcluirSinLineas, bool _ExcluirAnulados)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      return _dal.ListadoPorFechaIOFacturados(_FechaI.Date, _FechaO.Date, _Facturado, _ExcluirSinLineas, _ExcluirAnulados, null);
    }//ListadoPorFecha
    /// <summary>
    /// Devuelve la lista de albaranes de un rango de fechas que no tienen factura y que sean de la sociedad 
    /// </summary>
    /// <param name="_CliCodI"></param>
    /// <param name="_CliCodO"></param>
    /// <param name="_ClientesCodigos"></param>
    /// <param name="_FechaI"></param>
    /// <param name="_FechaO"></param>
    /// <param name="_tx"></param>
    /// <param name="_SociedadCodigo"></param>
    /// <returns></returns>
    public ResultVO<BindingList<AlbaranVO>> ListadoNoFacuradosPorFechaIOSociedadClientes(string _CliCodI, string _CliCodO, string[] _ClientesCodigos, DateTime _FechaI, DateTime _FechaO, string _SociedadCodigo, TransaccionVO _tx = null)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      return _dal.ListadoNoFacuradosPorFechaIOSociedadClientes(_CliCodI, _CliCodO, _ClientesCodigos, _FechaI.Date, _FechaO.Date, _SociedadCodigo, _tx);
    }//ListadocNoFacuradosPorFechaIOClientes
    /// <summary>
    /// 28/01/2008
    /// </summary>
    /// <param name="_FechaI"></param>
    /// <param name="_FechaO"></param>
    /// <param name="_ClienteCodigo"></param>
    /// <param name="_Facturado"></param>
    /// <param name="_ExcluirSinLineas"></param>
    /// <param name="_ExcluirAnulados"></param>
    /// <param name="_p"></param>
    /// <returns></returns>
    public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasClientes(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, ALbsConsultFacturadosEn _Facturado, bool _ExcluirSinLineas, bool _ExcluirAnulados, ProgresoVO _p = null)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      return ListadocPorFechasClientes(_FechaI, _FechaO, new string[] { _ClienteCodigo }, _Facturado, _ExcluirSinLineas, _ExcluirAnulados, _p);
    }//ListadocPorFechasClientes
    /// <summary>
    /// 30/01/2008
    /// </summary>
    /// <param name="_ClienteCodigo"></param>
    /// <param name="_Referencia2"></param>
    /// <returns></returns>
    public ResultVO<BindingList<AlbaranVO>> ListadoPorClienteYReferencia2(string _ClienteCodigo, string _Referencia2)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      return _dal.ListadoPorClienteYReferencia2(_ClienteCodigo, _Referencia2, null);
    }//ListadoPorClienteYReferencia2

    /// <summary>
    /// 30/01/2008
    /// </summary>
    /// <param name="_ClienteCodigo"></param>
    /// <param name="_Referencia1"></param>
    /// <returns></returns>
    public ResultVO<BindingList<AlbaranVO>> ListadoPorClienteYReferencia1(string _ClienteCodigo, string _Referencia1)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      return _dal.ListadoPorClienteYReferencia1(_ClienteCodigo, _Referencia1, null);
    }//ListadoPorClienteYReferencia1
    /// <summary>
    /// 30/01/2008
    /// </summary>
    /// <param name="_ClienteCodigo"></param>
    /// <param name="_Referencia2"></param>
    /// <param name="_Fecha"></param>
    /// <param name="_tx"></param>
    /// <returns></returns>
    public ResultVO<AlbaranVO> BuscarPorClienteYReferenciaFecha(string _ClienteCodigo, string _Referencia2, DateTime _Fecha, TransaccionVO _tx = null)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      return _dal.BuscarPorClienteYReferenciaFecha(_ClienteCodigo, _Referencia2, _Fecha, _tx);
    }//BuscarPorClienteYReferenciaFecha

    /// <summary>
    /// 30/01/2008
    /// Busca por la referencia1
    /// </summary>
    /// <param name="_ClienteCodigo"></param>
    /// <param name="_Referencia1"></param>
    /// <param name="_tx"></param>
    /// <returns></returns>
    public ResultVO<AlbaranVO> BuscarPorClienteYReferencia1(string _ClienteCodigo, string _Referencia1, TransaccionVO _tx = null)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      return _dal.BuscarPorClienteYReferencia1(_ClienteCodigo, _Referencia1, _tx);
    }//BuscarPorClienteYReferencia1
    /// <summary>
    /// 30/01/2008
    /// Busca por la referencia2
    /// </summary>
    /// <param name="_ClienteCodigo"></param>
    /// <param name="_Referencia2"></param>
    /// <param name="_tx"></param>
    /// <returns></returns>
    public ResultVO<AlbaranVO> BuscarPorClienteYReferencia2(string _ClienteCodigo, string _Referencia2, TransaccionVO _tx = null)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      return _dal.BuscarPorClienteYReferencia2(_ClienteCodigo, _Referencia2, _tx);
    }//BuscarPorClienteYReferencia2
    public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasClientesSinPortesDebidos(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, ALbsConsultFacturadosEn _Facturado, bool _ExcluirSinLineas, bool _ExcluirAnulados, ProgresoVO _p = null)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      ResultVO<BindingList<AlbaranVO>> res = ListadocPorFechasClientes(_FechaI, _FechaO, new string[] { _ClienteCodigo }, _Facturado, _ExcluirSinLineas, _ExcluirAnulados, _p);
      if (!res.Ok)
      {
        return res;
      }
      BindingList<AlbaranVO> alb = new BindingList<AlbaranVO>();
      for (int n3 = 0; n3 < res.Value.Count; n3++)
      {
        // Every element is cast to Albaran0VO, so any other AlbaranVO type throws. Only notes
        // without PortesDebido are kept.
        if (!((Albaran0VO)res.Value[n3]).PortesDebido)
        {
          alb.Add(res.Value[n3]);
        }
      }
      return new ResultVO<BindingList<AlbaranVO>>
      {
        Ok = true,
        Value = alb
      };
    }//ListadocPorFechaClienteSinPortesDebidos

    /// <summary>
    /// 04/02/2008
    /// Devuelve la lista de albaranes de un cliente y un rango de fechas
    /// </summary>
    /// <param name="_FechaI"> fecha inicial </param>
    /// <param name="_FechaO"> fecha final </param>
    /// <param name="_ClientesCodigos"> codigos de los clientes, si es vacio busca todos </param>
    /// <returns> BindingList<AlbaranVO> </returns>
    public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasClientes(DateTime _FechaI, DateTime _FechaO, string[] _ClientesCodigos, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, ProgresoVO _p = null)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      if (_dal == null)
      {
        return new ResultVO<BindingList<AlbaranVO>>(false, Properties.Resources.ErrorDataBaseFatal, 0);
      }
      ResultVO<BindingList<AlbaranVO>> res = new ResultVO<BindingList<AlbaranVO>>();
      res.Ok = false;
      // An empty array lists notes for every client. The array must not be null, because Length is
      // read from it. These dates are passed without .Date, unlike the other listings.
      if (_ClientesCodigos.Length == 0)
      {
        res = _dal.ListadoPorFechaIOFacturados(_FechaI, _FechaO, _Facturados, _ExcluirSinLineas, _ExcluirAnulados, null);
      }
      else
      {
        res = _dal.ListadoPorFechaIOClientesFacturados(_FechaI, _FechaO, _ClientesCodigos, _Facturados, _ExcluirSinLineas, _ExcluirAnulados, null);
      }
      if (_p != null)
      {
        if (!res.Ok)
        {
          _p.ErrorAdd(res.Message);
        }
        else
        {
          _p.EsCancelar = true;
        }
      }
      return res;
    }//ListadocPorFecha
    /// <summary>
    /// 20/12/2007
    /// Devuelve la lista de albaranes de un grupo y de un rango de fechas y si han sido o no facturados
    /// </summary>
    /// <param name="_FechaI"></param>
    /// <param name="_FechaO"></param>
    /// <param name="_Grupo"></param>
    /// <param name="_Facturados">azul porque son para facturar</param>
    /// <returns></returns>
    public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasGrupoFacturados(DateTime _FechaI, DateTime _FechaO, string _Grupo, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      ResultVO<BindingList<AlbaranVO>> res = new ResultVO<BindingList<AlbaranVO>>();
      res.Ok = false;
      // A null or blank group is rejected before the DAL is called, and the returned result has Ok
      // false.
      if (String.IsNullOrWhiteSpace(_Grupo))
      {
        res.Ok = false;
        res.Message = "No hay grupo para seleccionar";
        return res;
      }
      res = _dal.ListadoPorFechaIOGrupoFacturados(_FechaI.Date, _FechaO.Date, _Grupo, _Facturados, _ExcluirSinLineas, _ExcluirAnulados, null);

      return res;
    }//ListadoPorFecha
    #endregion
    #region Ev@luar-Precio

    /// <summary>
    /// 13/02/2008
    /// Pone los albaranes en su zona propia
    /// </summary>
    /// <param name="_Albs"></param>
    /// <param name="_p"></param>
    /// <returns></returns>
    public ResultVO<BindingList<AlbaranVO>> PonerZonas(BindingList<AlbaranVO> _Albs, ProgresoVO _p)
    {
      Log.TelmedorLog.Trace(Properties.Resources.EnterMethod);

      if (RutBll == null)
      {
        RutBll = new RutasBLL();
      }
      BindingList<AlbaranVO> res = new BindingList<AlbaranVO>();
      if (MpDvBll == null)
      {
        MpDvBll = new MapaDivisionesBLL();
      }
      ResultVO<BindingList<MapaDivisionVO>> mds_rs = this.MpDvBll.Listado(null);
      if (!mds_rs.Ok)
      {
        // When maps or routes cannot be loaded, the error goes only to _p. The method still
        // returns Ok with an empty list, so callers must check _p for errors. _p must not be null
        // anywhere in this method.
        _p.ErrorAdd(Resources.Error + mds_rs.Message);
        _p.EsCancelar = true;
        return new ResultVO<BindingList<AlbaranVO>>(res, true, Resources.GrabadoOK, 1);
      }
      ResultVO<BindingList<RutaVO>> rts_rs = this.RutBll.Listado(null);
      if (!rts_rs.Ok)
      {
        _p.ErrorAdd(Resources.Error + rts_rs.Message);
        _p.EsCancelar = true;
        return new ResultVO<BindingList<AlbaranVO>>(res, true, Resources.GrabadoOK, 1);
      }
      Dictionary<int, RutaVO> rts_dc =  new Dictionary<int, RutaVO>();
      foreach (RutaVO rtvo in rts_rs.Value)
      {
        // When route codes repeat, the first route read is the one kept.
        if (!rts_dc.ContainsKey(rtvo.RutaCodigo))
        {
          rts_dc.Add(rtvo.RutaCodigo, rtvo);
        }
      }
      // Progress limits and the counter are only set when more than one note is processed.
      if (_Albs.Count > 1)
      {
        _p.Porcentaje = 0;
        _p.Contador = 0;
        _p.Maximo = _Albs.Count;
      }
      try
      {
        for (int n = 0; n < _Albs.Count; n++)
        {
          // Cancellation is checked before each note, so the notes already finished stay saved.
          if (_p.EsCancelar)
          {
            break;
          }
          if (_Albs.Count > 1)
          {
            _p.Contador++;
          }
          AlbaranVO alb = _Albs[n];
          // Notes for which NoEsNo is not Ok are skipped with no message.
          if (NoEsNo(alb, false, _p, false, false).Ok)
          {
            // Each note gets its own scope. Required joins an ambient transaction if one exists,
            // and TimeSpan.Zero asks for the maximum timeout allowed by System.Transactions.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.Zero))
            {
              ResultVO<TransaccionVO> res_ini = TransaccionScopeIniciar();
              if (!res_ini.Ok)
              {
                // A failure to start the transaction ends the whole batch. Disposing the scope
                // without Complete rolls back this note.
                return new ResultVO<BindingList<AlbaranVO>>(res_ini);
              }
              RutaVO ruta = null;
              if(rts_dc.ContainsKey(alb.RutaCodigo)){
                ruta = rts_dc[alb.RutaCodigo];
              }
              this.PonerZona(alb, mds_rs.Value, _p, ruta);
              // A failed save is only reported to _p, and processing goes on to clear the pricing.
              ResultVO<AlbaranVO> res_grb = Grabar(alb, false, null, true, null);
              if (!res_grb.Ok)
              {
                _p.ErrorAdd(Resources.Error + res_grb.Value.Albaran.ToString() + ": " + res_grb.Message);
              }
              else
              {
                _p.InfoAdd(Resources.Albaran + res_grb.Value.Albaran.ToString() + ": " + _Albs[n].ZonaOrigen + " - " + _Albs[n].ZonaDestino);
              }
              ResultVO res_devaloro = DevalorarAlbaran(alb, res_ini.Value);
              if (!res_devaloro.Ok)
              {
                _p.ErrorAdd(res_devaloro.Message);
                // Skipping Complete here lets the scope roll back this note's changes, and the
                // note is left out of the result.
                continue;
              }
              _p.InfoAdd(String.Format(Resources.AlbaranTarificadoOK, alb.Albaran));
              // The in-memory note is reset only after Complete, so that it matches the cleared
              // pricing that was committed.
              ts.Complete();

              _Albs[n].Valorado = false;
              _Albs[n].Total = Decimal.Zero;
              _Albs[n].BaseImponible = Decimal.Zero;
              _Albs[n].Beneficio = Decimal.Zero;

              res.Add(alb);
            }
          }
        }
      }
      catch (Exception ex)
      {
        // An exception stops the loop. The result is still Ok and holds the notes processed up to
        // that point.
        _p.ErrorAdd(ex.Message);
      }
      return new ResultVO<BindingList<AlbaranVO>>(res, true, Resources.GrabadoOK, 1);
    }//PonerZonas
    #endregion
  }//AlbaranesBLL
}//Beltatra.FACT.BLL
