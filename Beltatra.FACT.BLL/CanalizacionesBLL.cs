/*
 * Works out which route and agency (a canalization) serves a postal address, and applies the
 * chosen pair to a delivery note. Candidate lists come from population-route records looked up by
 * postal code, by synthesized or raw town name, or by record id. Each candidate gets its route
 * name, platform and a zone from the map divisions, and active routes flagged
 * CanalizaComoPropiaSiNoHayCan can add candidates that point at the route's own agency.
 * CanalizaDireccion2020 chains these lookups in a fixed order of fallbacks, passes the candidates
 * through route rules and narrows them to one, asking a caller-supplied callback when they stay
 * ambiguous. Canaliza2020 runs that for both ends of a delivery note and writes agencies, route
 * and charging agency into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.BLL;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// The list-returning lookups set Procesados to the number of candidates in Value. When a
    /// helper lookup fails, its result is passed back wrapped in the caller's own result type.
    /// </summary>
    public class CanalizacionesBLL
    {
        RutasBLL rBLL;
        /// <summary>
        /// Line break appended after each restriction-filter message collected in
        /// CanalizaDireccion2020, so the final "not found" error shows one message per line.
        /// </summary>
        string nl = Environment.NewLine;

        public CanalizacionesBLL()
        {
        }

        /// <summary>
        /// Has no side effect: it only returns a success result with an empty message, zero
        /// processed and the undefined result type.
        /// </summary>
        public Beltatra.Commons.VO.ResultVO Init()
        {
            return new Beltatra.Commons.VO.ResultVO(true, "", 0, Beltatra.Commons.VO.ResultVoTipoEn.SinDefinir);
        }

        /// <summary>
        /// Builds candidates for a town name. The name is synthesized and matched against
        /// population-route records, optionally restricted to one postal code, country and route.
        /// When _PermitirARutasCanalizarTodo is true, flagged routes also add their own-agency
        /// candidates.
        /// </summary>
        public Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> CanalizarPorPoblacion(string _NombrePoblacion, int _RutaCodigo, string _cp, bool _PermitirARutasCanalizarTodo = true, string _pais = "")
        {
            // Names shorter than three characters are rejected before any lookup.
            // CanalizaDireccion2020 falls back to this method, so a short town there also ends the
            // whole search with this message.
            if (_NombrePoblacion.Length < 3)
            {
                return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(false, "Poblaci\u00f3n indicada con longitud insuficiente", 0);
            }
            MapaDivisionesBLL mdBLL = new MapaDivisionesBLL();
            // The division map is loaded once and then passed to every zone lookup in the loop,
            // which avoids reloading it for each record.
            Commons.VO.ResultVO<BindingList<FACT.VO.MapaDivisionVO>> res2p0 = mdBLL.Listado();
            if (!res2p0.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(res2p0); }
            Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> res = new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(true, "", 0);
            res.Value = new BindingList<FACT.VO.CanalizacionVO>();
            RutasBLL rBLL = new RutasBLL();
            Commons.VO.ResultVO<BindingList<FACT.VO.RutaVO>> rutasRes = rBLL.ListadoActivos();
            
            if (!rutasRes.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(rutasRes); }
            // Active routes are indexed by code so each record can pick up its route name and
            // platform. Dictionary.Add throws if two active routes share a code.
            Dictionary<int, FACT.VO.RutaVO> rutas = new Dictionary<int, FACT.VO.RutaVO>();
            foreach (FACT.VO.RutaVO r in rutasRes.Value)
            {
                rutas.Add(r.RutaCodigo, r);
            }
            PoblacionRutasBLL prBLL = new PoblacionRutasBLL();
            // The name is synthesized here, so the lookup key differs from the raw text the caller
            // typed. An empty country is passed through unchanged.
            Commons.VO.ResultVO<Dictionary<FACT.VO.PoblacionRutaVO, FACT.VO.AgenciaRutaVO>> resPR = prBLL.ListadoPorPoblacionSintetizada(Commons.Tools.Util.SintetizarTexto(_NombrePoblacion), _pais);
            if (!resPR.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(resPR); }
            int id = 1;
            foreach (FACT.VO.PoblacionRutaVO pR in resPR.Value.Keys)
            {
                // An empty _cp keeps records from every postal code; any other value keeps only
                // the records with exactly that code.
                if (_cp != "" && pR.CodigoPostal != _cp)
                {
                    continue;
                }
                FACT.VO.CanalizacionVO os = new FACT.VO.CanalizacionVO();
                os.Agencia = resPR.Value[pR];
                os.AgenciaCodigo = pR.AgenciaCodigo.Trim().ToUpperInvariant();
                os.AgenciaNombre = os.Agencia.Nombre;
                os.CodigoPostal = pR.CodigoPostal.Trim().ToUpperInvariant();
                os.PaisCodigo = pR.PaisCodigo.Trim().ToUpperInvariant();
                os.Poblacion = pR.PoblacionNombre.Trim().ToUpperInvariant();
                os.PoblacionSintetizada = pR.PoblacionSintetizada;
                os.ProvinciaCodigo = pR.ProvinciaCodigo.Trim().ToUpperInvariant();
                os.RutaCodigo = pR.RutaCodigo;
                os.Km0 = pR.KM0;
                os.Kilometros = pR.Kilometros;
                os.Aux10 = pR.Aux10;
                os.ZonaReparto = pR.ZonaReparto;
                os.CodigoDestino = pR.CodigoDestino;
                // A record whose route is not in the active list keeps the default RutaNombre and
                // PlataformaCodigo of a new CanalizacionVO.
                if (rutas.ContainsKey(pR.RutaCodigo))
                {
                    os.RutaNombre = rutas[pR.RutaCodigo].Nombre;
                    os.PlataformaCodigo = rutas[pR.RutaCodigo].PlataformaCodigo;
                }
                // The counter moves only when a record is kept (see the route filter below), so
                // kept records are numbered 1, 2, 3 with no gaps left by skipped ones.
                os.Id = id;
                Commons.VO.ResultVO<string> resZonaPorCP = mdBLL.ZonaSegunCodigoPostal(pR.CodigoPostal, res2p0.Value, pR.PaisCodigo);
                // A failed zone lookup is not an error: the candidate is kept without a zone.
                if (resZonaPorCP.Ok)
                {
                    os.Zona = resZonaPorCP.Value;
                }
                // A route code of 0 keeps records of any route.
                if (_RutaCodigo == 0 || os.RutaCodigo == _RutaCodigo)
                {
                    res.Value.Add(os);
                    id++;
                }
            }
            // Own-agency candidates are appended after the matched records. Every flagged active
            // route adds one, even when matched records already exist for that route.
            if (_PermitirARutasCanalizarTodo)
            {
                foreach (KeyValuePair<int, FACT.VO.RutaVO> kvp in rutas)
                {
                    if (_RutaCodigo == 0 || kvp.Value.RutaCodigo == _RutaCodigo)
                    {
                        if (kvp.Value.CanalizaComoPropiaSiNoHayCan)
                        {
                            FACT.VO.CanalizacionVO os = new FACT.VO.CanalizacionVO();
                            os.Agencia = new FACT.VO.AgenciaRutaVO();
                            os.Agencia.Codigo = kvp.Value.AgenciaCodigo.Trim().ToUpperInvariant();
                            os.Agencia.Nombre = kvp.Value.Nombre.Trim().ToUpperInvariant();
                            os.Agencia.CodigoPostal = kvp.Value.CodigoPostalAgencia.Trim().ToUpperInvariant();
                            os.Agencia.PlataformaCodigo = FACT.VO.PlataformaEn.SinDefinir;
                            os.Agencia.RutaCodigo = kvp.Value.RutaCodigo;
                            os.RutaNombre = kvp.Value.Nombre.Trim().ToUpperInvariant();
                            os.Zona = "";
                            os.AgenciaCodigo = os.Agencia.Codigo;
                            os.AgenciaNombre = os.Agencia.Nombre;
                            // These candidates carry the caller's postal code and town, not data
                            // from a population record, and have no country, province or zone.
                            os.CodigoPostal = _cp;
                            os.PaisCodigo = "";
                            os.PlataformaCodigo = FACT.VO.PlataformaEn.SinDefinir;
                            os.Poblacion = _NombrePoblacion.ToUpperInvariant();
                            os.PoblacionSintetizada = Commons.Tools.Util.SintetizarTexto(_NombrePoblacion);
                            os.ProvinciaCodigo = "";
                            os.RutaCodigo = os.Agencia.RutaCodigo;
                            os.Km0 = true;
                            os.Kilometros = 0;
                            // This fixed Id marks own-agency candidates from this method:
                            // CanalizaDireccion2020 leaves candidates with this Id out of its
                            // exact-town match.
                            os.Id = 999999999;
                            res.Value.Add(os);
                        }
                    }
                }
            }
            res.Procesados = res.Value.Count;
            return res;
        }

        /// <summary>
        /// Builds candidates for a postal code and country, optionally narrowed by a town fragment
        /// and a route. CanalizaDireccion2020 also calls it with a town name in the postal-code
        /// argument when the address has no code.
        /// </summary>
        public Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> CanalizarPorCP(string _CodigoPostal, int _RutaCodigo, string _pobla, bool _PermitirARutasCanalizarTodo = true, string _pais = "")
        {
            // A null town is turned into an empty string so that synthesizing it and the final
            // ToUpperInvariant call work.
            if (_pobla == null)
            {
                _pobla = string.Empty;
            }
            MapaDivisionesBLL mdBLL = new MapaDivisionesBLL();
            Commons.VO.ResultVO<BindingList<FACT.VO.MapaDivisionVO>> res2p0 = mdBLL.Listado();
            if (!res2p0.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(res2p0); }
            Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> res = new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(true, "", 0);
            res.Value = new BindingList<FACT.VO.CanalizacionVO>();
            RutasBLL rBLL = new RutasBLL();
            Commons.VO.ResultVO<BindingList<FACT.VO.RutaVO>> rutasRes = rBLL.ListadoActivos();
            if (!rutasRes.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(rutasRes); }
            Dictionary<int, FACT.VO.RutaVO> rutas = new Dictionary<int, FACT.VO.RutaVO>();
            foreach (FACT.VO.RutaVO r in rutasRes.Value)
            {
                rutas.Add(r.RutaCodigo, r);
            }
            PoblacionRutasBLL prBLL = new PoblacionRutasBLL();
            // The lookup returns each population-route record paired with its agency. The agency
            // becomes the candidate's Agencia object.
            Commons.VO.ResultVO<Dictionary<FACT.VO.PoblacionRutaVO, FACT.VO.AgenciaRutaVO>> resPR = prBLL.ListadoPorCodigoPostalConAgencias(_CodigoPostal, _pais);
            if (!resPR.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(resPR); }
            int id = 1;
            string poblaSintetizada = Commons.Tools.Util.SintetizarTexto(_pobla);
            foreach (FACT.VO.PoblacionRutaVO pR in resPR.Value.Keys)
            {
                // A single record without a synthesized name fails the whole call, discarding the
                // candidates gathered so far.
                if (pR.PoblacionSintetizada == "")
                {
                    return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(false, string.Format("Poblaci\u00f3n {0} de la ruta {1} sin texto sintetizado", pR.PoblacionNombre, pR.RutaCodigo), 0);
                }
                // A record is kept if it has no town name, if no town was asked for, or if its
                // synthesized name contains the synthesized request as a substring. A short
                // fragment can therefore match several towns.
                if (pR.PoblacionNombre == "" || poblaSintetizada == ""
                    || pR.PoblacionSintetizada.Contains(poblaSintetizada))
                {
                    FACT.VO.CanalizacionVO os = new FACT.VO.CanalizacionVO();
                    os.Agencia = resPR.Value[pR];
                    os.AgenciaCodigo = pR.AgenciaCodigo.Trim().ToUpperInvariant();
                    os.AgenciaNombre = os.Agencia.Nombre;
                    os.CodigoPostal = pR.CodigoPostal.Trim().ToUpperInvariant();
                    os.PaisCodigo = pR.PaisCodigo.Trim().ToUpperInvariant();
                    os.Poblacion = pR.PoblacionNombre.Trim().ToUpperInvariant();
                    os.PoblacionSintetizada = pR.PoblacionSintetizada;
                    os.ProvinciaCodigo = pR.ProvinciaCodigo.Trim().ToUpperInvariant();
                    os.RutaCodigo = pR.RutaCodigo;
                    os.Km0 = pR.KM0;
                    os.Kilometros = pR.Kilometros;
                    os.Aux10 = pR.Aux10;
                    os.ZonaReparto = pR.ZonaReparto;
                    os.CodigoDestino = pR.CodigoDestino;
                    if (rutas.ContainsKey(pR.RutaCodigo))
                    {
                        os.RutaNombre = rutas[pR.RutaCodigo].Nombre;
                        os.PlataformaCodigo = rutas[pR.RutaCodigo].PlataformaCodigo;
                    }
                    os.Id = id;
                    Commons.VO.ResultVO<string> resZonaPorCP = mdBLL.ZonaSegunCodigoPostal(pR.CodigoPostal, res2p0.Value, pR.PaisCodigo);
                    if (resZonaPorCP.Ok)
                    {
                        os.Zona = resZonaPorCP.Value;
                    }
                    // Here any code of 0 or less keeps every route. The own-agency loop below
                    // tests only for exactly 0.
                    if ((_RutaCodigo <= 0 || os.RutaCodigo == _RutaCodigo))
                    {
                        // A record with no town of its own takes the caller's town, so the
                        // candidate still shows one.
                        if (string.IsNullOrEmpty(os.Poblacion))
                        {
                            os.Poblacion = _pobla;
                        }
                        res.Value.Add(os);
                        id++;
                    }
                }
            }
            // CanalizaDireccion2020 passes false here and takes own-agency candidates from
            // CanalizacionesForzadasRutas instead.
            if (_PermitirARutasCanalizarTodo)
            {
                foreach (KeyValuePair<int, FACT.VO.RutaVO> kvp in rutas)
                {
                    if (_RutaCodigo == 0 || kvp.Value.RutaCodigo == _RutaCodigo)
                    {
                        if (kvp.Value.CanalizaComoPropiaSiNoHayCan)
                        {
                            FACT.VO.CanalizacionVO os = new FACT.VO.CanalizacionVO();
                            os.Agencia = new FACT.VO.AgenciaRutaVO();
                            os.Agencia.Codigo = kvp.Value.AgenciaCodigo.Trim().ToUpperInvariant();
                            os.Agencia.Nombre = kvp.Value.Nombre.Trim().ToUpperInvariant();
                            os.Agencia.CodigoPostal = kvp.Value.CodigoPostalAgencia.Trim().ToUpperInvariant();
                            os.Agencia.PlataformaCodigo = FACT.VO.PlataformaEn.SinDefinir;
                            os.Agencia.RutaCodigo = kvp.Value.RutaCodigo;
                            os.RutaNombre = kvp.Value.Nombre.Trim().ToUpperInvariant();
                            os.Zona = "";
                            os.AgenciaCodigo = os.Agencia.Codigo;
                            os.AgenciaNombre = os.Agencia.Nombre;
                            os.CodigoPostal = _CodigoPostal;
                            os.PaisCodigo = "";
                            os.PlataformaCodigo = FACT.VO.PlataformaEn.SinDefinir;
                            os.Poblacion = _pobla.ToUpperInvariant();
                            os.PoblacionSintetizada = Commons.Tools.Util.SintetizarTexto(_pobla);
                            os.ProvinciaCodigo = "";
                            os.RutaCodigo = os.Agencia.RutaCodigo;
                            os.Km0 = true;
                            os.Kilometros = 0;
                            // Own-agency candidates reuse the next free number, so all of them in
                            // one call share the same Id.
                            os.Id = id;
                            res.Value.Add(os);
                        }
                    }
                }
            }
            res.Procesados = res.Value.Count;
            return res;
        }

        /// <summary>
        /// Builds only own-agency candidates: one per active route flagged
        /// CanalizaComoPropiaSiNoHayCan, optionally limited to one route. Each carries the given
        /// postal code, town and country.
        /// </summary>
        public Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> CanalizacionesForzadasRutas(string _CodigoPostal, string _pobla
            , string _pais = "", int _ruta = 0)
        {
            Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> res = new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(true, "", 0);
            res.Value = new BindingList<FACT.VO.CanalizacionVO>();
            RutasBLL rBLL = new RutasBLL();
            Commons.VO.ResultVO<BindingList<FACT.VO.RutaVO>> rutasRes = rBLL.ListadoActivos();
            if (!rutasRes.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(rutasRes); }
            Dictionary<int, FACT.VO.RutaVO> rutas = new Dictionary<int, FACT.VO.RutaVO>();
            foreach (FACT.VO.RutaVO r in rutasRes.Value)
            {
                // _ruta 0 keeps every active route. Otherwise only the route with that code is
                // indexed, so the loop below sees at most one route.
                if (_ruta == 0 || _ruta == r.RutaCodigo)
                {
                    rutas.Add(r.RutaCodigo, r);
                }
            }
            // Starts at 0 and is raised before use, so the candidates are numbered 1, 2, 3 in
            // dictionary order.
            int id = 0;
            foreach (KeyValuePair<int, FACT.VO.RutaVO> kvp in rutas)
            {
                if (kvp.Value.CanalizaComoPropiaSiNoHayCan)
                {
                    id++;
                    FACT.VO.CanalizacionVO os = new FACT.VO.CanalizacionVO();
                    os.Agencia = new FACT.VO.AgenciaRutaVO();
                    os.Agencia.Codigo = kvp.Value.AgenciaCodigo.Trim().ToUpperInvariant();
                    os.Agencia.Nombre = kvp.Value.Nombre.Trim().ToUpperInvariant();
                    os.Agencia.CodigoPostal = kvp.Value.CodigoPostalAgencia.Trim().ToUpperInvariant();
                    os.Agencia.PlataformaCodigo = FACT.VO.PlataformaEn.SinDefinir;
                    os.Agencia.RutaCodigo = kvp.Value.RutaCodigo;
                    os.RutaNombre = kvp.Value.Nombre.Trim().ToUpperInvariant();
                    os.AgenciaCodigo = os.Agencia.Codigo;
                    os.AgenciaNombre = os.Agencia.Nombre;
                    os.CodigoPostal = _CodigoPostal;
                    // Unlike the other builders, this one keeps the caller's country on the
                    // candidate, and it is used below for the zone lookup.
                    os.PaisCodigo = _pais;
                    os.PlataformaCodigo = FACT.VO.PlataformaEn.SinDefinir;
                    os.Poblacion = _pobla.ToUpperInvariant();
                    os.PoblacionSintetizada = Commons.Tools.Util.SintetizarTexto(_pobla);
                    os.ProvinciaCodigo = "";
                    os.RutaCodigo = os.Agencia.RutaCodigo;
                    os.Km0 = true;
                    os.Kilometros = 0;
                    os.Id = id;
                    os.Zona = "";
                    // Uses the static zone lookup, which takes the postal code and country without
                    // a preloaded division map. The zone stays empty when that lookup fails.
                    Commons.VO.ResultVO<string> resZonaPorCP = MapaDivisionesBLL.ZonaPorCP(os.CodigoPostal, os.PaisCodigo);
                    if (resZonaPorCP.Ok)
                    {
                        os.Zona = resZonaPorCP.Value;
                    }
                    res.Value.Add(os);
                }
            }
            res.Procesados = res.Value.Count;
            return res;
        }

        /// <summary>
        /// Builds candidates for a postal code together with a town name. _PoblacionNombre drives
        /// the lookup, while _pobla is only copied into the own-agency candidates.
        /// </summary>
        public Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> CanalizarPorCodigoPostalYPoblacion(string _CodigoPostal, string _PoblacionNombre, int _RutaCodigo, string _pobla)
        {
            MapaDivisionesBLL mdBLL = new MapaDivisionesBLL();
            Commons.VO.ResultVO<BindingList<FACT.VO.MapaDivisionVO>> res2p0 = mdBLL.Listado();
            if (!res2p0.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(res2p0); }
            Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> res = new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(true, "", 0);
            res.Value = new BindingList<FACT.VO.CanalizacionVO>();
            RutasBLL rBLL = new RutasBLL();
            Commons.VO.ResultVO<BindingList<FACT.VO.RutaVO>> rutasRes = rBLL.ListadoActivos();
            if (!rutasRes.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(rutasRes); }
            Dictionary<int, FACT.VO.RutaVO> rutas = new Dictionary<int, FACT.VO.RutaVO>();
            foreach (FACT.VO.RutaVO r in rutasRes.Value)
            {
                rutas.Add(r.RutaCodigo, r);
            }
            PoblacionRutasBLL prBLL = new PoblacionRutasBLL();
            // No country is passed to this lookup, so matching depends on the postal code and town
            // alone.
            Commons.VO.ResultVO<Dictionary<FACT.VO.PoblacionRutaVO, FACT.VO.AgenciaRutaVO>> resPR = prBLL.ListadoPorCodigoPostalPoblacionConAgencias(_CodigoPostal, _PoblacionNombre);
            if (!resPR.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(resPR); }
            int id = 1;
            foreach (FACT.VO.PoblacionRutaVO pR in resPR.Value.Keys)
            {
                FACT.VO.CanalizacionVO os = new FACT.VO.CanalizacionVO();
                os.Agencia = resPR.Value[pR];
                os.AgenciaCodigo = pR.AgenciaCodigo.Trim().ToUpperInvariant();
                os.AgenciaNombre = os.Agencia.Nombre;
                os.CodigoPostal = pR.CodigoPostal.Trim().ToUpperInvariant();
                os.PaisCodigo = pR.PaisCodigo.Trim().ToUpperInvariant();
                os.Poblacion = pR.PoblacionNombre.Trim().ToUpperInvariant();
                os.ProvinciaCodigo = pR.ProvinciaCodigo.Trim().ToUpperInvariant();
                os.RutaCodigo = pR.RutaCodigo;
                os.Km0 = pR.KM0;
                os.Kilometros = pR.Kilometros;
                os.Aux10 = pR.Aux10;
                os.ZonaReparto = pR.ZonaReparto;
                os.CodigoDestino = pR.CodigoDestino;
                if (rutas.ContainsKey(pR.RutaCodigo))
                {
                    os.RutaNombre = rutas[pR.RutaCodigo].Nombre;
                    os.PlataformaCodigo = rutas[pR.RutaCodigo].PlataformaCodigo;
                }
                os.Id = id;
                // The zone is resolved with an empty country, unlike the by-town and by-code
                // builders, which pass the record's country.
                Commons.VO.ResultVO<string> resZonaPorCP = mdBLL.ZonaSegunCodigoPostal(pR.CodigoPostal, res2p0.Value, "");
                if (resZonaPorCP.Ok)
                {
                    os.Zona = resZonaPorCP.Value;
                }
                if ((_RutaCodigo <= 0 || os.RutaCodigo == _RutaCodigo))
                {
                    res.Value.Add(os);
                    id++;
                }
            }
            // Own-agency candidates are always appended here; this method has no flag to switch
            // them off.
            foreach (KeyValuePair<int, FACT.VO.RutaVO> kvp in rutas)
            {
                if (_RutaCodigo == 0 || kvp.Value.RutaCodigo == _RutaCodigo)
                {
                    if (kvp.Value.CanalizaComoPropiaSiNoHayCan)
                    {
                        FACT.VO.CanalizacionVO os = new FACT.VO.CanalizacionVO();
                        os.Agencia = new FACT.VO.AgenciaRutaVO();
                        os.Agencia.Codigo = kvp.Value.AgenciaCodigo.Trim().ToUpperInvariant();
                        os.Agencia.Nombre = kvp.Value.Nombre.Trim().ToUpperInvariant();
                        os.Agencia.CodigoPostal = kvp.Value.CodigoPostalAgencia.Trim().ToUpperInvariant();
                        os.Agencia.PlataformaCodigo = FACT.VO.PlataformaEn.SinDefinir;
                        os.Agencia.RutaCodigo = kvp.Value.RutaCodigo;
                        os.RutaNombre = kvp.Value.Nombre.Trim().ToUpperInvariant();
                        os.Zona = "";
                        os.AgenciaCodigo = os.Agencia.Codigo;
                        os.AgenciaNombre = os.Agencia.Nombre;
                        os.CodigoPostal = _CodigoPostal;
                        os.PaisCodigo = "";
                        os.PlataformaCodigo = FACT.VO.PlataformaEn.SinDefinir;
                        // The town is stored as given, without upper-casing or a synthesized form.
                        os.Poblacion = _pobla;
                        os.ProvinciaCodigo = "";
                        os.RutaCodigo = os.Agencia.RutaCodigo;
                        os.Km0 = true;
                        os.Kilometros = 0;
                        os.Id = id;
                        res.Value.Add(os);
                    }
                }
            }
            res.Procesados = res.Value.Count;
            return res;
        }

        /// <summary>
        /// Builds candidates from the raw town name, without synthesizing it and without country or
        /// postal-code filters. _cp is used only as the postal code of the own-agency candidates.
        /// </summary>
        public Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> CanalizarPorPoblacion2(string _NombrePoblacion, int _RutaCodigo, string _cp)
        {
            if (_NombrePoblacion.Length < 3)
            {
                return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(false, "Poblaci\u00f3n indicada con longitud insuficiente", 0);
            }
            MapaDivisionesBLL mdBLL = new MapaDivisionesBLL();
            Commons.VO.ResultVO<BindingList<FACT.VO.MapaDivisionVO>> res2p0 = mdBLL.Listado();
            if (!res2p0.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(res2p0); }
            Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> res = new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(true, "", 0);
            res.Value = new BindingList<FACT.VO.CanalizacionVO>();
            RutasBLL rBLL = new RutasBLL();
            Commons.VO.ResultVO<BindingList<FACT.VO.RutaVO>> rutasRes = rBLL.ListadoActivos();
            if (!rutasRes.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(rutasRes); }
            Dictionary<int, FACT.VO.RutaVO> rutas = new Dictionary<int, FACT.VO.RutaVO>();
            foreach (FACT.VO.RutaVO r in rutasRes.Value)
            {
                rutas.Add(r.RutaCodigo, r);
            }
            PoblacionRutasBLL prBLL = new PoblacionRutasBLL();
            // The raw name goes to the lookup, so matching depends on how that lookup treats case
            // and spelling.
            Commons.VO.ResultVO<Dictionary<FACT.VO.PoblacionRutaVO, FACT.VO.AgenciaRutaVO>> resPR = prBLL.ListadoPorPoblacionConAgencias(_NombrePoblacion);
            if (!resPR.Ok) { return new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>(resPR); }
            int id = 1;
            foreach (FACT.VO.PoblacionRutaVO pR in resPR.Value.Keys)
            {
                FACT.VO.CanalizacionVO os = new FACT.VO.CanalizacionVO();
                os.Agencia = resPR.Value[pR];
                os.AgenciaCodigo = pR.AgenciaCodigo.Trim().ToUpperInvariant();
                os.AgenciaNombre = os.Agencia.Nombre;
                os.CodigoPostal = pR.CodigoPostal.Trim().ToUpperInvariant();
                os.PaisCodigo = pR.PaisCodigo.Trim().ToUpperInvariant();
                os.Poblacion = pR.PoblacionNombre.Trim().ToUpperInvariant();
                os.ProvinciaCodigo = pR.ProvinciaCodigo.Trim().ToUpperInvariant();
                os.RutaCodigo = pR.RutaCodigo;
                os.Km0 = pR.KM0;
                os.Kilometros = pR.Kilometros;
                os.Aux10 = pR.Aux10;
                os.ZonaReparto = pR.ZonaReparto;
                os.CodigoDestino = pR.CodigoDestino;
                if (rutas.ContainsKey(pR.RutaCodigo))
                {
                    os.RutaNombre = rutas[pR.RutaCodigo].Nombre;
                    os.PlataformaCodigo = rutas[pR.RutaCodigo].PlataformaCodigo;
                }
                os.Id = id;
                Commons.VO.ResultVO<string> resZonaPorCP = mdBLL.ZonaSegunCodigoPostal(pR.CodigoPostal, res2p0.Value, "");
                if (resZonaPorCP.Ok)
                {
                    os.Zona = resZonaPorCP.Value;
                }
                if ((_RutaCodigo == 0 || os.RutaCodigo == _RutaCodigo))
                {
                    res.Value.Add(os);
                    id++;
                }
            }
            // Own-agency candidates are always appended, as in CanalizarPorCodigoPostalYPoblacion.
            foreach (KeyValuePair<int, FACT.VO.RutaVO> kvp in rutas)
            {
                if (_RutaCodigo == 0 || kvp.Value.RutaCodigo == _RutaCodigo)
                {
                    if (kvp.Value.CanalizaComoPropiaSiNoHayCan)
                    {
                        FACT.VO.CanalizacionVO os = new FACT.VO.CanalizacionVO();
                        os.Agencia = new FACT.VO.AgenciaRutaVO();
                        os.Agencia.Codigo = kvp.Value.AgenciaCodigo.Trim().ToUpperInvariant();
                        os.Agencia.Nombre = kvp.Value.Nombre.Trim().ToUpperInvariant();
                        os.Agencia.CodigoPostal = kvp.Value.CodigoPostalAgencia.Trim().ToUpperInvariant();
                        os.Agencia.PlataformaCodigo = FACT.VO.PlataformaEn.SinDefinir;
                        os.Agencia.RutaCodigo = kvp.Value.RutaCodigo;
                        os.RutaNombre = kvp.Value.Nombre.Trim().ToUpperInvariant();
                        os.Zona = "";
                        os.AgenciaCodigo = os.Agencia.Codigo;
                        os.AgenciaNombre = os.Agencia.Nombre;
                        os.CodigoPostal = _cp;
                        os.PaisCodigo = "";
                        os.PlataformaCodigo = FACT.VO.PlataformaEn.SinDefinir;
                        os.Poblacion = _NombrePoblacion;
                        os.ProvinciaCodigo = "";
                        os.RutaCodigo = os.Agencia.RutaCodigo;
                        os.Km0 = true;
                        os.Kilometros = 0;
                        os.Id = id;
                        res.Value.Add(os);
                    }
                }
            }
            res.Procesados = res.Value.Count;
            return res;
        }

        /// <summary>
        /// Builds a single candidate from one population-route record found by its id. Unlike the
        /// list builders, it does not set Procesados.
        /// </summary>
        public Commons.VO.ResultVO<FACT.VO.CanalizacionVO> CanalizarPorPoblacionId(long _PoblacionId, int _RutaCodigo = 0)
        {
            MapaDivisionesBLL mdBLL = new MapaDivisionesBLL();
            Commons.VO.ResultVO<BindingList<FACT.VO.MapaDivisionVO>> res2p0 = mdBLL.Listado();
            if (!res2p0.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(res2p0); }
            Commons.VO.ResultVO<FACT.VO.CanalizacionVO> res = new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(true, "", 0);
            res.Value = new FACT.VO.CanalizacionVO();
            RutasBLL rBLL = new RutasBLL();
            Commons.VO.ResultVO<BindingList<FACT.VO.RutaVO>> rutasRes = rBLL.ListadoActivos();
            if (!rutasRes.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(rutasRes); }
            Dictionary<int, FACT.VO.RutaVO> rutas = new Dictionary<int, FACT.VO.RutaVO>();
            foreach (FACT.VO.RutaVO r in rutasRes.Value)
            {
                rutas.Add(r.RutaCodigo, r);
            }
            PoblacionRutasBLL prBLL = new PoblacionRutasBLL();
            // A failed lookup is returned wrapped. A successful one is used as is, without
            // checking its Id.
            Commons.VO.ResultVO<FACT.VO.PoblacionRutaVO> resPR = prBLL.BuscarPorId(_PoblacionId);
            if (!resPR.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(resPR); }
            int id = 1;
            {
                FACT.VO.PoblacionRutaVO pR = resPR.Value;
                FACT.VO.CanalizacionVO os = new FACT.VO.CanalizacionVO();
                AgenciaRutasBLL arBLL = new AgenciaRutasBLL();
                // The agency is looked up by route and agency code. It is taken only when found
                // with a positive Id; otherwise the Agencia of the new CanalizacionVO is kept.
                Commons.VO.ResultVO<FACT.VO.AgenciaRutaVO> resAR = arBLL.BuscarPorRutaCodigoyCodigo(pR.RutaCodigo, pR.AgenciaCodigo);
                if (resAR.Ok && resAR.Value.Id > 0)
                {
                    os.Agencia = resAR.Value;
                }
                os.AgenciaCodigo = pR.AgenciaCodigo.Trim().ToUpperInvariant();
                os.AgenciaNombre = os.Agencia.Nombre;
                os.CodigoPostal = pR.CodigoPostal.Trim().ToUpperInvariant();
                os.PaisCodigo = pR.PaisCodigo.Trim().ToUpperInvariant();
                os.Poblacion = pR.PoblacionNombre.Trim().ToUpperInvariant();
                os.ProvinciaCodigo = pR.ProvinciaCodigo.Trim().ToUpperInvariant();
                os.RutaCodigo = pR.RutaCodigo;
                os.Kilometros = pR.Kilometros;
                os.Aux10 = pR.Aux10;
                os.ZonaReparto = pR.ZonaReparto;
                os.CodigoDestino = pR.CodigoDestino;
                if (rutas.ContainsKey(pR.RutaCodigo))
                {
                    os.PlataformaCodigo = rutas[pR.RutaCodigo].PlataformaCodigo;
                    os.RutaNombre = rutas[pR.RutaCodigo].Nombre;
                }
                os.Id = id;
                // As in the other single-record paths, the zone is resolved with an empty country.
                Commons.VO.ResultVO<string> resZonaPorCP = mdBLL.ZonaSegunCodigoPostal(pR.CodigoPostal, res2p0.Value, "");
                if (resZonaPorCP.Ok)
                {
                    os.Zona = resZonaPorCP.Value;
                }
                res.Value = os;
                id++;
            }
            return res;
        }

        /// <summary>
        /// Classifies a shipment by whether each end has a zone. Null and whitespace zones count as
        /// empty, so there are four cases: neither end gives PenPen, only the destination gives
        /// PenPalRec, only the origin gives PalRecPen, and both give PalRecPalRec.
        /// </summary>
        public Commons.VO.ResultVO<FACT.VO.TransitoTipoEn> TransitoEstablecer(string _zonaOrigen, string _zonaDestino)
        {
            string zO = _zonaOrigen;
            string zD = _zonaDestino;
            // Normalizing null and blank to "" lets the comparisons below use plain equality
            // without null checks.
            if (string.IsNullOrWhiteSpace(zO))
            {
                zO = "";
            }
            if (string.IsNullOrWhiteSpace(zD))
            {
                zD = "";
            }
            if (zO == "" && zD == "")
            {
                return new Beltatra.Commons.VO.ResultVO<FACT.VO.TransitoTipoEn>(FACT.VO.TransitoTipoEn.PenPen, true, "", 1);
            }
            if (zO == "" && zD != "")
            {
                return new Beltatra.Commons.VO.ResultVO<FACT.VO.TransitoTipoEn>(FACT.VO.TransitoTipoEn.PenPalRec, true, "", 1);
            }
            if (zO != "" && zD == "")
            {
                return new Beltatra.Commons.VO.ResultVO<FACT.VO.TransitoTipoEn>(FACT.VO.TransitoTipoEn.PalRecPen, true, "", 1);
            }
            if (zO != "" && zD != "")
            {
                return new Beltatra.Commons.VO.ResultVO<FACT.VO.TransitoTipoEn>(FACT.VO.TransitoTipoEn.PalRecPalRec, true, "", 1);
            }
            return new Beltatra.Commons.VO.ResultVO<FACT.VO.TransitoTipoEn>(FACT.VO.TransitoTipoEn.PenPalRec, true, "", 1);
        }

        /// <summary>
        /// Ordena las palabras de una frase de forma alfalbeticamente.
        /// Son reemplazados preposiciones y caracteres especiales.
        /// También se eliminan prefijos de generación de cantones garantizando así las canalizaciones por poblaciones.
        /// </summary>
        /// <param name="s">Frase.</param>
        /// <returns>Frase ajustada.</returns>
        public string Fp(string s)
        {
            // Example: "Villanueva de la Sierra" becomes "VILLANUEVA DE LA SIERRA", then
            // "VILLANUEVA LA SIERRA", then "VILLANUEVA SIERRA", and sorting gives "SIERRA
            // VILLANUEVA". An empty input returns an empty string.
            s = s.ToUpperInvariant().Trim();
            // These article replacements run before the padding below, so they only catch words
            // with a space on both sides, never the first or last word.
            s = s.Replace(" DE ", " ");
            s = s.Replace(" DEL ", " ");
            s = s.Replace(" LOS ", " ");
            s = s.Replace(" LA ", " ");
            s = s.Replace(" LAS ", " ");
            s = s.Replace(" EL ", " ");
            s = s.Replace(" (", " ");
            s = s.Replace(") ", " ");
            s = s.Replace(".", " ");
            // Only uppercase accented vowels are listed, which is enough because the text was
            // upper-cased first.
            s = s.Replace("Á", "A");
            s = s.Replace("É", "E");
            s = s.Replace("Í", "I");
            s = s.Replace("Ó", "O");
            s = s.Replace("Ú", "U");
            s = s.Replace("À", "A");
            s = s.Replace("È", "E");
            s = s.Replace("Ì", "I");
            s = s.Replace("Ò", "O");
            s = s.Replace("Ù", "U");
            s = s.Replace("Ü", "U");
            // Padding with spaces lets the token removals below also match the first and last
            // word.
            s = " " + s + " ";
            // Run after the article removal, so this only catches the phrase at the very start of
            // the text, where " LA " did not match. "LA CANADA" on its own becomes empty.
            s = s.Replace(" LA CANADA ", "");

            // Each token is deleted together with both of its surrounding spaces.
            s = s.Replace(" BAJ ", "");
            s = s.Replace(" JUS ", "");
            s = s.Replace(" ALT ", "");
            s = s.Replace(" SUP ", "");
            s = s.Replace(" BQ ", "");
            s = s.Replace(" L ", "");
            s = s.Replace(" I ", "");
            s = s.Replace(" B ", "");
            // String.Replace does not match overlapping occurrences, so consecutive " QU " tokens
            // need repeated passes. Three passes cover a short run of them.
            s = s.Replace(" QU ", " ");
            s = s.Replace(" QU ", " ");
            s = s.Replace(" QU ", " ");
            // Each pass turns double spaces into single ones, so three passes reduce a run of up
            // to eight spaces to one.
            s = s.Replace("  ", " ");
            s = s.Replace("  ", " ");
            s = s.Replace("  ", " ");
            s = s.Trim();
            // Words are sorted with the default string comparer and joined with single spaces, so
            // the same words give the same result in any order.
            List<string> orderedParts = new List<string>(s.Split(new char[] { ' ' }));
            orderedParts.Sort();
            string Sort = "";
            foreach (string str in orderedParts)
            {
                Sort = Sort + str + " ";
            }
            return Sort.Trim();
        }

        /// <summary>
        /// Canalizes both addresses of the delivery note and, unless BloquearDatosAgenciasyRutas is
        /// nonzero, writes the origin and destination agencies, route and charging agency into it.
        /// _canalizaPorRemitente picks which address is resolved first; that first result fixes the
        /// route for the second.
        /// </summary>
        public Commons.VO.ResultVO Canaliza2020(FACT.VO.AlbaranVO _a
            , bool _canalizaPorRemitente, Func<BindingList<FACT.VO.CanalizacionVO>, Commons.VO.ResultVO<FACT.VO.CanalizacionVO>> _Seleccion
            , int _ruta, bool _SustituirNombrePoblacion = true, bool _AplicarRestricciones = true
            , bool ForzarCanalizacionPorCP = false, int BloquearDatosAgenciasyRutas = 0)
        {
            ArticuloRutasBLL arBLL = new ArticuloRutasBLL();
            ArticuloRutaEquivalenciasBLL areBLL = new ArticuloRutaEquivalenciasBLL();
            CanalizacionesBLL csBLL = new CanalizacionesBLL();
            ReglasRutaBLL rrBLL = new ReglasRutaBLL();
            AgenciaRutasBLL agBLL = new AgenciaRutasBLL();
            PaisesBLL pBLL = new PaisesBLL();
            RutasBLL rBLL = new RutasBLL();
            ConfiguracionesBLL cBLL = new ConfiguracionesBLL();
            FACT.VO.CanalizacionVO cOR = null;
            FACT.VO.CanalizacionVO cDS = null;
            FACT.VO.DireccionVO dS = null;
            FACT.VO.DireccionVO dR = null;
            // dS is the address canalized first, with the caller's route and restriction settings.
            // dR is the other end, resolved afterwards on the same route.
            if (_canalizaPorRemitente)
            {
                dS = _a.Remitente;
                dR = _a.Destinatario;
            }
            else
            {
                dS = _a.Destinatario;
                dR = _a.Remitente;
            }
            // The label goes in front of error messages so the caller can tell which address
            // failed. It is swapped before the second address is canalized.
            string ee = "Canaliza2020 Dstn: ";
            if (_canalizaPorRemitente)
            {
                ee = "Canaliza2020 Rmtnt: ";
            }
            Commons.VO.ResultVO<FACT.VO.CanalizacionVO> resC = CanalizaDireccion2020(dS, _a.ClienteCodigo, _a.DepartamentoCodigo, _a.CecoCodigo, _a.ArticuloCodigo, _a.Peso
                , _Seleccion, _AplicarRestricciones, _SustituirNombrePoblacion, _ruta, ee, ForzarCanalizacionPorCP);
            if (!resC.Ok) { return new Commons.VO.ResultVO(false, resC.Message, resC.Procesados); }
            cOR = resC.Value;
            // CanalizaDireccion2020 reports success only with a chosen candidate and Procesados 1.
            // This branch keeps the caller's data unchanged if either is missing.
            if (cOR != null && resC.Procesados > 0)
            {
                // Postal code, zone, kilometres and province of the first address are always
                // overwritten; the town only when _SustituirNombrePoblacion is set.
                dS.CodigoPostal = cOR.CodigoPostal;
                dS.Zona = cOR.Zona;
                dS.Km = cOR.Kilometros;
                if (_SustituirNombrePoblacion)
                {
                    dS.Poblacion = cOR.Poblacion;
                }
                dS.Provincia = cOR.ProvinciaCodigo;
            }
            else
            {
                return new Commons.VO.ResultVO(false, "Origen (" + ee + ") no encontrado.", 0);
            }
            // The first address's route decides whether the other end is forced and which agency
            // is charged.
            Commons.VO.ResultVO<FACT.VO.RutaVO> resRTc = rBLL.BuscarPorCodigo(cOR.RutaCodigo);
            if (!resRTc.Ok) { return new Commons.VO.ResultVO(false, resRTc.Message, 0); }
            bool vaForzado = false;
            // Unless both ends are PalRecPalRec, a route with ForzarOrigenIgualCargo skips
            // canalizing the second address. Its end is set to the route's own agency, at the
            // agency's postal code, with no zone and zero kilometres.
            if (_a.Transito != FACT.VO.TransitoTipoEn.PalRecPalRec
                && resRTc.Value.ForzarOrigenIgualCargo)
            {
                vaForzado = true;
                Commons.VO.ResultVO<FACT.VO.AgenciaRutaVO> agrC = agBLL.BuscarPorRutaCodigoyCodigo(cOR.RutaCodigo, resRTc.Value.AgenciaCodigo);
                if (!agrC.Ok) { return new Commons.VO.ResultVO(false, agrC.Message, 0); }
                cDS = new FACT.VO.CanalizacionVO();
                cDS.Agencia = agrC.Value;
                cDS.CodigoPostal = resRTc.Value.CodigoPostalAgencia;
                cDS.Zona = "";
                cDS.Kilometros = 0;
                cDS.Poblacion = agrC.Value.Poblacion;
                cDS.ProvinciaCodigo = agrC.Value.ProvinciaCodigo;
                cDS.AgenciaCodigo = agrC.Value.Codigo;
                cDS.AgenciaNombre = agrC.Value.Nombre;
            }
            // Reached only when the route did not force the second end.
            if (cDS == null)
            {
                ee = "Canaliza2020 Rmtnt: ";
                if (_canalizaPorRemitente)
                {
                    ee = "Canaliza2020 Dstn: ";
                }
                // The second address is canalized with restrictions off and limited to the first
                // address's route, so both ends fall on one route.
                Commons.VO.ResultVO<FACT.VO.CanalizacionVO> resCD = CanalizaDireccion2020(dR, _a.ClienteCodigo, _a.DepartamentoCodigo, _a.CecoCodigo, _a.ArticuloCodigo, _a.Peso
                    , _Seleccion, false, _SustituirNombrePoblacion, cOR.RutaCodigo, ee, ForzarCanalizacionPorCP);
                if (!resCD.Ok) { return new Commons.VO.ResultVO(false, resCD.Message, resCD.Procesados); }
                if (cDS != null && resCD.Procesados == 0)
                {
                    return new Commons.VO.ResultVO(false, "Origen (" + ee + ") no encontrado.", 0);
                }
                cDS = resCD.Value;
            }
            if (cDS != null)
            {
                // A forced end leaves the second address untouched, and without
                // _SustituirNombrePoblacion none of its fields are overwritten.
                if (_SustituirNombrePoblacion
                    && !vaForzado)
                {
                    dR.Poblacion = cDS.Poblacion;
                    dR.CodigoPostal = cDS.CodigoPostal;
                    dR.Provincia = cDS.ProvinciaCodigo;
                    dR.Km = cDS.Kilometros;
                    dR.Zona = cDS.Zona;
                }
            }
            else
            {
                return new Commons.VO.ResultVO(false, "Origen (" + ee + ") no encontrado.", 0);
            }

            // Zero means the canalization results are written into the note. Any other value is
            // taken as the route code to set, and the agencies are left as they are.
            if (BloquearDatosAgenciasyRutas == 0)
            {
                // When canalizing by recipient, the first result (cOR) is the destination agency
                // and the second (cDS) the origin. Destination-side extras such as Aux10,
                // ZonaReparto and CodigoDestino always come from the recipient's canalization.
                if (!_canalizaPorRemitente)
                {
                    _a.AgenciaDestinoCodigo = cOR.AgenciaCodigo;
                    _a.AgenciaDestinoDescripcion = cOR.AgenciaNombre;
                    _a.AgenciaDestinoTelefono = cOR.Agencia.Telefono;
                    _a.Aux10 = cOR.Aux10;
                    _a.ZonaReparto = cOR.ZonaReparto;
                    _a.CodigoDestino = cOR.CodigoDestino;
                    _a.AgenciaOrigenCodigo = cDS.AgenciaCodigo;
                    _a.AgenciaOrigenDescripcion = cDS.AgenciaNombre;
                    _a.AgenciaOrigenTelefono = cDS.Agencia.Telefono;

                    // Kilometres are only raised, never lowered. Example: Remitente.Km 30 and
                    // cDS.Kilometros 12 keep 30; Remitente.Km 5 becomes 12.
                    if (_a.Remitente.Km < cDS.Kilometros)
                    {
                        _a.Remitente.Km = cDS.Kilometros;
                    }
                    if (_a.Destinatario.Km < cOR.Kilometros)
                    {
                        _a.Destinatario.Km = cOR.Kilometros;
                    }
                }
                else
                {
                    // Mirror of the branch above: the first result is now the origin and the
                    // second the destination.
                    _a.AgenciaOrigenCodigo = cOR.AgenciaCodigo;
                    _a.AgenciaOrigenDescripcion = cOR.AgenciaNombre;
                    _a.AgenciaOrigenTelefono = cOR.Agencia.Telefono;
                    _a.AgenciaDestinoCodigo = cDS.AgenciaCodigo;
                    _a.AgenciaDestinoDescripcion = cDS.AgenciaNombre;
                    _a.AgenciaDestinoTelefono = cDS.Agencia.Telefono;
                    _a.Aux10 = cDS.Aux10;
                    _a.ZonaReparto = cDS.ZonaReparto;
                    _a.CodigoDestino = cDS.CodigoDestino;

                    if (_a.Remitente.Km < cOR.Kilometros)
                    {
                        _a.Remitente.Km = cOR.Kilometros;
                    }
                    if (_a.Destinatario.Km < cDS.Kilometros)
                    {
                        _a.Destinatario.Km = cDS.Kilometros;
                    }
                }

                // The route always comes from the first address's canalization, whichever end that
                // was.
                _a.RutaCodigo = cOR.RutaCodigo;

                // Routes with no platform or the Telmedor platform bill to the client code stored
                // in the configuration. Other routes bill to the route's own agency. A failed
                // configuration read aborts with its result.
                if (resRTc.Value.PlataformaCodigo == FACT.VO.PlataformaEn.SinDefinir || resRTc.Value.PlataformaCodigo == FACT.VO.PlataformaEn.Telmedor)
                {
                    Commons.VO.ResultVO<FACT.VO.ConfiguracionVO> resC3 = cBLL.Buscar();
                    if (!resC3.Ok) { return resC3; }
                    _a.AgenciaCargoCodigo = resC3.Value.TelmedorClienteCodigo;
                }
                else
                {
                    _a.AgenciaCargoCodigo = resRTc.Value.AgenciaCodigo;
                }
            }
            else
            {
                // With agency data locked, only the route is replaced, using the nonzero value
                // passed in.
                _a.RutaCodigo = BloquearDatosAgenciasyRutas;
            }
            // Success carries no canalization value; Procesados 1 reports that the note was
            // updated.
            return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(true, "", 0) { Procesados = 1 };
        }

        /// <summary>
        /// Adapter for pickup addresses. It copies the shared fields into a new DireccionVO and
        /// canalizes it as a Recogida. Province, postal code and town written back during
        /// canalization go to the copy, not to _RecDir, so callers read the result from the
        /// returned canalization.
        /// </summary>
        public Commons.VO.ResultVO<FACT.VO.CanalizacionVO> CanalizaDireccion2020(FACT.VO.RecogidaDireccionVO _RecDir, string _cli, string _dep, string _ceco, string _articulo, decimal _peso
            , Func<BindingList<FACT.VO.CanalizacionVO>, Commons.VO.ResultVO<FACT.VO.CanalizacionVO>> _Seleccion,
            bool _AplicarRestricciones, bool _NombrePoblacionEstricto, int _ruta,
            string prefijoErrores = "", bool ForzarCanalizacionPorCP = false)
        {
            FACT.VO.DireccionVO d = new FACT.VO.DireccionVO();
            d.CodigoPostal = _RecDir.CodigoPostal;
            d.Contacto = _RecDir.Contacto;
            d.Direccion = _RecDir.Direccion;
            d.Email = _RecDir.Email;
            d.Identificacion = _RecDir.Identificacion;
            d.Internacional = _RecDir.Internacional;
            d.Movil = _RecDir.Movil;
            d.Nombre = _RecDir.Nombre;
            d.Observaciones = _RecDir.Observaciones;
            d.Pais = _RecDir.Pais;
            d.Poblacion = _RecDir.Poblacion;
            d.Telefono = _RecDir.Telefono;
            // The pickup type is passed so that route rules filter for pickups instead of the
            // default shipment type.
            return CanalizaDireccion2020(d, _cli, _dep, _ceco, _articulo, _peso
                , _Seleccion, _AplicarRestricciones, _NombrePoblacionEstricto, _ruta, prefijoErrores, ForzarCanalizacionPorCP, FACT.VO.AlbaranTipoEn.Recogida);
        }

        /// <summary>
        /// Resolves one address to a single canalization. It tries a fixed series of lookups until
        /// one yields candidates, filters them through route rules, and adds own-agency candidates.
        /// Ties are broken by town match, then by sameness of route, agency and postal code, then
        /// through _Seleccion. On success it may rewrite the address's province, and its town and
        /// postal code when a leading zero was added.
        /// </summary>
        public Commons.VO.ResultVO<FACT.VO.CanalizacionVO> CanalizaDireccion2020(FACT.VO.DireccionVO _dir, string _cli, string _dep, string _ceco, string _articulo, decimal _peso
            , Func<BindingList<FACT.VO.CanalizacionVO>, Commons.VO.ResultVO<FACT.VO.CanalizacionVO>> _Seleccion,
            bool _AplicarRestricciones, bool _NombrePoblacionEstricto, int _ruta,
            string prefijoErrores = "", bool ForzarCanalizacionPorCP = false, FACT.VO.AlbaranTipoEn _Tipo = FACT.VO.AlbaranTipoEn.Envio)
        {
            string errorCanalizacion = "";
            // The separator is added only when a prefix exists, so unprefixed errors do not start
            // with a space.
            if (prefijoErrores != "")
            {
                prefijoErrores += " ";
            }
            string poblacionOriginal = _dir.Poblacion;
            // Blanking the town makes every lookup below work by postal code alone. The original
            // town is put back near the end, before the result is built.
            if (ForzarCanalizacionPorCP)
            {
                _dir.Poblacion = "";
            }
            ArticuloRutasBLL arBLL = new ArticuloRutasBLL();
            ArticuloRutaEquivalenciasBLL areBLL = new ArticuloRutaEquivalenciasBLL();
            CanalizacionesBLL csBLL = new CanalizacionesBLL();
            ReglasRutaBLL rrBLL = new ReglasRutaBLL();
            PaisesBLL pBLL = new PaisesBLL();
            FACT.VO.CanalizacionVO c = null;
            BindingList<FACT.VO.CanalizacionVO> cc = new BindingList<FACT.VO.CanalizacionVO>();
            List<FACT.VO.CanalizacionVO> ccBorrado = new List<FACT.VO.CanalizacionVO>();
            bool cpForzado = false;
            string dirProv = "";
            // The province name is resolved only to compare it with the town later: a town equal
            // to its province name allows the leading-zero postal-code retry.
            if (_dir.Provincia != "")
            {
                dirProv = ProvinciasBLL.Nombre(_dir.Provincia, _dir.Pais);
            }
            else
            {
                // For Spain, the province is derived from the postal code's first two characters.
                // Example: "28001" gives "28".
                if (_dir.Pais == "ES" && _dir.CodigoPostal.Length > 2 && _dir.CodigoPostal.Length == 5)
                {
                    dirProv = ProvinciasBLL.Nombre(_dir.CodigoPostal.Substring(0, 2), "ES");
                }
                else if (_dir.Pais == "ES" && _dir.CodigoPostal.Length > 2 && _dir.CodigoPostal.Length == 4)
                {
                    // A four-character Spanish code is taken as having lost its leading zero.
                    // Example: "8001" gives province "08".
                    dirProv = ProvinciasBLL.Nombre("0" + _dir.CodigoPostal.Substring(0, 1), "ES");
                }
            }
            dirProv = dirProv.ToUpperInvariant();
            Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> resCa1 = new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>();
            // First attempt: by postal code, narrowed to the address's town. Without a postal
            // code, the town text itself is tried as a code.
            if (_dir.CodigoPostal != "")
            {
                resCa1 = CanalizarPorCP(_dir.CodigoPostal, _ruta, _dir.Poblacion, false, _dir.Pais);
            }
            else
            {
                resCa1 = CanalizarPorCP(_dir.Poblacion, _ruta, "", false, _dir.Pais);
            }
            if (!resCa1.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, prefijoErrores + resCa1.Message, 0); }
            // Second attempt, skipped when canalizing by postal code only: by town name within the
            // same postal code.
            if (!ForzarCanalizacionPorCP
                && resCa1.Value.Count == 0)
            {
                resCa1 = CanalizarPorPoblacion(_dir.Poblacion, _ruta, _dir.CodigoPostal, false, _dir.Pais);
            }
            if (!resCa1.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, prefijoErrores + resCa1.Message, 0); }
            // Third attempt, for a four-character code: the town with the code padded by a leading
            // zero, own-agency candidates included. Finding any marks the code as forced, so it
            // gets rewritten on success.
            if (resCa1.Value.Count == 0
                && _dir.CodigoPostal != ""
                && _dir.CodigoPostal.Length == 4
                && _dir.Poblacion != "")
            {
                resCa1 = CanalizarPorPoblacion(_dir.Poblacion, _ruta, "0" + _dir.CodigoPostal, true, _dir.Pais);
                if (!resCa1.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, prefijoErrores + resCa1.Message, 0); }
                if (resCa1.Value.Count > 0)
                {
                    cpForzado = true;
                }
            }
            // In non-strict mode the town may be dropped: postal code alone, then the zero-padded
            // code when the town is just the province name.
            if (!_NombrePoblacionEstricto)
            {
                if (resCa1.Value.Count == 0 && !_NombrePoblacionEstricto && _dir.Poblacion != "" && _dir.CodigoPostal != "")
                {
                    resCa1 = CanalizarPorCP(_dir.CodigoPostal, _ruta, "", false, _dir.Pais);
                }
                if (!resCa1.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, prefijoErrores + resCa1.Message, 0); }
                if (resCa1.Value.Count == 0 && !_NombrePoblacionEstricto && _dir.Poblacion != "" && _dir.CodigoPostal != ""
                    && _dir.CodigoPostal.Length == 4
                    && _dir.Poblacion.Trim().ToUpperInvariant() == dirProv)
                {
                    resCa1 = CanalizarPorCP("0" + _dir.CodigoPostal, _ruta, "", false, _dir.Pais);
                    if (resCa1.Value.Count > 0)
                    {
                        cpForzado = true;
                    }
                }
                if (!resCa1.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, prefijoErrores + resCa1.Message, 0); }
            }

            cc = resCa1.Value;
            // More than 2000 candidates is treated as an error, not passed on to filtering or
            // selection.
            if (cc.Count > 2000)
            {
                return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, prefijoErrores + "Invalid number of Address: " + cc.Count, 0);
            }
            Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> resRR = new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>();
            // Route rules filter the candidates by shipment type, customer, department, article,
            // country, province, route and weight.
            if ((cc.Count > 0) & _AplicarRestricciones)
            {
                resRR = rrBLL.CanalizacionFiltrar(resCa1.Value, _Tipo, _cli, _dep, _articulo, _dir.Pais, _dir.Provincia, _ruta, "", _peso);
                // A failing filter does not stop the search. Its message is kept for the final
                // error, and the search ends here only when no list comes back.
                if (!resRR.Ok)
                {
                    errorCanalizacion += " " + resRR.Message + nl;
                }
                if (resRR.Value == null)
                { return new Beltatra.Commons.VO.ResultVO<Beltatra.FACT.VO.CanalizacionVO>(false, prefijoErrores + resRR.Message, 0); }
                cc = resRR.Value;
                // If the rules removed every candidate, non-strict mode retries by postal code
                // alone (and zero-padded when the town is the province name), then filters again.
                // Here the padded code counts as forced even when nothing is found.
                if (resRR.Value.Count == 0 && !_NombrePoblacionEstricto && _dir.Poblacion != "" && _dir.CodigoPostal != "")
                {
                    resCa1 = CanalizarPorCP(_dir.CodigoPostal, _ruta, "", false, _dir.Pais);
                    if (!resCa1.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, prefijoErrores + resCa1.Message, 0); }
                    if (resCa1.Value.Count == 0 && !_NombrePoblacionEstricto && _dir.Poblacion != "" && _dir.CodigoPostal != ""
                         && _dir.CodigoPostal.Length == 4
                         && _dir.Poblacion.Trim().ToUpperInvariant() == dirProv)
                    {
                        resCa1 = CanalizarPorCP("0" + _dir.CodigoPostal, _ruta, "", false, _dir.Pais);
                        cpForzado = true;
                    }
                    if (!resCa1.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, prefijoErrores + resCa1.Message, 0); }
                    resRR = rrBLL.CanalizacionFiltrar(resCa1.Value, _Tipo, _cli, _dep, _articulo, _dir.Pais, _dir.Provincia, _ruta, "", _peso);
                    if (resRR.Ok)
                    {
                        cc = resRR.Value;
                    }
                    else
                    {
                        errorCanalizacion += resRR.Message + nl;
                    }
                }
            }

            Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>> resPcf = new Commons.VO.ResultVO<BindingList<FACT.VO.CanalizacionVO>>();
            // With no postal code, a town that looks like a postal code is moved into the
            // postal-code field before own-agency candidates are built.
            if(string.IsNullOrEmpty(_dir.CodigoPostal))
            {
                Commons.VO.ResultVO<bool> resCP = Commons.Tools.Util.IdentificarSiEsUnCodigoPostal(_dir.Poblacion, _dir.Pais);
                if (!resCP.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, prefijoErrores + resCP.Message, 0); }
                if (resCP.Value)
                {
                    _dir.CodigoPostal = _dir.Poblacion;
                    _dir.Poblacion = "";
                }
            }
            // Own-agency candidates are gathered on every call, filtered by the same rules, and
            // added to whatever the lookups found.
            resPcf = CanalizacionesForzadasRutas(_dir.CodigoPostal, _dir.Poblacion, _dir.Pais, _ruta);
            if (!resPcf.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, prefijoErrores + resPcf.Message, 0); }
            if (_AplicarRestricciones)
            {
                resPcf = rrBLL.CanalizacionFiltrar(resPcf.Value, _Tipo, _cli, _dep, _articulo, _dir.Pais, _dir.Provincia, _ruta, "", _peso);
                if (!resPcf.Ok)
                {
                    errorCanalizacion += resPcf.Message + nl;
                }
            }
            // With no lookup candidates, the list becomes the own-agency list itself; otherwise
            // the own-agency candidates are appended to it.
            if (cc.Count == 0)
            {
                cc = resPcf.Value;
            }
            else
            {
                foreach (FACT.VO.CanalizacionVO cR in resPcf.Value)
                {
                    cc.Add(cR);
                }
            }
            // A single candidate is taken directly, without any further check.
            if (cc.Count == 1)
            {
                c = cc[0];
            }
            else
            {
                if (cc.Count > 1)
                {
                    // First tie-break: candidates whose synthesized town equals the address's.
                    // Own-agency candidates from CanalizarPorPoblacion (Id 999999999) are left
                    // out.
                    string poblaSintetizada = Commons.Tools.Util.SintetizarTexto(_dir.Poblacion);
                    foreach (FACT.VO.CanalizacionVO canal in cc)
                    {
                        string pP = canal.PoblacionSintetizada.Trim();
                        if (poblaSintetizada == pP && canal.Id != 999999999)
                        {
                            ccBorrado.Add(canal);
                        }
                    }
                    if (ccBorrado.Count == 1)
                    {
                        c = ccBorrado[0];
                    }

                    // If nothing matched the town exactly, every candidate goes on to the
                    // comparison below.
                    if (ccBorrado.Count == 0)
                    {
                        foreach (FACT.VO.CanalizacionVO canal in cc)
                        {
                            ccBorrado.Add(canal);
                        }
                    }
                    // Strict mode never auto-picks among several; it leaves the choice to the
                    // later steps.
                    if (ccBorrado.Count > 1)
                    {
                        if (!_NombrePoblacionEstricto)
                        {
                            int rrEquals = -1;
                            string aaEquals = "";
                            decimal kkEquals = -1;
                            string cpEquals = "";
                            bool noEquals = false;
                            bool distintos = false;
                            // When canalizing by postal code only, the comparison is skipped, both
                            // flags stay false and the first candidate is taken.
                            if (!ForzarCanalizacionPorCP)
                            {
                                foreach (FACT.VO.CanalizacionVO canal in ccBorrado)
                                {
                                    // The -1 and empty values mark a reference not yet set; the
                                    // first candidate fills each of them.
                                    if (rrEquals == -1)
                                    {
                                        rrEquals = canal.RutaCodigo;
                                    }
                                    if (aaEquals == "")
                                    {
                                        aaEquals = canal.AgenciaCodigo;
                                    }
                                    if (kkEquals == -1)
                                    {
                                        kkEquals = canal.Kilometros;
                                    }
                                    if (cpEquals == "")
                                    {
                                        cpEquals = canal.CodigoPostal;
                                    }
                                    // A different route, postal code or agency means the
                                    // candidates are not interchangeable, so the loop stops and
                                    // nothing is picked here.
                                    if (canal.RutaCodigo != rrEquals)
                                    {
                                        distintos = true;
                                        break;
                                    }
                                    if (canal.CodigoPostal != cpEquals)
                                    {
                                        distintos = true;
                                        break;
                                    }
                                    if (canal.AgenciaCodigo != aaEquals)
                                    {
                                        distintos = true;
                                        break;
                                    }
                                    // A kilometre difference alone does not end the loop; it only
                                    // blocks the automatic pick unless the article check below
                                    // allows it.
                                    if (canal.Kilometros != kkEquals)
                                    {
                                        noEquals = true;
                                    }
                                }
                            }
                            if (!distintos)
                            {
                                if (noEquals)
                                {
                                    // With differing kilometres, the first candidate is taken only
                                    // when the article, mapped through the equivalence table to
                                    // the route's article, exists and is not charged by kilometre.
                                    // Otherwise no candidate is chosen here.
                                    if (!string.IsNullOrEmpty(_articulo))
                                    {
                                        Commons.VO.ResultVO<FACT.VO.ArticuloRutaEquivalenciaVO> resAER = areBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(rrEquals, _articulo);
                                        if (resAER.Ok && resAER.Value.Id != 0)
                                        {
                                            Commons.VO.ResultVO<FACT.VO.ArticuloRutaVO> resAR = arBLL.BuscarPorArticuloCodigoYRutaCodigo(resAER.Value.ArticuloRutaCodigo, rrEquals);
                                            if (resAR.Ok && resAR.Value.Id != 0 && !resAR.Value.CargoPorKilometros)
                                            {
                                                c = ccBorrado[0];
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The candidates share route, postal code, agency and
                                    // kilometres, so any of them gives the same result.
                                    c = ccBorrado[0];
                                }
                            }
                        }
                    }
                }
            }
            ccBorrado.Clear();
            // Second tie-break, used when the first left no choice: a looser match keeping
            // candidates whose synthesized town contains the address's, with no Id exclusion.
            if (c == null && cc.Count > 1)
            {
                string poblaSintetizada = _dir.Poblacion.ToUpperInvariant().Trim();
                ccBorrado = new List<FACT.VO.CanalizacionVO>();
                poblaSintetizada = Commons.Tools.Util.SintetizarTexto(_dir.Poblacion);
                foreach (FACT.VO.CanalizacionVO canal in cc)
                {
                    if (Commons.Tools.Util.SintetizarTexto(canal.Poblacion).Contains(poblaSintetizada))
                    {
                        ccBorrado.Add(canal);
                    }
                }
                if (ccBorrado.Count == 1)
                {
                    c = ccBorrado[0];
                }

                if (ccBorrado.Count == 0)
                {
                    foreach (FACT.VO.CanalizacionVO canal in cc)
                    {
                        ccBorrado.Add(canal);
                    }
                }
                // Same sameness test as above, except the postal code is compared first and
                // ForzarCanalizacionPorCP does not skip it.
                if (ccBorrado.Count > 1)
                {
                    if (!_NombrePoblacionEstricto)
                    {
                        int rrEquals = -1;
                        string aaEquals = "";
                        decimal kkEquals = -1;
                        string cpEquals = "";
                        bool noEquals = false;
                        bool distintos = false;
                        foreach (FACT.VO.CanalizacionVO canal in ccBorrado)
                        {
                            if (rrEquals == -1)
                            {
                                rrEquals = canal.RutaCodigo;
                            }
                            if (aaEquals == "")
                            {
                                aaEquals = canal.AgenciaCodigo;
                            }
                            if (kkEquals == -1)
                            {
                                kkEquals = canal.Kilometros;
                            }
                            if (cpEquals == "")
                            {
                                cpEquals = canal.CodigoPostal;
                            }
                            if (canal.CodigoPostal != cpEquals)
                            {
                                distintos = true;
                                break;
                            }
                            if (canal.RutaCodigo != rrEquals)
                            {
                                distintos = true;
                                break;
                            }
                            if (canal.AgenciaCodigo != aaEquals)
                            {
                                distintos = true;
                                break;
                            }
                            if (canal.Kilometros != kkEquals)
                            {
                                noEquals = true;
                            }
                        }
                        if (!distintos)
                        {
                            if (noEquals)
                            {
                                if (!string.IsNullOrEmpty(_articulo))
                                {
                                    Commons.VO.ResultVO<FACT.VO.ArticuloRutaEquivalenciaVO> resAER = areBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(rrEquals, _articulo);
                                    if (resAER.Ok && resAER.Value.Id != 0)
                                    {
                                        Commons.VO.ResultVO<FACT.VO.ArticuloRutaVO> resAR = arBLL.BuscarPorArticuloCodigoYRutaCodigo(resAER.Value.ArticuloRutaCodigo, rrEquals);
                                        if (resAR.Ok && resAR.Value.Id != 0 && !resAR.Value.CargoPorKilometros)
                                        {
                                            c = ccBorrado[0];
                                        }
                                    }
                                }
                            }
                            else
                            {
                                c = ccBorrado[0];
                            }
                        }
                    }
                }
            }

            // With no candidates at all, a placeholder with Id -1 carrying only country and town
            // is passed through the single-candidate rule filter.
            if (cc.Count == 0)
            {
                FACT.VO.CanalizacionVO can = new FACT.VO.CanalizacionVO() { Id = -1, PaisCodigo = _dir.Pais, Poblacion = _dir.Poblacion };
                Commons.VO.ResultVO<FACT.VO.CanalizacionVO> resRRg = rrBLL.CanalizacionFiltrar(can, _Tipo, _cli, _dep, _articulo, _dir.Pais, _dir.Provincia, _ruta, "", _peso);
                // It is accepted only if the rules return it still with Id -1, letting a rule
                // supply a canalization where lookups found none.
                if (resRRg.Ok && resRRg.Value != null && resRRg.Value.Id == -1)
                {
                    c = resRRg.Value;
                }
            }

            // Last resort for several candidates: exact duplicates are removed and the caller's
            // _Seleccion chooses. Without a callback the search ends unresolved.
            if (c == null && cc.Count > 1 && _Seleccion != null)
            {
                Dictionary<string, FACT.VO.CanalizacionVO> cc2 = new Dictionary<string, FACT.VO.CanalizacionVO>();
                foreach (FACT.VO.CanalizacionVO can in cc)
                {
                    // The key joins route, agency, town and postal code. Example: route 12, agency
                    // "A1", town "X", code "28001" give "12A1X28001".
                    string idx = can.RutaCodigo + can.AgenciaCodigo + can.Poblacion + can.CodigoPostal;
                    if (!cc2.ContainsKey(idx))
                    {
                        cc2.Add(idx, can);
                    }
                }
                cc.Clear();
                cc.AddRange(cc2.Values);
                if (cc.Count > 1)
                {
                    // A failing callback ends the search with its message. A null choice leaves
                    // nothing selected, so the "not found" error is returned.
                    Commons.VO.ResultVO<FACT.VO.CanalizacionVO> resSel = _Seleccion(cc);
                    if (!resSel.Ok) { return new Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, prefijoErrores + resSel.Message, resSel.Procesados); }
                    if (resSel.Value != null)
                    {
                        c = resSel.Value;
                    }
                }
                // If removing duplicates leaves one candidate, it is taken without asking the
                // callback.
                if (cc.Count == 1)
                {
                    c = cc[0];
                }
            }
            // The town blanked for a postal-code-only search is restored before any write-back
            // below.
            if (ForzarCanalizacionPorCP)
            {
                _dir.Poblacion = poblacionOriginal;
            }
            if (c != null)
            {
                // A zero-padded code is written back to the address, and the town is tagged with
                // the code as entered. Example: town "VILA", code "8001" become "VILA (FZ-8001)"
                // and "08001".
                if (cpForzado)
                {
                    _dir.Poblacion = _dir.Poblacion + " (FZ-" + _dir.CodigoPostal + ")";
                    _dir.CodigoPostal = "0" + _dir.CodigoPostal;
                }
                // The address's province is always overwritten from the chosen canalization.
                _dir.Provincia = c.ProvinciaCodigo;
                return new Beltatra.Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(c, true, "", 1);
            }
            // The failure message lists the rule-filter messages collected during the search, one
            // per line.
            return new Beltatra.Commons.VO.ResultVO<FACT.VO.CanalizacionVO>(false, "Origen no encontrado." + nl + nl + errorCanalizacion, 0);
        }
    }
}
