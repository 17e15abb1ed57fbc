/*
 * Decides which agency and route should handle each candidate channelling (CanalizacionVO) of a
 * delivery note by walking the active route rules in ascending priority order. The first rule
 * whose type flag, client group, client, department, article, postal-code prefixes, province,
 * country and weight range all fit a candidate is applied: it assigns the rule's agency and route,
 * and the zone is looked up from the postal code. The origin, destination and re-filter entry
 * points only choose which address fields feed that shared filter. The class also maintains rule
 * priorities (swap, renumber, maximum) and runs bulk deletion and bulk per-client rule creation,
 * reporting each row through a ProgresoVO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltatra.Commons.Data;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Log;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business layer for ReglaRutaVO rules; persistence goes through the base
    /// Grabar/Listado/ListadoActivos calls and the typed ReglasRutaDAL.
    /// </summary>
    public class ReglasRutaBLL : BaseBLL<ReglaRutaVO>
    {
        /// <summary>
        /// El DAL que Init dio, con su tipo.
        /// </summary>
        private static new ReglasRutaDAL _dal { get { return (ReglasRutaDAL)BaseBLL<ReglaRutaVO>._dal; } }

        //Constructor sin parámetros
        public ReglasRutaBLL()
            : base()
        {
        }

        /// <summary>
        /// Creates the ReglasRutaDAL that the typed _dal property later casts back to; the
        /// DAL-backed members below rely on that cast succeeding.
        /// </summary>
        public override ResultVO Init()
        {
            return BaseInit(new ReglasRutaDAL());
        }

        /// <summary>
        /// Passes the active flag straight to the DAL and returns its code/description list
        /// unchanged.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return _dal.ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Filters with the sender's country and province, always as AlbaranTipoEn.Envio, so only
        /// rules flagged RestriccionDePuente can match.
        /// </summary>
        public ResultVO<BindingList<CanalizacionVO>> CanalizacionOrigenFiltrar(BindingList<CanalizacionVO> _Canalizaciones, AlbaranVO _Albaran)
        {
            return CanalizacionFiltrar(_Canalizaciones, AlbaranTipoEn.Envio, _Albaran.ClienteCodigo, _Albaran.DepartamentoCodigo, _Albaran.ArticuloCodigo
                    , _Albaran.Remitente.Pais, _Albaran.Remitente.Provincia, _Albaran.RutaCodigo, _Albaran.Remitente.CodigoPostal, _Albaran.Peso);
        }

        /// <summary>
        /// Same as the origin variant but takes country and province from the recipient address;
        /// the type is still Envio.
        /// </summary>
        public ResultVO<BindingList<CanalizacionVO>> CanalizacionDestinoFiltrar(BindingList<CanalizacionVO> _Canalizaciones, AlbaranVO _Albaran)
        {
            return CanalizacionFiltrar(_Canalizaciones, AlbaranTipoEn.Envio, _Albaran.ClienteCodigo, _Albaran.DepartamentoCodigo, _Albaran.ArticuloCodigo
                            , _Albaran.Destinatario.Pais, _Albaran.Destinatario.Provincia, _Albaran.RutaCodigo, _Albaran.Destinatario.CodigoPostal, _Albaran.Peso);
        }

        /// <summary>
        /// Re-runs the filter on one existing channelling, using its own country, province and
        /// route instead of the note's addresses.
        /// </summary>
        public ResultVO<CanalizacionVO> CanalizacionReFiltrar(CanalizacionVO _Canalizacion, AlbaranVO _Albaran)
        {
            var rs = CanalizacionFiltrar(new BindingList<CanalizacionVO>() { _Canalizacion }, AlbaranTipoEn.Envio, _Albaran.ClienteCodigo, _Albaran.DepartamentoCodigo, _Albaran.ArticuloCodigo
                            , _Canalizacion.PaisCodigo, _Canalizacion.ProvinciaCodigo, _Canalizacion.RutaCodigo, _Canalizacion.CodigoPostal, _Albaran.Peso);
            if (!rs.Ok)
                return new ResultVO<CanalizacionVO>(rs);
            // When no candidate survives, this returns null rather than a failed result, so
            // callers must check for null before reading Ok.
            if (rs.Value.Count == 0)
                return null;
            return new ResultVO<CanalizacionVO>(rs.Value[0], true, "", 1);
        }

        /// <summary>
        /// Older matching variant: every applicable rule is applied in priority order with no early
        /// exit, so a later matching rule with an agency overwrites what an earlier one set on the
        /// same candidate.
        /// </summary>
        public ResultVO<BindingList<CanalizacionVO>> CanalizacionFiltrarviejo(BindingList<CanalizacionVO> _Canalizaciones, AlbaranTipoEn _Tipo, string _ClienteCodigo = null, string _DepartamentoCodigo = null, string _ArticuloLocalCodigo = null, string _PaisCodigo = null, string _ProvinciaCodigo = null, int _RutaCodigo = 0, string _CodigoPostal = null)
        {
            // With a postal code but no candidates, a synthetic candidate built from the arguments
            // is appended to the caller's own list, so that list is changed on return.
            if (!string.IsNullOrEmpty(_CodigoPostal) && _Canalizaciones.Count == 0)
            {
                var c = new CanalizacionVO();
                c.CodigoPostal = _CodigoPostal;
                c.PaisCodigo = _PaisCodigo;
                c.ProvinciaCodigo = _ProvinciaCodigo;
                c.RutaCodigo = _RutaCodigo;
                _Canalizaciones.Add(c);
            }
            var arBLL = new AgenciaRutasBLL();
            var rBLL = new RutasBLL();
            var rsr = ListadoActivos();
            if (!rsr.Ok)
                return new ResultVO<BindingList<CanalizacionVO>>(rsr);
            var lstreglas = rsr.Value.OrderBy(o => o.Prioridad).ToList();
            var lstfiltro = new List<string>();
            var rs = new BindingList<CanalizacionVO>();
            foreach (var c in _Canalizaciones)
            {
                bool esValido = true;
                // A route filter of 0 accepts every candidate; otherwise only candidates already
                // on that route are checked, and candidates without a postal code are never kept.
                if (_RutaCodigo == 0 || _RutaCodigo == c.RutaCodigo)
                {
                    if (!string.IsNullOrEmpty(c.CodigoPostal))
                    {
                        foreach (var r in lstreglas)
                        {
                            if ((r.RestriccionDePuente && _Tipo == AlbaranTipoEn.Envio)
                                || r.RestriccionDeRecogida && _Tipo == AlbaranTipoEn.Recogida
                                || r.RestriccionDeInternacional && _Tipo == AlbaranTipoEn.Internacional)
                            {
                                // Each criterion matches when the rule's field is empty, the
                                // caller's value is empty, or both are equal, so an empty argument
                                // acts as a wildcard here.
                                if (string.IsNullOrEmpty(r.ClienteCodigo) || string.IsNullOrEmpty(_ClienteCodigo) || !(r.ClienteCodigo != _ClienteCodigo))
                                {
                                    if (string.IsNullOrEmpty(r.DepartamentoCodigo) || string.IsNullOrEmpty(_DepartamentoCodigo) || !(r.DepartamentoCodigo != _DepartamentoCodigo))
                                    {
                                        if (string.IsNullOrEmpty(r.ArticuloLocal) || string.IsNullOrEmpty(_ArticuloLocalCodigo) || !(r.ArticuloLocal != _ArticuloLocalCodigo))
                                        {
                                            if (string.IsNullOrEmpty(r.ProvinciaCodigo) || string.IsNullOrEmpty(_ProvinciaCodigo) || !(r.ProvinciaCodigo != _ProvinciaCodigo))
                                            {
                                                if (string.IsNullOrEmpty(r.CodigoPostal) || c.CodigoPostal.StartsWith(r.CodigoPostal))
                                                {
                                                    if (string.IsNullOrEmpty(r.PaisCodigo) || string.IsNullOrEmpty(_PaisCodigo) || !(r.PaisCodigo != _PaisCodigo))
                                                    {
                                                        // A rule that fixes a route but no agency only
                                                        // vetoes candidates on a different route; the loop
                                                        // still goes on to later rules.
                                                        if (r.RutaAsignada != 0 && string.IsNullOrEmpty(r.AgenciaAsignada) && r.RutaAsignada != c.RutaCodigo)
                                                        {
                                                            esValido = false;
                                                        }
                                                        else if (!string.IsNullOrEmpty(r.AgenciaAsignada))
                                                        {
                                                            // An agency without a route cannot be resolved,
                                                            // because the agency lookup needs both codes, so the
                                                            // whole call fails.
                                                            if (r.RutaAsignada == 0)
                                                                return new ResultVO<BindingList<CanalizacionVO>>(false, "La Regla " + r.Nombre + " aplica una agencia sin ruta, no podra saber que agencia aplicar", 0);
                                                            var rsag = arBLL.BuscarPorRutaCodigoyCodigo(r.RutaAsignada, r.AgenciaAsignada);
                                                            if (!rsag.Ok)
                                                                return new ResultVO<BindingList<CanalizacionVO>>(rsag);
                                                            if (rsag.Value.Id == 0)
                                                                return new ResultVO<BindingList<CanalizacionVO>>(false, "La Regla " + r.Nombre + " aplica la agencia con codigo: " + r.AgenciaAsignada + " que no se encuentra vinculada a la ruta " + r.RutaAsignada.ToString(), 0);
                                                            var rsrr = rBLL.BuscarPorCodigo(r.RutaAsignada);
                                                            if (!rsrr.Ok)
                                                                return new ResultVO<BindingList<CanalizacionVO>>(rsrr);

                                                            // Como la regla determina agencia ruta si que me cargo la ruta y la agencia
                                                            c.Agencia = rsag.Value;
                                                            c.AgenciaCodigo = c.Agencia.Codigo;
                                                            c.AgenciaNombre = c.Agencia.Nombre;
                                                            c.PaisCodigo = c.PaisCodigo ?? c.Agencia.PaisCodigo;
                                                            c.PlataformaCodigo = c.Agencia.PlataformaCodigo;
                                                            c.Poblacion = c.Poblacion ?? c.Agencia.Poblacion;
                                                            c.ProvinciaCodigo = c.ProvinciaCodigo ?? c.Agencia.ProvinciaCodigo;
                                                            c.RutaCodigo = rsrr.Value.RutaCodigo;
                                                            c.RutaNombre = rsrr.Value.Nombre;
                                                            MapaDivisionesBLL.ZonaPorCP(c.CodigoPostal, c.PaisCodigo);

                                                            // The key concatenates agency, postal code, route
                                                            // and zone, e.g. "A1" + "28001" + "3" + zone; a
                                                            // second candidate that produces the same key is
                                                            // marked invalid, so duplicates are dropped.
                                                            string sFiltro = c.AgenciaCodigo + c.CodigoPostal + c.RutaCodigo.ToString() + c.Zona;
                                                            if (!lstfiltro.Contains(sFiltro))
                                                            {
                                                                lstfiltro.Add(sFiltro);
                                                            }
                                                            else
                                                            {
                                                                esValido = false;
                                                            }



                                                        }
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Only candidates that stayed valid and ended with an agency code, set by
                        // a rule or already present, are returned.
                        if (esValido && !string.IsNullOrEmpty(c.AgenciaCodigo))
                        {
                            rs.Add(c);

                        }
                    }

                }
            }
            return new ResultVO<BindingList<CanalizacionVO>>(rs, true, "", 1);
        }

        /// <summary>
        /// The priorities are swapped on the passed objects before anything is saved, so if a later
        /// step fails the caller's objects already hold the exchanged values.
        /// </summary>
        public ResultVO PrioridadIntercambiar(ReglaRutaVO rrA, ReglaRutaVO rrB)
        {
            var q = rrA.Prioridad;
            rrA.Prioridad = rrB.Prioridad;
            rrB.Prioridad = q;
            var rs = new ResultVO();
            // Both saves share one transaction, so a failure on the second rule returns before
            // TransaccionFinalizar is reached.
            using (var rsTransaccion = TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, null, true))
            {
                if (!rsTransaccion.Ok)
                    return rsTransaccion;

                var rsGrabar = Grabar(rrA, rsTransaccion.Value);
                if (!rsGrabar.Ok)
                    return rsGrabar;
                rsGrabar = Grabar(rrB, rsTransaccion.Value);
                if (!rsGrabar.Ok)
                    return rsGrabar;
                rs = TransaccionFinalizar(true, rsTransaccion.Value);
            }
            return rs;
        }

        /// <summary>
        /// Rewrites priorities as 1..n in their current order; e.g. 5, 10, 10, 40 become 1, 2, 3,
        /// 4, and ties keep their listing order because OrderBy is stable.
        /// </summary>
        public ResultVO PrioridadesRenumerar()
        {
            var rs = new ResultVO();
            using (var rsTransaccion = TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, null, true))
            {
                if (!rsTransaccion.Ok)
                    return rsTransaccion;

                // The list is read inside the same transaction that the saves use, so the
                // numbering is based on the rows seen in that transaction.
                var rsListado = Listado(rsTransaccion.Value);
                if (!rsListado.Ok)
                    return rsListado;
                var lstreglas = rsListado.Value.OrderBy(x => x.Prioridad).ToList();
                for (int i = 0; i < lstreglas.Count; i++)
                {
                    lstreglas[i].Prioridad = i + 1;
                    var rsGrabar = Grabar(lstreglas[i], rsTransaccion.Value);
                    if (!rsGrabar.Ok)
                        return rsGrabar;
                }
                rs = TransaccionFinalizar(true, rsTransaccion.Value);
            }
            return rs;
        }

        /// <summary>
        /// Single-candidate wrapper: succeeds only when exactly one channelling comes back; an
        /// empty result becomes the failed "No se pueda canalizar" result.
        /// </summary>
        public ResultVO<CanalizacionVO> CanalizacionFiltrar(CanalizacionVO _Canalizacion, AlbaranTipoEn _Tipo, string _ClienteCodigo = "", string _DepartamentoCodigo = "", string _ArticuloLocalCodigo = "", string _PaisCodigo = "", string _ProvinciaCodigo = "", int _RutaCodigo = 0, string _CodigoPostal = "", decimal _Peso = 0)
        {
            var lst = new BindingList<CanalizacionVO>();
            lst.Add(_Canalizacion);
            var rs = CanalizacionFiltrar(lst, _Tipo, _ClienteCodigo, _DepartamentoCodigo, _ArticuloLocalCodigo, _PaisCodigo, _ProvinciaCodigo, _RutaCodigo, _CodigoPostal, _Peso);
            if (!rs.Ok)
                return new ResultVO<CanalizacionVO>(rs);
            if (rs.Value.Count == 1)
                return new ResultVO<CanalizacionVO>(rs.Value[0], true, "", 1);
            return new ResultVO<CanalizacionVO>(false, "No se pueda canalizar", 0);
        }

        /// <summary>
        /// Current matching logic: for each candidate only the first fitting rule by priority is
        /// used (the break at the weight check), unlike the older variant.
        /// </summary>
        public ResultVO<BindingList<CanalizacionVO>> CanalizacionFiltrar(BindingList<CanalizacionVO> _Canalizaciones,
            AlbaranTipoEn _Tipo, string _ClienteCodigo = "", string _DepartamentoCodigo = "", string _ArticuloLocalCodigo = "", string _PaisCodigo = "", string _ProvinciaCodigo = "", int _RutaCodigo = 0, string _CodigoPostalNoSeUsa = "", decimal _Peso = 0)
        {
            var gl = new GrupoLineasBLL();
            var lstClienGrupos = "";
            // Gets the client's groups as one string; the group check below splits it on spaces.
            var rsClien = GrupoLineasBLL.GruposPorCliente(_ClienteCodigo);
            if (!rsClien.Ok)
                return new ResultVO<BindingList<CanalizacionVO>>(rsClien);

            lstClienGrupos = rsClien.Value;
            var arBLL = new AgenciaRutasBLL();
            var rBLL = new RutasBLL();
            var rsr = ListadoActivos();
            if (!rsr.Ok)
                return new ResultVO<BindingList<CanalizacionVO>>(rsr);
            // Sorting ascending by Prioridad makes the lowest number win, because the inner loop
            // stops at the first match.
            var lstreglas = rsr.Value.OrderBy(o => o.Prioridad).ToList();
            var rs = new BindingList<CanalizacionVO>();
            ReglaRutaVO rrEncontrada = null;
            ReglaRutaVO rrAplicada = null;
            foreach (var c in _Canalizaciones)
            {
                // Reset per candidate so that one candidate's match cannot leak into the next
                // candidate's route check.
                rrEncontrada = null;
                foreach (var r in lstreglas)
                {
                    if ((r.RestriccionDePuente && _Tipo == AlbaranTipoEn.Envio)
                        || r.RestriccionDeRecogida && _Tipo == AlbaranTipoEn.Recogida
                        || r.RestriccionDeInternacional && _Tipo == AlbaranTipoEn.Internacional)
                    {
                        // Rule fields are wrapped in pipes so a field can hold several
                        // pipe-separated codes; e.g. ClienteCodigo "C1|C2" gives "|C1|C2|", which
                        // contains "|C2|" for client "c2" once uppercased. Only the input is
                        // uppercased, so stored codes must already be uppercase.
                        var clienteRegla = "|" + r.ClienteCodigo + "|";
                        var depRegla = "|" + r.DepartamentoCodigo + "|";
                        var articuloRegla = "|" + r.ArticuloLocal + "|";
                        var provinciaRegla = "|" + r.ProvinciaCodigo + "|";
                        var paisRegla = "|" + r.PaisCodigo + "|";
                        var paisDifRegla = "|" + r.PaisCodigoDiferente + "|";
                        var regloClienGrupos = "|" + r.GrupoCodigo + "|";

                        // A rule with a group only applies when one of the client's
                        // space-separated groups appears among its pipe-separated groups;
                        // otherwise the next rule is tried.
                        if (!string.IsNullOrEmpty(r.GrupoCodigo))
                        {
                            var a = lstClienGrupos.Split(' ');
                            bool esta = false;
                            foreach (var cgrupo in a)
                            {
                                if (regloClienGrupos.Contains("|" +
                                    cgrupo.ToUpperInvariant() + "|"))
                                {
                                    esta = true;
                                    break;
                                }
                            }
                            if (!esta)
                            {
                                continue;
                            }
                        }
                        if (string.IsNullOrEmpty(r.ClienteCodigo)||clienteRegla.Contains( "|" + _ClienteCodigo.ToUpperInvariant() + "|"))
                        {
                            if (string.IsNullOrEmpty(r.DepartamentoCodigo)||depRegla.Contains("|" + _DepartamentoCodigo.ToUpperInvariant() + "|"))
                            {
                                // A null article code becomes "" so the ToUpperInvariant call
                                // below can be made; the rule then matches only if its article
                                // field is empty.
                                if (string.IsNullOrEmpty(_ArticuloLocalCodigo))
                                    _ArticuloLocalCodigo = "";
                                if (string.IsNullOrEmpty(r.ArticuloLocal) ||articuloRegla.Contains("|" + _ArticuloLocalCodigo.ToUpperInvariant() + "|"))
                                {
                                    // Rule postal codes are space-separated prefixes; e.g. "28 08"
                                    // accepts "28010" and "08020" but not "46001". The candidate
                                    // code is uppercased and the prefixes are not.
                                    if (!string.IsNullOrEmpty(r.CodigoPostal))
                                    {
                                        var a = r.CodigoPostal.Split(' ');
                                        bool esta = false;
                                        foreach (var cp in a)
                                        {
                                            if (c.CodigoPostal.ToUpperInvariant().StartsWith(cp))
                                            {
                                                esta = true;
                                                break;
                                            }
                                        }
                                        if (!esta)
                                            continue;
                                    }
                                    if (string.IsNullOrEmpty(r.ProvinciaCodigo)||provinciaRegla.Contains("|" + _ProvinciaCodigo.ToUpperInvariant() + "|"))
                                    {
                                        if (string.IsNullOrEmpty(r.PaisCodigo)||paisRegla.Contains("|" + _PaisCodigo.ToUpperInvariant() + "|"))
                                        {
                                            // PaisCodigoDiferente lists excluded countries,
                                            // checked against both the caller's country and the
                                            // candidate's own country; either one being listed
                                            // rejects the rule.
                                            if (string.IsNullOrEmpty(r.PaisCodigoDiferente)||!paisDifRegla.Contains("|" + _PaisCodigo.ToUpperInvariant() + "|"))
                                            {
                                                if (string.IsNullOrEmpty(r.PaisCodigoDiferente) || !paisDifRegla.Contains("|" + c.PaisCodigo.ToUpperInvariant() + "|"))
                                                {
                                                    // A weight bound of 0 means no limit; e.g. PesoDesde
                                                    // 5 and PesoHasta 10 accept 5 through 10 inclusive
                                                    // and reject 12.
                                                    if (!(r.PesoDesde != 0 && r.PesoDesde > _Peso))
                                                    {
                                                        if (!(r.PesoHasta != 0 && r.PesoHasta < _Peso))
                                                        {
                                                            rrEncontrada = r;
                                                            break;

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }   
                                }
                            }
                        }
                    }
                }
                // rrAplicada remembers the last rule matched for any candidate and is used only
                // for the final error message.
                if (rrEncontrada != null)
                    rrAplicada = rrEncontrada;
                // A candidate is considered when it has no route yet, when no rule matched (it
                // keeps whatever agency it had), or when the matched rule's route equals its
                // current route.
                if (c.RutaCodigo == 0 || rrEncontrada==null || rrEncontrada.RutaAsignada == c.RutaCodigo)
                {
                    if (rrEncontrada != null && !string.IsNullOrEmpty(rrEncontrada.AgenciaAsignada))
                    {
                        // The rule's agency must be linked to its route; a missing link (Id 0)
                        // fails the whole call and names the rule.
                        var rsag = arBLL.BuscarPorRutaCodigoyCodigo(rrEncontrada.RutaAsignada, rrEncontrada.AgenciaAsignada);
                        if (!rsag.Ok)
                            return new ResultVO<BindingList<CanalizacionVO>>(rsag);
                        if (rsag.Value.Id == 0)
                            return new ResultVO<BindingList<CanalizacionVO>>(false, "La Regla " + rrEncontrada.Nombre + " aplica la agencia con codigo: " + rrEncontrada.AgenciaAsignada + " que no se encuentra vinculada a la ruta " + rrEncontrada.RutaAsignada.ToString(), 0);
                        var rsrr = rBLL.BuscarPorCodigo(rrEncontrada.RutaAsignada);
                        if (!rsrr.Ok)
                            return new ResultVO<BindingList<CanalizacionVO>>(rsrr);

                        // cAuxCanalizacion points to the same object as c, so postal code,
                        // country, population and province keep their current values while agency,
                        // platform and route come from the lookups.
                        var cAuxCanalizacion = c;
                        // Como la regla determina agencia ruta si que me cargo la ruta y la agencia
                        c.Agencia = rsag.Value;
                        c.AgenciaCodigo = c.Agencia.Codigo;
                        c.AgenciaNombre = c.Agencia.Nombre;
                        c.CodigoPostal = cAuxCanalizacion.CodigoPostal;
                        c.PaisCodigo = cAuxCanalizacion.PaisCodigo;
                        c.PlataformaCodigo = c.Agencia.PlataformaCodigo;
                        c.Poblacion = cAuxCanalizacion.Poblacion;
                        c.ProvinciaCodigo = cAuxCanalizacion.ProvinciaCodigo;
                        c.RutaCodigo = rsrr.Value.RutaCodigo;
                        c.RutaNombre = rsrr.Value.Nombre;
                        // The zone comes from the postal code map; when that lookup fails the
                        // country code is used as the zone.
                        var rsPaiscodigo = MapaDivisionesBLL.ZonaPorCP(c.CodigoPostal, c.PaisCodigo);
                        if (rsPaiscodigo.Ok)
                            c.Zona = rsPaiscodigo.Value;
                        else
                            c.Zona = c.PaisCodigo;
                    }
                    if (!string.IsNullOrEmpty(c.AgenciaCodigo))
                    {
                        rs.Add(c);
                    }
                }
            }
            // If some rule matched yet no candidate ended with an agency, the call fails naming
            // that rule instead of returning an empty success.
            if (rrAplicada != null && rs.Count == 0 && _Canalizaciones.Count > 0)
            {
                return new ResultVO<BindingList<CanalizacionVO>>(false, "No hay agencia que aplicar para la regla " + rrAplicada.Nombre + "", 0);
            }
            return new ResultVO<BindingList<CanalizacionVO>>(rs, true, "", 1);
        }

        /// <summary>
        /// Returns the DAL's highest stored priority; AsignacionMasiva numbers new rules after it.
        /// </summary>
        public ResultVO<int> PrioridadMaxima()
        {
            return _dal.PrioridadMaxima();
        }

        public ResultVO BorrarPorId(long _Id)
        {
            return _dal.BorrarPorId(_Id);
        }



        /// <summary>
        /// Builds a one-line summary for progress messages; e.g. a rule "R1" with Puente and
        /// Recogida set gives "R1: PUENTE RECOGIDA GRUPO: ..." followed by the client, department,
        /// article, agency, province and route values.
        /// </summary>
        public string Msg(ReglaRutaVO _p)
        {
            var s = "";
            if (_p.RestriccionDePuente)
                s += "PUENTE ";
            if (_p.RestriccionDeRecogida)
                s += "RECOGIDA ";
            if (_p.RestriccionDeInternacional)
                s += "INTERNACIONAL ";
            return string.Format("{0}: {1}GRUPO: {2} CLI: {3} DEPT: {4} ARTI: {5} AGENC: {6} PROVIN: {7} RUTA: {8}", _p.Nombre, s, _p.GrupoCodigo, _p.ClienteCodigo, _p.DepartamentoCodigo, _p.ArticuloLocal, _p.AgenciaAsignada, _p.ProvinciaCodigo, _p.RutaAsignada);
        }


        /// <summary>
        /// Deletes the rules one by one outside any transaction; a failed delete is reported and
        /// skipped, so the rows deleted before it stay deleted.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<ReglaRutaVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            var c = 0;
            for (int index = 0; index < _Lst.Count; index++)
            {
                // Cancelling stops before the next row, yet the closing message and Final() still
                // run and report the count reached so far.
                if (_p.EsCancelar)
                    break;
                _p.Contador++;
                var sMsgF = Msg(_Lst[index]);
                var rs = _dal.BorrarPorId(_Lst[index].Id);
                if (!rs.Ok)
                {
                    _p.ErrorAdd(sMsgF + ": " + rs.Message);
                    continue;
                }
                c++;
                _p.InfoAdd(sMsgF + ": Borrado");
            }
            _p.InfoAdd("Proceso finalizado satisfactoriamente.Registros Borrados: " + c.ToString());
            _p.Final();
        }

        /// <summary>
        /// Creates one rule per client by cloning the template rule, filling in the client's name
        /// and code and a new GUID, and saving each clone on its own.
        /// </summary>
        public void AsignacionMasiva(BindingList<Cli2VO> _Lst, ReglaRutaVO _RutRestric, ProgresoVO _p)
        {
            TelmedorLog.Trace("", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            var c = 0;
            // Without the current maximum priority no numbering is possible, so the process stops
            // before creating any rule and without calling Final().
            var rsP = PrioridadMaxima();
            if (!rsP.Ok)
            {
                _p.ErrorAdd("No se ha podido calcular la prioridad máxima" + rsP.Message);
                return;
            }
            for (int index = 0; index < _Lst.Count; index++)
            {
                if (_p.EsCancelar)
                    break;
                _p.Contador++;
                var rr = _RutRestric.Clone() as ReglaRutaVO;
                rr.Nombre = _Lst[index].RazonSocial ?? "";
                // The name is RazonSocial, plus " - " and NombreFenlarexl when that is not empty,
                // trimmed afterwards.
                rr.Nombre += _Lst[index].NombreFenlarexl.Length > 0 ? " - " + _Lst[index].NombreFenlarexl : string.Empty;
                rr.Nombre = rr.Nombre.Trim();
                rr.ClienteCodigo = _Lst[index].Codigo;
                rr.GUID = Guid.NewGuid().ToString("D");
                var sMsgF = Msg(rr);
                // Priorities continue after the maximum by list position; e.g. with maximum 40 the
                // third client gets 43, and a failed save leaves a gap because the numbering is
                // not adjusted.
                rr.Prioridad = rsP.Value + (index + 1);
                var rs = Grabar(rr);
                if (!rs.Ok)
                {
                    _p.ErrorAdd(sMsgF + ": " + rs.Message);
                    continue;
                }
                c++;
                _p.InfoAdd(sMsgF + ": Cargado");
            }
            // This message is added whether the loop finished or was cancelled, and c counts only
            // the rules that were saved.
            _p.InfoAdd("Proceso finalizado satisfactoriamente.Registros Cargados: " + c.ToString());
            _p.Final();
        }
    }
}
