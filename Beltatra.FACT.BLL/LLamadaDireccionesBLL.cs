/*
 * Business layer for the addresses of a call (LLamadaDireccionVO). Most methods pass straight to
 * LLamadaDireccionesDAL, casting the inherited _dal, which Init builds through BaseInit. The bulk
 * methods (import, delete, finalize and the three time-assignment variants) work item by item over
 * a BindingList. They report each success or failure to a ProgresoVO, stop early when EsCancelar
 * is set, and close with _p.Final(). Deleting checks the owning call and its albarán through
 * LLamadasBLL and AlbaranesBLL, and refuses when that albarán already has a factura. Finalizing an
 * address can also finalize its call once no unfinished addresses remain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// The base Borrar and BorrarPorCampoValueIntoList are overridden to always fail, so deletions
    /// go through BorrarPorId, BorradoMasivoPorId or BorraDireccionesPorLLamadaNumero instead.
    /// </summary>
    public class LLamadaDireccionesBLL : BaseBLL<LLamadaDireccionVO>
    {
        /// <summary>
        /// Created on first use by the delete and listing methods and then kept for later calls on
        /// this instance.
        /// </summary>
        private LLamadasBLL llBll;
        /// <summary>
        /// Created on first use, only when a call with an albarán has to be checked for a factura,
        /// and kept afterwards.
        /// </summary>
        private AlbaranesBLL AlbBll;
        public LLamadaDireccionesBLL() : base()
        {
            
        }

        /// <summary>
        /// Every cast of _dal to LLamadaDireccionesDAL below relies on the DAL instance handed to
        /// BaseInit here.
        /// </summary>
        public override ResultVO Init()
        {
            return BaseInit(new LLamadaDireccionesDAL());
        }

        /// <summary>
        /// Builds the label that prefixes progress messages in the finalize and time-assignment
        /// methods. ServicioHora is shown with two-digit year and 24-hour time.
        /// </summary>
        public string Msg(LLamadaDireccionVO _p)
        {
            return string.Format("LLamadaNumero:{0} ClienteCodigo:{1} VehiculoCodigo:{2} ServicioHora:{3}", 
                _p.LLamadaNumero, 
                _p.ClienteCodigo,
                _p.VehiculoCodigo,
                _p.ServicioHora.ToString("dd/MM/yy HH:mm"));
        }

        public ResultVO<LLamadaDireccionVO> BuscarPorCodigo(string _Codigo)
        {
            return ((LLamadaDireccionesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((LLamadaDireccionesDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Like the other single-call wrappers, this hands the optional transaction on unchanged,
        /// so passing null leaves transaction handling to the DAL.
        /// </summary>
        public ResultVO<LLamadaDireccionVO> BuscarLLamadaDireccionPorId(long _Id, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).BuscarLLamadaDireccionPorId(_Id, _tx);
        }

        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorLLamadaNumero(long _LLamadaNumero, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).ListadoPorLLamadaNumero(_LLamadaNumero, _tx);
        }

        /// <summary>
        /// Inserts each address as a new row inside the caller's transaction; this method neither
        /// commits nor rolls it back. On return, _Dirs holds only the entries that were skipped,
        /// failed, or never reached because of cancellation.
        /// </summary>
        public void Importar(BindingList<LLamadaDireccionVO> _Dirs, ProgresoVO _p, TransaccionVO _tx)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Dirs.Count;
            // Successful inserts are collected here and removed only after the loop, because
            // removing from _Dirs while indexing it would shift later items and skip them.
            BindingList<LLamadaDireccionVO> Quitar = new BindingList<LLamadaDireccionVO>();
            for (int i = 0; i < _Dirs.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;
                // Clearing Id makes every imported entry a new row, whatever Id it arrived with.
                _Dirs[i].Id = 0;
                string msg = "ClienteCodigo:" + _Dirs[i].ClienteCodigo + " Nombre:" + _Dirs[i].Nombre + " Poblacion:" + _Dirs[i].Poblacion + " CP:" + _Dirs[i].CodigoPostal;
                // Null parts concatenate as empty strings, so the entry is rejected only when
                // Nombre, Direccion and Poblacion are all missing or blank. Any one of them is
                // enough to insert.
                if(string.IsNullOrWhiteSpace(_Dirs[i].Nombre + _Dirs[i].Direccion + _Dirs[i].Poblacion))
                {
                    _p.ErrorAdd(msg + " no tiene Nombre, ni Dirección ni Población.");
                    continue;
                }
                ResultVO<LLamadaDireccionVO> Next_rs = _dal.Insertar(_Dirs[i], _tx);
                if (!Next_rs.Ok)
                {
                    _p.ErrorAdd(msg + " " + Next_rs.Message);
                    continue;
                }
                Quitar.Add(_Dirs[i]);
                _p.InfoAdd(msg + " - Creada");
            }
            for (int i = 0; i < Quitar.Count; i++)
            {
                _Dirs.Remove(Quitar[i]);
            }
            _p.Final();
        }

        public ResultVO BorrarPorId(long _Id, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).BorrarPorId(_Id, _tx);
        }

        /// <summary>
        /// Deletes the listed addresses inside one transaction opened here. An item that fails is
        /// logged and skipped, and does not stop the remaining deletions.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<LLamadaDireccionVO> _lst, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int Cant = 0;
            ResultVO Next_rs;
            // The transaction object is published on the ProgresoVO and passed to every lookup and
            // delete. Being in a using block, it is disposed even if a step throws.
            using (ResultVO<TransaccionVO> rsTx = TransaccionIniciar(IsolationLevel.ReadUncommitted, null, true))
            {
                if (!rsTx.Ok)
                {
                    _p.ErrorAdd("Iniciar Transacción " + rsTx.Message);
                    return;
                }
                _p.TransVO = rsTx.Value;
                for (int i = 0; i < _lst.Count; i++)
                {
                    if (_p.EsCancelar) break;
                    _p.Contador += 1;
                    string msg = "Nº Serv:" + _lst[i].Numero + " Cliente:" + _lst[i].ClienteCodigo + " Dirección:" + _lst[i].Direccion;
                    // The address is read again by Id inside the transaction. A returned Id of 0
                    // means the row is already gone, which is reported and skipped rather than
                    // deleted again.
                    ResultVO<LLamadaDireccionVO> LLDir_rs = BuscarPorId(_lst[i].Id, rsTx.Value);
                    if (!LLDir_rs.Ok)
                    {
                        _p.ErrorAdd(msg + " - " + LLDir_rs.Message);
                        continue;
                    }
                    if (LLDir_rs.Value.Id == 0)
                    {
                        _p.ErrorAdd(msg + " - " + string.Format("Ya no existe LLamadaDireccionVO con Id: {0}", _lst[i].Id));
                        continue;
                    }


                    //Hay que controlar que el albaran puede que este facturado y no se pueda borrar,
                    if(llBll == null) llBll = new LLamadasBLL();
                    // The owning call is looked up by its number. Only when the call exists (Id
                    // not 0) and points to an albarán is the albarán fetched.
                    ResultVO<LLamadaVO> LL_rs = llBll.BuscarPorNumero(LLDir_rs.Value.LLamadaNumero, rsTx.Value);
                    if (!LL_rs.Ok)
                    {
                        _p.ErrorAdd(msg + " - " + LL_rs.Message);
                        continue;
                    }

                    if (LL_rs.Value.Id != 0 && LL_rs.Value.Albaran != 0)
                    {
                        if(AlbBll == null) AlbBll = new AlbaranesBLL();
                        ResultVO<AlbaranVO> Alb_rs = AlbBll.BuscarPorAlbaran(LL_rs.Value.Albaran, rsTx.Value);
                        if (!Alb_rs.Ok)
                        {
                            _p.ErrorAdd(msg + " - " + Alb_rs.Message);
                            continue;
                        }
                        // A non-zero Factura on the albarán blocks the delete for this address. A
                        // call with no albarán, or an albarán without factura, lets it proceed.
                        if (Alb_rs.Value.Factura != 0)
                        {
                            _p.ErrorAdd(msg + " - " + "Este servicio tiene Albarán y además este Albarán tiene Factura, por lo que no se puede borrar la Dirección en este servicio.");
                            continue;
                        }
                    }

                    // The DAL delete is used directly, inside the shared transaction.
                    Next_rs = _dal.BorrarPorId(_lst[i].Id, rsTx.Value);
                    if (!Next_rs.Ok)
                    {
                        _p.ErrorAdd(msg + " - " + Next_rs.Message);
                        continue;
                    }
                    Cant++;
                    _p.InfoAdd(msg + " - OK");
                }
                // TransaccionFinalizar runs after the loop, including after cancellation. The
                // deleted total is reported only if that call succeeds.
                Next_rs = TransaccionFinalizar(true, rsTx.Value);
                if (!Next_rs.Ok)
                {
                    _p.ErrorAdd("Finalizar Transacción " + Next_rs.Message);
                }
                else
                {
                    _p.InfoAdd("Total Eliminados Servicios: " + Cant.ToString());
                }
            }
            _p.Final();
        }

        /// <summary>
        /// Always fails, so generic deletes by Id cannot bypass the albarán and factura check done
        /// in the bulk path.
        /// </summary>
        public override ResultVO Borrar(long _Id, TransaccionVO _tx = null)
        {
            return new ResultVO(false, "No se puede borrar mediante esta función utilizarBorrarPorId()", 0);
        }

        /// <summary>
        /// Always fails for the same reason as Borrar.
        /// </summary>
        public override ResultVO BorrarPorCampoValueIntoList(string _campo, BindingList<string> _valores, TransaccionVO _tx = null)
        {
            return new ResultVO(false, "No se puede borrar mediante esta función utilizarBorrarPorId()", 0);
        }

        /// <summary>
        /// Deletes every address of one call, after the same albarán and factura check as the bulk
        /// delete. A failed lookup result is returned as-is to the caller.
        /// </summary>
        public ResultVO BorraDireccionesPorLLamadaNumero(long _LLamadaNumero, TransaccionVO _tx = null)
        {
            //Hay que controlar que el albaran puede que este facturado y no se pueda borrar,
            if (llBll == null) llBll = new LLamadasBLL();
            // The call and albarán lookups are made without _tx; only the final delete receives
            // it.
            ResultVO<LLamadaVO> LL_rs = llBll.BuscarPorNumero(_LLamadaNumero);
            if (!LL_rs.Ok)
                return LL_rs;

            if (LL_rs.Value.Id != 0 && LL_rs.Value.Albaran != 0)
            {
                if (AlbBll == null) AlbBll = new AlbaranesBLL();
                ResultVO<AlbaranVO> Alb_rs = AlbBll.BuscarPorAlbaran(LL_rs.Value.Albaran);
                if (!Alb_rs.Ok)
                    return Alb_rs;
                if (Alb_rs.Value.Factura != 0)
                {
                    return new ResultVO(false, "Este servicio tiene Albarán y además este Albarán tiene Factura, por lo que no se puede borrar la Dirección en este servicio.", 0);
                }
            }
            // Reached when the call was not found, has no albarán, or its albarán has no factura.
            return ((LLamadaDireccionesDAL)_dal).BorraPorPorLLamadaNumero(_LLamadaNumero, _tx);
        }

        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorLLamdaNumeros(long[] _LLamadaNumeros, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).ListadoPorLLamdaNumeros(_LLamadaNumeros, _tx);
        }

        public virtual ResultVO ActualizarOrden(long _Id, int _Orden, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).ActualizarOrden(_Id, _Orden, _tx);
        }

        public virtual ResultVO ActualizarKms(long _Id, decimal _Kms, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).ActualizarKms(_Id, _Kms, _tx);
        }

        /// <summary>
        /// Picks one of four DAL queries. No uses the queries without a finalized filter. Si
        /// filters on finalized true, and SiNo filters on finalized false. An empty client array
        /// selects the variant without a client filter.
        /// </summary>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorFechasClientes(DateTime _FechaI, DateTime _FechaO, string[] _ClientesCodigos, LLamadaConsultFinalizadasEn _Finalizadas, bool _DireccionesIncluir)
        {
            ResultVO<BindingList<LLamadaDireccionVO>> Next_rs = new ResultVO<BindingList<LLamadaDireccionVO>>();
            // Starts as a failed result, so a _Finalizadas value that matches none of the branches
            // returns Ok false with no list.
            Next_rs.Ok = false;
            if (_Finalizadas == LLamadaConsultFinalizadasEn.No)
            {
                if (_ClientesCodigos.Length == 0)
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoPorFechas(_FechaI, _FechaO);
                }
                else
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoPorFechasClientes(_FechaI, _FechaO, _ClientesCodigos);
                }
            }
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Si ||
               _Finalizadas == LLamadaConsultFinalizadasEn.SiNo)
            {
                // Example: Si gives _Finalizada true and SiNo gives false. This bool is the only
                // difference between the two cases in the query.
                bool _Finalizada = _Finalizadas == LLamadaConsultFinalizadasEn.Si ? true : false;

                if (_ClientesCodigos.Length == 0)
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoPorFechasFinalizada(_FechaI, _FechaO, _Finalizada);
                }
                else
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoPorFechasClientesFinalizada(_FechaI, _FechaO, _Finalizada, _ClientesCodigos);
                }
            }
            return Next_rs;
        }

        /// <summary>
        /// Same branching as ListadoPorFechasClientes, but the DAL queries filter by service dates
        /// instead.
        /// </summary>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorFechasServicosClientes(DateTime _FechaServicioI, DateTime _FechaServicioO, string[] _ClientesCodigos, LLamadaConsultFinalizadasEn _Finalizadas, bool _DireccionesIncluir)
        {
            ResultVO<BindingList<LLamadaDireccionVO>> Next_rs = new ResultVO<BindingList<LLamadaDireccionVO>>();
            Next_rs.Ok = false;
            if (_Finalizadas == LLamadaConsultFinalizadasEn.No)
            {
                if (_ClientesCodigos.Length == 0)
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoPorFechasServicios(_FechaServicioI, _FechaServicioO);
                }
                else
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoPorFechasServiciosClientes(_FechaServicioI, _FechaServicioO, _ClientesCodigos);
                }
            }
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Si ||
               _Finalizadas == LLamadaConsultFinalizadasEn.SiNo)
            {
                bool _Finalizada = _Finalizadas == LLamadaConsultFinalizadasEn.Si ? true : false;

                if (_ClientesCodigos.Length == 0)
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoPorFechasServiciosFinalizada(_FechaServicioI, _FechaServicioO, _Finalizada);
                }
                else
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoPorFechasServiciosClientesFinalizada(_FechaServicioI, _FechaServicioO, _Finalizada, _ClientesCodigos);
                }
            }
            return Next_rs;
        }

        /// <summary>
        /// Same branching again, over the address-listing queries. The No branch passes an explicit
        /// null transaction.
        /// </summary>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFechasClientes(
            DateTime _FechaI, 
            DateTime _FechaO, 
            string[] _ClientesCodigos, 
            LLamadaConsultFinalizadasEn _Finalizadas)
        {
            ResultVO<BindingList<LLamadaDireccionVO>> Next_rs = new ResultVO<BindingList<LLamadaDireccionVO>>();
            Next_rs.Ok = false;
            if (_Finalizadas == LLamadaConsultFinalizadasEn.No)
            {
                if (_ClientesCodigos.Length == 0)
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorFechas(_FechaI, _FechaO, null);
                }
                else
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorFechasClientes(_FechaI, _FechaO, _ClientesCodigos, null);
                }
            }
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Si ||
               _Finalizadas == LLamadaConsultFinalizadasEn.SiNo)
            {
                bool _Finalizada = _Finalizadas == LLamadaConsultFinalizadasEn.Si ? true : false;

                if (_ClientesCodigos.Length == 0)
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorFechasFinalizada(_FechaI, _FechaO, _Finalizada);
                }
                else
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorFechasClientesFinalizada(_FechaI, _FechaO, _Finalizada, _ClientesCodigos);
                }
            }
            return Next_rs;
        }

        /// <summary>
        /// Same branching over service dates. When the query succeeds, each address is also given
        /// its call's ServicioFecha and ArticuloCodigo.
        /// </summary>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFechasServicosClientes(DateTime _FechaServicioI, DateTime _FechaServicioO, string[] _ClientesCodigos, LLamadaConsultFinalizadasEn _Finalizadas)
        {
            ResultVO<BindingList<LLamadaDireccionVO>> Next_rs = new ResultVO<BindingList<LLamadaDireccionVO>>();
            Next_rs.Ok = false;
            if (_Finalizadas == LLamadaConsultFinalizadasEn.No)
            {
                if (_ClientesCodigos.Length == 0)
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorFechasServicios(_FechaServicioI, _FechaServicioO);
                }
                else
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorFechasServiciosClientes(_FechaServicioI, _FechaServicioO, _ClientesCodigos);
                }
            }
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Si ||
               _Finalizadas == LLamadaConsultFinalizadasEn.SiNo)
            {
                bool _Finalizada = _Finalizadas == LLamadaConsultFinalizadasEn.Si ? true : false;

                if (_ClientesCodigos.Length == 0)
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorFechasServiciosFinalizada(_FechaServicioI, _FechaServicioO, _Finalizada);
                }
                else
                {
                    Next_rs = ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorFechasServiciosClientesFinalizada(_FechaServicioI, _FechaServicioO, _Finalizada, _ClientesCodigos);
                }
            }
            if(Next_rs.Ok)
            {
                // Hay que sacar la fecha del servicio en la LLamada
                List<long> Numeros = new List<long>();
                // Collects each call number once, so a call shared by several addresses is
                // requested a single time in the batch lookup.
                foreach(LLamadaDireccionVO ll in Next_rs.Value)
                {
                    if(!Numeros.Contains(ll.LLamadaNumero))
                        Numeros.Add(ll.LLamadaNumero);
                }
                if(llBll == null) llBll = new LLamadasBLL();
                // If this batch lookup fails, the address list is still returned with Ok true,
                // only without the two copied fields.
                ResultVO<BindingList<LLamadaVO>> LL_rs = llBll.ListadoPorNumerosDeLLamada(Numeros.ToArray());
                if (LL_rs.Ok)
                {
                    var LlDict = new Dictionary<long, LLamadaVO>();
                    foreach (LLamadaVO ll in LL_rs.Value)
                    {
                        // Indexes calls by Numero. If a number comes back more than once, the
                        // first call seen is kept.
                        if (!LlDict.ContainsKey(ll.Numero))
                            LlDict.Add(ll.Numero, ll);
                    }
                    foreach (LLamadaDireccionVO ll in Next_rs.Value)
                    {
                        // Addresses whose call was not returned keep their FechaServicio and
                        // ArticuloServ as loaded.
                        if (LlDict.ContainsKey(ll.LLamadaNumero))
                        {
                            ll.FechaServicio = LlDict[ll.LLamadaNumero].ServicioFecha;
                            ll.ArticuloServ = LlDict[ll.LLamadaNumero].ArticuloCodigo;
                        }
                    }
                }
            }
            return Next_rs;
        }

        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorServicioNumeroYCliente(
            long _ServicioNumero, string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorServicioNumeroYCliente(_ServicioNumero, _ClienteCodigo, _tx);
        }

        /// <summary>
        /// Finalizes each address by Id with no transaction, and may then finalize its call. A new
        /// LLamadasBLL is created per run for that; the llBll field is not used here.
        /// </summary>
        public void FinalizarMasivoPorId(BindingList<LLamadaDireccionVO> _Lst, ProgresoVO _p)
        {
            LLamadasBLL llBLL = new LLamadasBLL();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int Cant = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;
                string msg = Msg(_Lst[i]);

                // An address without a courier code is rejected before any database change, and
                // its call is not checked.
                if(string.IsNullOrWhiteSpace(_Lst[i].MensajeroCodigo))
                {
                    _p.ErrorAdd(msg + " no tiene Mensajero asignado, no se puede Finalizar la Dirección.");
                    continue;
                }
                ResultVO Next_rs = ((LLamadaDireccionesDAL)_dal).FinalizarPorId(_Lst[i].Id);
                if (!Next_rs.Ok)
                {
                    _p.ErrorAdd(msg + " - " + Next_rs.Message);
                }
                else
                {
                    Cant += 1;
                    _p.InfoAdd(msg + " - Finalizada");
                }

                // Hay que revisar si todas las direcciones estan finalizadas en la LLamada
                ResultVO<long> LlDirFinalizada_rs = DireccionesFanilizadasCantidad(_Lst[i].LLamadaNumero, false);
                if (!LlDirFinalizada_rs.Ok)
                {
                    _p.ErrorAdd(msg + " - " + LlDirFinalizada_rs.Message);
                    continue;
                }
                // A count of 0 means every address of the call is finalized, so the call itself is
                // finalized. Example: a call with 3 addresses is closed while processing the third
                // one, once the other two are already done.
                if (LlDirFinalizada_rs.Value < 1)
                {
                    ResultVO LlFinalizar_rs = llBLL.FinalizarPorLLamadaNumero(_Lst[i].LLamadaNumero);
                    if (!LlFinalizar_rs.Ok)
                    {
                        _p.ErrorAdd(msg + " - " + LlFinalizar_rs.Message);
                        continue;
                    }
                }
            }
            _p.InfoAdd("Total Finalizadas: " + Cant.ToString());
            _p.Final();
        }

        public ResultVO ActualizarDatosDireccion(long numero, string clienteCodigo, DateTime servicioFecha, DateTime finalizadaHora, DateTime servicioHora, DateTime servicioHoraLimite, TransaccionVO value)
        {
            return new ResultVO(true);
        }

        /// <summary>
        /// Thin wrapper. Here _Finalizada selects which state is counted, and FinalizarMasivoPorId
        /// passes false to count the unfinished addresses.
        /// </summary>
        public ResultVO<long> DireccionesFanilizadasCantidad(long _LLamadaNumero, bool _Finalizada, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).DireccionesFanilizadasCantidad(_LLamadaNumero, _Finalizada, _tx);
        }

        /// <summary>
        /// Realiza la asignación de los tiempos
        /// El _MinutosTotal es el tiempo total en el que se realizara toda la ruta; se reparte por igual entre las direcciones
        /// y se actualiza la ServicioHora de cada una a partir de la hora actual.
        /// </summary>
        /// <param name="_lst"></param>
        /// <param name="_MinutosTotal"></param>
        public void TiempoAsignarGlobalMarivo(BindingList<LLamadaDireccionVO> _lst, int _MinutosTotal, ProgresoVO _p)
        {
            // A null or empty list returns at once, before the progress counters are set and
            // without calling Final.
            if (_lst == null || _lst.Count < 1) return;

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int Cant = 0;
            // Example: 60 minutes over 4 addresses gives 15. The addresses get now+15, now+30,
            // now+45 and now+60, so the last one lands at now plus the total.
            double Minutos = (double)_MinutosTotal / _lst.Count;
            DateTime HoraServicio = DateTime.Now.AddMinutes(Minutos);
            for (int i = 0; i < _lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;
                string msg = Msg(_lst[i]);

                // The same value is written as both ServicioHora and the limit hour.
                ResultVO Next_rs = ((LLamadaDireccionesDAL)_dal).ActualizarServicioHoraServicioLimite(HoraServicio, HoraServicio, _lst[i].Id);
                if (!Next_rs.Ok)
                {
                    _p.ErrorAdd(msg + " - " + Next_rs.Message);
                }
                else
                {
                    Cant += 1;
                    _p.InfoAdd(msg + " - Hora Actualizada");
                }
                // The clock advances even when the update failed, so later addresses keep their
                // planned slots.
                HoraServicio = HoraServicio.AddMinutes(Minutos);
            }
            _p.InfoAdd("Total Actualizadas: " + Cant.ToString());
            _p.Final();
        }

        /// <summary>
        /// Realiza la asignación de los tiempos
        /// Cada dirección recibe como ServicioHora la anterior más _MinutoCadaDireccion, empezando por la hora actual.
        /// </summary>
        /// <param name="_lst"></param>
        /// <param name="_MinutoCadaDireccion"></param>
        public void TiempoAsignarMinutoCadaDireccionMarivo(BindingList<LLamadaDireccionVO> _lst, int _MinutoCadaDireccion, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int Cant = 0;
            // The first address gets now plus the interval, not now. Example: 10 minutes over 3
            // addresses gives now+10, now+20 and now+30.
            DateTime HoraServicio = DateTime.Now.AddMinutes(_MinutoCadaDireccion);
            for (int i = 0; i < _lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;
                string msg = Msg(_lst[i]);

                ResultVO Next_rs = ((LLamadaDireccionesDAL)_dal).ActualizarServicioHoraServicioLimite(HoraServicio, HoraServicio, _lst[i].Id);
                if (!Next_rs.Ok)
                {
                    _p.ErrorAdd(msg + " - " + Next_rs.Message);
                }
                else
                {
                    Cant += 1;
                    _p.InfoAdd(msg + " - OK");
                }
                // Advances whether or not the update succeeded, keeping the fixed spacing between
                // list positions.
                HoraServicio = HoraServicio.AddMinutes(_MinutoCadaDireccion);
            }
            _p.InfoAdd("Total Actualizadas: " + Cant.ToString());
            _p.Final();
        }

        /// <summary>
        /// Realiza la asignación de los tiempos
        /// Reparte las horas de servicio entre _Ini y _Fin: la primera dirección recibe _Ini, la última _Fin y el resto intervalos iguales.
        /// </summary>
        /// <param name="_lst"></param>
        /// <param name="_Ini"></param>
        /// <param name="_Fin"></param>
        public void TiempoAsignarIniFinMarivo(BindingList<LLamadaDireccionVO> _lst, DateTime _Ini, DateTime _Fin, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int Cant = 0;
            // The step is the span divided by the number of addresses, not by the number of gaps
            // between them.
            TimeSpan TimeSpan = _Fin - _Ini;
            double MinutosDif = TimeSpan.TotalMinutes;
            double Minutos = MinutosDif / _lst.Count;
            DateTime HoraServicio = default(DateTime);
            for (int i = 0; i < _lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;
                string msg = Msg(_lst[i]);
                // Example: 09:00 to 10:00 over 4 addresses gives a 15-minute step. The results are
                // 09:00, 09:15, 09:30 and then 10:00, so the last gap is wider than the others.
                // With a single address only _Ini is used.
                if(i == 0)
                {
                    HoraServicio = _Ini;
                }
                else if(i + 1 == _p.Maximo)  // los últimos minutos sera la hora que se cierra axendar, sino se acumularan despues de dejar dar la orden
                {
                    HoraServicio = _Fin;
                } // Si fuera la última la que se deja
                else
                {
                    HoraServicio = HoraServicio.AddMinutes(Minutos);
                }
                // HoraServicio is already advanced before this update, so a failed row does not
                // shift the times of the rows after it.
                ResultVO Next_rs = ((LLamadaDireccionesDAL)_dal).ActualizarServicioHoraServicioLimite(HoraServicio, HoraServicio, _lst[i].Id);
                if (!Next_rs.Ok)
                {
                    _p.ErrorAdd(msg + " - " + Next_rs.Message);
                    continue;
                }
                Cant += 1;
                _p.InfoAdd(msg + " - Hora Actualizada");
            }
            _p.InfoAdd("Total Actualizadas: " + Cant.ToString());
            _p.Final();
        }

        /// <summary>
        /// Thin wrapper. The transaction is optional, as in the other listing pass-throughs.
        /// </summary>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorAlbaran(long _AlbaranNumero, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorAlbaran(_AlbaranNumero, _tx);
        }

        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFactura(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorFactura(_FacturaNumero, _SociedadCodigo, _tx);
        }

        /// <summary>
        /// Batch form of ListadoDireccionesPorAlbaran, taking an array of albarán numbers in one
        /// call.
        /// </summary>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorAlbaranes(long[] _AlbaranesNumeros, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).ListadoDireccionesPorAlbaranes(_AlbaranesNumeros, _tx);
        }

        /// <summary>
        /// Passes the service number and optional transaction to the DAL and returns its AlbFactVO
        /// result unchanged.
        /// </summary>
        public ResultVO<AlbFactVO> BuscarPorAlbaranFacturado(long _ServicioNumero, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).BuscarPorAlbaranFacturado(_ServicioNumero, _tx);
        }

        public virtual ResultVO ActualizarObservaciones(long _Id, string _Observaciones, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).ActualizarObservaciones(_Id, _Observaciones, _tx);
        }

        /// <summary>
        /// Keyed by call number rather than address Id, unlike ActualizarObservaciones above.
        /// </summary>
        public virtual ResultVO ActualizarObservacionesDireccionRecogida(long _LLamadaNumero, string _Observaciones, TransaccionVO _tx = null)
        {
            return ((LLamadaDireccionesDAL)_dal).ActualizarObservacionesDireccionRecogida(_LLamadaNumero, _Observaciones, _tx);
        }

        /// <summary>
        /// Unlike most lookups here, this one takes no transaction parameter.
        /// </summary>
        public ResultVO<LLamadaDireccionVO> BuscarDireccionRecogidaPorLLamadaNumero(long _LLamadaNumero)
        {
            return ((LLamadaDireccionesDAL)_dal).BuscarDireccionRecogidaPorLLamadaNumero(_LLamadaNumero);
        }
    }
}
