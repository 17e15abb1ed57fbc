/*
 * Business-logic operations on albaranes. Most methods trace the call and pass their arguments to
 * `_dal`, sending a null transaction unless the caller can supply `_tx`. Some methods truncate
 * dates to midnight before the call. A few methods do their own work. They classify an albaran's
 * transit direction, either by its agency codes relative to one agency or by its zone codes
 * against "BA". They map an operator string to `CampoOperadorEn`, and they strip a trailing "and"
 * from a query string. The charges listing can run two queries and subtract the albaranes of the
 * first from the second.
 */
using System;
using System.Collections.Generic;
using Beltatra.FACT.VO;
using Beltatra.Commons.BLL;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Log;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    ///BLL que manipula AlbaranesDAL y AlbaranVO (Albaran a nivel de objetos de Negocio)
    /// </summary>
    public partial class AlbaranesBLL : Beltatra.Commons.BLL.BaseBLL<Beltatra.FACT.VO.AlbaranVO>
    {

        //Tu código comienza aquí
        //Tu código comienza aquí

        //-- 1 -- 
        string EliminarUltimosOperadores(string Query)
        {
            TelmedorLog.Trace("");

            //12_1 Quitar and, AnD 
            string letras;
            // Takes the last three characters and trims them, so `Query` must be non-null and at
            // least three characters long or `Substring` throws. Only the exact spellings "and"
            // and "And" match, so "AND" is left in place.
            letras = Query.Substring(Query.Length - 3).Trim();
            if (letras == "and")
            {
                int Pos;
                // Since `letras` matched, the last "and" is the trailing one. Cutting there keeps
                // the space before it: "A=1 and" becomes "A=1 ".
                Pos = Query.LastIndexOf("and");
                Query = Query.Substring(0, Pos);
            }
            // This is a separate `if`, not an `else`. "and" and "And" can't both equal `letras`,
            // so at most one cut happens.
            if (letras == "And")
            {
                int Pos;
                Pos = Query.LastIndexOf("And");
                Query = Query.Substring(0, Pos);
            }

            return Query;
        }

        /// <summary>
        /// Maps operator text to `CampoOperadorEn` by length and then by first character. Null,
        /// unknown symbols and strings longer than two characters all give `Igual`. For example,
        /// "&lt;&gt;" gives `Distinto`, "&gt;=" gives `MayorIgual` and "=&gt;" gives `Igual`.
        /// </summary>
        public CampoOperadorEn S2En(string _p)
        {
            TelmedorLog.Trace("");

            CampoOperadorEn rt;
            // This default also covers two-character strings that start with '<' or '>' but match
            // nothing, such as "<<" or ">>". Their inner branches set nothing, so `Igual` stays.
            rt = CampoOperadorEn.Igual;
            if (_p != null)
            {
                switch (_p.Length)
                {
                    case 1:
                        switch (_p[0])
                        {
                            case '=':
                                rt = CampoOperadorEn.Igual;
                                break;
                            case '>':
                                rt = CampoOperadorEn.MayorQue;
                                break;
                            case '<':
                                rt = CampoOperadorEn.MenorQue;
                                break;
                            case ':':
                                rt = CampoOperadorEn.Dos_Puntos;
                                break;
                            case '%':
                                rt = CampoOperadorEn.PorCiento;
                                break;
                            default:
                                rt = CampoOperadorEn.Igual;
                                break;
                        }
                        break;
                    case 2:
                        switch (_p[0])
                        {
                            case '<':
                                if (_p == "<=")
                                {
                                    rt = CampoOperadorEn.MenorIgual;
                                }
                                else if (_p == "<>")
                                {
                                    rt = CampoOperadorEn.Distinto;
                                }
                                break;
                            case '>':
                                if (_p == ">=")
                                {
                                    rt = CampoOperadorEn.MayorIgual;
                                }
                                break;
                            default:
                                rt = CampoOperadorEn.Igual;
                                break;
                        }
                        break;
                    default:
                        rt = CampoOperadorEn.Igual;
                        break;
                }
            }
            else
            {
                rt = CampoOperadorEn.Igual;
            }

            return rt;

        }

        public virtual ResultVO SOLO_PARA_ENSAYO_NO_UTILIZAR_NUNCA()
        {
            TelmedorLog.Trace("");

            // Forwards to the data layer with no transaction.
            return _dal.SOLO_PARA_ENSAYO_NO_UTILIZAR_NUNCA(null);
        }


        //-- 2 -- 
        public void TransitoPoner(string _AgenciaCodigo, AlbaranVO _Alb, ProgresoVO _p)
        {
            // Classifies `_Alb` relative to `_AgenciaCodigo`. On a validation error it appends a
            // message to `_p`, and `Transito` is left unchanged. `_p` must therefore be non-null
            // whenever a code is missing.
            TelmedorLog.Trace("");

            //15_2_1; <>.<> hace cero Envío Agencia
            if (string.IsNullOrWhiteSpace(_Alb.AgenciaOrigenCodigo) && string.IsNullOrWhiteSpace(_Alb.AgenciaDestinoCodigo))
            {
                _p.ErrorAdd("10. Albarán " + _Alb.Albaran.ToString() + " Agencia no informada ");
                return;
            }

            //Solo Albaranes de Entrada (mío) o Salida (eL ORIGEN es otro) de mi Agencia
            if (string.IsNullOrWhiteSpace(_Alb.AgenciaOrigenCodigo))
            {
                // Reached only when the destination is present, because the case where both codes
                // are blank returned above.
                _p.ErrorAdd("10. Albarán " + _Alb.Albaran.ToString() + " no agencia de Origen ");
                return;
            }
            if (string.IsNullOrWhiteSpace(_Alb.AgenciaDestinoCodigo))
            {
                _p.ErrorAdd("10. Albarán " + _Alb.Albaran.ToString() + " no agencia de Destino ");
                return;
            }
            // Codes are compared with ordinal `==`, so differences in case or spacing count as
            // different agencies. For example, with agency "A", origin "A" and destination "B"
            // give `Salida`. Origin "B" and destination "A" give `Entrada`, and "B" to "C" gives
            // `Intermedio`. When both codes equal the agency, no branch matches and `Transito`
            // keeps its previous value.
            if (_Alb.AgenciaOrigenCodigo == _AgenciaCodigo && _Alb.AgenciaDestinoCodigo != _AgenciaCodigo)
            {//.60_2_2 -1 - Salida (+1)
                _Alb.Transito = TransitoTipoEn.Salida;
                return;
            }
            else if (_Alb.AgenciaOrigenCodigo != _AgenciaCodigo && _Alb.AgenciaDestinoCodigo == _AgenciaCodigo)
            {//.60_2_2 -1 - Entrada (-1)
                _Alb.Transito = TransitoTipoEn.Entrada;
                return;
            }
            else if (_Alb.AgenciaOrigenCodigo != _AgenciaCodigo && _Alb.AgenciaDestinoCodigo != _AgenciaCodigo)
            {//.60_2_2 -1 - Intermedio (0)
                _Alb.Transito = TransitoTipoEn.Intermedio;
                return;
            }

        }
        
        
        //-- 3 -- 
        public ResultVO<BindingList<Cli1VO>> ListadoClientesAlbaranesYTotales(DateTime _FechaI, DateTime _FechaO)
        {
            TelmedorLog.Trace("");

            // `.Date` drops the time part, so 17:45 on a given day becomes 00:00 of that day
            // before the query.
            return _dal.ListadoClientesAlbaranesYTotales(_FechaI.Date, _FechaO.Date, null);
        }

        public ResultVO<BindingList<Alb1VO>> ListadoClienteAlbaranesPorFechas(string _ClienteCodigo, DateTime _FechaI, DateTime _FechaO)
        {
            TelmedorLog.Trace("");

            return _dal.ListadoClienteAlbaranesPorFechas(_ClienteCodigo, _FechaI.Date, _FechaO.Date, null);
        }

        
        //-- 4 -- 22/12/2009 17:45:45
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesPorRutaFechasYEstadosNoSon(int _RutaCodigo, DateTime _FechaI, DateTime _FechaO, List<EstadoPropioEn> _Estados, bool _ComprobarPOD, bool _ComprobarEAC, bool _requiereNumeroExpedicion = true, Beltatra.Commons.Data.TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            // The same truncation applies. The caller's `_tx` is passed through, so the query can
            // run inside an existing transaction.
            return _dal.ListadoAlbaranesPorRutaFechasYEstadosNoSon(_RutaCodigo, _FechaI.Date, _FechaO.Date, _Estados, _ComprobarPOD, _ComprobarEAC, _requiereNumeroExpedicion, _tx);
        }

        public ResultVO EstablecerTransitos(BindingList<AlbaranVO> _albs)
        {
            // Overwrites `Transito` on every albaran using only the zone codes, never the agency
            // codes that `TransitoPoner` uses. A null list throws, and the result is always a
            // success with `EjecutarySiguiente`.
            foreach (var albaran in _albs)
            {
                albaran.Transito = TransitoDeterminar(albaran.ZonaOrigen, albaran.ZonaDestino);
            }

            return new ResultVO(true, "", 0, ResultVoTipoEn.EjecutarySiguiente);
        }

        public static TransitoTipoEn TransitoDeterminar(string _ZOrig, string _ZDest)
        {
            TelmedorLog.Trace("");

            TransitoTipoEn rt;
            // `Error` never survives. The chain below ends in an unconditional `else`, so every
            // input assigns a value.
            rt = TransitoTipoEn.Error;
            if (_ZOrig == "BA" && _ZDest == "BA")
            {//ORI + DESTINO o DESTINO + ORI en el JOB
                //P 1 -1 No es transito
                rt = TransitoTipoEn.Salida;
            }
            // Outcomes: BA to BA gives `Salida` (through the final `else`), BA to another zone
            // gives `Salida`, another zone to BA gives `Entrada`, and two other zones give
            // `Intermedio`. The match on "BA" is exact, so null or lower-case zones count as not
            // BA, and null to null gives `Intermedio`.
            if (_ZOrig == "BA" && _ZDest != "BA")
            {//ORI + DESTINO o DESTINO + ORI en el JOB
                //S +1 Transito de Envio
                rt = TransitoTipoEn.Salida;
            }
            else if (_ZOrig != "BA" && _ZDest == "BA")
            {//DESTINO + ORI o ORI + DESTINO en el JOB
                //-1 Transito de Recepcion
                rt = TransitoTipoEn.Entrada;
            }
            else if (_ZOrig != "BA" && _ZDest != "BA")
            {
                //0 Transito Tienda
                rt = TransitoTipoEn.Intermedio;
            }
            else
            {
                //1 No es tránsito
                rt = TransitoTipoEn.Salida;
            }

            return rt;

        }


        //12_11 TieneSiNo Albaranes 04/07/2010 17:39:32 8
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaraneLineasTienenSiNo(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, bool _Tienen, string _ArticuloCodigo, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados = false)
        {
            TelmedorLog.Trace("");

            ResultVO<BindingList<AlbaranVO>> rt = new ResultVO<BindingList<AlbaranVO>>();
            rt.Value = new BindingList<AlbaranVO>();
            rt.Ok = false;
            // A blank or whitespace article code returns `Ok` = false with an empty list and makes
            // no database call.
            if (string.IsNullOrWhiteSpace(_ArticuloCodigo))
            {
                rt.Ok = false;
                rt.Message = "BAD correo [461]";
                return rt;
            }

            // The data-layer result replaces `rt` entirely, including its list. Unlike the other
            // listings here, the dates are passed with their time part intact.
            rt = _dal.ListadoAlbaraneLineasTienenSiNo(_FechaI, _FechaO, _Clientes, _Tienen, _ArticuloCodigo, _Facturados, _ExcluirAnulados, null);

            return rt;
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaraneLineasTienenCargosSiNo(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, EstadoEn _Tienen, string _ArticuloCodigo, CargosAdicionalesEn _Cargos, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados = false)
        {
            TelmedorLog.Trace("");

            ResultVO<BindingList<AlbaranVO>> rt = new ResultVO<BindingList<AlbaranVO>>();
            rt.Value = new BindingList<AlbaranVO>();
            rt.Ok = false;
            // Collects the numbers of albaranes that do have the article. These are used to
            // exclude them from the "No" result below.
            List<long> AlbaranesNEnSegun = new List<long>();

            if (!string.IsNullOrWhiteSpace(_ArticuloCodigo) && _Tienen == EstadoEn.No)
            {
                // When asked for albaranes without the article, this first queries the `Si` case.
                // A failure there is returned as is, and the second query does not run.
                rt = _dal.ListadoAlbaraneLineasTienenCargosSiNo(_FechaI, _FechaO, _Clientes, EstadoEn.Si, _ArticuloCodigo, _Cargos, _Facturados, _ExcluirAnulados, null);
                if (!rt.Ok)
                {
                    return rt;
                }
                else
                {
                    for (int fi = 0; fi < rt.Value.Count; fi++)
                    {
                        AlbaranesNEnSegun.Add(rt.Value[fi].Albaran);
                    }
                }

            }

            // The main query always runs with the caller's `_Tienen`. Its failure is also returned
            // unchanged.
            rt = _dal.ListadoAlbaraneLineasTienenCargosSiNo(_FechaI, _FechaO, _Clientes, _Tienen, _ArticuloCodigo, _Cargos, _Facturados, _ExcluirAnulados, null);
            if (!rt.Ok)
            {
                return rt;
            }

            if (!string.IsNullOrWhiteSpace(_ArticuloCodigo) && _Tienen == EstadoEn.No)
            {
                BindingList<AlbaranVO> temp = new BindingList<AlbaranVO>();
                for (int fi = 0; fi < rt.Value.Count; fi++)
                {
                    // Drops every albaran number found by the `Si` query. For example, if `Si`
                    // returned 101 and 102 and `No` returned 101 and 103, only 103 remains. The
                    // filtering applies only when an article code was given and `_Tienen` is `No`.
                    if (!Esta(rt.Value[fi].Albaran, AlbaranesNEnSegun))
                    {
                        temp.Add(rt.Value[fi]);
                    }
                }

                rt.Value = temp;
            }

            return rt;
        }

        bool Esta(long albaran, List<long> xyz)
        {
            // A linear scan that returns true on the first equal number. An empty list gives
            // false. The caller runs this once per result row, so the cost grows with both list
            // sizes.
            for (int fi = 0; fi < xyz.Count; fi++)
            {
                if (albaran == xyz[fi])
                {
                    return true;
                }
            }
            return false;
        }

        public ResultVO<long> ContarAlbaranesPorRuta(int _rutaCodigo)
        {
            TelmedorLog.Trace("");

            return _dal.ContarAlbaranesPorRuta(_rutaCodigo, null);
        }

        public ResultVO<bool> Existe(long _Albaran)
        {
            TelmedorLog.Trace("");

            // Returns only whether the number exists. The overload below takes an id as well and
            // returns an `AlbaranVO`.
            return _dal.Existe(_Albaran, null);
        }
        public ResultVO<AlbaranVO> Existe(long _Albaran, long _Id)
        {
            TelmedorLog.Trace("");

            return _dal.Existe(_Albaran, _Id, null);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesNoImpresos(DateTime _Fecha, FuenteDeDatosEn _FuenteDatos)
        {
            TelmedorLog.Trace("");

            // `_Fecha` is passed without truncation, so any time part reaches the data layer.
            return _dal.ListadoAlbaranesNoImpresos(_Fecha, _FuenteDatos, null);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesNoImpresosPorCliente(DateTime _Fecha, string _ClienteCodigo)
        {
            TelmedorLog.Trace("");

            return _dal.ListadoAlbaranesNoImpresosPorCliente(_Fecha, _ClienteCodigo, null);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasExportar(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, int _RutaCodigo, string[] _ArticulosCodigos, string[] _ZonasCodigos)
        {
            TelmedorLog.Trace("");

            // The filter arrays and route code are passed through untouched. How null or empty
            // arrays are handled is up to the data layer.
            return _dal.ListadoPorFechasExportar(_FechaI, _FechaO, _Clientes, _RutaCodigo, _ArticulosCodigos, _ZonasCodigos, null);
        }

        public ResultVO<long> AlbaranesContarPorClienteCodigo(string _ClienteCodigo)
        {
            TelmedorLog.Trace("");

            // This count has no transaction parameter and always sends null.
            return _dal.AlbaranesContarPorClienteCodigo(_ClienteCodigo, null);
        }

        public /*noevs*/  ResultVO<long> AlbaranesContarPorArticuloCodigo(string _ArticuloCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            // The optional `_tx` lets the count run inside the caller's transaction. The two
            // methods below work the same way.
            return _dal.AlbaranesContarPorArticuloCodigo(_ArticuloCodigo, _tx);
        }

        public /*noevs*/ ResultVO<long> AlbaranesContarPorClienteyDepartamento(string _ClienteCodigo, string _DepartamentoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            return _dal.AlbaranesContarPorClienteyDepartamento(_ClienteCodigo, _DepartamentoCodigo, _tx);
        }

        public /*noevs*/  ResultVO<long> AlbaranesContarPorClienteyCeCo(string _ClienteCodigo, string _CeCo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            return _dal.AlbaranesContarPorClienteyCeCo(_ClienteCodigo, _CeCo, _tx);
        }


        //-- 16 -- Regla
        public ResultVO ReglaAlbaranActualizar(Beltatra.Commons.VO.ReglaVO _T, long _Albaran)
        {
            TelmedorLog.Trace("");

            // Forwards the rule and albaran number with no transaction.
            return _dal.ReglaAlbaranActualizar(_T, _Albaran, null);
        }

        public /*noevs*/  virtual ResultVO ActualizarCentralPesosYMedidasPorExpedicion(AlbaranVO _Alb, Beltatra.Commons.Data.TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            // This method is virtual, so a subclass can replace the update. The same holds for the
            // update methods below, and `_tx` defaults to null.
            return _dal.ActualizarCentralPesosYMedidasPorExpedicion(_Alb, _tx);
        }

        public /*noevs*/  virtual ResultVO ActualizarPesoDeclaradoSiEsMayorPorExpedicion(AlbaranVO _Alb, Beltatra.Commons.Data.TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            return _dal.ActualizarPesoDeclaradoSiEsMayorPorExpedicion(_Alb, _tx);
        }

        public /*noevs*/  virtual ResultVO ActualizarCecoCodigo(AlbaranVO _Alb, string _CecoCodigo)
        {
            TelmedorLog.Trace("");

            // These update methods take no transaction parameter, so they always run with a null
            // transaction.
            return _dal.ActualizarCecoCodigo(_Alb, _CecoCodigo, null);
        }

        public /*noevs*/  virtual ResultVO ActualizarDepartamentoCodigo(AlbaranVO _Alb, string _DepartamentoCodigo)
        {
            TelmedorLog.Trace("");

            return _dal.ActualizarDepartamentoCodigo(_Alb, _DepartamentoCodigo, null);
        }

        public /*noevs*/  virtual ResultVO ActualizarClienteCodigo(AlbaranVO _Alb, string _ClienteCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            // Unlike the code updates just above, this one accepts an optional `_tx` and passes it
            // through.
            return _dal.ActualizarClienteCodigo(_Alb, _ClienteCodigo, _tx);
        }

        public /*noevs*/  virtual ResultVO ActualizarExpedicionNumero(AlbaranVO _Alb, string _ExpedicionNumero, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            // Forwards the new number together with the caller's transaction, if one was given.
            return _dal.ActualizarExpedicionNumero(_Alb, _ExpedicionNumero, _tx);
        }

    }
}
