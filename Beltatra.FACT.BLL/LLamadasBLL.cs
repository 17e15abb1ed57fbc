/*
 * Business logic for calls (LLamadaVO) and their addresses (LLamadaDireccionVO), built over
 * LLamadasDAL, which Init hands to the base class. The four filtered listings pick one DAL query
 * from the finished filter and whether client codes were given. They then attach addresses when
 * asked and always fill invoice numbers from the albaranes. Batch methods walk a list, write one
 * message per item into a ProgresoVO and stop when it is cancelled. LLamadasEnviosRedesGenerar2021
 * groups albaranes without a service, calls and active fixed services by client (or client plus
 * department), then reuses or creates pickup calls and saves each group's counts and albaranes in
 * one transaction. Helper BLL objects sit in fields and are mostly created on first use.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Linq;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Deletion through Borrar is always refused, and bulk removal goes through BorradoMasivo,
    /// which checks for linked albaranes first. Grabar adds one lookup before the base save.
    /// </summary>
    public class LLamadasBLL : BaseBLL<LLamadaVO>
    {
        /// <summary>
        /// Helper BLLs kept across calls. Most methods create one only when its field is null and
        /// reuse it after that. Facturados and DireccionesIncluir always replace albBll and dirbll,
        /// and GrabarDesdeUrbanoServicioFijo always replaces cntBll and dirbll. LLamadaCrear uses
        /// dirbll without creating it, so it relies on its caller having set it.
        /// </summary>
        ClientesBLL clibll;
        ContadoresBLL cntBll;
        LLamadaDireccionesBLL dirbll;
        AlbaranesBLL albBll;
        DepartamentosBLL depBll;
        UrbanoServiciosFijosBLL sFijoBll;
        UrbanoServicioFijoDireccionesBLL sFijoDirBll;
        ConfiguracionesBLL cfgBLL ;
        DistanciasBLL disBll;
        public LLamadasBLL()
        {
        }
        /// <summary>
        /// Every data method below casts the base _dal to LLamadasDAL, so this must run before any
        /// of them.
        /// </summary>
        public override ResultVO Init()
        {
            return BaseInit(new LLamadasDAL());
        }
        /// <summary>
        /// Builds the one-line label that starts each progress message in the batch methods, from
        /// the call's number, client code, vehicle code and service date.
        /// </summary>
        public string Msg(LLamadaVO _p)
        {
            return string.Format("Servicio:{0} , Cliente:{1} , Mensajero:{2} , Fecha:{3}", _p.Numero, _p.ClienteCodigo, _p.VehiculoCodigo, _p.ServicioFecha);
        }
        /// <summary>
        /// Same label for an address, using its call number and only the hour and minute of
        /// ServicioHora, e.g. "Fecha:09:30".
        /// </summary>
        public string Msg2(LLamadaDireccionVO _p)
        {
            return string.Format("Servicio:{0} , Cliente:{1} , Mensajero:{2} , Fecha:{3}", _p.LLamadaNumero, _p.ClienteCodigo, _p.VehiculoCodigo, _p.ServicioHora.ToString("HH:mm"));
        }
        public ResultVO<LLamadaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((LLamadasDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((LLamadasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
        /// <summary>
        /// Lists calls between the two dates. Todas uses the queries without a finished filter,
        /// while Si and No pass true and false. An empty client array means all clients, and the
        /// array must not be null here. Addresses are attached only when _DireccionesIncluir is
        /// set, but invoice numbers are always filled.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadoPorFechasClientes(DateTime _FechaI, DateTime _FechaO, string[] _ClientesCodigos, LLamadaConsultFinalizadasEn _Finalizadas, bool _DireccionesIncluir)
        {
            // Starts as a failure with no value and is replaced by the DAL result when
            // _Finalizadas is Todas, Si or No.
            ResultVO<BindingList<LLamadaVO>> result = new ResultVO<BindingList<LLamadaVO>> { Ok = false };
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Todas)
            {
                if (_ClientesCodigos.Length == 0) { result = ((LLamadasDAL)_dal).ListadocPorFechas(_FechaI, _FechaO); }
                else { result = ((LLamadasDAL)_dal).ListadocPorFechasClientes(_FechaI, _FechaO, _ClientesCodigos); }
            }
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Si || _Finalizadas == LLamadaConsultFinalizadasEn.No)
            {
                bool bFinalizadas = _Finalizadas == LLamadaConsultFinalizadasEn.Si;
                if (_ClientesCodigos.Length == 0) { result = ((LLamadasDAL)_dal).ListadocPorFechasFinalizada(_FechaI, _FechaO, bFinalizadas); }
                else { result = ((LLamadasDAL)_dal).ListadocPorFechasClientesFinalizada(_FechaI, _FechaO, bFinalizadas, _ClientesCodigos); }
            }
            // DireccionesIncluir and Facturados change result in place, both its items and its Ok
            // and Message, so their return values are not needed here.
            if (_DireccionesIncluir) { DireccionesIncluir(result); }
            Facturados(result);
            return result;
        }
        /// <summary>
        /// Same branching as ListadoPorFechasClientes but with the DAL queries named
        /// SinAutomaticas. The client array must likewise be non-null.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadoPorFechasClientesSinAutomaticas(DateTime _FechaI, DateTime _FechaO, string[] _ClientesCodigos, LLamadaConsultFinalizadasEn _Finalizadas, bool _DireccionesIncluir)
        {
            ResultVO<BindingList<LLamadaVO>> result = new ResultVO<BindingList<LLamadaVO>> { Ok = false };
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Todas)
            {
                if (_ClientesCodigos.Length == 0) { result = ((LLamadasDAL)_dal).ListadocPorFechasSinAutomaticas(_FechaI, _FechaO); }
                else { result = ((LLamadasDAL)_dal).ListadocPorFechasClientesSinAutomaticas(_FechaI, _FechaO, _ClientesCodigos); }
            }
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Si || _Finalizadas == LLamadaConsultFinalizadasEn.No)
            {
                bool bFinalizadas = _Finalizadas == LLamadaConsultFinalizadasEn.Si;
                if (_ClientesCodigos.Length == 0) { result = ((LLamadasDAL)_dal).ListadocPorFechasFinalizadaSinAutomaticas(_FechaI, _FechaO, bFinalizadas); }
                else { result = ((LLamadasDAL)_dal).ListadocPorFechasClientesFinalizadaSinAutomaticas(_FechaI, _FechaO, bFinalizadas, _ClientesCodigos); }
            }
            if (_DireccionesIncluir) { DireccionesIncluir(result); }
            Facturados(result);
            return result;
        }
        /// <summary>
        /// Sets FacturaNumero on each call with a positive Albaran. The numbers go into one batch
        /// query, and each call takes the Factura of the first returned row with the same Albaran.
        /// Calls without a positive Albaran or without a matching row keep their value. An empty
        /// list returns at once.
        /// </summary>
        private ResultVO<BindingList<LLamadaVO>> Facturados(ResultVO<BindingList<LLamadaVO>> r1)
        {
            if (r1.Value.Count < 1) { return r1; }
            albBll = new AlbaranesBLL();
            List<long> datos = new List<long>();
            for (int i = 0; i < r1.Value.Count; i++)
            {
                if( r1.Value[i].Albaran > 0) { datos.Add(r1.Value[i].Albaran); }
            }
            if(datos.Count > 0)
            {
                ResultVO<BindingList<AlbFactVO>> resAlb = albBll.ListadoPorAlbaranesFacturados(datos.ToArray());
                // A failed invoice query marks r1 failed with that message, and no FacturaNumero
                // is set.
                if (!resAlb.Ok) { r1.Ok = false; r1.Message = resAlb.Message; return r1; }
                // The nested scan makes calls × rows comparisons, and the break keeps the first
                // matching row.
                for (int i = 0; i < r1.Value.Count; i++)
                {
                    for (int ii = 0; ii < resAlb.Value.Count; ii++)
                    {
                        if (r1.Value[i].Albaran == resAlb.Value[ii].Albaran)
                        {
                            r1.Value[i].FacturaNumero = resAlb.Value[ii].Factura;
                            break;
                        }
                    }
                }
            }
            return r1;

        }
        /// <summary>
        /// Attaches addresses to every call in r1 through one batch query on all call numbers,
        /// inside _tx when given. Each address is appended to every call with the same number, in
        /// the order the query returns them. Because nothing is cleared first, Direcciones should
        /// start empty.
        /// </summary>
        private ResultVO<BindingList<LLamadaVO>> DireccionesIncluir(ResultVO<BindingList<LLamadaVO>> r1, TransaccionVO _tx = null)
        {
            if (r1.Value.Count < 1) { return r1; }
            dirbll = new LLamadaDireccionesBLL();
            List<long> datos = new List<long>();
            for (int i = 0; i < r1.Value.Count; i++)
            {
                datos.Add(r1.Value[i].Numero);
            }
            ResultVO<BindingList<LLamadaDireccionVO>> resultDirecciones = dirbll.ListadoPorLLamdaNumeros(datos.ToArray(), _tx);
            // A failed address query marks r1 failed with its message and returns it, leaving the
            // calls without new addresses.
            if (!resultDirecciones.Ok) { r1.Ok = false; r1.Message = resultDirecciones.Message; return r1; }
            for (int i = 0; i < r1.Value.Count; i++)
            {
                for (int ii = 0; ii < resultDirecciones.Value.Count; ii++)
                {
                    if (r1.Value[i].Numero == resultDirecciones.Value[ii].LLamadaNumero)
                    {
                        r1.Value[i].Direcciones.Add(resultDirecciones.Value[ii]);
                    }
                }
            }
            return r1;
        }
        /// <summary>
        /// Like ListadoPorFechasClientes but with the service-date queries. Here a null client
        /// array counts as empty, and LLamadasEnviosRedesGenerar2021 relies on that when it passes
        /// null.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadoPorFechasServiciosClientes(DateTime _FechaServicioI, DateTime _FechaServicioO, string[] _ClientesCodigos, LLamadaConsultFinalizadasEn _Finalizadas, bool _DireccionesIncluir)
        {
            ResultVO<BindingList<LLamadaVO>> result = new ResultVO<BindingList<LLamadaVO>> { Ok = false };
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Todas)
            {
                if (_ClientesCodigos == null || _ClientesCodigos.Length == 0) { result = ((LLamadasDAL)_dal).ListadocPorFechasServicios(_FechaServicioI, _FechaServicioO); }
                else { result = ((LLamadasDAL)_dal).ListadocPorFechasServiciosClientes(_FechaServicioI, _FechaServicioO, _ClientesCodigos); }
            }
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Si || _Finalizadas == LLamadaConsultFinalizadasEn.No)
            {
                bool bFinalizadas = _Finalizadas == LLamadaConsultFinalizadasEn.Si;
                if (_ClientesCodigos == null || _ClientesCodigos.Length == 0) { result = ((LLamadasDAL)_dal).ListadocPorFechasServiciosFinalizada(_FechaServicioI, _FechaServicioO, bFinalizadas); }
                else { result = ((LLamadasDAL)_dal).ListadocPorFechasServiciosClientesFinalizada(_FechaServicioI, _FechaServicioO, bFinalizadas, _ClientesCodigos); }
            }
            if (_DireccionesIncluir) { DireccionesIncluir(result); }
            Facturados(result);
            return result;
        }
        /// <summary>
        /// SinAutomaticas variant of the service-date listing. Unlike the method above, it needs a
        /// non-null client array.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadoPorFechasServicosClientesSinAutomaticas(DateTime _FechaServicioI, DateTime _FechaServicioO, string[] _ClientesCodigos, LLamadaConsultFinalizadasEn _Finalizadas, bool _DireccionesIncluir)
        {
            ResultVO<BindingList<LLamadaVO>> result = new ResultVO<BindingList<LLamadaVO>> { Ok = false };
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Todas)
            {
                if (_ClientesCodigos.Length == 0) { result = ((LLamadasDAL)_dal).ListadocPorFechasServiciosSinAutomaticas(_FechaServicioI, _FechaServicioO); }
                else { result = ((LLamadasDAL)_dal).ListadocPorFechasServiciosClientesSinAutomaticas(_FechaServicioI, _FechaServicioO, _ClientesCodigos); }
            }
            if (_Finalizadas == LLamadaConsultFinalizadasEn.Si || _Finalizadas == LLamadaConsultFinalizadasEn.No)
            {
                bool bFinalizadas = _Finalizadas == LLamadaConsultFinalizadasEn.Si;
                if (_ClientesCodigos.Length == 0) { result = ((LLamadasDAL)_dal).ListadocPorFechasServiciosFinalizadaSinAutomaticas(_FechaServicioI, _FechaServicioO, bFinalizadas); }
                else { result = ((LLamadasDAL)_dal).ListadocPorFechasServiciosClientesFinalizadaSinAutomaticas(_FechaServicioI, _FechaServicioO, bFinalizadas, _ClientesCodigos); }
            }
            if (_DireccionesIncluir) { DireccionesIncluir(result); }
            Facturados(result);
            return result;
        }
        /// <summary>
        /// Loads one call with its addresses. A failed lookup or an Id of 0 is returned unchanged.
        /// Otherwise the call is wrapped in a one-item list so DireccionesIncluir can reuse its
        /// batch path under the same _tx, and the first item is unwrapped again.
        /// </summary>
        public ResultVO<LLamadaVO> BuscarPorNumero(long _Numero, TransaccionVO _tx = null)
        {
            ResultVO<LLamadaVO> result = ((LLamadasDAL)_dal).BuscarPorNumero(_Numero, _tx);
            if (!result.Ok || result.Value.Id == 0) { return result; }
            ResultVO<BindingList<LLamadaVO>> resultIN = new ResultVO<BindingList<LLamadaVO>>(new BindingList<LLamadaVO>() { result.Value }, true, "Ok", 1);
            ResultVO<BindingList<LLamadaVO>> resultDirecciones = DireccionesIncluir(resultIN, _tx);
            // If loading the addresses fails, that failure is turned into the single-item result
            // type.
            if (!resultDirecciones.Ok || resultDirecciones.Value.Count == 0) { return new ResultVO<LLamadaVO>(resultDirecciones); }
            return new ResultVO<LLamadaVO>(resultDirecciones.Value[0], true, "Ok", 1);
        }

        public ResultVO<BindingList<LLamadaVO>> ListadoPorNumerosDeLLamada(long[] _Datos, TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).ListadoPorNumerosDeLLamada(_Datos, _tx);
        }
        /// <summary>
        /// Single deletes and field-based deletes always return a failed result, and bulk deletion
        /// goes through BorradoMasivo.
        /// </summary>
        public override ResultVO Borrar(long _Id, TransaccionVO _tx = null)
        {
            return new ResultVO(false, "No se puede borrar");
        }
        public override ResultVO BorrarPorCampoValueIntoList(string _campo, BindingList<string> _valores, TransaccionVO _tx = null)
        {
            return new ResultVO(false, "No se puede borrar");
        }
        /// <summary>
        /// Deletes calls one by one and counts the ones that succeed. A call with any albarán
        /// linked to its Numero is reported and skipped. A failed albarán lookup ends the run at
        /// once, with no total written and no Final. Cancelling stops before the next item, and the
        /// total is still reported.
        /// </summary>
        public void BorradoMasivo(BindingList<LLamadaVO> _Lst, ProgresoVO _p)
        {
            if (this.albBll == null) { albBll = new AlbaranesBLL(); }
            _p.Porcentaje = 0;
            _p.Contador = 0;
            int albarancontador = 0;
            _p.Maximo = _Lst.Count;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador += 1;
                string strMsg = Msg(_Lst[i]);
                ResultVO<BindingList<AlbaranVO>> resAlbarans = albBll.ListadoPorNumeroServicio(_Lst[i].Numero);
                if (!resAlbarans.Ok) { _p.ErrorAdd(strMsg + " - " + resAlbarans.Message); return; }
                if (resAlbarans.Value.Count > 0) { _p.ErrorAdd(strMsg + " - tiene albaranes y no se puede borrar"); continue; }
                // Deletes through the DAL by Id, so the overridden Borrar, which always refuses,
                // is not involved.
                ResultVO resBorrar = ((LLamadasDAL)_dal).BorrarPorId(_Lst[i].Id);
                if (!resBorrar.Ok) { _p.ErrorAdd(strMsg + " - " + resBorrar.Message); continue; }
                albarancontador++;
                _p.InfoAdd(strMsg + " - Borrado correcto");
            }
            _p.InfoAdd("Total servicios borrados: " + albarancontador.ToString());
            _p.Final();
        }
        public ResultVO FinalizarPorLLamadaNumero(long _LLamadaNumero)
        {
            return ((LLamadasDAL)_dal).FinalizarPorLLamadaNumero(_LLamadaNumero);
        }
        /// <summary>
        /// Marks calls finished one by one. Each call needs a non-blank MensajeroCodigo and
        /// VehiculoCodigo, and the count from DireccionesFanilizadasCantidad with false must be
        /// zero; the message reports that count as addresses not yet finished. A failed check or
        /// save skips only that call.
        /// </summary>
        public void FinalizarMasivoPorId(BindingList<LLamadaVO> _Lst, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            if (this.dirbll == null) { dirbll = new LLamadaDireccionesBLL(); }
            int _servicioscontador = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador += 1;
                string strMsg = Msg(_Lst[i]);
                // Both codes are checked before any database call, so a blank one costs no query.
                if (string.IsNullOrWhiteSpace(_Lst[i].MensajeroCodigo)) { _p.ErrorAdd(strMsg + " - Necesario informar el mensajero"); continue; }
                if (string.IsNullOrWhiteSpace(_Lst[i].VehiculoCodigo)) { _p.ErrorAdd(strMsg + " - Necesario informar el vehículo"); continue; }
                ResultVO<long> direccionesP = dirbll.DireccionesFanilizadasCantidad(_Lst[i].Numero, false);
                if (!direccionesP.Ok) { _p.ErrorAdd(strMsg + ":" + direccionesP.Message); continue; }
                if (direccionesP.Value > 0) { _p.ErrorAdd(strMsg + string.Format(" - Hay {0} direcciones que no están finalizadas no se puede cerrar la llamada", direccionesP.Value)); continue; }
                ResultVO resEditar = ((LLamadasDAL)_dal).FinalizarPorId(_Lst[i].Id);
                if (!resEditar.Ok) { _p.ErrorAdd(strMsg + " - " + resEditar.Message); continue; }
                _servicioscontador++;
                _p.InfoAdd(strMsg + " - Actualizado mensajero");
            }
            _p.InfoAdd("Total servicios finalizados: " + _servicioscontador.ToString());
            _p.Final();
        }
        /// <summary>
        /// Gives one courier to every call in the list. The courier is looked up once, and if that
        /// fails nothing is changed. Each call gets the code through MensajeroActualizar. When the
        /// courier record has a VehiculoCodigo, that vehicle is written too. A failed vehicle
        /// update is reported, but the courier change stays.
        /// </summary>
        public void MensajeroAsignar(BindingList<LLamadaVO> _Lst, string _MensajeroCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace(".");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            PersonalBLL personalBLL = new PersonalBLL();
            ResultVO<PersonaVO> resMensajero = personalBLL.BuscarPorCodigo(_MensajeroCodigo); if (!resMensajero.Ok) { _p.ErrorAdd("Mensajero:" + _MensajeroCodigo + ":" + resMensajero.Message); return; }
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador += 1;
                // The item in memory takes the new code before the database update, so it keeps
                // the code even when the update fails.
                _Lst[i].MensajeroCodigo = _MensajeroCodigo;
                string strMsg = Msg(_Lst[i]);
                ResultVO resMensaj = MensajeroActualizar(_Lst[i].Numero, resMensajero.Value.Codigo); if (!resMensaj.Ok) { _p.ErrorAdd(strMsg + ":" + resMensaj.Message); continue; }
                _p.InfoAdd(strMsg + " - Actualizado mensajero " + _MensajeroCodigo);
                if (!string.IsNullOrEmpty(resMensajero.Value.VehiculoCodigo))
                {
                    ResultVO resVeh = VehiculoActualizar(_Lst[i].Numero, resMensajero.Value.VehiculoCodigo); if (!resVeh.Ok) { _p.ErrorAdd(strMsg + ":" + resVeh.Message); continue; }
                    _p.InfoAdd(strMsg + " - Actualizado mensajero " + _MensajeroCodigo);
                }
            }
            _p.Final();
        }
        /// <summary>
        /// Writes the given vehicle code to each call by number without looking up the vehicle.
        /// Messages use the bare call number.
        /// </summary>
        public void VehiculoAsignar(BindingList<LLamadaVO> _Lst, string _VehiculoCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace(".");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador += 1;
                ResultVO resVeh = VehiculoActualizar(_Lst[i].Numero, _VehiculoCodigo); if (!resVeh.Ok) { _p.ErrorAdd(_Lst[i].Numero.ToString() + ":" + resVeh.Message); continue; }
                _p.InfoAdd(_Lst[i].Numero.ToString() + " - Actualizado vehículo " + _VehiculoCodigo);
            }
            _p.Final();
        }
        /// <summary>
        /// Address overload: each address updates its parent call by LLamadaNumero, so several
        /// addresses of one call update it repeatedly. The code is also set on each address object
        /// in memory.
        /// </summary>
        public void MensajeroAsignar(BindingList<LLamadaDireccionVO> _Lst, string _MensajeroCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace(".");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            PersonalBLL personalBLL = new PersonalBLL();
            ResultVO<PersonaVO> resMensajero = personalBLL.BuscarPorCodigo(_MensajeroCodigo); if (!resMensajero.Ok) { _p.ErrorAdd("Mensajero:" + _MensajeroCodigo + ":" + resMensajero.Message); return; }
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador += 1;
                _Lst[i].MensajeroCodigo = _MensajeroCodigo;
                string strMsg = Msg2(_Lst[i]);
                ResultVO resMensaj = MensajeroActualizar(_Lst[i].LLamadaNumero, resMensajero.Value.Codigo); if (!resMensaj.Ok) { _p.ErrorAdd(strMsg + ":" + resMensaj.Message); continue; }
                _p.InfoAdd(strMsg + " - Actualizado mensajero " + _MensajeroCodigo);
                if (!string.IsNullOrEmpty(resMensajero.Value.VehiculoCodigo))
                {
                    ResultVO resVeh = VehiculoActualizar(_Lst[i].LLamadaNumero, resMensajero.Value.VehiculoCodigo); if (!resVeh.Ok) { _p.ErrorAdd(strMsg + ":" + resVeh.Message); continue; }
                    _p.InfoAdd(strMsg + " - Actualizado mensajero " + _MensajeroCodigo);
                }
            }
            _p.Final();
        }

        /// <summary>
        /// Creates and saves a pickup call for today for one client and department, using the
        /// client's active address for that department. The client lookup, the address lookup and
        /// the new call number must all succeed, or that failure is returned. The call is saved
        /// first and its one address after it. A failed address save therefore leaves the call
        /// saved.
        /// </summary>
        public ResultVO GenerarNuevaRecogidaEnCliente(string _CodCli, string _DepCodigo, string _ArticuloCodigo, string _UsuarioCodigo)
        {
            if (dirbll == null) { dirbll = new LLamadaDireccionesBLL(); }
            if (clibll == null) { clibll = new ClientesBLL(); }
            ResultVO<ClienteVO> resCBLL = clibll.BuscarPorCodigo(_CodCli);
            if (!resCBLL.Ok) { return resCBLL; }
            ResultVO<DireccionVO> resCD = clibll.DireccionActiva(resCBLL.Value, _DepCodigo);
            if (!resCD.Ok) { return resCD; }
            ClienteVO cliARutilizar = resCBLL.Value;
            DireccionVO dirARutilizar = resCD.Value;
            ContadoresBLL Contador = new ContadoresBLL();
            ResultVO<long> resLln = Contador.LLamadaNumeroObtener();
            if (!resLln.Ok) { return resLln; }
            LLamadaVO llamada = new LLamadaVO
            {
                Numero = resLln.Value,
                ServicioFecha = DateTime.Now.Date,
                Hora = DateTime.Now,
            };
            llamada.ServicioFecha = DateTime.Now.Date;
            llamada.UsuarioCodigo = _UsuarioCodigo;
            llamada.ClienteCodigo = cliARutilizar.Codigo;
            llamada.DepartamentoCodigo = _DepCodigo;
            llamada.ArticuloCodigo = _ArticuloCodigo;
            // Pickup window from the client's urban schedule. A start whose time of day equals
            // that of UbConstantes.FechaBase counts as unset and becomes FechaBase plus 18 hours.
            // An unset end becomes the start plus 90 minutes, so if FechaBase falls at midnight an
            // unset schedule gives 18:00 to 19:30.
            DateTime dtI = cliARutilizar.HorarioUrbanosI;
            if (dtI.TimeOfDay.Ticks == UbConstantes.FechaBase.TimeOfDay.Ticks) { dtI = UbConstantes.FechaBase.AddHours(18); }
            DateTime dtO = cliARutilizar.HorarioUrbanosO;
            if (dtO.TimeOfDay.Ticks == UbConstantes.FechaBase.TimeOfDay.Ticks) { dtO = dtI.AddMinutes(90); }
            // The service date is today at the start's time of day, e.g. today at 18:00.
            // ServicioHora and ServicioHoraLimite keep the dates they came with.
            llamada.ServicioFecha = DateTime.Now.Date.AddTicks(dtI.TimeOfDay.Ticks);
            llamada.ServicioHora = dtI;
            llamada.ServicioHoraLimite = dtO;
            // Builds the single pickup address, with Orden 1, from the client's active address. It
            // uses the client's NombreFenlarexl as ClienteNombre and copies the call's times and
            // date.
            LLamadaDireccionVO dir = new LLamadaDireccionVO();
            dir.LLamadaNumero = llamada.Numero;
            dir.DirTipo = LLamadaTipoEn.Recogida;
            dir.ClienteCodigo = cliARutilizar.Codigo;
            dir.DepartamentoCodigo = _DepCodigo;
            dir.ClienteNombre = cliARutilizar.NombreFenlarexl;
            dir.Poblacion = dirARutilizar.Poblacion;
            dir.CodigoPostal = dirARutilizar.CodigoPostal;
            dir.Via = dirARutilizar.Via;
            dir.Direccion = dirARutilizar.Direccion;
            dir.Numero = dirARutilizar.Numero;
            dir.Piso = dirARutilizar.Piso;
            dir.Nombre = dirARutilizar.Nombre;
            dir.Contacto = dirARutilizar.Contacto;
            dir.Provincia = dirARutilizar.Provincia;
            dir.Poblacion = dirARutilizar.Poblacion;
            dir.Pais = dirARutilizar.Pais;
            dir.Telefono = dirARutilizar.Telefono;
            dir.Zona = dirARutilizar.Zona;
            dir.Movil = dirARutilizar.Movil;
            dir.Zona = dirARutilizar.Zona;
            dir.Orden = 1;
            dir.ServicioHora = llamada.ServicioHora;
            dir.ServicioHoraLimite = llamada.ServicioHoraLimite;
            dir.FechaServicio = llamada.ServicioFecha;
            llamada.Direcciones.Add(dir);
            // This is the class's own Grabar, which may look up an albarán before the base save.
            ResultVO<LLamadaVO> resG = Grabar(llamada);
            if (!resG.Ok) { return resG; }
            ResultVO<LLamadaDireccionVO> resD = dirbll.Grabar(dir);
            if (!resD.Ok) { return resD; }
            return new ResultVO(true, "", 0);
        }
        /// <summary>
        /// Writes the courier code through the DAL method MensajeroRechazoActualizar, keyed by call
        /// number.
        /// </summary>
        private ResultVO MensajeroActualizar(long _LLamadaNumero, string _MensajeroCodigo)
        {
            return ((LLamadasDAL)_dal).MensajeroRechazoActualizar(_LLamadaNumero, _MensajeroCodigo);
        }
        private ResultVO VehiculoActualizar(long _LLamadaNumero, string _VehiculoCodigo)
        {
            return ((LLamadasDAL)_dal).VehiculoActualizar(_LLamadaNumero, _VehiculoCodigo);
        }
        /// <summary>
        /// Runs the automatic generation, which is its only step. Success stays true unless that
        /// step fails, in which case Message gets a fixed text followed by the inner message.
        /// </summary>
        public ResultVO ServiciosAutomaticosGenerar(DateTime _FechaI, DateTime _FechaO)
        {
            ResultVO result = new ResultVO();
            {
                result.Ok = true;
            }
            ResultVO resGensSF = LLamadasEnviosRedesGenerar2021(_FechaI, _FechaO);
            if (!resGensSF.Ok) { result.Ok = false; result.Message += "Servicio intentando generar servicios para envíos en red." + resGensSF.Message; }
            return result;
        }
        /// <summary>
        /// Creates or updates pickup calls for a date range. It first collects client codes from
        /// albaranes without a service, from all calls in the range and from active fixed services,
        /// and then loads those clients. Eligible albaranes are grouped by key and joined to the
        /// earliest open pickup call with that key, or to a new one. Fixed services due on today's
        /// weekday then create a call or fill gaps in an open one. Any failure returns at once, and
        /// groups already committed stay committed.
        /// </summary>
        public ResultVO LLamadasEnviosRedesGenerar2021(DateTime _FechaI, DateTime _FechaO)
        {
            // The later steps and LLamadaCrear use these helpers, so all of them are set here
            // before any work starts.
            if (depBll == null) { depBll = new DepartamentosBLL(); }
            if (albBll == null) { albBll = new AlbaranesBLL(); }
            if (clibll == null) { clibll = new ClientesBLL(); }
            if (dirbll == null) { dirbll = new LLamadaDireccionesBLL(); }
            if (sFijoBll == null) { sFijoBll = new UrbanoServiciosFijosBLL(); }
            if (sFijoDirBll == null) { sFijoDirBll = new UrbanoServicioFijoDireccionesBLL(); }
            if (cfgBLL == null) { cfgBLL = new ConfiguracionesBLL(); }
            // The configuration decides below whether albaranes from the API data source take
            // part.
            ResultVO<ConfiguracionVO> resCFG = cfgBLL.Buscar();
            if (!resCFG.Ok) { return resCFG; }
            // Maps keyed by client code, or by client and department joined with a space when the
            // client uses department data. dictAlbaran groups by plain client code, dictAlbaranSrv
            // by key after filtering, dictLLamada holds unfinished calls and dictLLamadaSrv holds
            // all calls.
            Dictionary<string, List<AlbaranVO>> dictAlbaran = new Dictionary<string, List<AlbaranVO>>();
            Dictionary<string, List<AlbaranVO>> dictAlbaranSrv = new Dictionary<string, List<AlbaranVO>>();
            Dictionary<string, ClienteVO> dictCli = new Dictionary<string, ClienteVO>();
            Dictionary<string, List<LLamadaVO>> dictLLamada = new Dictionary<string, List<LLamadaVO>>();
            Dictionary<string, List<LLamadaVO>> dictLLamadaSrv = new Dictionary<string, List<LLamadaVO>>();
            List<string> codigos = new List<string>();
            // Article code that marks a pickup call. Only calls with this article are reused for
            // albaranes.
            ResultVO<string> resArtCodigo = BuscarArticuloRecogidaEnviosDelDia();
            if (!resArtCodigo.Ok) { return resArtCodigo; }
            //busco los albaranes sin servicio
            ResultVO<BindingList<AlbaranVO>> resAlbaranes = albBll.ListadoPorFechaSinServicio(_FechaI, _FechaO);
            if (!resAlbaranes.Ok) { return resAlbaranes; }
            foreach (AlbaranVO o in resAlbaranes.Value)
            {
                if (!codigos.Contains(o.ClienteCodigo)) { codigos.Add(o.ClienteCodigo); }
            }
            //busco todos los servicios de los mensajeros
            ResultVO<BindingList<LLamadaVO>> resLLamadas1 = ListadoPorFechasServiciosClientes(_FechaI, _FechaO, null, LLamadaConsultFinalizadasEn.Todas, false);
            if (!resLLamadas1.Ok) { return resLLamadas1; }
            foreach (LLamadaVO o in resLLamadas1.Value)
            {
                if (!codigos.Contains(o.ClienteCodigo)) { codigos.Add(o.ClienteCodigo); }
            }
            //busco los servicios sin finalizar de los mensajeros
            ResultVO<BindingList<LLamadaVO>> resLLamadas2 = ListadoPorFechasServiciosClientes(_FechaI, _FechaO, null, LLamadaConsultFinalizadasEn.No, false);
            if (!resLLamadas2.Ok) { return resLLamadas2; }
            //busco los clientes con servicios fijos
            ResultVO<BindingList<UrbanoServicioFijoVO>> resSrv = sFijoBll.ListadoActivos();
            if (!resSrv.Ok) { return resSrv; }
            foreach (UrbanoServicioFijoVO o in resSrv.Value)
            {
                if (!codigos.Contains(o.ClienteCodigo)) { codigos.Add(o.ClienteCodigo); }
            }
            // No client codes means there is nothing to do, and that is reported as success.
            if (codigos.Count == 0)
            {
                return new ResultVO(true, "No hay datos", 0);
            }
            // Clients are keyed by code, and a duplicate code keeps the first client.
            ResultVO<BindingList<ClienteVO>> resCli = clibll.ListadoPorCodigos(codigos.ToArray());
            if (!resCli.Ok) { return resCli; }
            foreach (ClienteVO o in resCli.Value)
            {
                if (!dictCli.ContainsKey(o.Codigo)) { dictCli.Add(o.Codigo, o); }
            }
            //mapear los servicios por clientes
            foreach (LLamadaVO o in resLLamadas2.Value)
            {
                string codigo = o.ClienteCodigo;
                if (!dictCli.ContainsKey(codigo))
                {
                    return new ResultVO(false, string.Format("El servicio {0} tiene un codigo de cliente incorrecto {1}", o.Numero, codigo));
                }
                else
                {
                    if (dictCli[o.ClienteCodigo].DatosUtilizar == DatosUtilizarEn.Departamento && !string.IsNullOrEmpty(o.DepartamentoCodigo))
                    {
                        codigo = codigo + " " + o.DepartamentoCodigo;
                    }
                }
                if (!dictLLamada.ContainsKey(codigo))
                {
                    dictLLamada.Add(codigo, new List<LLamadaVO>());
                }
                dictLLamada[codigo].Add(o);
            }
            // Same grouping for all calls, into dictLLamadaSrv, which the fixed services search
            // later.
            foreach (LLamadaVO o in resLLamadas1.Value)
            {
                string codigo = o.ClienteCodigo;
                if (!dictCli.ContainsKey(codigo))
                {
                    return new ResultVO(false, string.Format("El servicio {0} tiene un codigo de cliente incorrecto {1}", o.Numero, codigo));
                }
                else
                {
                    if (dictCli[o.ClienteCodigo].DatosUtilizar == DatosUtilizarEn.Departamento && !string.IsNullOrEmpty(o.DepartamentoCodigo))
                    {
                        codigo = codigo + " " + o.DepartamentoCodigo;
                    }
                }
                if (!dictLLamadaSrv.ContainsKey(codigo))
                {
                    dictLLamadaSrv.Add(codigo, new List<LLamadaVO>());
                }
                dictLLamadaSrv[codigo].Add(o);
            }
            // Albaranes from the API data source are left out unless
            // ServiciosAutomaticosFuenteFact is true. The rest are grouped by plain client code.
            foreach (AlbaranVO o in resAlbaranes.Value)
            {
                if (o.FuenteDeDatos == FuenteDeDatosEn.Telmedor_API && resCFG.Value.ServiciosAutomaticosFuenteFact == false)
                {
                    //No crear albaran a los albaranes que viene del API de telmedor
                    //Este control se mantiene, pero no se genera si la importación crea albaranes y servicios
                }
                else
                {
                    if (!dictAlbaran.ContainsKey(o.ClienteCodigo)) { dictAlbaran.Add(o.ClienteCodigo, new List<AlbaranVO>()); }
                    dictAlbaran[o.ClienteCodigo].Add(o);
                }
            }
            //Mapear los albaranes a cada unno de los departamentos
            if (dictAlbaran.Keys.Count != 0)
            {
                // Filter per client. An imported albarán is skipped when the client's
                // GenerarServiciosAlImportar is false. Other albaranes pass only when the client's
                // GenerarServiciosAlGrabarWeb is true. When the albarán has a department, the
                // active department must be found and its matching flag must be true.
                foreach (ClienteVO c in resCli.Value)
                {
                    if (dictAlbaran.ContainsKey(c.Codigo))
                    {
                        foreach (AlbaranVO a in dictAlbaran[c.Codigo])
                        {
                            if (a.FuenteDeDatos == FuenteDeDatosEn.Importacion && c.GenerarServiciosAlImportar == false)
                            {
                                //no generar servicios y no online, eliminar los de la lista
                            }
                            else
                            {
                                if (a.FuenteDeDatos == FuenteDeDatosEn.Importacion || c.GenerarServiciosAlGrabarWeb == true)
                                {
                                    if (!string.IsNullOrEmpty(a.DepartamentoCodigo))
                                    {
                                        // A failed department lookup ends the run.
                                        ResultVO<DepartamentoVO> resDep = depBll.BuscarActivosPorClienteCodigoyDptoCodigo(c.Codigo, a.DepartamentoCodigo);
                                        if (!resDep.Ok) { return resDep; }
                                        if ((a.FuenteDeDatos == FuenteDeDatosEn.Importacion && resDep.Value.GenerarServiciosAlImportar == false) || (a.FuenteDeDatos != FuenteDeDatosEn.Importacion && resDep.Value.GenerarServiciosAlGrabarWeb == false))
                                        {
                                            //eliminar los servicio con la configuración de generación en el departamento a false
                                            continue;
                                        }
                                    }
                                    string strCod = a.ClienteCodigo;
                                    if (c.DatosUtilizar == DatosUtilizarEn.Departamento && !string.IsNullOrEmpty(a.DepartamentoCodigo)) { strCod = strCod + " " + a.DepartamentoCodigo; }
                                    if (!dictAlbaranSrv.ContainsKey(strCod))
                                    {
                                        dictAlbaranSrv.Add(strCod, new List<AlbaranVO>());
                                    }
                                    dictAlbaranSrv[strCod].Add(a);
                                }
                            }
                        }
                    }
                }
                //ya tenemos seprado en una lista los albarnes por los servicios que quiere cada uno
                foreach (string strCod in dictAlbaranSrv.Keys)
                {
                    LLamadaVO llamada = null;
                    //busco el servicio a utilizar
                    if (dictLLamada.ContainsKey(strCod))
                    {
                        llamada = null;
                        foreach (LLamadaVO s in dictLLamada[strCod])
                        {
                            if (s.ArticuloCodigo == resArtCodigo.Value) //si es de recogida
                            {
                                if (llamada == null)
                                {
                                    llamada = s;
                                }
                                else
                                {
                                    if (s.ServicioFecha < llamada.ServicioFecha)
                                    {
                                        llamada = s;
                                    }
                                }
                            }
                        }
                    }
                    // With no candidate, a new call is made. The key "C1 D2" splits into client
                    // "C1" and department "D2", and "C1" splits into "C1" and "". The split relies
                    // on codes holding no spaces of their own. The new call is added to
                    // dictLLamada.
                    if (llamada == null) //si no lo encuentro, lo creo
                    {
                        string[] campos = strCod.Split(' ');
                        string CliCodigo = campos[0];
                        string dptCodigo = campos.Length > 1 ? campos[1] : "";
                        ResultVO<LLamadaVO> resLLamada = LLamadaCrear(dictCli[CliCodigo], dptCodigo);
                        if (!resLLamada.Ok) { return resLLamada; }
                        llamada = resLLamada.Value;
                        if (!dictLLamada.ContainsKey(strCod)) { dictLLamada.Add(strCod, new List<LLamadaVO>()); }
                        dictLLamada[strCod].Add(llamada);
                    }
                    // Counts the group's albaranes and sums their Bultos; e.g. three albaranes
                    // with 1, 2 and 4 bultos give 3 and 7.
                    int albarancontador = 0;
                    int bultoscontador = 0;
                    foreach (AlbaranVO o in dictAlbaranSrv[strCod])
                    {
                        o.ServicioOrigen = llamada.Numero;
                        albarancontador++;
                        bultoscontador = bultoscontador + o.Bultos;
                    }
                    // The call, its first address and the albaranes are saved in one transaction
                    // opened on albBll at ReadUncommitted. A failed save rolls back through
                    // TransaccionFinalizar(false) and ends the run, and success commits with true.
                    using (ResultVO<TransaccionVO> resTra = albBll.TransaccionIniciar(IsolationLevel.ReadUncommitted))
                    {
                        //actualizar estado de los albranesen origen y direccioves
                        if (!resTra.Ok) { return resTra; }
                        // Counts are added to what the call already holds, so a call with 2
                        // albaranes and 5 bultos that gets 3 and 7 more ends with 5 and 12.
                        // Observaciones is rewritten so its summary sentence shows the new totals.
                        llamada.BultosCantidad = llamada.BultosCantidad + bultoscontador;
                        llamada.AlbaranesCantidad = llamada.AlbaranesCantidad + albarancontador;
                        llamada.Observaciones = ActualizarObservaciones(llamada);
                        ResultVO resLLa = Grabar(llamada, resTra.Value);
                        if (!resLLa.Ok) { albBll.TransaccionFinalizar(false, resTra.Value); return resLLa; }
                        // The call's addresses are reloaded inside the transaction. Only the first
                        // one receives the totals and the refreshed summary.
                        ResultVO<BindingList<LLamadaDireccionVO>> resLLaD = dirbll.ListadoPorLLamadaNumero(llamada.Numero, resTra.Value);
                        if (!resLLaD.Ok) { return resLLaD; }
                        llamada.Direcciones = resLLaD.Value;
                        // A call with no addresses gets only the call and albaranes saved.
                        if (llamada.Direcciones != null && llamada.Direcciones.Count > 0)
                        {
                            llamada.Direcciones[0].BultosCantidad = llamada.BultosCantidad;
                            llamada.Direcciones[0].AlbaranesCantidad = llamada.AlbaranesCantidad;
                            llamada.Direcciones[0].Observaciones = ActualizarObservaciones(llamada.Direcciones[0]);
                            resLLa = dirbll.Grabar(llamada.Direcciones[0], resTra.Value);
                            if (!resLLa.Ok) { albBll.TransaccionFinalizar(false, resTra.Value); return resLLa; }
                        }
                        foreach (AlbaranVO alb in dictAlbaranSrv[strCod])
                        {
                            // Each albarán is saved with ServicioOrigen set to the call number,
                            // which links it to the pickup.
                            alb.ServicioOrigen = llamada.Numero; //asignar albaran
                            resLLa = albBll.Grabar(alb, false, resTra.Value);
                            if (!resLLa.Ok) { albBll.TransaccionFinalizar(false, resTra.Value); return resLLa; }
                        }
                        // Commits the group, and a failed commit ends the run.
                        ResultVO resFin = albBll.TransaccionFinalizar(true, resTra.Value);
                        if (!resFin.Ok) { return resFin; }
                    }
                }
            }
            //Server Fijo
            Dictionary<string, List<UrbanoServicioFijoVO>> dictUrbanoServicioFijo = new Dictionary<string, List<UrbanoServicioFijoVO>>();
            foreach (UrbanoServicioFijoVO o in resSrv.Value)
            {
                // The weekday comes from the current clock, not from _FechaI or _FechaO. A fixed
                // service whose flag for that day is false is skipped.
                DayOfWeek dia = DateTime.Now.DayOfWeek;
                switch (dia)
                {
                    case DayOfWeek.Sunday: if (o.Domingo == false) { continue; } break;
                    case DayOfWeek.Monday: if (o.Lunes == false) { continue; } break;
                    case DayOfWeek.Tuesday: if (o.Martes == false) { continue; } break;
                    case DayOfWeek.Wednesday: if (o.Miercoles == false) { continue; } break;
                    case DayOfWeek.Thursday: if (o.Jueves == false) { continue; } break;
                    case DayOfWeek.Friday: if (o.Viernes == false) { continue; } break;
                    case DayOfWeek.Saturday: if (o.Sabado == false) { continue; } break;
                }
                //leer el detalle de direcciones
                ResultVO<BindingList<UrbanoServicioFijoDireccionVO>> resDs = sFijoDirBll.ListadoPorLLamadaNumero(o.UrbanoFijoNumero);
                if (!resDs.Ok) { return resDs; }
                o.Direcciones = resDs.Value;
                string codigo = o.ClienteCodigo;
                if (!string.IsNullOrEmpty(o.ClienteCodigo))
                {
                    // The client code was added to codigos earlier, so it is in dictCli whenever
                    // the client listing returned that client.
                    if (dictCli[o.ClienteCodigo].DatosUtilizar == DatosUtilizarEn.Departamento && !string.IsNullOrEmpty(o.DepartamentoCodigo))
                    {
                        codigo = codigo + " " + o.DepartamentoCodigo;
                    }
                    codigo = codigo + "^" + o.ArticuloCodigo;
                    if (!dictUrbanoServicioFijo.ContainsKey(codigo))
                    {
                        dictUrbanoServicioFijo.Add(codigo, new List<UrbanoServicioFijoVO>());
                    }
                    dictUrbanoServicioFijo[codigo].Add(o);
                }
            }
            // Each fixed-service key splits at "^" into the client key, which may still hold "
            // department", and the article, and dictLLamadaSrv is searched with that client key.
            // encontroArticulo records whether any call with that key, finished or not, has the
            // article, and llamada is the earliest unfinished one that does.
            foreach (string codigo in dictUrbanoServicioFijo.Keys)
            {
                foreach (UrbanoServicioFijoVO o in dictUrbanoServicioFijo[codigo])
                {

                    string[] campos = codigo.Split('^');
                    string CliCodigo = campos[0];
                    string ArticuloCodigo = campos[1];
                    LLamadaVO llamada = null;
                    bool encontroArticulo = false;
                    if (dictLLamadaSrv.ContainsKey(CliCodigo))
                    {
                        llamada = null;
                        foreach (LLamadaVO s in dictLLamadaSrv[CliCodigo])
                        {
                            if (s.ArticuloCodigo == ArticuloCodigo)
                            {
                                encontroArticulo = true;
                            }
                            if (s.ArticuloCodigo == ArticuloCodigo && s.Finalizada == false && s.ArticuloCodigo == o.ArticuloCodigo) //si el articulo es igual 
                            {
                                if (llamada == null)
                                {
                                    llamada = s;
                                }
                                else
                                {
                                    if (s.ServicioFecha < llamada.ServicioFecha)
                                    {
                                        llamada = s;
                                    }
                                }
                            }
                        }
                    }
                    // A new call is created from the template only when no call with the key has
                    // the article at all; if only finished ones do, nothing is created. The new
                    // call joins dictLLamadaSrv, so a later template with the same key and article
                    // finds it.
                    if (llamada == null) //si no lo encuentro, lo creo
                    {
                        if (encontroArticulo == false)
                        {
                            ResultVO<LLamadaVO> resLLamada = GrabarDesdeUrbanoServicioFijo(o, DateTime.Now.Date);
                            if (!resLLamada.Ok) { return resLLamada; }
                            llamada = resLLamada.Value;
                            if (!dictLLamadaSrv.ContainsKey(CliCodigo)) { dictLLamadaSrv.Add(CliCodigo, new List<LLamadaVO>()); }
                            dictLLamadaSrv[CliCodigo].Add(llamada);
                        }
                    }
                    else
                    {
                        // An open call only has gaps filled from the template: an empty courier or
                        // vehicle, with its code and name, and a start or limit whose hour and
                        // minute are 00:00, e.g. 00:00 takes a template's 08:30. Then the call is
                        // saved through this class's Grabar.
                        if (!llamada.Finalizada)
                        {
                            if (string.IsNullOrEmpty(llamada.MensajeroCodigo))
                            {
                                llamada.MensajeroCodigo = o.MensajeroCodigo;
                                llamada.MensajeroNombre = o.MensajeroNombre;
                            }
                            if (string.IsNullOrEmpty(llamada.VehiculoCodigo))
                            {
                                llamada.VehiculoCodigo = o.VehiculoCodigo;
                                llamada.VehiculoNombre = o.VehiculoNombre;
                            }
                            if (llamada.ServicioHora.ToString("HH:mm") == "00:00") { llamada.ServicioHora = o.ServicioHora; }
                            if (llamada.ServicioHoraLimite.ToString("HH:mm") == "00:00") { llamada.ServicioHoraLimite = o.ServicioHoraLimite; }
                            if (llamada.ServicioHora.ToString("HH:mm") == "00:00")
                            {
                                if (o.ServicioHora.ToString("HH:mm") != "00:00") { llamada.ServicioHora = o.ServicioHora; }
                            }
                            if (llamada.ServicioHoraLimite.ToString("HH:mm") == "00:00")
                            {
                                if (o.ServicioHoraLimite.ToString("HH:mm") != "00:00") { llamada.ServicioHoraLimite = o.ServicioHoraLimite; }
                            }
                            ResultVO resLLa = Grabar(llamada);
                            if (!resLLa.Ok) { return resLLa; }
                        }
                    }
                }
            }
            return new ResultVO(true, "", 0);
        }
        /// <summary>
        /// Creates and saves a pickup call with one pickup stop for a client, with a new number
        /// from the counter, the pickup article, empty courier and vehicle, and user "vallara".
        /// </summary>
        private ResultVO<LLamadaVO> LLamadaCrear(ClienteVO _cli, string _codDep = "")
        {
            if (cntBll == null) { cntBll = new ContadoresBLL(); }
            ResultVO<LLamadaVO> result = new ResultVO<LLamadaVO>();
            {
                result.Ok = true;
            }
            ResultVO<long> resC = cntBll.LLamadaNumeroObtener();
            if (!resC.Ok)
            {
                result.Ok = false;
                result.Message = resC.Message;
                return result;
            }
            // The article code is trimmed before it is stored on the call.
            ResultVO<string> resACod = BuscarArticuloRecogidaEnviosDelDia();
            if (!resACod.Ok)
            {
                result.Ok = false;
                result.Message = resACod.Message;
                return result;
            }
            // One timestamp is used for the date and the times, so every part of the new call
            // shares the same instant.
            DateTime ahora = DateTime.Now;
            LLamadaVO o = new LLamadaVO()
            {
                Numero = resC.Value,
                ClienteCodigo = _cli.Codigo,
                DepartamentoCodigo = _codDep,
                MensajeroCodigo = string.Empty,
                ArticuloCodigo = resACod.Value.Trim(),
                VehiculoCodigo = string.Empty,
                Referencia = string.Empty,
                ServicioFecha = ahora,
                Hora = ahora,
            };
            o.ServicioFecha = ahora;
            // Only the hour is checked, so a client start of 00:xx counts as unset and gives 18:00
            // to 19:30 today, with 555 ms. Otherwise the hour and minute of the client's start and
            // end are placed on today's date with zero seconds, and the end is used as it is.
            if (_cli.HorarioUrbanosI.Hour == 0)
            {
                o.ServicioHora = new DateTime(ahora.Year, ahora.Month, ahora.Day, 18, 0, 0, 555);
                o.ServicioHoraLimite = new DateTime(ahora.Year, ahora.Month, ahora.Day, 19, 30, 0, 555);
            }
            else
            {
                o.ServicioHora = new DateTime(ahora.Year, ahora.Month, ahora.Day, _cli.HorarioUrbanosI.Hour, _cli.HorarioUrbanosI.Minute, 0);
                o.ServicioHoraLimite = new DateTime(ahora.Year, ahora.Month, ahora.Day, _cli.HorarioUrbanosO.Hour, _cli.HorarioUrbanosO.Minute, 0);
            }
            o.Minutos = 0;
            o.Restante = 0;
            // The summary is built from the new call's counts as they stand now.
            // LLamadasEnviosRedesGenerar2021 rewrites it after adding its own counts.
            o.Observaciones = ActualizarObservaciones(o);
            o.Direcciones = new BindingList<LLamadaDireccionVO>();
            o.UsuarioCodigo = "vallara";
            o.Finalizada = false;
            o.FinalizadaHora = UbConstantes.FechaBase;
            o.Albaran = 0;
            LLamadaDireccionVO d = new LLamadaDireccionVO();
            d.LLamadaNumero = o.Numero;
            d.DirTipo = LLamadaTipoEn.Recogida;
            d.ClienteCodigo = o.ClienteCodigo;
            CliDireccionVO dir = new CliDireccionVO();
            // Fenlarexles uses the commercial address and trade name. Fiscales and any other value
            // use the fiscal address and legal name.
            switch (_cli.DatosUtilizar)
            {
                case DatosUtilizarEn.Fiscales:
                    dir = _cli.Direccion;
                    dir.Nombre = _cli.RazonSocial;
                    break;
                case DatosUtilizarEn.Fenlarexles:
                    dir = _cli.DireccionFenlarexl;
                    dir.Nombre = _cli.NombreFenlarexl;
                    break;
                default:
                    dir = _cli.Direccion;
                    dir.Nombre = _cli.RazonSocial;
                    break;
            }

            d.Poblacion = dir.Poblacion;
            d.CodigoPostal = dir.CodigoPostal;
            d.Via = dir.Via;
            d.Direccion = dir.Direccion;
            d.Numero = dir.Numero;
            d.Piso = dir.Piso;
            d.Nombre = dir.Nombre;
            d.Contacto = dir.Contacto;
            d.Provincia = dir.Provincia;
            d.Poblacion = dir.Poblacion;
            d.Pais = dir.Pais;
            d.Telefono = dir.Telefono;
            d.Zona = dir.Zona;
            d.Movil = dir.Movil;
            // The address carries the call's Observaciones and times, with the finished flag off
            // and FechaBase as the empty time.
            d.Orden = 1;
            d.Observaciones = o.Observaciones;
            d.ServicioHora = o.ServicioHora;
            d.ServicioHoraLimite = o.ServicioHoraLimite;
            d.Finalizada = false;
            d.FinalizadaHora = UbConstantes.FechaBase;
            d.Km = 0;
            d.TiempoEspera = UbConstantes.FechaBase;
            d.ExtraRadio = false;
            d.ExtraRadio = false;
            d.LLuvia = false;
            d.ExcesoPeso = 0;
            d.ExcesoVolumen = 0;
            d.Sabado = false;
            d.UsuarioCodigo = "vallara";
            o.Direcciones.Add(d);
            o.UsuarioCodigo = "vallara";
            result.Value = o;
            // Saves the call and then its address through dirbll. result already holds the call,
            // so a failure still returns it, with Ok false.
            ResultVO<LLamadaVO> rLla = Grabar(o);
            if (!rLla.Ok)
            {
                result.Ok = false;
                result.Message = rLla.Message;
                return result;
            }
            ResultVO<LLamadaDireccionVO> rLlaDir = dirbll.Grabar(o.Direcciones[0]);
            if (!rLlaDir.Ok)
            {
                result.Ok = false;
                result.Message = rLlaDir.Message;
            }
            return result;
        }
        /// <summary>
        /// Replaces the pickup summary sentence in a call's Observaciones. When the marker text is
        /// present, a final period is added if missing, the text from the marker to the next period
        /// is removed wherever that exact text occurs, and a space is left if anything remains. The
        /// new sentence is then appended. The stripped text is also written back into
        /// _l.Observaciones. Observaciones must not be null.
        /// </summary>
        public string ActualizarObservaciones(LLamadaVO _l)
        {
            if (_l.Observaciones.Contains("Esta recogida contiene "))
            {
                if (!_l.Observaciones.EndsWith(".")) { _l.Observaciones = _l.Observaciones + "."; }
                int com = _l.Observaciones.IndexOf("Esta recogida contiene ");
                string texto = _l.Observaciones.Substring(com);
                int final = texto.IndexOf('.');
                // final is always positive here, because the marker holds no period and a period
                // is sure to follow it.
                if (final > 0)
                {
                    string textomodificar = texto.Substring(0, final + 1);
                    _l.Observaciones = _l.Observaciones.Replace(textomodificar, "").Trim();
                }
                if (!String.IsNullOrEmpty(_l.Observaciones)) { _l.Observaciones += " "; }
            }
            // Example: "Frágil. Esta recogida contiene 1 albarán/es y 2 bulto/s." with counts 3
            // and 7 becomes "Frágil. Esta recogida contiene 3 albarán/es y 7 bulto/s.".
            return _l.Observaciones + string.Format("Esta recogida contiene {0} albarán/es y {1} bulto/s.", _l.AlbaranesCantidad, _l.BultosCantidad);
        }
        /// <summary>
        /// Address version. No period is added, and when the marker sentence has no period,
        /// everything from the marker to the end is removed.
        /// </summary>
        public string ActualizarObservaciones(LLamadaDireccionVO _l)
        {
            if (_l.Observaciones.Contains("Esta recogida contiene "))
            {
                int com = _l.Observaciones.IndexOf("Esta recogida contiene ");
                string texto = _l.Observaciones.Substring(com);
                int final = texto.IndexOf('.');
                // Example: "Urgente Esta recogida contiene 1 albarán/es" loses everything from the
                // marker on, keeps "Urgente", then gets a space and the new sentence.
                string textomodificar = final >= 0 ? texto.Substring(0, final + 1) : texto;
                _l.Observaciones = _l.Observaciones.Replace(textomodificar, "").Trim();
                if (!String.IsNullOrEmpty(_l.Observaciones)) { _l.Observaciones += " "; }
            }
            return _l.Observaciones + string.Format("Esta recogida contiene {0} albarán/es y {1} bulto/s.", _l.AlbaranesCantidad, _l.BultosCantidad);
        }
        public ResultVO<long> BuscarIdPorLLamadaNumero(long _LLamadaNumero, TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).BuscarIdPorLLamadaNumero(_LLamadaNumero, _tx);
        }
        /// <summary>
        /// Grabar calls this with the current time as both ends of the range.
        /// </summary>
        public ResultVO<long> BuscarAlbaranesPuentesUltimoPorClienteFechas(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).BuscarAlbaranesPuentesUltimoPorClienteFechas(_FechaI, _FechaO, _ClienteCodigo, _tx);
        }
        public ResultVO<BindingList<UniversalVO>> ListadoClienteUrbanosPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).ListadoClienteUrbanosPorClienteFecha(_ClienteCodigo, _Fecha, _tx);
        }
        public ResultVO<BindingList<UniversalVO>> ListadoClienteEnviosPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).ListadoClienteEnviosPorClienteFecha(_ClienteCodigo, _Fecha, _tx);
        }
        public ResultVO<BindingList<UniversalVO>> ListadoClienteRecogidasSolicitudPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).ListadoClienteRecogidasSolicitudPorClienteFecha(_ClienteCodigo, _Fecha, _tx);
        }
        /// <summary>
        /// Loads the parent calls of the given addresses by their LLamadaNumero values. It then
        /// attaches each call's addresses through a fresh query rather than taking them from _Lst.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> Direcciones2LLamadas(BindingList<LLamadaDireccionVO> _Lst)
        {
            ResultVO<BindingList<LLamadaVO>> result = new ResultVO<BindingList<LLamadaVO>>();
            List<long> Numeros = new List<long>();
            for (int i = 0; i < _Lst.Count; i++)
            {
                Numeros.Add(_Lst[i].LLamadaNumero);
            }
            Numeros.Distinct<long>().ToList();
            return DireccionesIncluir(((LLamadasDAL)_dal).ListadoPorLLamadasNumeros(Numeros.ToArray())); ;
        }
        /// <summary>
        /// Before the base save, a finished call with the user code LLamadaCrear assigns and a
        /// service date of today gets AlbaranFinalizadaUltimo from
        /// BuscarAlbaranesPuentesUltimoPorClienteFechas. A failed lookup returns without saving,
        /// and all other calls are saved as they are.
        /// </summary>
        public override ResultVO<LLamadaVO> Grabar(LLamadaVO _d, TransaccionVO _tx = null)
        {
            ResultVO<LLamadaVO> result = new ResultVO<LLamadaVO>();
            result.Ok = true;
            result.Value = _d;
            //Tiene marcado que als albaranes en origen
            if (_d.UsuarioCodigo == "vallara" && _d.Finalizada == true)
            {
                // Compares dates only, so any time today qualifies.
                if (_d.ServicioFecha.Date == DateTime.Now.Date)
                {
                    //Buscar los albaranes en puente mas recientes y asignarlo
                    ResultVO<long> resUltiAlbPuente = BuscarAlbaranesPuentesUltimoPorClienteFechas(DateTime.Now, DateTime.Now, _d.ClienteCodigo);
                    if (!resUltiAlbPuente.Ok) { result.Ok = false; result.Message = resUltiAlbPuente.Message; return result; }
                    _d.AlbaranFinalizadaUltimo = resUltiAlbPuente.Value;
                }
            }
            return base.Grabar(_d, _tx);
        }
        /// <summary>
        /// Sets Km on each address from a table keyed by province and town. The province is the
        /// first two characters of the postal code, e.g. "28001" gives "28". The postal code needs
        /// at least 2 characters and the town at least 3. A failed check, lookup or save skips only
        /// that address.
        /// </summary>
        public void KilometrosRevisar(BindingList<LLamadaDireccionVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace(".");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            PoblacionKmDistanciasBLL distanciasBLL = new PoblacionKmDistanciasBLL();
            if (dirbll == null) { dirbll = new LLamadaDireccionesBLL(); }
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador += 1;
                string strMsg = dirbll.Msg(_Lst[i]);
                string provincia = _Lst[i].CodigoPostal;
                string poblacion = _Lst[i].Poblacion;
                if (string.IsNullOrWhiteSpace(provincia) || provincia.Length < 2) { _p.ErrorAdd(strMsg + " - Código postal no es correcto"); continue; }
                if (string.IsNullOrWhiteSpace(poblacion) || poblacion.Length < 3) { _p.ErrorAdd(strMsg + " - Población no es más por mal informado"); continue; }
                provincia = provincia.Substring(0, 2);
                ResultVO<PoblacionKmDistanciaVO> resPKD = distanciasBLL.BuscarPorProvinciaCodigoyPoblacion(provincia, poblacion);
                if (!resPKD.Ok) { _p.ErrorAdd(strMsg + ":" + resPKD.Message); continue; }
                _Lst[i].Km = resPKD.Value.Kilometros;
                ResultVO resDire = dirbll.Grabar(_Lst[i]);
                if (!resDire.Ok) { _p.ErrorAdd(strMsg + ":" + resDire.Message); continue; }
                _p.InfoAdd(strMsg + " - Kilometros indicados " + resPKD.Value.Kilometros.ToString("N2"));
            }
            _p.Final();
        }
        public ResultVO<AlbFactVO> BuscarPorAlbaranFacturado(long _Alb)
        {
            if (albBll == null) { albBll = new AlbaranesBLL(); }
            return albBll.BuscarPorAlbaranFacturado(_Alb);
        }
        /// <summary>
        /// Turns a fixed-service template into a saved call for _Fecha with a new number, and sets
        /// the template's Id to 0 first. The call is saved through this class's Grabar, then each
        /// address with its Id cleared. A failed address marks the result failed with its message,
        /// but the loop goes on and later addresses are still saved. Messages carry a fixed prefix.
        /// </summary>
        public ResultVO<LLamadaVO> GrabarDesdeUrbanoServicioFijo(UrbanoServicioFijoVO _U, DateTime _Fecha)
        {
            ResultVO<LLamadaVO> result = new ResultVO<LLamadaVO>();
            {
                result.Ok = true;
            }
            cntBll = new ContadoresBLL();
            dirbll = new LLamadaDireccionesBLL();
            ResultVO<long> resC = cntBll.LLamadaNumeroObtener();
            if (!resC.Ok)
            {
                result.Ok = false;
                result.Message = $"UrbanosServiciosFijosBLL - GrabarDesdeUrbanoServicioFijo - {resC.Message}";
                return result;
            }
            //Volcar los datos a la nueva estructura
            _U.Id = 0;
            LLamadaVO LLa = UrbSrvFj2LLam(_U, resC.Value, _Fecha);
            // On success the returned result is the one from Grabar.
            result = Grabar(LLa);
            if (!result.Ok)
            {
                result.Ok = false;
                result.Message = $"UrbanosServiciosFijosBLL - GrabarDesdeUrbanoServicioFijo - {result.Message}";
                return result;
            }
            for (int i = 0; i < LLa.Direcciones.Count; i++)
            {
                LLa.Direcciones[i].Id = 0;
                ResultVO<LLamadaDireccionVO> resD = dirbll.Grabar(LLa.Direcciones[i]);
                if (!resD.Ok)
                {
                    result.Ok = false;
                    result.Message = $"UrbanosServiciosFijosBLL - GrabarDesdeUrbanoServicioFijo - {resD.Message}";
                }
            }
            return result;
        }
        /// <summary>
        /// Copies the template into a new unsaved call. The date is _Fecha with its time dropped,
        /// the hours and limit are copied from the template as they are, the call is not finished,
        /// FinalizadaHora is FechaBase, and KKt converts the addresses with the new call number.
        /// </summary>
        public LLamadaVO UrbSrvFj2LLam(UrbanoServicioFijoVO _U, long _LLamadaNumero, DateTime _Fecha)
        {
            LLamadaVO o = new LLamadaVO()
            {
                Id = 0,
                Numero = _LLamadaNumero,
                ClienteCodigo = _U.ClienteCodigo,
                DepartamentoCodigo = _U.DepartamentoCodigo,
                MensajeroCodigo = _U.MensajeroCodigo,
                ArticuloCodigo = _U.ArticuloCodigo,
                VehiculoCodigo = _U.VehiculoCodigo,
                Referencia = _U.Referencia,
                ServicioFecha = _Fecha.Date,
                Hora = _U.ServicioHora,
            };
            o.ServicioFecha = o.ServicioFecha;
            o.ServicioHora = _U.ServicioHora; ;
            o.ServicioHoraLimite = _U.ServicioHoraLimite;
            o.Minutos = _U.Minutos;
            o.Restante = _U.Restante;
            o.Observaciones = _U.Observaciones;
            o.UsuarioCodigo = _U.UsuarioCodigo;
            o.Finalizada = false;
            o.FinalizadaHora = UbConstantes.FechaBase;
            o.Direcciones = KKt(_U.Direcciones, _LLamadaNumero);
            return o;
        }

        /// <summary>
        /// Copies each template address into a new LLamadaDireccionVO tied to _LLamadaNumero,
        /// keeping the order and leaving Id uncopied. An empty list gives an empty list, and the
        /// list must not be null.
        /// </summary>
        public BindingList<LLamadaDireccionVO> KKt(BindingList<UrbanoServicioFijoDireccionVO> _Lst, long _LLamadaNumero)
        {
            BindingList<LLamadaDireccionVO> result = new BindingList<LLamadaDireccionVO>();
            for (int i = 0; i < _Lst.Count; i++)
            {
                LLamadaDireccionVO o = new LLamadaDireccionVO();
                o.LLamadaNumero = _LLamadaNumero;
                o.DirTipo = _Lst[i].DirTipo;
                o.ClienteCodigo = _Lst[i].ClienteCodigo;
                o.Nombre = _Lst[i].Nombre;
                o.Contacto = _Lst[i].Contacto;
                o.Provincia = _Lst[i].Provincia;
                o.Poblacion = _Lst[i].Poblacion;
                o.Pais = _Lst[i].Pais;
                o.CodigoPostal = _Lst[i].CodigoPostal;
                o.Via = _Lst[i].Via;
                o.Direccion = _Lst[i].Direccion;
                o.Numero = _Lst[i].Numero;
                o.Piso = _Lst[i].Piso;
                o.Telefono = _Lst[i].Telefono;
                o.Zona = _Lst[i].Zona;
                o.Movil = _Lst[i].Movil;
                o.Km = _Lst[i].Km;
                o.Orden = _Lst[i].Orden;
                o.Observaciones = _Lst[i].Observaciones;
                o.ServicioHora = _Lst[i].ServicioHora;
                o.ServicioHoraLimite = _Lst[i].ServicioHoraLimite;
                o.UsuarioCodigo = _Lst[i].UsuarioCodigo;
                result.Add(o);
            }
            return result;
        }
        public ResultVO<LLamadaVO> BuscarPorServicioNumeroyClienteCodigo(long _ServicioNumero, string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).BuscarPorServicioNumeroyClienteCodigo(_ServicioNumero, _ClienteCodigo);
        }
        public ResultVO<Cli5VO> BuscarClienteDireccionPorClienteCodigo(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).BuscarClienteDireccionPorClienteCodigo(_ClienteCodigo, _tx);
        }
        /// <summary>
        /// Article code that identifies pickup calls, used when choosing and creating pickups.
        /// </summary>
        public ResultVO<string> BuscarArticuloRecogidaEnviosDelDia(TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).BuscarArticuloRecogidaEnviosDelDia(_tx);
        }
        
        /// <summary>
        /// Todas uses the courier query with no finished filter and Finalizadas asks for finished
        /// calls. Any other value asks for unfinished ones.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasFinalizadaMensajeroCodigo(DateTime _FechaI, DateTime _FechaO, ParametrosUrbanosIncluirEn _Filtro, string _MensajeroCodigo)
        {
            if (_Filtro == ParametrosUrbanosIncluirEn.Todas)
            {
                return ((LLamadasDAL)_dal).ListadocPorFechasMensajeroCodigo(_FechaI, _FechaO, _MensajeroCodigo);
            }
            if (_Filtro == ParametrosUrbanosIncluirEn.Finalizadas)
            {
                return ((LLamadasDAL)_dal).ListadocPorFechasFinalizadaMensajeroCodigo(_FechaI, _FechaO, true, _MensajeroCodigo);
            }
            return ((LLamadasDAL)_dal).ListadocPorFechasFinalizadaMensajeroCodigo(_FechaI, _FechaO, false, _MensajeroCodigo);
        }
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasFinalizadaMensajeroCodigo(DateTime _FechaI, DateTime _FechaO, bool _Finalizada, string _MensajeroCodigo)
        {
            return ((LLamadasDAL)_dal).ListadocPorFechasFinalizadaMensajeroCodigo(_FechaI, _FechaO, _Finalizada, _MensajeroCodigo);
        }
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasMensajeroCodigo(DateTime _FechaI, DateTime _FechaO, string _MensajeroCodigo)
        {
            return ((LLamadasDAL)_dal).ListadocPorFechasMensajeroCodigo(_FechaI, _FechaO, _MensajeroCodigo);
        }
        public ResultVO<LLamadaVO> ResumenPorServicioNumero(long _ServicioNumero, TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).ResumenPorServicioNumero(_ServicioNumero, _tx);
        }
        public ResultVO ActualizarKmsSumandoKmsDeLasDirecciones(long _ServicioNumero, TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).ActualizarKmsSumandoKmsDeLasDirecciones(_ServicioNumero, _tx);
        }
        public ResultVO<decimal> ServicioKmsTotal(long _ServicioNumero, TransaccionVO _tx = null)
        {
            return ((LLamadasDAL)_dal).ServicioKmsTotal(_ServicioNumero, _tx);
        }
        /// <summary>
        /// Recomputes distances for each call. It loads the call's addresses, orders them with
        /// DistanciasOrdenar and looks up the distances with BuscarDistancias. Each returned Kms is
        /// written to the address with that Id, and the DAL then totals them on the call. A call
        /// with no addresses gets a warning and is skipped. Any other failure ends the whole run
        /// after Final.
        /// </summary>
        public void KmsActualizar(BindingList<LLamadaVO> _Lst, ProgresoVO _p)
        {
            if (disBll == null) { disBll = new DistanciasBLL(); }
            if (dirbll == null) { dirbll = new LLamadaDireccionesBLL(); }
            TelmedorLog.Trace(".");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador += 1;
                string strMsg = Msg(_Lst[i]);
                ResultVO<BindingList<LLamadaDireccionVO>> resDirs = dirbll.ListadoPorLLamadaNumero(_Lst[i].Numero);
                if (!resDirs.Ok) { _p.ErrorAdd(strMsg + ":" + resDirs.Message); _p.Final(); return; }
                if (resDirs.Value.Count < 1) { _p.AlertaAdd(strMsg + " - No tiene direcciones y eso no va a poder calcular las distancias, llamar al informático."); continue; }
                List<DistanciaVO> dis2 = disBll.DistanciasOrdenar(resDirs.Value);
                ResultVO<BindingList<DistanciaVO>> resDis = disBll.BuscarDistancias(dis2);
                if (!resDis.Ok) { _p.ErrorAdd(strMsg + ":" + resDis.Message); _p.Final(); return; }
                for (int ii = 0; ii < resDis.Value.Count; ii++)
                {
                    ResultVO resDir1 = dirbll.ActualizarKms(resDis.Value[ii].Id, resDis.Value[ii].Kms);
                    if (!resDir1.Ok) { _p.ErrorAdd(strMsg + ":" + resDir1.Message); _p.Final(); return; }
                }
                ResultVO resKms = ActualizarKmsSumandoKmsDeLasDirecciones(_Lst[i].Numero);
                if (!resKms.Ok) { _p.ErrorAdd(strMsg + ":" + resKms.Message); _p.Final(); return; }
                _p.InfoAdd(strMsg + " - Actualizado");
            }
            // The closing count is the size of the input list.
            _p.InfoAdd(string.Format("Servicio actualizados correctamente: {0}", _Lst.Count));
            _p.Final();
        }
    }
}
