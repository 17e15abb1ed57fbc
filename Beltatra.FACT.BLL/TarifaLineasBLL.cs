/*
 * Business rules for tariff lines. Single saves are checked for required codes and, on success,
 * refresh a per-tariff version timestamp through VersionesBLL. Batch operations (delete, swap
 * zones, copy, update, apply percentage) walk a list, report each item to a ProgresoVO, and keep
 * going after item failures. Each line's PesoPrecioVO children are handled through PesoPreciosBLL
 * once the line itself has succeeded. Every data call goes through the TarifaLineasDAL that Init
 * stores, so Init must run before any other method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Clase BLL de la tabla TarifaLineas
    /// </summary>
    public class TarifaLineasBLL : BaseBLL<TarifaLineaVO>
    {
        /// <summary>
        /// El DAL que Init dio, con su tipo.
        /// </summary>
        private static new TarifaLineasDAL _dal { get { return (TarifaLineasDAL)BaseBLL<TarifaLineaVO>._dal; } }

        /// <summary>
        /// VersionesBLL instance created lazily by ActualizaTS on first use and then reused by
        /// every later timestamp refresh on this object.
        /// </summary>
        VersionesBLL vBLL;

        #region CONSTRUCTORES

        /// <summary>
        /// Creates the object without a DAL; Init must be called before any method that uses _dal.
        /// </summary>
        public TarifaLineasBLL() : base() { }

        #endregion CONSTRUCTORES

        /// <summary>
        /// Stores a new TarifaLineasDAL in the base class. The static _dal accessor casts that
        /// stored DAL back to TarifaLineasDAL, so it depends on this Init having run.
        /// </summary>
        public override ResultVO Init()
        {
            return BaseInit(new TarifaLineasDAL());
        }

        #region MÉTODOS DE NEGOCIO
        /// <summary>
        /// Builds a one-line summary of the line's tariff code and its code/price pairs for excess,
        /// out-of-town pickup, intercity, Saturday and kilometres.
        /// </summary>
        public string Msg(TarifaLineaVO _p)
        {
            return string.Format("Datos Tarifa:{0} Excesos:{1} {2} R.F.P.: {3} {4} Interciudad: {5} {6} Sábado: {7} {8} Km:{9} {10}", _p.TarifaCodigo, _p.ExcesoCodigo, _p.ExcesoPrecio, _p.RecogidaFueraPlazaCodigo, _p.RecogidaFueraPlazaPrecio ,
            _p.InterciudadCodigo , _p.InterciudadPrecio, _p.SabadoCodigo, _p.SabadoPrecio, _p.KilometrosCodigo, _p.KilometrosPrecio);
        }
        /// <summary>
        /// Same summary as the overload above, but prints the given tariff code instead of
        /// _p.TarifaCodigo. This lets one template line be reported against each target tariff in
        /// TarifaLineaActualizarCodigosYPrecio.
        /// </summary>
        public string Msg(TarifaLineaVO _p, string _TarifaCodigo)
        {
            return string.Format("Datos Tarifa:{0} Excesos:{1} {2} R.F.P.: {3} {4} Interciudad: {5} {6} Sábado: {7} {8} Km:{9} {10}", _TarifaCodigo, _p.ExcesoCodigo, _p.ExcesoPrecio, _p.RecogidaFueraPlazaCodigo, _p.RecogidaFueraPlazaPrecio, _p.InterciudadCodigo, _p.InterciudadPrecio, _p.SabadoCodigo, _p.SabadoPrecio, _p.KilometrosCodigo, _p.KilometrosPrecio);
        }
        /// <summary>
        /// Checks the article, origin zone and destination zone codes in that order and stops at
        /// the first one that is null, empty or whitespace. That failure comes back with Ok false
        /// and nothing is written. Only after a successful base save is the tariff's timestamp
        /// refreshed.
        /// </summary>
        public override ResultVO<TarifaLineaVO> Grabar(TarifaLineaVO _d, TransaccionVO _tx = null)
        {
            // Failure result that is returned only by the validation branches; a successful path
            // returns the base result instead.
            ResultVO<TarifaLineaVO> res = new ResultVO<TarifaLineaVO>();
            res.Ok = false;
            if (string.IsNullOrWhiteSpace(_d.ArticuloCodigo))
            {
                res.Message = "Artículo código vacío.";
                return res;
            }
            if (string.IsNullOrWhiteSpace(_d.ZonaOrigenCodigo))
            {
                res.Message = "Zona origen código vacío.";
                return res;
            }
            if (string.IsNullOrWhiteSpace(_d.ZonaDestinoCodigo))
            {
                res.Message = "Zona destino código vacío.";
                return res;
            }
            // The base result is returned unchanged, so the caller sees the base save's Ok,
            // Message and Value.
            ResultVO<TarifaLineaVO> ret = base.Grabar(_d, _tx);
            if (ret.Ok)
            {

                ActualizaTS(_d.TarifaCodigo, _tx);
            }

            return ret;
        }
        /// <summary>
        /// Validates every line with the same three required-code checks as Grabar before the base
        /// insert runs. The first invalid line ends the call with Ok false, and the base insert is
        /// never reached.
        /// </summary>
        public override ResultVO InsertarMultiple(BindingList<TarifaLineaVO> _c, TransaccionVO _tx = null)
        {

            ResultVO<TarifaLineaVO> res = new ResultVO<TarifaLineaVO>();
            res.Ok = false;
            foreach (TarifaLineaVO vo in _c)
            {
                if (string.IsNullOrWhiteSpace(vo.ArticuloCodigo))
                {

                    res.Message = "Artículo código vacío.";
                    return res;
                }
                if (string.IsNullOrWhiteSpace(vo.ZonaOrigenCodigo))
                {
                    res.Message = "Zona origen código vacío.";
                    return res;
                }
                if (string.IsNullOrWhiteSpace(vo.ZonaDestinoCodigo))
                {
                    res.Message = "Zona destino código vacío.";
                    return res;
                }
               
                // The timestamp refresh happens inside the validation loop, so lines checked
                // before an invalid one have already refreshed their tariff's version.
                ActualizaTS(vo.TarifaCodigo, _tx);
            }
            return base.InsertarMultiple(_c, _tx);
        }
        #region Borrar
        /// <summary>
        /// Refreshes the tariff timestamp first and then deletes every row whose TarifaCodigo
        /// equals the given code. The refresh runs whatever the outcome of the delete.
        /// </summary>
        public ResultVO BorrarPorTarifa(string _CodigoTarifa, TransaccionVO _tx = null)
        {
           
                ActualizaTS(_CodigoTarifa, _tx);
          
            return _dal.BorrarPor1Campo("TarifaCodigo", _CodigoTarifa, _tx);
        }
        #endregion Borrar

        #region Buscar
        /// <summary>
        /// Thin pass-throughs to the DAL: lookup by code and lookup by numeric line id.
        /// </summary>
        public ResultVO<TarifaLineaVO> BuscarPorCodigo(string _Codigo)
        {
            return _dal.BuscarPorCodigo(_Codigo);
        }
        public ResultVO<TarifaLineaVO> TarifaLineaBuscarPorId(long _TarifaLineaId)
        {
            return _dal.TarifaLineaBuscarPorId(_TarifaLineaId);
        }

        /// <summary>
        /// Concatenates the lines of each tariff code in order. The first DAL failure is returned
        /// as is, and the lines gathered so far are dropped. An empty array yields Ok with an empty
        /// list.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> ListadoPorTarifaCodigo(string[] _Codigo)
        {
            BindingList<TarifaLineaVO> Ret = new BindingList<TarifaLineaVO>();
            foreach (string tarCod in _Codigo)
            {
                ResultVO<BindingList<TarifaLineaVO>> t = _dal.ListadoPorTarifaCodigo(tarCod);
                if (!t.Ok)
                {
                    return t;
                }
                Ret.AddRange(t.Value);
            }
            return new ResultVO<BindingList<TarifaLineaVO>>(Ret, true, "", 1);
        }
        #endregion Buscar

 
        /// <summary>
        /// Single-code variant that returns the DAL result directly, with no extra pass over the
        /// data.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> ListadoPorTarifaCodigo(string _Codigo)
        {
            return _dal.ListadoPorTarifaCodigo(_Codigo);
        }
       
          
        #region TarifaLineaPagina

        /// <summary>
        /// Ok is true whenever the DAL query succeeds. Value is true when at least one matching row
        /// comes back, and only then is Message set to the duplicate text naming tariff, article,
        /// zones and transit. A DAL failure gives Ok false with the DAL message and Value false.
        /// </summary>
        public ResultVO<bool> BuscarTarifaLineaExiste(TarifaLineaVO _v)
        {
            ResultVO<bool> ret = new ResultVO<bool>();
            ret.Ok = true;
            ret.Value = false;
            ResultVO<BindingList<TarifaLineaVO>> _Listado = _dal.ListadoTarifaLineaExiste(_v);
            if (_Listado.Ok)
            {


                if (_Listado.Value.Count > 0)
                {
                    ret.Ok = true;
                    ret.Value = true;
                    string _Mens = string.Format("La tarifa ya no permite dos tarifas iguales: Tarifa '{0}'-> Articulo '{1}'-> Zona '{2}' ->Zona Destino '{3}'-> Tránsito '{4}'", _v.TarifaCodigo, _v.ArticuloCodigo, _v.ZonaOrigenCodigo, _v.ZonaDestinoCodigo, _v.Transito);
                    ret.Message = _Mens;

                }
                else
                {
                    ret.Value = false;
                }
            }
            else
            {
                ret.Ok = false;
                ret.Message = _Listado.Message;
            }




            return ret;
        }
        #endregion TarifaLineaPagina
        #region BorradoMasivo
        /// <summary>
        /// Deletes each line by Id. Only when that delete succeeds are the line's Pesos deleted one
        /// by one and the tariff timestamp refreshed. Returns the Ids of the lines actually
        /// deleted. Cancellation is checked before each line, so lines already deleted stay
        /// deleted.
        /// </summary>
        public BindingList<long> BorradoMasivoPorVO(BindingList<TarifaLineaVO> _VOs, ProgresoVO _p, TransaccionVO _tx = null)
        {
            PesoPreciosBLL pBLL = new PesoPreciosBLL();
            BindingList<long> res = new BindingList<long>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _VOs.Count;
            int ProcesadosTone = 0;
            int ProcesadosTPeso = 0;
            for (int i = 0; i < _VOs.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                // Key of article, origin and destination joined by hyphens, used only in the
                // progress message.
                string key = _VOs[i].ArticuloCodigo + "-" + _VOs[i].ZonaOrigenCodigo + "-" + _VOs[i].ZonaDestinoCodigo;
                string _Mens = string.Format("TarifaLinea -T:{0}- Codigos:{1}", _VOs[i].TarifaCodigo, key);
                ResultVO r = _dal.BorrarPorId(_VOs[i].Id, _tx);
                if (!r.Ok)
                {
                    _p.ErrorAdd(r.Message);
                }
                else
                {
                    ProcesadosTone++;
                    res.Add(_VOs[i].Id);
                    _p.InfoAdd(_Mens + "- Borrado-");

                    // Failures on individual weights are logged but do not undo the line delete.
                    // The line still counts in ProcesadosTone and its Id is still returned.
                    for (int ip = 0; ip < _VOs[i].Pesos.Count; ip++)
                    {
                        ResultVO rp = pBLL.Borrar(_VOs[i].Pesos[ip].Id, _tx);
                        if (!rp.Ok)
                        {
                            _p.ErrorAdd(rp.Message);
                        }
                        else
                        {
                            ProcesadosTPeso++;
                        }
                    }
                    ActualizaTS(_VOs[i].TarifaCodigo, _tx);
                }

            }
            // Summary with the counts of lines and weights that succeeded; Final closes the
            // progress after a normal end or after a cancel.
            string _MensFinal = string.Format("Tarifa Líneas:{0} - Pesos: {1} Procesados", ProcesadosTone, ProcesadosTPeso);
            _p.InfoAdd(_MensFinal);
            _p.Final();

            return res;
        }
        #endregion BorradoMasivo
        #region IntercambioZonas
        /// <summary>
        /// Swaps origin and destination zones on each line, recomputes its transit type for the new
        /// direction, and updates it. It then does the same for each of its Pesos. Returns the Ids
        /// of the lines whose update succeeded.
        /// </summary>
        public BindingList<long> IntercambioZonasPorVO(BindingList<TarifaLineaVO> _VOs, ProgresoVO _p, TransaccionVO _tx = null)
        {
            PesoPreciosBLL pBLL = new PesoPreciosBLL();
            CanalizacionesBLL cBLL = new CanalizacionesBLL();
            BindingList<long> res = new BindingList<long>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _VOs.Count;
            int ProcesadosTone = 0;
            int ProcesadosTPeso = 0;
            for (int i = 0; i < _VOs.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                string key = _VOs[i].ArticuloCodigo + "-" + _VOs[i].ZonaOrigenCodigo + "-" + _VOs[i].ZonaDestinoCodigo;
                string _Mens = string.Format("TarifaLinea -T:{0}- Codigos:{1}", _VOs[i].TarifaCodigo, key);
                // The swap is done on the caller's object before anything is saved. For example,
                // origin A and destination B become origin B and destination A. The object keeps
                // this swap even when the transit lookup or the update later fails.
                string zonaDestinoCodigo_Aux = _VOs[i].ZonaDestinoCodigo;
                _VOs[i].ZonaDestinoCodigo = _VOs[i].ZonaOrigenCodigo;
                _VOs[i].ZonaOrigenCodigo   = zonaDestinoCodigo_Aux;
                // Transit depends on the direction, so it is recomputed from the swapped pair. If
                // this lookup fails, the line is logged and skipped, and its weights are neither
                // swapped nor saved.
                ResultVO<TransitoTipoEn> rt = cBLL.TransitoEstablecer(_VOs[i].ZonaOrigenCodigo, _VOs[i].ZonaDestinoCodigo);
                if (!rt.Ok)
                {
                    _p.ErrorAdd(rt.Message);
                    continue;
                }
                _VOs[i].Transito = rt.Value;

                ResultVO r = _dal.Actualizar(_VOs[i], _tx);
                if (!r.Ok)
                {
                    _p.ErrorAdd(r.Message);
                }
                else
                {
                    ProcesadosTone++;
                    res.Add(_VOs[i].Id);
                    _p.InfoAdd(_Mens + "- Actualizado-");

                    // Each weight gets the same swap and transit recomputation. A weight whose
                    // transit lookup fails is skipped without stopping the other weights.
                    for (int ip = 0; ip < _VOs[i].Pesos.Count; ip++)
                    {
                        string zonaDestinoCodigo_Aux2 = _VOs[i].Pesos[ip].ZonaDestinoCodigo;
                        _VOs[i].Pesos[ip].ZonaDestinoCodigo = _VOs[i].Pesos[ip].ZonaOrigenCodigo;
                        _VOs[i].Pesos[ip].ZonaOrigenCodigo = zonaDestinoCodigo_Aux2;
                         ResultVO<TransitoTipoEn> rtp = cBLL.TransitoEstablecer(_VOs[i].Pesos[ip].ZonaOrigenCodigo, _VOs[i].Pesos[ip].ZonaDestinoCodigo);
                        if (!rtp.Ok)
                        {
                            _p.ErrorAdd(rtp.Message);
                            continue;
                        }
                        _VOs[i].Pesos[ip].Transito = rtp.Value;
                        ResultVO rp = pBLL.Actualizar(_VOs[i].Pesos[ip], _tx);
                        if (!rp.Ok)
                        {
                            _p.ErrorAdd(rp.Message);
                        }
                        else
                        {
                            ProcesadosTPeso++;
                        }
                    }
                    ActualizaTS(_VOs[i].TarifaCodigo, _tx);
                }

            }
            // Final count text, then Final closes the progress bar; this runs both after
            // cancellation and after a full pass.
            string _MensFinal = string.Format("Tarifa Líneas:{0} - Pesos: {1} Procesados", ProcesadosTone, ProcesadosTPeso);
            _p.InfoAdd(_MensFinal);
            _p.Final();
            return res;
        }

        #endregion IntercambioZonas
        #region GrabarTarifaLineas
        /// <summary>
        /// Copies the given lines into tariff _TarifaCodigo. Each line and each of its weights gets
        /// Id 0 and the target tariff code before it is saved, and this changes the caller's
        /// objects. A failed line sets ret.Ok false but the loop continues. Value holds the results
        /// of the lines that saved.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> GrabarTarifaLineas(BindingList<TarifaLineaVO> _List, string _TarifaCodigo, ProgresoVO _p, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<TarifaLineaVO>> ret = new ResultVO<BindingList<TarifaLineaVO>>();
            ret.Value = new BindingList<TarifaLineaVO>();
            ret.Ok = true;
            PesoPreciosBLL pBLL = new PesoPreciosBLL();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _List.Count;
            int ProcesadosTone = 0;
            int ProcesadosTPeso = 0;
            for (int i = 0; i < _List.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                // The message is built before TarifaCodigo is overwritten and uses Transito's
                // ToString text.
                string Mens = string.Format("Tarifa Linea: {0} - {1} - {2} - {3}", _List[i].ArticuloCodigo, _List[i].ZonaOrigenCodigo, _List[i].ZonaDestinoCodigo, _List[i].Transito.ToString());

                _List[i].Id = 0;
                _List[i].TarifaCodigo = _TarifaCodigo;
                // Goes through this class's Grabar, so the required-code checks and a timestamp
                // refresh apply to each line.
                ResultVO<TarifaLineaVO> r = Grabar(_List[i], _tx);
                if (!r.Ok)
                {
                    _p.ErrorAdd(r.Message + " en: " + Mens);
                    ret.Ok = false;
                }
                else
                {
                    _p.InfoAdd(Mens);
                    ret.Value.Add(r.Value);
                    ProcesadosTone++;
                    // Weights are saved only for lines that saved. A failed weight is logged
                    // without changing ret.Ok.
                    for (int ip = 0; ip < _List[i].Pesos.Count; ip++)
                    {
                        _List[i].Pesos[ip].Id = 0;
                        _List[i].Pesos[ip].TarifaCodigo = _TarifaCodigo;


                        ResultVO rp = pBLL.Grabar(_List[i].Pesos[ip], _tx);
                        if (!rp.Ok)
                        {
                            _p.ErrorAdd(rp.Message);
                        }
                        else
                        {
                            ProcesadosTPeso++;
                        }
                    }
                    // Grabar has already refreshed this tariff's timestamp when the line saved;
                    // this refreshes it again after the weights.
                    ActualizaTS(_List[i].TarifaCodigo, _tx);
                }
            }
            string _Mens = string.Format("Tarifa Líneas:{0} - Pesos: {1} Procesados", ProcesadosTone, ProcesadosTPeso);
            _p.InfoAdd(_Mens);
            _p.Final();
            return ret;
        }
        /// <summary>
        /// Same flow as GrabarTarifaLineas, but Ids and tariff codes are left as they are. Each
        /// line and weight is saved under its existing identity.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> ActualizarTarifaLineas(BindingList<TarifaLineaVO> _List, ProgresoVO _p, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<TarifaLineaVO>> ret = new ResultVO<BindingList<TarifaLineaVO>>();
            ret.Value = new BindingList<TarifaLineaVO>();
            ret.Ok = true;
            PesoPreciosBLL pBLL = new PesoPreciosBLL();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _List.Count;
            int ProcesadosTone = 0;
            int ProcesadosTPeso = 0;
            for (int i = 0; i < _List.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                string Mens = string.Format("Tarifa Linea: {0} - {1} - {2} - {3}", _List[i].ArticuloCodigo, _List[i].ZonaOrigenCodigo, _List[i].ZonaDestinoCodigo, _List[i].Transito.ToString());
                 ResultVO<TarifaLineaVO> r = Grabar(_List[i], _tx);
                if (!r.Ok)
                {
                    _p.ErrorAdd(r.Message + " en: " + Mens);
                    ret.Ok = false;
                }
                else
                {
                    _p.InfoAdd(Mens);
                    ret.Value.Add(r.Value);
                    ProcesadosTone++;
                    for (int ip = 0; ip < _List[i].Pesos.Count; ip++)
                    {
                        ResultVO rp = pBLL.Grabar(_List[i].Pesos[ip], _tx);
                        if (!rp.Ok)
                        {
                            _p.ErrorAdd(rp.Message);
                        }
                        else
                        {
                            ProcesadosTPeso++;
                        }
                    }
                    ActualizaTS(_List[i].TarifaCodigo, _tx);
                }
            }
            string _Mens = string.Format("Tarifa Líneas:{0} - Pesos: {1} Procesados", ProcesadosTone, ProcesadosTPeso);
            _p.InfoAdd(_Mens);
            _p.Final();
            return ret;
        }

        #endregion GrabarTarifaLineas
        /// <summary>
        /// Loads a tariff's lines and all of its weight prices, then attaches each weight to the
        /// line with the same tariff, article, origin, destination and transit. The lines are
        /// returned with their Pesos filled.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> ListadoPorTarifaCodigoYPesos(string _Codigo, TransaccionVO _tx = null)
        {
            // Both queries use the same transaction, so rows written earlier in _tx are visible to
            // them.
            ResultVO<BindingList<TarifaLineaVO>> ret = _dal.ListadoPorTarifaCodigo(_Codigo, _tx);
            PesoPreciosBLL pesoBLL = new PesoPreciosBLL();


            ResultVO<BindingList<PesoPrecioVO>> pesos = pesoBLL.ListadoPorTarifaCodigo(_Codigo, _tx);
            Dictionary<string, TarifaLineaVO> dTarifaLinea = new Dictionary<string, TarifaLineaVO>();
            foreach (TarifaLineaVO tl in ret.Value)
            {
                // Example key for tariff T1, article ART, zones Z1 to Z2: "T1-ART-Z1-Z2-" followed
                // by Transito's text. Dictionary.Add throws if two lines produce the same key.
                string k = string.Format("{0}-{1}-{2}-{3}-{4}", tl.TarifaCodigo, tl.ArticuloCodigo, tl.ZonaOrigenCodigo, tl.ZonaDestinoCodigo, tl.Transito);
                dTarifaLinea.Add(k, tl);
            }





            // A weight whose key matches no line is left out. Matching weights are appended to the
            // Pesos already on the line.
            foreach (PesoPrecioVO pp in pesos.Value)
            {

              

                string k = string.Format("{0}-{1}-{2}-{3}-{4}", pp.TarifaCodigo, pp.ArticuloCodigo, pp.ZonaOrigenCodigo, pp.ZonaDestinoCodigo, pp.Transito);

                if (dTarifaLinea.ContainsKey(k))
                {
                  

                    dTarifaLinea[k].Pesos.Add(pp);

                }

            }
            return ret;
        }
        /// <summary>
        /// Linear-scan version of the same matching: each weight whose five key fields equal the
        /// line's is appended to _T.Pesos. The tariff timestamp is refreshed afterwards.
        /// </summary>
        private void TarifaColocarPesosPrecios(TarifaLineaVO _T, BindingList<PesoPrecioVO> _L, TransaccionVO _tx = null)
        {
            for (int i = 0; i < _L.Count; i++)
            {
                if (
                    _L[i].TarifaCodigo == _T.TarifaCodigo
                    && _L[i].ArticuloCodigo == _T.ArticuloCodigo
                    && _L[i].ZonaOrigenCodigo == _T.ZonaOrigenCodigo
                    && _L[i].ZonaDestinoCodigo == _T.ZonaDestinoCodigo
                    && _L[i].Transito == _T.Transito
                    )
                {
                    _T.Pesos.Add(_L[i]);
                }
            }

            ActualizaTS(_T.TarifaCodigo, _tx);
        }


        /// <summary>
        /// Several-tariff lookup delegated to the DAL in a single call.
        /// </summary>
        internal ResultVO<BindingList<TarifaLineaVO>> ListadoPorTarifaCodigos(string[] _Codigos)
        {
            return _dal.ListadoPorTarifaCodigos(_Codigos);
        }

        /// <summary>
        /// Lookup of lines by an array of Ids, delegated to the DAL.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> ListadoPorNumerosDeId(long[] _Datos)
        {
            return _dal.ListadoPorNumerosDeId( _Datos);
        }

        /// <summary>
        /// Delegates to the DAL with the line's five key fields and an Id.
        /// </summary>
        public ResultVO<TarifaLineaVO> Existe(string _TarifaCodigo, string _ArticuloCodigo, string _ZonaOrigenCodigo, string _ZonaDestinoCodigo, TransitoTipoEn _Transito, long _Id)
        {
            return _dal.Existe(_TarifaCodigo, _ArticuloCodigo, _ZonaOrigenCodigo, _ZonaDestinoCodigo, _Transito, _Id);
        }

        /// <summary>
        /// Loads lines by Id and then fills each one's Pesos. Each line runs its own query for all
        /// weights of its tariff, even when lines share a tariff, and filters the results in memory
        /// by article, zones and transit. The weight queries run with no transaction.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> ListadoPorNumerosDeId2(long[] _Datos)
        {
            ResultVO<BindingList<TarifaLineaVO>> ret = ListadoPorNumerosDeId(_Datos);
            if (ret.Ok)
            {
                PesoPreciosBLL pBLL = new PesoPreciosBLL();
                foreach (TarifaLineaVO item in ret.Value)
                {
                    ResultVO<BindingList<PesoPrecioVO>> ListadoRPP = pBLL.ListadoPorTarifaCodigo(item.TarifaCodigo, null);
                    if (ListadoRPP.Ok)
                    {
                        BindingList<PesoPrecioVO> ListadoPp = new BindingList<PesoPrecioVO>(ListadoRPP.Value.Where(x => x.ArticuloCodigo == item.ArticuloCodigo && x.ZonaOrigenCodigo == item.ZonaOrigenCodigo && x.ZonaDestinoCodigo == item.ZonaDestinoCodigo && x.Transito == item.Transito).ToList());
                        if (ListadoPp != null)
                        {
                            // Replaces the line's Pesos with a new list of the matching weights. A
                            // line with no match gets an empty list.
                            item.Pesos = ListadoPp;
                        }
                    }
                }
            }
            return ret;
        }
        #region TarifaMantenimiento

        #region ActualizarCodigosYPrecio
        /// <summary>
        /// Applies the code and price fields of the template line _Articulos to each tariff in
        /// _TarifaCodigo, one DAL call per tariff. The timestamp is refreshed only for tariffs
        /// whose update succeeded. Value stays an empty list, and Ok turns false if any tariff
        /// fails.
        /// </summary>
        public virtual ResultVO TarifaLineaActualizarCodigosYPrecio(TarifaLineaVO _Articulos, BindingList<TarifaVO> _TarifaCodigo, ProgresoVO _p, TransaccionVO _tx = null)

        {
            ResultVO<BindingList<TarifaLineaVO>> ret = new ResultVO<BindingList<TarifaLineaVO>>();
            ret.Value = new BindingList<TarifaLineaVO>();
            ret.Ok = true;
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Progress counts tariffs here, not lines: Maximo is the number of target tariffs.
            _p.Maximo = _TarifaCodigo.Count;
            int ProcesadosTone = 0;
            for (int i = 0; i < _TarifaCodigo.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
               
                string Mens = Msg(_Articulos, _TarifaCodigo[i].Codigo);
                ResultVO r = _dal.TarifaLineaActualizarCodigosYPrecio(_Articulos, _TarifaCodigo[i].Codigo, _tx);

                if (!r.Ok)
                {
                    _p.ErrorAdd(r.Message + " en: " + Mens);
                    ret.Ok = false;
                }
                else
                {
                    ActualizaTS(_TarifaCodigo[i].Codigo, _tx);
                    ProcesadosTone++;
                    _p.InfoAdd(Mens + " -> Actualizada");
                }
            }
            string _Mens = string.Format("Tarifas Líneas:{0} Procesadas", ProcesadosTone);
            _p.InfoAdd(_Mens);
            _p.Final();
            return ret;
        }
        #endregion ActualizarCodigosYPrecio

        #region PreciosAplicarPorcentaje
        /// <summary>
        /// Recibe un listado de Tarifas, aplica a sus Líneas la tarifa dada y a sus Pesos la Tarifa dada
        /// </summary>
        /// <param name="_Tarifas">Lista de Tarifas Codigo.</param>
        /// <param name="_Porcentaje">Porcentaje a aplicar las Tarifa de Precios actuales.</param>
        /// <param name="_p">Para logear.</param>
        /// <param name="_tx">Transacción.</param>

        public void PreciosAplicarPorcentaje(BindingList<CliTarfVO> _Tarifas, decimal _Porcentaje, ProgresoVO _p, TransaccionVO _tx = null)
        {

            // Progress counts one step per tariff, and cancellation is checked before each tariff.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Tarifas.Count;
            int ProcesadosTone = 0;
            for (int i = 0; i < _Tarifas.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                string Mens = "TarifaLinea -T:" + _Tarifas[i].TarifaCodigo + " - % " + _Porcentaje.ToString("N2");
                // The DAL applies the percentage to the whole tariff in one call. A failure is
                // only logged, because the method returns nothing and the caller learns the
                // outcome only through _p.
                ResultVO r = _dal.PreciosAplicarPorcentaje(_Tarifas[i].TarifaCodigo, _Porcentaje, _tx);
                if (!r.Ok)
                {
                    _p.ErrorAdd(r.Message + " en: " + Mens);

                }
                else
                {
                    // Only tariffs whose percentage update succeeded get their timestamp refreshed
                    // and are counted.
                    ActualizaTS(_Tarifas[i].TarifaCodigo, _tx);

                    ProcesadosTone++;
                    _p.InfoAdd(Mens + "- Procesada -");
                }
            }

            string _Mens = string.Format("Tarifas Líneas:{0} Procesadas", ProcesadosTone);
            _p.InfoAdd(_Mens);
            _p.Final();
        }
        /// <summary>
        /// Recibe un código de Tarifas, aplica a sus Líneas la tarifa dada y a sus Pesos la Tarifa dada
        /// </summary>
        /// <param name="_TarifaCodigo">Prefijo de Tarifa.</param>
        /// <param name="_Porcentaje">Porcentaje a aplicar las Tarifa de Precios actuales.</param>
        /// <param name="_tx">Transacción </param>

        public ResultVO PrecioAplicarPorcentaje(String _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
        {
            // Refreshes the timestamp before the DAL call, so it changes even when the update
            // fails.
            ActualizaTS(_TarifaCodigo, _tx);
            return _dal.PreciosAplicarPorcentaje(_TarifaCodigo, _Porcentaje, _tx);
        }

        #endregion PreciosAplicarPorcentaje
        #region Pegar
        /// <summary>
        /// Pastes the same lines into each tariff code in turn, skipping blank codes. Each pass
        /// resets and reuses the progress, and each pass rewrites Id and TarifaCodigo on the shared
        /// line objects before saving them.
        /// </summary>
        public void PegadoMasivo(BindingList<TarifaLineaVO> _List, List<string> _TarifasCodigos, ProgresoVO _p)
        {
            bool ProcesoFinal = false;
            for (int i = 0; i < _TarifasCodigos.Count; i++)
            {
                if (!string.IsNullOrWhiteSpace(_TarifasCodigos[i]))
                {
                    // Only the pass for the last list entry is allowed to call Final, so the
                    // progress stays open between tariffs.
                    if (i == _TarifasCodigos.Count - 1)
                    {
                        ProcesoFinal = true;
                    }
                    ResultVO<BindingList<TarifaLineaVO>> _L = GrabarTarifaLineas(_List, _TarifasCodigos[i], _p, ProcesoFinal, null);
                }

            }
        }
       
        /// <summary>
        /// Same paste loop as above, reading the codes from CodDescVO.Codigo.
        /// </summary>
        public void PegadoMasivo(BindingList<TarifaLineaVO> _List, BindingList<CodDescVO> _Tarifas, ProgresoVO _p)
        {
            bool ProcesoFinal = false;
            for (int i = 0; i < _Tarifas.Count; i++)
            {
                if (!string.IsNullOrWhiteSpace(_Tarifas[i].Codigo))
                {
                    if (i == _Tarifas.Count - 1)
                    {
                        ProcesoFinal = true;
                    }
                    ResultVO<BindingList<TarifaLineaVO>> _L = GrabarTarifaLineas(_List, _Tarifas[i].Codigo, _p, ProcesoFinal, null);
                }

            }
        }

        /// <summary>
        /// Paste variant of GrabarTarifaLineas: it zeroes Ids, assigns the target tariff and saves
        /// lines and weights. It calls Final only when _ProcesoFinal is true or the user cancelled.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> GrabarTarifaLineas(BindingList<TarifaLineaVO> _List, string _TarifaCodigo, ProgresoVO _p, bool _ProcesoFinal, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<TarifaLineaVO>> ret = new ResultVO<BindingList<TarifaLineaVO>>();
            ret.Value = new BindingList<TarifaLineaVO>();
            ret.Ok = true;
            PesoPreciosBLL pBLL = new PesoPreciosBLL();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _List.Count;
            int ProcesadosTone = 0;
            int ProcesadosTPeso = 0;
            for (int i = 0; i < _List.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    // Cancelling forces Final on this pass, even when more tariffs follow in the
                    // caller's loop.
                    _ProcesoFinal = true;
                    break;
                }
                _p.Contador++;
                // Shorter message of article, zones and transit joined by "]-[", without the
                // tariff code.
                string Mens = _List[i].ArticuloCodigo + "]-[" + _List[i].ZonaOrigenCodigo + "]-[" + _List[i].ZonaDestinoCodigo + "]-[" + _List[i].Transito.ToString();
                _List[i].Id = 0;
                _List[i].TarifaCodigo = _TarifaCodigo;
                ResultVO<TarifaLineaVO> r = Grabar(_List[i], _tx);
                if (!r.Ok)
                {
                    _p.ErrorAdd(r.Message + " en: " + Mens);
                    ret.Ok = false;
                }
                else
                {
                    _p.InfoAdd(Mens);
                    ret.Value.Add(r.Value);
                    ProcesadosTone++;
                    for (int ip = 0; ip < _List[i].Pesos.Count; ip++)
                    {
                        _List[i].Pesos[ip].Id = 0;
                        _List[i].Pesos[ip].TarifaCodigo = _TarifaCodigo;
                        ResultVO rp = pBLL.Grabar(_List[i].Pesos[ip], _tx);
                        if (!rp.Ok)
                        {
                            _p.ErrorAdd(rp.Message);
                        }
                        else
                        {
                            ProcesadosTPeso++;
                        }
                    }
                    ActualizaTS(_List[i].TarifaCodigo, _tx);
                }
            }
            string _Mens = string.Format("Tarifa Líneas:{0} - Pesos: {1} Procesados", ProcesadosTone, ProcesadosTPeso);
            _p.InfoAdd(_Mens);
            if (_ProcesoFinal)
            {
                _p.Final();
            }
            return ret;
        }

        #endregion Pegar

        #region Cambio Masivo






        /// <summary>
        /// Checks a mass-change request without writing anything. It counts the code fields set to
        /// "" (to be cleared) and the fields that are not null (selected). With at least one
        /// selected field, it returns the number of affected rows in Procesados.
        /// </summary>
        public ResultVO ContarCambios(TarifaLineaCambiosVO _tlc)
        { 
            // Contar campos a vacios en Tarifaslineacambios a ""
            int camposAlimpiar = 0;

            // An empty string means that code is to be cleared. Such a field also counts as
            // selected below, because "" is not null.
            if (_tlc.CargoLibre1Codigo == "") { camposAlimpiar += 1; }
            if (_tlc.CargoLibre2Codigo == "") { camposAlimpiar += 1; }
            if (_tlc.CargoLibre2ExcesoCodigo == "") { camposAlimpiar += 1; }
            if (_tlc.ExcesoCodigo == "") { camposAlimpiar += 1; }
            if (_tlc.InterciudadCodigo == "") { camposAlimpiar += 1; }
            if (_tlc.InterciudadExcesoCodigo == "") { camposAlimpiar += 1; }
            if (_tlc.KilometrosCodigo == "") { camposAlimpiar += 1; }
            if (_tlc.RecargoDeCombustibleCodigo == "") { camposAlimpiar += 1; }
            if (_tlc.RecogidaCodigo == "") { camposAlimpiar += 1; }
            if (_tlc.RecogidaFueraPlazaCodigo == "") { camposAlimpiar += 1; }
            if (_tlc.RecogidaFueraPlazaExcesoCodigo == "") { camposAlimpiar += 1; }
            if (_tlc.ReexpedicionCodigo == "") { camposAlimpiar += 1; }
            if (_tlc.SabadoCodigo == "") { camposAlimpiar += 1; }

            // Comprobar que se ha seleccionado algún campo para cambiar
            int camposSeleccionados = 0;

            // Cubicaje is checked only as a selection and never counts as a field to clear.
            // Example: ExcesoCodigo "" and SabadoCodigo "X", with the rest null, gives 1 to clear
            // and 2 selected.
            if (_tlc.CargoLibre1Codigo != null) { camposSeleccionados += 1; }
            if (_tlc.CargoLibre2Codigo != null) { camposSeleccionados += 1; }
            if (_tlc.CargoLibre2ExcesoCodigo != null) { camposSeleccionados += 1; }
            if (_tlc.ExcesoCodigo != null) { camposSeleccionados += 1; }
            if (_tlc.InterciudadCodigo != null) { camposSeleccionados += 1; }
            if (_tlc.InterciudadExcesoCodigo != null) { camposSeleccionados += 1; }
            if (_tlc.KilometrosCodigo != null) { camposSeleccionados += 1; }
            if (_tlc.RecargoDeCombustibleCodigo != null) { camposSeleccionados += 1; }
            if (_tlc.RecogidaCodigo != null) { camposSeleccionados += 1; }
            if (_tlc.RecogidaFueraPlazaCodigo != null) { camposSeleccionados += 1; }
            if (_tlc.RecogidaFueraPlazaExcesoCodigo != null) { camposSeleccionados += 1; }
            if (_tlc.ReexpedicionCodigo != null) { camposSeleccionados += 1; }
            if (_tlc.SabadoCodigo != null) { camposSeleccionados += 1; }
            if (_tlc.Cubicaje != null) { camposSeleccionados += 1; }

            // With nothing selected, the method returns Ok false and skips the query.
            if (camposSeleccionados == 0) { return new ResultVO(false,"Seleccione al menos 1 campo a modificar en la Tarifa",0); }

            // Listar las filas que están afectadas 
            ResultVO<BindingList<TarifaLineaVO>> listadoAux = _dal.ListadoPorTarifaArticuloZonas(_tlc);
            // A failed row query is returned as a failure carrying the DAL message.
            if (!listadoAux.Ok) { return new ResultVO(false, listadoAux.Message,0,0); }
            // When fields will be cleared, the result is still Ok, and the message warns how many,
            // for example "1 campos serán puestos a vacío". Both success paths carry the affected
            // row count.
            if (camposAlimpiar > 0) { return new ResultVO(true, camposAlimpiar + " campos serán puestos a vacío", 0, 0) { Procesados = listadoAux.Value.Count }; }
            return new ResultVO(true, "",0,0) { Procesados = listadoAux.Value.Count } ; 
        }
 /// <summary>
 /// Applies the mass change through the DAL with no transaction. Unlike the other writers, it does
 /// not refresh any tariff timestamp here.
 /// </summary>
 public ResultVO CambioMasivo(TarifaLineaCambiosVO _tlc)
        {

                return _dal.AplicarCambioMasivoDeLineas(_tlc, _tx: null);

 }


        #endregion

        #endregion TarifaMantenimiento

        #region Actualizar TimeStamp

        /// <summary>
        /// Builds the version key by appending the tariff code to VersionesBLL.VFACT_TARIFAS and
        /// sets its timestamp inside the given transaction. Every caller in this class discards the
        /// returned result.
        /// </summary>
        private ResultVO ActualizaTS(string _Codigo, TransaccionVO _tx = null)
        {

            string VersionKey = string.Empty;


            VersionKey = VersionesBLL.VFACT_TARIFAS + _Codigo;


            // Creates the shared VersionesBLL on first use; later calls on the same object reuse
            // it.
            if (vBLL == null)
            {
                vBLL = new VersionesBLL();
            }
            return vBLL.SetTimeStamp(VersionKey, _tx);
        }
        #endregion ActualizarTimestamp
        #endregion MÉTODOS DE NEGOCIO
    }
}
