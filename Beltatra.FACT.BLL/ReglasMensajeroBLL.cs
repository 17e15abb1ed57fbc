/*
 * Manages courier-assignment rules: listing them, keeping their priority order, picking a courier
 * for a shipment, and deleting or creating rules in bulk. Priority drives everything.
 * SeleccionarMensajero walks the active rules in ascending Prioridad and returns the courier of
 * the first rule whose non-empty criteria all match. Swapping and renumbering keep that order
 * consistent inside one transaction, and bulk assignment appends new rules after the current
 * maximum. The bulk methods report each item through a ProgresoVO and check its cancel flag before
 * each item.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Clases que gestionan las reglas de mensajeros
    /// </summary>
    public class ReglasMensajeroBLL : BaseBLL<ReglaMensajeroVO>
    {
        #region Constructores

        public ReglasMensajeroBLL() { }

        #endregion

        /// <summary>
        /// The casts of _dal to ReglasMensajeroDAL elsewhere in this class depend on this being the
        /// object handed to BaseInit.
        /// </summary>
        public override ResultVO Init()
        {
            return BaseInit(new ReglasMensajeroDAL());
        }


        /// <summary>
        /// Devuelve codigos y descripciones de todos los registros
        /// </summary>
        /// <param name="_Activos">True=Solo activos False=Solo inactivos</param>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((ReglasMensajeroDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Swaps the two priorities in memory, then saves both rules in one transaction; for
        /// example A=3 and B=7 become A=7 and B=3. If a save fails, the method returns before
        /// TransaccionFinalizar, but both objects already hold the swapped values.
        /// </summary>
        public ResultVO PrioridadIntercambiar(ReglaMensajeroVO rrA,ReglaMensajeroVO rrB)
        {
            // The original value of A is kept first so it survives the overwrite on the next line.
            int prioridadOriginalA = rrA.Prioridad;
            rrA.Prioridad = rrB.Prioridad;
            rrB.Prioridad = prioridadOriginalA;
            ResultVO r = new ResultVO();
            using (ResultVO<TransaccionVO> t = TransaccionIniciar(IsolationLevel.ReadUncommitted))
            {
                if (!t.Ok)
                    return t;
                r = Grabar(rrA, t.Value);
                if (!r.Ok)
                    return r;
                r = Grabar(rrB, t.Value);
                if (!r.Ok)
                    return r;
                r = TransaccionFinalizar(true, t.Value);
            }
            return r;
        }

        /// <summary>
        /// Reads every rule inside the transaction, sorts by current priority and rewrites the
        /// priorities as 1..n, closing gaps: 2, 5, 9 become 1, 2, 3. Every rule is saved, including
        /// ones whose value does not change.
        /// </summary>
        public ResultVO PrioridadesRenumerar()
        {
            ResultVO r = new ResultVO();
            using (ResultVO<TransaccionVO> t = TransaccionIniciar(IsolationLevel.ReadUncommitted))
            {
                if (!t.Ok)
                    return t;
                ResultVO<BindingList<ReglaMensajeroVO>> rlr = Listado(t.Value);
                if (!rlr.Ok)
                    return rlr;
                // OrderBy is stable, so rules with equal priority keep the order returned by
                // Listado and are numbered in that order.
                var lst = rlr.Value.OrderBy(x => x.Prioridad).ToList();
                for (int i = 0; i < lst.Count; i++)
                {
                    lst[i].Prioridad = i + 1;
                    ResultVO<ReglaMensajeroVO> rg = Grabar(lst[i], t.Value);
                    if (!rg.Ok)
                        return rg;
                }
                r = TransaccionFinalizar(true, t.Value);
            }
            return r;
        }
        

        public ResultVO<string> SeleccionarMensajero(DistribucionTipoEn _Tipo,string _CodigoPostal = "", string _ClienteCodigo = "", string _DepartamentoCodigo = "", string _ArticuloLocalCodigo = "", 
            string _PaisCodigo = "",string _ProvinciaCodigo = "",string _CodigoPostalNoSeUsa = "", decimal _Peso = 0)
        {
            GrupoLineasBLL bllGrupoLineas = new GrupoLineasBLL();
            string grupos = "";
            // The client's groups come back as a single space-separated string, which is split
            // later when a rule has a group filter.
            ResultVO<string> r = GrupoLineasBLL.GruposPorCliente(_ClienteCodigo);
            if (!r.Ok)
                return new ResultVO<string>(r);
            grupos = r.Value;
 
            AgenciaRutasBLL bllAgenciaRutas = new AgenciaRutasBLL();
            RutasBLL bllRutas = new RutasBLL();
            ResultVO<BindingList<ReglaMensajeroVO>> r2 = ListadoActivos();
            if (!r2.Ok)
                return new ResultVO<string>(r2);
            var lst = r2.Value.OrderBy(o => o.Prioridad).ToList();
            BindingList<CanalizacionVO> lstCanalizaciones = new BindingList<CanalizacionVO>();
            ReglaMensajeroVO r4 = null;
            foreach (ReglaMensajeroVO r3 in lst)
            {
                // A rule is only considered when its flag fits the requested type: bridge rules
                // for the two shipment types and pickup rules for the two pickup types. Any other
                // type matches no rule.
                if ((r3.ReglaDePuente && (_Tipo == DistribucionTipoEn.EnviosNacionalInternacional || _Tipo == DistribucionTipoEn.EnviosNacional))
                    || (r3.ReglaDeRecogida && (_Tipo == DistribucionTipoEn.RecogidaNacionalInternacional || _Tipo == DistribucionTipoEn.RecogidaNacional)))
                {
                    // Each rule field is wrapped in '·' so that Contains matches whole codes in a
                    // '·'-separated list. Rule "A·B" becomes "·A·B·"; input "b" becomes "·B·" and
                    // matches, while "A" does not match "·AB·". Only the input side is
                    // upper-cased.
                    string clienteCodigo = "·" + r3.ClienteCodigo + "·";
                    string departamentoCodigo = "·" + r3.DepartamentoCodigo + "·";
                    string articuloLoc = "·" + r3.ArticuloLocal + "·";
                    string provincia = "·" + r3.ProvinciaCodigo + "·";
                    string pais = "·" + r3.PaisCodigo + "·";
                    string paisDif = "·" + r3.PaisCodigoDiferente + "·";
                    string grpte = "·" + r3.GrupoCodigo + "·";
                    if (!string.IsNullOrEmpty(r3.GrupoCodigo))
                    {
                        // The group filter passes if any one of the client's groups appears in the
                        // rule's group list.
                        string[] lstGrps = grupos.Split(' ');
                        bool grupoOk = false;
                        foreach (var g in lstGrps)
                            if (grpte.Contains("·" + g.ToUpperInvariant() + "·"))
                            {
                                grupoOk = true;
                                break;
                            }
                        if (!grupoOk)
                            continue;
                    }
                    if (!string.IsNullOrEmpty(r3.ClienteCodigo))
                    {
                        if (!clienteCodigo.Contains("·" + _ClienteCodigo.ToUpperInvariant() +"·"))
                            continue;
                    }
                    if (!string.IsNullOrEmpty(r3.DepartamentoCodigo))
                    {
                        if (!departamentoCodigo.Contains("·" + _DepartamentoCodigo.ToUpperInvariant() + "·"))
                            continue;
                    }
                    // The article code is normalised to an empty string so the ToUpperInvariant
                    // call below does not run on null.
                    if (string.IsNullOrEmpty(_ArticuloLocalCodigo))
                        _ArticuloLocalCodigo = "";
                    if (!string.IsNullOrEmpty(r3.ArticuloLocal))
                    {
                        if (!articuloLoc.Contains("·" + _ArticuloLocalCodigo.ToUpperInvariant() + "·"))
                            continue;
                    }
                    if (!string.IsNullOrEmpty(r3.CodigoPostal))
                    {
                        // Postal codes are space-separated prefixes. A rule value of "28 08"
                        // accepts "28001" and "08012" but rejects "29001".
                        string[] lst2 = r3.CodigoPostal.Split(' ');
                        bool enc = false;
                        foreach (var x in lst2)
                            if (_CodigoPostal.StartsWith(x))
                                enc = true;
                        if (!enc)
                            continue;
                    }
                    if (!string.IsNullOrEmpty(r3.ProvinciaCodigo))
                    {
                        if (!provincia.Contains("·" + _ProvinciaCodigo.ToUpperInvariant() + "·"))
                            continue;
                    }
                    if (!string.IsNullOrEmpty(r3.PaisCodigo))
                    {
                        if (!pais.Contains("·" + _PaisCodigo.ToUpperInvariant() + "·"))
                            continue;
                    }
                    // PaisCodigoDiferente works as an exclusion list: the rule is skipped when the
                    // country is in it.
                    if (!string.IsNullOrEmpty(r3.PaisCodigoDiferente))
                    {
                        if (paisDif.Contains("·" + _PaisCodigo.ToUpperInvariant() + "·"))
                            continue;
                    }
                    // A weight limit of 0 means no bound, and both bounds are inclusive. With
                    // PesoDesde 5 and PesoHasta 20, weights 5 and 20 pass, while 4.9 and 20.1 are
                    // skipped.
                    if (r3.PesoDesde != 0 && r3.PesoDesde > _Peso)
                    {
                        continue;
                    }
                    if (r3.PesoHasta != 0 && r3.PesoHasta < _Peso)
                    {
                        continue;
                    }
                    // Because the list is sorted by priority, the first rule that passes every
                    // check wins.
                    r4 = r3;
                    break;
                }
            }

            // When no rule matches, the result is still successful and carries an empty string, so
            // callers must test the value rather than Ok.
            if (r4 is object)
                return new ResultVO<string>(r4.MensajeroAsignado, true, "", 1);
            return new ResultVO<string>("", true, "", 1);
        }

        public ResultVO<int> PrioridadMaxima()
        {
            return ((ReglasMensajeroDAL)_dal).PrioridadMaxima();
        }

        public ResultVO BorrarPorId(long _Id)
        {
            return ((ReglasMensajeroDAL)_dal).BorrarPorId(_Id);
        }

        /// <summary>
        /// Builds the one-line rule description used in progress messages. Each type flag that is
        /// set adds a word with a leading space.
        /// </summary>
        public string Msg(ReglaMensajeroVO _p)
        {
            string str = "";
            if (_p.ReglaDePuente)
                str += " Puente";
            if (_p.ReglaDeRecogida)
                str += " Recogida";
            if (_p.ReglaDeInternacional)
                str += " Internacional";
            return "Regla (" + _p.Nombre + ") Tipo (" + str + ") Grupo (" + _p.GrupoCodigo + ") Cliente(" + _p.ClienteCodigo + ") Dep (" + _p.DepartamentoCodigo + ") Art (" + _p.ArticuloLocal + ") Prov (" + _p.ProvinciaCodigo + ") => " + _p.MensajeroAsignado;
        }

        /// <summary>
        /// Deletes each rule by Id as a separate call with no shared transaction. A failure is
        /// recorded and the loop moves on. Cancelling stops before the next item, and the total and
        /// Final are still reported.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<ReglaMensajeroVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("START.", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int cnt = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar)
                    break;
                _p.Contador += 1;
                string msg = Msg(_Lst[i]);
                ResultVO r = ((ReglasMensajeroDAL)_dal).BorrarPorId(_Lst[i].Id);
                if (!r.Ok)
                {
                    _p.ErrorAdd($"{msg} => {r.Message}");
                }
                else
                {
                    cnt++;
                    _p.InfoAdd($"{msg} => OK.");
                }
            }
            _p.InfoAdd("Total eliminados:" + cnt.ToString());
            _p.Final();
        }

        public void AsignacionMasiva(BindingList<Cli2VO> _Lst, ReglaMensajeroVO _ReglaMensajero, ProgresoVO _p)
        {
            TelmedorLog.Trace("START.", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int cnt = 0;
            // New priorities start after the current maximum: with a maximum of 40 and three
            // clients, the new rules get 41, 42 and 43.
            ResultVO<int> p2 = PrioridadMaxima();
            if (!p2.Ok)
            {
                _p.ErrorAdd("PrioridadMaxima :" + p2.Message);
                return;
            }
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar)
                    break;
                _p.Contador += 1;
                // Each client gets its own clone of the template. The fields below are set on the
                // clone, and the new GUID gives each copy its own identity.
                ReglaMensajeroVO reg = _ReglaMensajero.Clone() as ReglaMensajeroVO;
                reg.Nombre = _Lst[i].RazonSocial ?? "";
                // The second name is added with a separating space only when it is non-empty. Trim
                // removes the leading space left when RazonSocial is null or empty.
                reg.Nombre += (_Lst[i].NombreFenlarexl.Length > 0) ? " " + _Lst[i].NombreFenlarexl : string.Empty;
                reg.Nombre = reg.Nombre.Trim();
                reg.ClienteCodigo = _Lst[i].Codigo;
                reg.GUID = System.Guid.NewGuid().ToString("D");

                string msg = Msg(reg);
                // The priority is derived from i, so a failed save still uses up its number and
                // leaves a gap, which PrioridadesRenumerar can later close.
                reg.Prioridad = p2.Value + (i + 1);
                ResultVO r = Grabar(reg);
                if (!r.Ok)
                {
                    _p.ErrorAdd($"{msg} => {r.Message}");
                    // Each save is separate. A failure does not undo earlier inserts.
                }
                else
                {
                    cnt++;
                    _p.InfoAdd($"{msg} => OK.");
                }
            }
            _p.InfoAdd("Total insertados:" + cnt.ToString());
            _p.Final();
        }




    }
}
