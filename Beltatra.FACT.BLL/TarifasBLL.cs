/*
 * Business logic for rate tables ("tarifas"): it validates and saves rate headers, assembles a
 * full rate with its lines and local charges, and imports, updates, duplicates, bulk-edits and
 * deletes rates together with their child rows. Most lookups cast the inherited _dal to TarifasDAL
 * and delegate to it, so Init must have bound that DAL first. A static cache keyed by rate code
 * holds fully assembled rates, each stamped with a version value read from VersionesBLL under the
 * key "TBTARIFAS-COMPLETO" plus the code. Successful saves, imports, deletions and price changes
 * call ActualizaTS to write a new stamp, so later reads see a mismatch and reload. Batch
 * operations report through ProgresoVO counters, its EsCancelar flag and its info/error logs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Transactions;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Inherits from BaseBLL&lt;TarifaVO&gt;, which supplies _dal, the base Grabar and the
    /// transaction helpers used below (TransaccionScopeIniciar, TransaccionIniciar,
    /// TransaccionFinalizar).
    /// </summary>
    public class TarifasBLL : BaseBLL<TarifaVO>
    {
        public TarifasBLL()
            : base()
        {
        }
        /// <summary>
        /// Shared by every TarifasBLL instance because it is static. Only
        /// BuscarPorCodigoCompletayCargos adds entries. An entry is used only while its TimeStamp
        /// equals the current stamp stored for its code.
        /// </summary>
        private static Dictionary<string, TarifaVO> CacheTarifas = new Dictionary<string, TarifaVO>();
        /// <summary>
        /// Created lazily on the first stamp read or write, and then reused by this instance.
        /// </summary>
        private VersionesBLL vBLL;

        /// <summary>
        /// Binds a TarifasDAL to the base class. Every ((TarifasDAL)_dal) cast in this class
        /// depends on this call having run.
        /// </summary>
        public override ResultVO Init()
        {
            return base.BaseInit(new TarifasDAL());
        }
        /// <summary>
        /// Refuses a blank code or a blank name, caps the refund commission maximum, saves through
        /// the base class, and writes a new cache stamp only when the save succeeds.
        /// </summary>
        public override ResultVO<TarifaVO> Grabar(TarifaVO _d, TransaccionVO _tx = null)
        {
            ResultVO<TarifaVO> res = new ResultVO<TarifaVO>() { Ok = false };
            //Comprobar clave
            if (string.IsNullOrWhiteSpace(_d.Codigo))
            {
                res.Message = "La Clave no puede estar en blanco.";
                return res;
            }
            //Topar el valor 9999999999 al valor maximo y minimo por falta de campo decimal 18,6 en BBDD
            if (_d.ReembolsoComisionMaximo > 9999999999.000000M)
            {
                // Example: 12345678901.5 is stored as 9999999999. The cap is applied to the
                // caller's object before the name check, so the change stays on the object even if
                // the save is then refused.
                _d.ReembolsoComisionMaximo = 9999999999.000000M;
            }

            //Comprobar Nombre
            if (string.IsNullOrWhiteSpace(_d.Nombre))
            {
                res.Message = "El campo Descripción no puede estar en blanco.";
                return res;
            }
            //Grabar
            ResultVO<TarifaVO> resG = base.Grabar(_d, _tx);
            if (!resG.Ok) return resG;
            // Runs only after a successful save, so cached full copies of this code are reloaded
            // on their next read. The stamp result is not checked.
            ActualizaTS(_d.Codigo, _tx);
            return resG;
        }
        /// <summary>
        /// With the error flag set, any call compiled against TarifasBLL fails to build. Because of
        /// "new", this only hides the base Borrar, and a call through a base-typed reference still
        /// reaches the base method.
        /// </summary>
        [Obsolete("Método no permitido.", true)]
        public new ResultVO Borrar(long _Id, TransaccionVO _tx = null)
        {
            return new ResultVO() { Ok = false, Message = "No se pueden BORRAR MANUALMENTE TARIFAS" };
        }
        public ResultVO<TarifaVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            // Returns the header row only, without lines or charges.
            return ((TarifasDAL)_dal).BuscarPorCodigo(_Codigo, _tx);
        }
        public ResultVO<TarifaVO> BuscarPorNombre(string _Nombre, TransaccionVO _tx = null)
        {
            return ((TarifasDAL)_dal).BuscarPorNombre(_Nombre, _tx);
        }
        /// <summary>
        /// Produces Ok true with Value true and a "ya existe" message when the DAL finds a row with
        /// Id greater than zero. It produces Ok true with Value false when no such row is found,
        /// and Ok false with the DAL's message when the DAL call fails.
        /// </summary>
        public ResultVO<bool> TarifaExiste(long _Id, string _TarifaCodigo)
        {
            ResultVO<bool> ret = new ResultVO<bool>() { Ok = true };
            ret.Value = false;
            ResultVO<TarifaVO> res = ((TarifasDAL)_dal).TarifaExiste(_Id, _TarifaCodigo);
            if (res.Ok)
            {
                if (res.Value.Id > 0)
                {
                    ret.Ok = true;
                    ret.Value = true;
                    string mensaje = string.Format("La tarifa {0} ya existe.", _TarifaCodigo);
                    ret.Message = mensaje;
                }
                else
                {
                    ret.Value = false;
                }
            }
            else
            {
                ret.Ok = false;
                ret.Message = res.Message;
            }
            return ret;
        }
        /// <summary>
        /// Returns the cached rate when one exists for the code and its stamp matches the current
        /// one. Otherwise it reads the header from the DAL and attaches its lines from
        /// TarifaLineasBLL. It never writes to the cache itself. A cache hit returns an entry built
        /// by BuscarPorCodigoCompletayCargos, so it also carries Cargos.
        /// </summary>
        public ResultVO<TarifaVO> BuscarPorCodigoCompleta(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            string NombreTabla = "TBTARIFAS";
            string CampoIndexado = "COMPLETO" + _TarifaCodigo;
            // Example: code "T01" gives the key "TBTARIFAS-COMPLETOT01". This must match the key
            // that ActualizaTS writes, or cache checks will never match.
            string CampoTS = NombreTabla + "-" + CampoIndexado;

            if (CacheTarifas.ContainsKey(_TarifaCodigo))
            {
                if (vBLL == null) vBLL = new VersionesBLL();
                ResultVO<long> resTS = vBLL.GetTimeStamp(CampoTS, _tx);
                // If the stamp cannot be read, the cache is bypassed and the rate is read from the
                // database.
                if (resTS.Ok)
                {
                    if (resTS.Value == CacheTarifas[_TarifaCodigo].TimeStamp)
                    {
                        return new ResultVO<TarifaVO>(CacheTarifas[_TarifaCodigo], true, "Cache", 1);
                    }
                }
            }

            ResultVO<TarifaVO> res = ((TarifasDAL)_dal).BuscarPorCodigo(_TarifaCodigo, _tx);
            if (!res.Ok) return res;
            // The DAL can report success with a null value for an unknown code. That case is
            // turned into a failure carrying the code in its message.
            if (res.Value == null)
            {
                res.Ok = false;
                res.Message = string.Format("La tarifa {0} no existe.", _TarifaCodigo);
                return res;
            }

            TarifaLineasBLL tlBLL = new TarifaLineasBLL();
            // When loading the lines fails, the header already read is still returned in the
            // result, but with Ok false and the lines' error message.
            ResultVO<BindingList<TarifaLineaVO>> resTL = tlBLL.ListadoPorTarifaCodigoYPesos(_TarifaCodigo, _tx);
            if (!resTL.Ok)
            {
                res.Message = resTL.Message;
                res.Ok = false;
                return res;
            }
            res.Value.Lineas = resTL.Value;
            return res;
        }
        /// <summary>
        /// Reads the current stamp first and aborts if it cannot. It returns a matching cached
        /// entry, or evicts a stale one and rebuilds the rate. The rebuild loads header and lines
        /// through BuscarPorCodigoCompleta, adds the local charges, fills in the charges' article
        /// names, stamps the result and caches it.
        /// </summary>
        public ResultVO<TarifaVO> BuscarPorCodigoCompletayCargos(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            string NombreTabla = "TBTARIFAS";
            string CampoIndexado = "COMPLETO" + _TarifaCodigo;
            string CampoTS = NombreTabla + "-" + CampoIndexado;
            if (vBLL == null) vBLL = new VersionesBLL();
            ResultVO<long> resTS = vBLL.GetTimeStamp(CampoTS, _tx);
            if (!resTS.Ok)
            {
                return new ResultVO<TarifaVO>(resTS);
            }

            if (CacheTarifas.ContainsKey(_TarifaCodigo))
            {
                if (resTS.Value == CacheTarifas[_TarifaCodigo].TimeStamp)
                {
                    return new ResultVO<TarifaVO>(CacheTarifas[_TarifaCodigo], true, "Cache", 1);
                }
                else
                {
                    // Eviction matters twice. It stops BuscarPorCodigoCompleta below from
                    // returning the stale entry, and it keeps the Add at the end from meeting an
                    // existing key.
                    CacheTarifas.Remove(_TarifaCodigo);
                }
            }

            // The entry is absent or has just been removed, so this call goes to the database
            // rather than the cache.
            ResultVO<TarifaVO> res = BuscarPorCodigoCompleta(_TarifaCodigo, _tx);
            if (!res.Ok) return res;
            TarifaLocalCargosBLL tlcBLL = new TarifaLocalCargosBLL();
            ResultVO<BindingList<TarifaLocalCargoVO>> resTLC = tlcBLL.ListadoPorTarifaCodigo(_TarifaCodigo, _tx);
            if (!resTLC.Ok)
            {
                res.Message = resTLC.Message;
                res.Ok = false;
                return res;
            }
            res.Value.Cargos = resTLC.Value;
            ArticulosBLL aBLL = new ArticulosBLL();

            ResultVO<BindingList<CodDescVO>> resA = aBLL.ListadoReducidoActivos(_tx);
            if (!resA.Ok) return new ResultVO<TarifaVO>(resA);
            // Maps article code to description from the active-article list. When a code appears
            // more than once, the first description is kept.
            Dictionary<string, string> artconombre = new Dictionary<string, string>();
            foreach (CodDescVO cd in resA.Value)
            {
                if (!artconombre.ContainsKey(cd.Codigo))
                {
                    artconombre.Add(cd.Codigo, cd.Descripcion);
                }
            }
            // A charge whose article is not in the active list keeps whatever ArticuloNombre it
            // already had.
            foreach (TarifaLocalCargoVO car in res.Value.Cargos)
            {
                if (artconombre.ContainsKey(car.ArticuloCodigo))
                {
                    car.ArticuloNombre = artconombre[car.ArticuloCodigo];
                }
            }

            // The stamp read at the start is stored, not one read now. If a write bumps the stamp
            // during the rebuild, the next call sees a mismatch and reloads.
            res.Value.TimeStamp = resTS.Value;
            CacheTarifas.Add(_TarifaCodigo, res.Value);
            return res;
        }
        /// <summary>
        /// Replaces a stored rate wholesale inside a TransactionScope. It deletes everything stored
        /// under the code, inserts the header and each line as new rows, inserts each line's weight
        /// prices in bulk, then saves the charges. The first failure stops its loop and records
        /// text in aux. The scope is completed only when aux stays empty, so any failure or
        /// cancellation leaves it disposed without Complete.
        /// </summary>
        public ResultVO GrabarDeImportar(TarifaVO _tar, TransaccionVO _tx = null, ProgresoVO _p = null)
        {
            ResultVO res = new ResultVO();
            res.Ok = false;
            // Resetting the Id makes the insert below create a new header row instead of targeting
            // the old one.
            _tar.Id = 0;
            string aux = string.Empty;
            TarifaLineasBLL tlBLL = new TarifaLineasBLL();
            PesoPreciosBLL ppBLL = new PesoPreciosBLL();
            TarifaLocalCargosBLL tlcBLL = new TarifaLocalCargosBLL();
            if (_p == null)
            {
                _p = new ProgresoVO();
            }
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0)))
            {
                // The transaction returned here is passed to every later step and is stored on the
                // progress object.
                ResultVO<TransaccionVO> resT = TransaccionScopeIniciar();
                if (!resT.Ok) { return new ResultVO() { Ok = false, Message = resT.Message }; }
                _p.TransVO = resT.Value;
                // The prior delete runs under the same transaction as the inserts that follow. Its
                // failure ends the import before anything is inserted.
                ResultVO resBC = BorradoCompleto2(_tar.Codigo, _p, resT.Value);
                if (!resBC.Ok)
                {
                    res.Ok = false;
                    res.Message = "GrabarImportadeBD : Grabar 1 Borrar completo previo = " + resBC.Message;
                    return res;
                }
                ResultVO<TarifaVO> resBD = _dal.Insertar(_tar, resT.Value);
                if (!resBD.Ok)
                {
                    res.Ok = false;
                    res.Message = "GrabarImportadeBD : Grabar 2 Insertar tarifa = " + resBD.Message;
                    return res;
                }
                if (_p != null)
                {
                    _p.Contador = 0;
                    _p.Maximo = _tar.Lineas.Count;
                    _p.Titulo = "Grabando DESTINOS de la tarifa :";
                }
                _p.Mensaje = "Grabar BD 2 Tarifa Codigo " + _tar.Codigo + " " + _tar.Nombre;
                for (int i = 0; i < _tar.Lineas.Count; i++)
                {
                    // Cancelling returns before scope.Complete, so the using block disposes the
                    // scope uncompleted.
                    if (_p.EsCancelar) { return new ResultVO<TarifaVO>(false, "Cancelado por el usuario.", 0); }
                    _tar.Lineas[i].Id = 0;
                    ResultVO<TarifaLineaVO> resBDTL = tlBLL.Grabar(_tar.Lineas[i], resT.Value);
                    if (!resBDTL.Ok)
                    {
                        // The message names the line's article and the rate. The break skips the
                        // remaining lines, and the non-empty aux then skips the charges loop as
                        // well.
                        aux += "TARIFA DADA DE ALTA SIN LINEA DE : " + _tar.Lineas[i].ArticuloNombre.ToString() + ".>>>> NO SE GRABO  : <" + _tar.Nombre.ToUpper() + "> " + resBDTL.Message; ;
                        break;
                    }
                    if (_p.EsCancelar) { return new ResultVO<TarifaVO>(false, "Cancelado por el usuario.", 0); }
                    ResultVO resBDPP = ppBLL.InsertarMultiple(_tar.Lineas[i].Pesos, resT.Value);
                    if (!resBDPP.Ok)
                    {
                        aux += "TARIFA - GRABARIMPORTAR - PESOSPRECIOS SIN DATOS PARA TARIFA " + _tar.Nombre + " EN LINEA " + _tar.Lineas[i].ArticuloNombre + "> " + resBDPP.Message;
                        break;
                    }
                    _p.Contador += 1;
                }
                // Charges are saved only when every line and its weight prices were written.
                if (string.IsNullOrWhiteSpace(aux))
                {
                    if (_p != null)
                    {
                        _p.Contador = 0;
                        _p.Maximo = _tar.Cargos.Count;
                        _p.Titulo = "Grabando Recargos :";
                    }
                    for (int i = 0; i < _tar.Cargos.Count; i++)
                    {
                        if (_p.EsCancelar) { return new ResultVO<TarifaVO>(false, "Cancelado por el usuario.", 0); }
                        _tar.Cargos[i].Id = 0;
                        ResultVO<TarifaLocalCargoVO> resBDTLC = tlcBLL.Grabar(_tar.Cargos[i], resT.Value);
                        if (!resBDTLC.Ok)
                        {
                            aux += "TARIFA - GRABAR - LOCALCARGOS NO DADO DE ALTA : " + _tar.Cargos[i].ArticuloNombre + ".>>>> NO SE GRABO  : <" + _tar.Nombre + "> " + resBDTLC.Message; ;
                            break;
                        }
                        _p.Contador += 1;
                    }
                }

                if (!string.IsNullOrWhiteSpace(aux))
                {
                    res.Ok = false;
                    res.Message = "GrabarImportadeBD : Grabar Error= " + aux;
                }
                else
                {
                    res.Ok = true;
                    // The stamp is written inside the scope, before Complete, so it is committed
                    // together with the rate rows.
                    ActualizaTS(_tar.Codigo, resT.Value);
                    scope.Complete();
                }
                return res;
            }
        }
        /// <summary>
        /// Merges an imported rate into the existing one instead of replacing it. It loads the
        /// current full rate, updates the header, and reuses existing Ids for lines, weight prices
        /// and charges that match the imported ones before each Grabar. Stored lines or charges
        /// that are missing from the import are left in place. A failure on one item is appended to
        /// aux and the loop continues. At the end the transaction is finished with false if any
        /// error was recorded, or with true after a stamp bump.
        /// </summary>
        public ResultVO ActualizarDeImportar(TarifaVO _tar, TransaccionVO _tx = null, ProgresoVO _p = null)
        {
            ResultVO res = new ResultVO();
            res.Ok = false;
            string aux = string.Empty;
            TarifasBLL bll = new TarifasBLL();
            TarifaLineasBLL tlBLL = new TarifaLineasBLL();
            PesoPreciosBLL ppBLL = new PesoPreciosBLL();
            TarifaLocalCargosBLL tlcBLL = new TarifaLocalCargosBLL();
            if (_p == null)
            {
                _p = new ProgresoVO();
            }


            // Read without a transaction, before the one opened below, and possibly answered from
            // the cache.
            ResultVO<TarifaVO> resOB = bll.BuscarPorCodigoCompletayCargos(_tar.Codigo);
            if (!resOB.Ok || resOB.Value == null)
            {
                res.Ok = false;
                res.Message = "Error: " + resOB.Message;
                return res;
            }
            TarifaVO tarOB = resOB.Value;
            // Opened at ReadUncommitted isolation; the using block disposes the result that holds
            // it.
            using (ResultVO<TransaccionVO> resT = TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, null, true))
            {
                ResultVO<TarifaVO> resBD = _dal.Actualizar(_tar, resT.Value);
                if (!resBD.Ok)
                {
                    res.Ok = false;
                    res.Message = "Error: " + resBD.Message;
                    return res;
                }
                if (_p != null)
                {
                    _p.Contador = 0;
                    _p.Maximo = _tar.Lineas.Count;
                    _p.Titulo = "Grabando DESTINOS de la tarifa :";
                }
                _p.TransVO = resT.Value;
                for (int i = 0; i < _tar.Lineas.Count; i++)
                {
                    if ((_p != null && _p.EsCancelar)) { return new ResultVO<TarifaVO>(false, "Cancelado por el usuario.", 0); }

                    // A line counts as existing when its rate code, article, origin zone,
                    // destination zone and transit all match. Find returns the first such line, or
                    // null.
                    var exisOB = tarOB.Lineas.ToList().Find(l => l.TarifaCodigo == _tar.Codigo
                                     && l.ArticuloCodigo == _tar.Lineas[i].ArticuloCodigo
                                     && l.ZonaOrigenCodigo == _tar.Lineas[i].ZonaOrigenCodigo
                                     && l.ZonaDestinoCodigo == _tar.Lineas[i].ZonaDestinoCodigo
                                     && l.Transito == _tar.Lineas[i].Transito);
                    if (exisOB != null)
                    {
                        // Copying the stored Id onto the imported line makes the following Grabar
                        // address the existing row.
                        _tar.Lineas[i].Id = exisOB.Id;
                    }

                    ResultVO<TarifaLineaVO> resBDTL = tlBLL.Grabar(_tar.Lineas[i], resT.Value);
                    if (!resBDTL.Ok)
                    {

                        // A failed line still advances the counter. Its weight prices are skipped,
                        // and the loop moves on to the next line.
                        aux += ">>>> NO SE GRABO  : <" + resBDTL.Message;
                        _p.Contador += 1;
                        continue;
                    }
                    for (int j = 0; j < _tar.Lineas[i].Pesos.Count; j++)
                    {
                        PesoPrecioVO exisOBP = null;
                        if (exisOB != null)
                        {
                            // Weight prices are matched by Peso only inside a matched line. Prices
                            // of a new line keep the Ids they came with.
                            exisOBP = exisOB.Pesos.ToList().Find(p => p.Peso == _tar.Lineas[i].Pesos[j].Peso);
                        }
                        if (exisOBP != null)
                        {
                            _tar.Lineas[i].Pesos[j].Id = exisOBP.Id;
                        }
                        ResultVO<PesoPrecioVO> resBDPP = ppBLL.Grabar(_tar.Lineas[i].Pesos[j], resT.Value);
                        if (!resBDPP.Ok)
                        {
                            aux += " >>>> NO SE GRABO  : <" + resBDPP.Message;
                        }
                    }
                    _p.Contador += 1;
                }
                if (_p != null)
                {
                    _p.Contador = 0;
                    _p.Maximo = _tar.Cargos.Count;
                    _p.Titulo = "Grabando Recargos :";
                }
                for (int i = 0; i < _tar.Cargos.Count; i++)
                {
                    if ((_p != null && _p.EsCancelar)) { return new ResultVO<TarifaVO>(false, "Cancelado por el usuario.", 0); }
                    // Charges are matched on article code alone, and the first match found is
                    // used.
                    var exisOBCargo = tarOB.Cargos.ToList().Find(carg => carg.ArticuloCodigo == _tar.Cargos[i].ArticuloCodigo);
                    if (exisOBCargo != null)
                    {
                        _tar.Cargos[i].Id = exisOBCargo.Id;
                    }
                    ResultVO<TarifaLocalCargoVO> resBDTLC = tlcBLL.Grabar(_tar.Cargos[i], resT.Value);
                    if (!resBDTLC.Ok)
                    {
                        aux += " >>>> NO SE GRABO  : <" + resBDTLC.Message; ;
                    }
                    _p.Contador += 1;
                }
                // A single recorded error on any line, weight price or charge finishes the whole
                // transaction with false, including the writes that had succeeded.
                if (!string.IsNullOrWhiteSpace(aux))
                {
                    res.Ok = false;
                    res.Message = "Errores: " + aux;
                    TransaccionFinalizar(false, resT.Value);
                }
                else
                {
                    res.Ok = true;
                    ActualizaTS(_tar.Codigo, resT.Value);
                    TransaccionFinalizar(true, resT.Value);
                }
            }
            return res;
        }
        /// <summary>
        /// Deletes a rate and its dependent rows, in the order weight prices, lines, local charges,
        /// and finally the header by Id. The header is deleted only if the initial lookup found it.
        /// Progress runs over four steps. On a failure the counter jumps to Maximo, the error is
        /// logged, and the method returns. A blank code logs an error and returns Ok false without
        /// deleting anything.
        /// </summary>
        public ResultVO BorradoCompleto2(string _TarifaCodigo, ProgresoVO _p, TransaccionVO _tx = null)
        {
            ResultVO res = new ResultVO();
            res.Ok = false;
            //Tarifa Codigo
            if (string.IsNullOrWhiteSpace(_TarifaCodigo))
            {
                _p.ErrorAdd("El codigo de la tarifa no puede estar en blanco");
                return res;
            }
            //BBLLs
            TarifasBLL tBLL = new TarifasBLL();
            TarifaLineasBLL tlBLL = new TarifaLineasBLL();
            PesoPreciosBLL ppBLL = new PesoPreciosBLL();
            TarifaLocalCargosBLL tlcBLL = new TarifaLocalCargosBLL();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = 4;
            TarifaVO tVO = null;
            // A failed lookup does not abort the method. tVO stays null, so the child rows are
            // still deleted but the header delete below is skipped.
            ResultVO<TarifaVO> resBDTBLL = tBLL.BuscarPorCodigo(_TarifaCodigo, _tx);
            if (resBDTBLL.Ok)
            {
                tVO = resBDTBLL.Value;
            };
            bool siBorradoCab = false;
            bool borradoPadresHijos = false;
            bool borradoCargosLocales = false;
            // Dependent rows are removed before the rows they belong to, starting with the weight
            // prices.
            ResultVO resBDPPBLL = ppBLL.BorrarPorTarifa(_TarifaCodigo, _tx);
            if (!resBDPPBLL.Ok)
            {
                _p.ErrorAdd(resBDPPBLL.Message);
                _p.Contador = _p.Maximo;
                return resBDPPBLL;
            }
            else
            {
                _p.InfoAdd("PesoPrecios de la tarifa borrados ok. ");
                _p.Contador++;
                borradoPadresHijos = true;
            }
            // Each earlier failure returns at once, so whenever control reaches this check and the
            // two below, every flag tested is already true.
            if (borradoPadresHijos)
            {
                ResultVO resBDTLBLL = tlBLL.BorrarPorTarifa(_TarifaCodigo, _tx);
                if (!resBDTLBLL.Ok)
                {
                    _p.ErrorAdd(resBDTLBLL.Message);
                    res.Ok = false;
                    _p.Contador = _p.Maximo;
                    // On this path the returned result carries no message; the error text goes
                    // only to the progress log.
                    return res;
                }
                siBorradoCab = true;
                _p.InfoAdd("Líneas de la tarifa borradas ok. ");
                _p.Contador++;
            }
            // The non-short-circuit & evaluates both flags, which gives the same result as &&
            // here.
            if (siBorradoCab & borradoPadresHijos)
            {
                ResultVO resBDTLCBLL = tlcBLL.BorrarPorTarifa(_TarifaCodigo, _tx);
                if (!resBDTLCBLL.Ok)
                {
                    _p.ErrorAdd(resBDTLCBLL.Message);
                    {
                        res.Ok = false;
                        _p.Contador = _p.Maximo;
                        return resBDTLCBLL;
                    }
                }
                borradoCargosLocales = true;
                _p.Contador++;
                _p.InfoAdd("Cargos de la tarifa borrados ok. " + _TarifaCodigo);
            }
            if (siBorradoCab & borradoPadresHijos & borradoCargosLocales)
            {
                if (tVO != null)
                {
                    ResultVO resBDBLL = _dal.BorrarPorId(tVO.Id, _tx);
                    if (!resBDBLL.Ok)
                    {
                        _p.ErrorAdd(resBDBLL.Message);
                        res.Ok = false;
                        _p.Contador = _p.Maximo;
                        return resBDBLL;
                    }
                    _p.InfoAdd("Cargos de la tarifa borrados ok. " + _TarifaCodigo);
                    _p.Contador++;
                }
            }
            res.Ok = true;
            string msg = string.Format("Borrado completo de la tarifa OK. " + _TarifaCodigo);
            // Bumped even when no rows existed for the code, so any cached copy is reloaded.
            ActualizaTS(_TarifaCodigo, _tx);
            _p.InfoAdd(msg);
            return res;
        }


        /// <summary>
        /// The optional filter is passed straight to the DAL with no transaction; what a null
        /// filter selects is decided there.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool? _Activo = null)
        {
            return ((TarifasDAL)_dal).ListadoReducidoPorActivo(_Activo, null);
        }
        internal ResultVO<BindingList<TarifaVO>> ListadoPorTarifaCodigos(string[] _Codigos)
        {
            return ((TarifasDAL)_dal).ListadoPorTarifaCodigos(_Codigos);
        }
        public ResultVO<BindingList<TarifaVO>> ListadoPorNumerosDeId(long[] _Datos)
        {
            return ((TarifasDAL)_dal).ListadoPorNumerosDeId(_Datos);
        }
        public ResultVO<TarifaVO> Existe(string _Codigo, long _Id)
        {
            return ((TarifasDAL)_dal).Existe(_Codigo, _Id);
        }
        public ResultVO<BindingList<TarifaVO>> ListadoPorCodigo(string _Codigo)
        {
            return ((TarifasDAL)_dal).ListadoPorCodigo(_Codigo);
        }
        public ResultVO<BindingList<TarifaVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            return ((TarifasDAL)_dal).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO);
        }
        public ResultVO<BindingList<TarifaVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            return ((TarifasDAL)_dal).ListadoPorCodigoYValores(_Codigo);
        }
        public ResultVO<BindingList<CodDescVO>> ListadoRealReducidoPorActivo(bool? _Activo = null)
        {
            return ((TarifasDAL)_dal).ListadoRealReducidoPorActivo(_Activo);
        }
        /// <summary>
        /// Before the DAL lookup, substitutes "?" for an empty zone on the side that does not
        /// apply. Example: transit Saliente with a blank origin sends origin "?" and leaves the
        /// destination as given. Transit Entrante with a blank destination sends destination "?".
        /// All other combinations pass through unchanged.
        /// </summary>
        public ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO> ClienteTarifaArticuloPesosPreciosBuscarK(string _ClienteCodigo, string _ArticuloCodigo, string _ZonaOrigen, string _ZonaDestino, TransitoTipoEn _Transito)
        {
            ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO> resC = new ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO>();
            //Mantener compatibilidad de Origen o destino irrelevantes
            if (string.IsNullOrWhiteSpace(_ZonaOrigen) && _Transito == TransitoTipoEn.Saliente)
            {
                _ZonaOrigen = "?";
            }
            if (string.IsNullOrWhiteSpace(_ZonaDestino) && _Transito == TransitoTipoEn.Entrante)
            {
                _ZonaDestino = "?";//Como el campoorigen
            }
            return ((TarifasDAL)_dal).ClienteTarifaArticuloPesosPreciosBuscarK(_ClienteCodigo, _ArticuloCodigo, _ZonaOrigen, _ZonaDestino, _Transito, null);
        }
        public ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO> ClienteTarifaArticuloLocalCargoBuscarK(string _ClienteCodigo, string _ArticuloCodigo)
        {
            return ((TarifasDAL)_dal).ClienteTarifaArticuloLocalCargoBuscarK(_ClienteCodigo, _ArticuloCodigo, null);
        }
        public ResultVO<BindingList<LocalVO>> LocalesPorClienteYActivoListado(string _ClienteCodigo, bool _Activo)
        {
            return ((TarifasDAL)_dal).LocalesPorClienteYActivoListado(_ClienteCodigo, _Activo, null);
        }
        /// <summary>
        /// This overload always asks for active locales. It turns each LocalVO into a new
        /// LocalCantidadVO through Util.CopiarPropiedades. When the customer has no locales, it
        /// returns Ok with an empty list.
        /// </summary>
        public ResultVO<BindingList<LocalCantidadVO>> LocalesPorClienteYActivoListado(string _ClienteCodigo)
        {
            ResultVO<BindingList<LocalCantidadVO>> res = new ResultVO<BindingList<LocalCantidadVO>>();
            res.Value = new BindingList<LocalCantidadVO>();
            res.Ok = true;
            //Primero cargar todos los locales del cliente
            ResultVO<BindingList<LocalVO>> resLOT = ((TarifasDAL)_dal).LocalesPorClienteYActivoListado(_ClienteCodigo, true, null);
            if (!resLOT.Ok)
            {
                res.Ok = false;
                res.Message = resLOT.Message;
                return res;
            }
            //Realizar copia
            for (int i = 0; i < resLOT.Value.Count; i++)
            {
                LocalCantidadVO locCantidad = new LocalCantidadVO();
                Util.CopiarPropiedades(resLOT.Value[i], locCantidad);
                res.Value.Add(locCantidad);
            }
            return res;
        }
        public ResultVO<BindingList<LocalVO>> LocalesPorClientesYActivoListado(List<string> _ClientesCodigo, bool _Activo)
        {
            return ((TarifasDAL)_dal).LocalesPorClientesYActivoListado(_ClientesCodigo, _Activo, null);
        }
        /// <summary>
        /// Treats two CliTarfVO as equal when their TarifaCodigo strings are equal, and hashes on
        /// that code. GetHashCode throws a NullReferenceException when TarifaCodigo is null.
        /// </summary>
        private class CliTarfComparer : IEqualityComparer<CliTarfVO>
        {
            public CliTarfComparer()
            {
            }
            public bool Equals(CliTarfVO x, CliTarfVO y)
            {
                return x.TarifaCodigo == y.TarifaCodigo;
            }
            public int GetHashCode(CliTarfVO obj)
            {
                return obj.TarifaCodigo.GetHashCode();
            }
        }
        /// <summary>
        /// Asks the DAL for the listing with _tpd set to false, and rewraps the rows in a new
        /// BindingList built from a List copy.
        /// </summary>
        public ResultVO<BindingList<CliTarfVO>> ClientesTarifasReducidoListado(TransaccionVO _tx = null)
        {
            ResultVO<BindingList<CliTarfVO>> res = ((TarifasDAL)_dal).ClientesTarifasReducidoListado(false, _tx);
            if (!res.Ok)
            {
                return res;
            }
            List<CliTarfVO> al = new List<CliTarfVO>();
            al.AddRange(res.Value);
            return new ResultVO<BindingList<CliTarfVO>>() { Ok = true, Value = new BindingList<CliTarfVO>(al) };
        }
        public ResultVO<BindingList<CliTarfVO>> ClientesTarifasReducidoListado(bool _tpd, TransaccionVO _tx = null)
        {
            return ((TarifasDAL)_dal).ClientesTarifasReducidoListado(_tpd, _tx);
        }
        public ResultVO<CliTarfVO> ClienteTarifaReducidoBuscar(string _ClienteCodigo, bool _tpd, TransaccionVO _tx = null)
        {
            return ((TarifasDAL)_dal).ClienteTarifaReducidoBuscar(_ClienteCodigo, _tpd, _tx);
        }

        public ResultVO PesoMedidasPrioridadActualizarPorTarifaId(string _PesoMedidasPrioridad, long _TarifaId)
        {
            return ((TarifasDAL)_dal).PesoMedidasPrioridadActualizarPorTarifaId(_PesoMedidasPrioridad, _TarifaId);
        }
        /// <summary>
        /// Updates the field for each rate by Id, one at a time, and logs an error or the progress
        /// text per rate. A cancellation stops the loop. After the loop the last progress text is
        /// logged once more (an empty string when the list is empty), and then Final is called.
        /// </summary>
        public void PesoMedidasPrioridadActualizarPorTarifasId(string _PesoMedidasPrioridad, BindingList<TarifaVO> _Tarifas, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Tarifas.Count;
            string r = string.Empty;
            for (int i = 0; i < _Tarifas.Count; i++)
            {
                if (_p.EsCancelar) { break; };
                // The counter is incremented before the update, so a failed rate still counts as
                // processed.
                _p.Contador++;
                r = string.Format("Procesando tarifa Codigo {0} Nombre {1} Destino {2}", _Tarifas[i].Codigo, _Tarifas[i].Nombre, _PesoMedidasPrioridad);
                ResultVO res = PesoMedidasPrioridadActualizarPorTarifaId(_PesoMedidasPrioridad, _Tarifas[i].Id);
                if (!res.Ok)
                {
                    _p.ErrorAdd(res.Message);
                }
                else
                {
                    _p.InfoAdd(r);
                }
            }
            _p.InfoAdd(r);
            _p.Final();
        }
        public ResultVO<List<CodDescVO>> TarifaArticulosLocalCargosAgrupadosListado(string _TarifaCodigo)
        {
            return ((TarifasDAL)_dal).TarifaArticulosLocalCargosAgrupadosListado(_TarifaCodigo, null);
        }
        public ResultVO<List<CodDescVO>> TarifaArticulosNacionalAgrupadosListado(string _TarifaCodigo)
        {
            return ((TarifasDAL)_dal).TarifaArticulosNacionalAgrupadosListado(_TarifaCodigo, null);
        }
        public ResultVO<List<CodDescVO>> TarifaZonasAgrupadosListado(string _TarifaCodigo)
        {
            return ((TarifasDAL)_dal).TarifaZonasAgrupadosListado(_TarifaCodigo, null);
        }
        /// <summary>
        /// Keeps the first rate for each code, in the order the codes first appear. Example: codes
        /// A(1), B, A(2) produce A(1), B. An empty list returns an empty list.
        /// </summary>
        public BindingList<TarifaVO> TarifasExtraer1PorCadaUno(BindingList<TarifaVO> _Tarifas)
        {
            BindingList<TarifaVO> lisSinDup = new BindingList<TarifaVO>();
            //Agrupar por Codigo y quedarse con la primera tarifa de cada grupo
            List<IGrouping<string, TarifaVO>> listaaux = _Tarifas.GroupBy(x => x.Codigo).ToList();
            for (int i = 0; i < listaaux.Count; i++)
            {
                List<TarifaVO> res = listaaux[i].ToList();
                TarifaVO Tar = res[0];
                lisSinDup.Add(Tar);
            }
            return lisSinDup;
        }
        /// <summary>
        /// Sets one local charge, for the article and price in _v, on every listed rate. When the
        /// rate already has that article's charge (Id greater than zero) and _ActualizarSiYaExiste
        /// is true, a clone of it gets the new price. Otherwise a new object carrying the rate
        /// code, article and price is saved. Lookup or save failures are logged and skipped. Each
        /// success bumps that rate's stamp and adds to the updated or created count.
        /// </summary>
        public void LocalCargoInsertarActualizarPorTarifasId(TarifaLocalCargoVO _v, BindingList<TarifaVO> _Tarifas, bool _ActualizarSiYaExiste, ProgresoVO _p, TransaccionVO _tx = null)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Tarifas.Count;
            int vecesCreataActualizada = 0;
            int vecesCreada = 0;
            bool pocesoActualizar = false;
            string aux = string.Empty;
            TarifaLocalCargosBLL tlcBLL = new TarifaLocalCargosBLL();
            for (int i = 0; i < _Tarifas.Count; i++)
            {
                if (_p.EsCancelar) { break; };
                _p.Contador++;
                // Formats the price as currency with three decimals, using the current culture.
                aux = "Codigo: " + _Tarifas[i].Codigo + " Nombre " + _Tarifas[i].Nombre + "|Artículo Codigo " + _v.ArticuloCodigo + "|Precio=" + _v.Precio.ToString("c3");
                ResultVO<TarifaLocalCargoVO> resE = tlcBLL.BuscarPorTarifaCodigoyArticuloCodigo(_Tarifas[i].Codigo, _v.ArticuloCodigo, _tx);
                if (!resE.Ok)
                {
                    //presentar error
                    _p.ErrorAdd(resE.Message);
                    continue;
                }
                // In the else branch this object is saved with its Id left at the default value.
                TarifaLocalCargoVO resE2 = new TarifaLocalCargoVO();
                if ((resE.Value.Id > 0) && (_ActualizarSiYaExiste))
                {
                    resE2 = (TarifaLocalCargoVO)resE.Value.Clone();
                    resE2.Precio = _v.Precio;
                    pocesoActualizar = true;
                }
                else
                {
                    resE2.TarifaCodigo = _Tarifas[i].Codigo;
                    resE2.ArticuloCodigo = _v.ArticuloCodigo;
                    resE2.Precio = _v.Precio;
                    pocesoActualizar = false;
                }

                ResultVO<TarifaLocalCargoVO> resG = tlcBLL.Grabar(resE2, _tx);
                if (!resG.Ok)
                {
                    _p.ErrorAdd(resG.Message);
                    continue;
                }
                else
                {
                    if (pocesoActualizar)
                    {
                        vecesCreataActualizada++;
                    }
                    else
                    {
                        vecesCreada++;
                    }
                    _p.InfoAdd(aux);
                    ActualizaTS(resE2.TarifaCodigo, _tx);
                }
            }
            // The summary counts only successful saves, split into updated and created.
            string s = string.Format("------> Actualizadas=(<{0}>),Creadas=(<{1}>).", vecesCreataActualizada, vecesCreada);
            _p.InfoAdd(s);
            _p.Final();
        }

        /// <summary>
        /// For each rate, applies the percentage independently to each selected part: local
        /// charges, article lines, weight tiers, and the header price. A failure in one part is
        /// logged and does not stop the others. Each successful part bumps the rate's stamp. With
        /// no part selected, it logs a notice and returns at once. How the percentage is applied is
        /// left to the called methods.
        /// </summary>
        public void PreciosAplicarPorcentaje(BindingList<TarifaVO> _Tarifas, decimal _Porcentaje, bool _TarifaAplicar, bool _LocalAplicar, bool _ArticulosAplicar, bool _TramosAplicar, ProgresoVO _p, TransaccionVO _tx = null)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Tarifas.Count;
            int sintaxiserronren = 0;
            if (!_TarifaAplicar && !_LocalAplicar && !_ArticulosAplicar && !_TramosAplicar)
            {
                _p.InfoAdd("No se plica a nada.");
                _p.Final();
                return;
            }
            string aux = string.Empty;
            TarifaLineasBLL tlBLL = new TarifaLineasBLL();
            TarifaLocalCargosBLL tlcBLL = new TarifaLocalCargosBLL();
            PesoPreciosBLL ppBLL = new PesoPreciosBLL();
            for (int i = 0; i < _Tarifas.Count; i++)
            {
                if (_p.EsCancelar) { break; };
                _p.Contador++;
                aux = "Codigo: " + _Tarifas[i].Codigo + "|Porcentual: " + _Porcentaje.ToString("c3");
                if (_LocalAplicar)
                {
                    ResultVO resTLC = tlcBLL.PrecioAplicarPorcentaje(_Tarifas[i].Codigo, _Porcentaje, _tx);
                    if (!resTLC.Ok)
                    {
                        _p.ErrorAdd("Cargos locales tarifa : " + resTLC.Message);
                    }
                    else
                    {
                        // Counts successful part updates, not rates. Example: three rates with two
                        // parts selected give at most 6.
                        sintaxiserronren++;
                        _p.InfoAdd("Cargos locales tarifa : " + aux);
                        ActualizaTS(_Tarifas[i].Codigo, _tx);
                    }
                }
                if (_ArticulosAplicar)
                {
                    ResultVO resTL = tlBLL.PrecioAplicarPorcentaje(_Tarifas[i].Codigo, _Porcentaje, _tx);
                    if (!resTL.Ok)
                    {
                        _p.ErrorAdd("Articulos tarifa : " + resTL.Message);
                    }
                    else
                    {
                        sintaxiserronren++;
                        _p.InfoAdd("Articulos tarifa : " + aux);
                        ActualizaTS(_Tarifas[i].Codigo, _tx);
                    }

                }
                if (_TramosAplicar)
                {
                    ResultVO resPP = ppBLL.PrecioAplicarPorcentaje(_Tarifas[i].Codigo, _Porcentaje, _tx);
                    if (!resPP.Ok)
                    {
                        _p.ErrorAdd("Tramos tarifa : " + resPP.Message);
                    }
                    else
                    {
                        sintaxiserronren++;
                        _p.InfoAdd("Tramos tarifa : " + aux);
                        ActualizaTS(_Tarifas[i].Codigo, _tx);
                    }
                }
                if (_TarifaAplicar)
                {
                    ResultVO resPP = PrecioAplicarPorcentaje(_Tarifas[i].Codigo, _Porcentaje, _tx);
                    if (!resPP.Ok)
                    {
                        _p.ErrorAdd("Precio tarifa : " + resPP.Message);
                    }
                    else
                    {
                        sintaxiserronren++;
                        _p.InfoAdd("Precio tarifa : " + aux);
                        ActualizaTS(_Tarifas[i].Codigo, _tx);
                    }
                }
            }
            string s = string.Format("------> Actualizadas=(<{0}>).", sintaxiserronren);
            _p.InfoAdd(s);
            _p.Final();
            return;
        }
        /// <summary>
        /// Copies a rate under a new code and name. It rewrites the caller's object in place: Id
        /// set to 0, and the new code set on the header, every charge, every line and every weight
        /// price. It then saves the result through GrabarDeImportar, which first deletes anything
        /// already stored under the new code. The returned Value is a fresh empty TarifaVO, not the
        /// saved copy. _p must not be null, because Final is called on it.
        /// </summary>
        public ResultVO<TarifaVO> TarifaDuplicar(TarifaVO _Tar, CodDescVO _CodigYNombreNuevo, ProgresoVO _p, TransaccionVO _tx = null)
        {
            TarifaLineasBLL tlBLL = new TarifaLineasBLL();
            ResultVO<TarifaVO> resF = new ResultVO<TarifaVO>();
            resF.Value = new TarifaVO();
            resF.Value.Lineas = new BindingList<TarifaLineaVO>();
            resF.Ok = true;
            _Tar.Id = 0;
            //Nuevo codigo
            _Tar.Codigo = _CodigYNombreNuevo.Codigo;
            _Tar.Nombre = _CodigYNombreNuevo.Descripcion;
            //Nuevo Codigo en precios
            //Copiar
            foreach (TarifaLocalCargoVO t in _Tar.Cargos)
            {
                t.TarifaCodigo = _Tar.Codigo;
            }
            foreach (TarifaLineaVO t in _Tar.Lineas)
            {
                t.TarifaCodigo = _Tar.Codigo;
                foreach (PesoPrecioVO p in t.Pesos)
                {
                    p.TarifaCodigo = _Tar.Codigo;
                }
            }
            ResultVO resGrabar = GrabarDeImportar(_Tar, _tx, _p);

            if (!resGrabar.Ok)
            {
                resF.Ok = false;
                resF.Message = "Ultima ENTIDAD1 QUERIDA " + resGrabar.Message;
                return resF;
            }
            _p.Final();
            return resF;
        }

        /// <summary>
        /// Applies the percentage to the header's prices through the DAL; only the header-level
        /// call used by PreciosAplicarPorcentaje goes here.
        /// </summary>
        public ResultVO PrecioAplicarPorcentaje(string _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
        {
            return ((TarifasDAL)_dal).PreciosAplicarPorcentaje(_TarifaCodigo, _Porcentaje, _tx);
        }
        /// <summary>
        /// Copies selected groups of header fields from template _t onto each listed rate, then
        /// saves each rate with Grabar, so the same validation and cap apply. An empty list or a
        /// null template fails without changes. Save failures are logged and the loop continues.
        /// Contador is not reset here, so it continues from whatever value the caller left.
        /// </summary>
        public ResultVO<bool> CambiosMasivos(BindingList<TarifaVO> _lista, TarifaVO _t, ProgresoVO _p, TransaccionVO _tx = null)
        {
            if ((_lista == null) || (_lista.Count == 0))
            {
                return new ResultVO<bool>(false, "No hay datos seleccionados.", 0);
            }
            if (_t == null)
            {
                return new ResultVO<bool>(false, "No hay datos seleccionados.", 0);
            }
            _p.Maximo = _lista.Count;

            foreach (TarifaVO t in _lista)
            {
                _p.Contador = _p.Contador + 1;
                _p.Mensaje = "Trabajando con la tarifa codigo" + t.Codigo;
                // The counter and message are updated before this check, so the rate being
                // cancelled is counted but not saved. A cancellation returns Ok false after the
                // loop, even if earlier rates were already saved.
                if (_p.EsCancelar) { break; };

                // Each group is copied only when its code in the template is not null. Example:
                // with RecargoFijoPieFacturaCodigo "R1", all four surcharge fields are
                // overwritten; with null, the rate keeps its own. An empty string is not null, so
                // it still triggers the copy.
                if (_t.RecargoFijoPieFacturaCodigo != null)
                {
                    t.RecargoFijoPieFacturaCodigo = _t.RecargoFijoPieFacturaCodigo;
                    t.RecargoFijoPieFacturaPorcentaje = _t.RecargoFijoPieFacturaPorcentaje;
                    t.RecargoFijoPieFacturaMaximo = _t.RecargoFijoPieFacturaMaximo;
                    t.RecargoFijoPieFacturaMinimo = _t.RecargoFijoPieFacturaMinimo;
                }
                if (_t.ReembolsoComisionCodigo != null)
                {
                    t.ReembolsoComisionCodigo = _t.ReembolsoComisionCodigo;
                    t.ReembolsoComisionPorcentaje = _t.ReembolsoComisionPorcentaje;
                    t.ReembolsoComisionMaximo = _t.ReembolsoComisionMaximo;
                    t.ReembolsoComisionMinimo = _t.ReembolsoComisionMinimo;
                }
                if (_t.ValorDeclaradoSeguroCodigo != null)
                {
                    t.ValorDeclaradoSeguroCodigo = _t.ValorDeclaradoSeguroCodigo;
                    t.ValorDeclaradoSeguroPorcentaje = _t.ValorDeclaradoSeguroPorcentaje;
                    t.ValorDeclaradoSeguroMaximo = _t.ValorDeclaradoSeguroMaximo;
                    t.ValorDeclaradoSeguroMinimo = _t.ValorDeclaradoSeguroMinimo;
                }
                if (_t.PortesSeguroCodigo != null)
                {
                    t.PortesSeguroCodigo = _t.PortesSeguroCodigo;
                    t.PortesSeguroPorcentaje = _t.PortesSeguroPorcentaje;
                    t.PortesSeguroMaximo = _t.PortesSeguroMaximo;
                    t.PortesSeguroMinimo = _t.PortesSeguroMinimo;
                }
                if (_t.AnticiposComisionCodigo != null)
                {
                    t.AnticiposComisionCodigo = _t.AnticiposComisionCodigo;
                    t.AnticiposComisionPorcentaje = _t.AnticiposComisionPorcentaje;
                    t.AnticiposComisionMaximo = _t.AnticiposComisionMaximo;
                    t.AnticiposComisionMinimo = _t.AnticiposComisionMinimo;
                }

                if (_t.CombustibleCodigo != null)
                {
                    t.CombustibleCodigo = _t.CombustibleCodigo;
                    t.CombustiblePorcentaje = _t.CombustiblePorcentaje;
                    t.CombustibleMaximo = _t.CombustibleMaximo;
                    t.CombustibleMinimo = _t.CombustibleMinimo;
                }
                if (_t.CargoLibreAdicionalCodigo != null)
                {
                    t.CargoLibreAdicionalCodigo = _t.CargoLibreAdicionalCodigo;
                    t.CargoLibreAdicionalPorcentaje = _t.CargoLibreAdicionalPorcentaje;
                    t.CargoLibreAdicionalMaximo = _t.CargoLibreAdicionalMaximo;
                    t.CargoLibreAdicionalMinimo = _t.CargoLibreAdicionalMinimo;
                }
                if (_t.MercanciaAltoValorCodigo != null)
                {
                    t.MercanciaAltoValorCodigo = _t.MercanciaAltoValorCodigo;
                    t.MercanciaAltoValorPrecio = _t.MercanciaAltoValorPrecio;
                }
                if (_t.MercanciaBajoValorCodigo != null)
                {
                    t.MercanciaBajoValorCodigo = _t.MercanciaBajoValorCodigo;
                    t.MercanciaBajoValorPrecio = _t.MercanciaBajoValorPrecio;
                }
                if (_t.MercanciaT2LFCodigo != null)
                {
                    t.MercanciaT2LFCodigo = _t.MercanciaT2LFCodigo;
                    t.MercanciaT2LFPrecio = _t.MercanciaT2LFPrecio;
                }
                if (_t.AcuseCodigo != null)
                {
                    t.AcuseCodigo = _t.AcuseCodigo;
                    t.AcuseMinimo = _t.AcuseMinimo;
                }
                if (_t.EscaneoCodigo != null)
                {
                    t.EscaneoCodigo = _t.EscaneoCodigo;
                    t.EscaneoMinimo = _t.EscaneoMinimo;
                }
                if (_t.GestionOrigenCodigo != null)
                {
                    t.GestionOrigenCodigo = _t.GestionOrigenCodigo;
                    t.GestionOrigenMinimo = _t.GestionOrigenMinimo;
                }
                if (_t.GestionDestinoCodigo != null)
                {
                    t.GestionDestinoCodigo = _t.GestionDestinoCodigo;
                    t.GestionDestinoMinimo = _t.GestionDestinoMinimo;
                }
                if (_t.EnvioControlCodigo != null)
                {
                    t.EnvioControlCodigo = _t.EnvioControlCodigo;
                    t.EnvioControlMinimo = _t.EnvioControlMinimo;
                }
                if (_t.CargoLibreFijoCodigo != null)
                {
                    t.CargoLibreFijoCodigo = _t.CargoLibreFijoCodigo;
                    t.CargoLibreFijoPrecio = _t.CargoLibreFijoPrecio;
                }
                // These last two settings have no companion fields and are copied alone when set.
                if (_t.AnticiposFacturarCodigo != null)
                {
                    t.AnticiposFacturarCodigo = _t.AnticiposFacturarCodigo;
                }
                if (_t.PesosMedidasPrioridad != null)
                {
                    t.PesosMedidasPrioridad = _t.PesosMedidasPrioridad;
                }

                string m = "La tarifa cod:" + t.Codigo + " Nombre " + t.Nombre + ": ";
                ResultVO<TarifaVO> resG = Grabar(t, _tx);
                if (!resG.Ok)
                {
                    _p.ErrorAdd(m + resG.Message);
                    continue;
                }
                _p.InfoAdd(m + "Ok!");
                ActualizaTS(t.Codigo, _tx);
            }
            if (_p.EsCancelar) { return new ResultVO<bool>(false, "El usuario canceló!. Proceso detenido", 0); }
            return new ResultVO<bool>(true, "", 0);

        }

        /// <summary>
        /// Writes a new stamp for the code's full-rate cache key, using the same key format as the
        /// two full lookups above. Any cached copy then mismatches and is rebuilt on its next read.
        /// The SetTimeStamp result is returned, but no caller here checks it.
        /// </summary>
        private ResultVO ActualizaTS(string _Codigo, TransaccionVO _tx = null)
        {
            string NombreTabla = "TBTARIFAS";
            string CampoIndexado = "COMPLETO" + _Codigo;
            string CampoTS = NombreTabla + "-" + CampoIndexado;
            if (vBLL == null) vBLL = new VersionesBLL();
            return vBLL.SetTimeStamp(CampoTS, _tx);
        }
    }
}
