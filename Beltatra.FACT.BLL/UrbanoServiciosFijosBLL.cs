/*
 * Business layer for fixed urban services. Init passes a new UrbanoServicioFijosDAL to BaseInit,
 * and the lookup and update methods cast _dal to that type and forward their arguments unchanged.
 * The batch methods take a ProgresoVO: they reset its counters, check EsCancelar before each item,
 * record an info or error line per item, and call Final at the end. Helper BLLs for addresses,
 * delivery notes and service addresses are created on first use and kept in fields. Generar01
 * loads the addresses for all the given services in one query and attaches them before handing
 * each service to LLamadasBLL.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;


namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Holds the fixed-service rules on top of BaseBLL, which supplies _dal, Grabar, ListadoActivos
    /// and the transaction calls used here.
    /// </summary>
    public class UrbanoServiciosFijosBLL : BaseBLL<UrbanoServicioFijoVO>
    {
        ClientesBLL clibll = null;
        ContadoresBLL cntBll = null;
        /// <summary>
        /// Created on first use by KilometrosRevisar, then reused by later calls on the same
        /// instance.
        /// </summary>
        LLamadaDireccionesBLL dirbll = null;
        /// <summary>
        /// Created on first use by BuscarPorAlbaranFacturado.
        /// </summary>
        AlbaranesBLL albBll = null;
        /// <summary>
        /// Created on first use by BorraPorUrbanoServicioFijoNumero, so repeated deletes within one
        /// batch share a single helper.
        /// </summary>
        UrbanoServicioFijoDireccionesBLL UrbServFijDirBll = null;


        public UrbanoServiciosFijosBLL() { }


        /// <summary>
        /// Must run before any method that casts _dal, because BaseInit is handed the DAL those
        /// casts expect.
        /// </summary>
        public override ResultVO Init()
        {
            return BaseInit(new FACT.DAL.UrbanoServicioFijosDAL());
        }


        /// <summary>
        /// Builds the label that prefixes every progress line for a service, from its Id, client
        /// code, vehicle code and article code.
        /// </summary>
        public string Msg(UrbanoServicioFijoVO _p)
        {
            return string.Format("Servicio Fijo: {0} de {1}-{2}, Horas: {3} Lunes", _p.Id, _p.ClienteCodigo, _p.VehiculoCodigo, _p.ArticuloCodigo);
        }

        /// <summary>
        /// Label for address-level progress lines. The service time is written in 24-hour form, so
        /// 14:05 shows as "14:05:00".
        /// </summary>
        public string Msg2(LLamadaDireccionVO _p)
        {
            return string.Format("Servicio-Dirección: {0} de {1}-{2} Hora: {3}", _p.LLamadaNumero, _p.ClienteCodigo, _p.VehiculoCodigo, _p.ServicioHora.ToString("HH:mm:ss"));
        }


        public ResultVO<UrbanoServicioFijoVO> BuscarPorCodigo(string _Codigo)
        {
            return ((UrbanoServicioFijosDAL)_dal).BuscarPorCodigo(_Codigo);
        }


        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((UrbanoServicioFijosDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }


        public ResultVO<UrbanoServicioFijoVO> BuscarPorNumero(long _Numero)
        {
            return ((UrbanoServicioFijosDAL)_dal).BuscarPorNumero(_Numero);
        }


        /// <summary>
        /// Saves each item on its own with no shared transaction, so earlier saves are kept when a
        /// later one fails. Failures are concatenated into one message with no separator between
        /// entries, and Ok is true only if that message stays empty.
        /// </summary>
        public ResultVO GrabarListado(List<UrbanoServicioFijoVO> _list)
        {
            ResultVO rs = new ResultVO();
            DateTime i = DateTime.Now;
            string sErr = string.Empty;

            // An empty list returns the fresh ResultVO with Ok and Message left as constructed.
            if (_list.Count < 1) { return rs; }
            for (int c = 0; c < _list.Count; c++)
            {
                ResultVO<UrbanoServicioFijoVO> rsId = this.Grabar(_list[c], null);
                if (!rsId.Ok)
                {
                    sErr += "Error en UrbanoServicioFijoVO id: " + _list[c].Id + " >" + rsId.Message;
                }
            }

            TimeSpan t = DateTime.Now - i;
            string s = string.Format("GrabarUrbanoServicioFijosListado From: {0} To {1} Time: {2}", i, DateTime.Now, t.ToString("c"));
            rs.Ok = sErr.Length == 0;
            rs.Message = sErr;
            return rs;
        }

        public ResultVO<BindingList<UrbanoServicioFijoVO>> ListadoPorNumerosDeLLamada(long[] _Datos)
        {
            return ((UrbanoServicioFijosDAL)_dal).ListadoPorNumerosDeLLamada(_Datos);
        }

        public ResultVO<BindingList<UrbanoServicioFijoVO>> ListadoPorClienteCodigos(string[] _Datos)
        {
            return ((UrbanoServicioFijosDAL)_dal).ListadoPorClienteCodigos(_Datos);
        }


        /// <summary>
        /// Deletes each listed service together with its addresses inside one transaction. A failed
        /// item is reported to _p and skipped, and the loop moves on to the next one.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<UrbanoServicioFijoVO> _Lst, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            int n = 0;

            // The transaction is opened at ReadUncommitted, and its value is passed to both
            // deletes so they run on the same connection.
            using (ResultVO<TransaccionVO> rsTx = this.TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, null, true))
            {
                if (!rsTx.Ok)
                {
                    _p.ErrorAdd("Error al iniciar la transacción: " + rsTx.Message);
                    return;
                }

                // When a cancel is requested, the loop stops but still falls through to
                // TransaccionFinalizar, so items handled before the cancel go through the same
                // finalization as a full run.
                for (int i = 0; i < _Lst.Count; i++)
                {
                    if (_p.EsCancelar) { break; }
                    _p.Contador++;
                    string s = Msg(_Lst[i]);

                    // The addresses keyed by UrbanoFijoNumero are removed before the service row.
                    // If this step fails, the row delete is skipped for that item.
                    ResultVO rsSDe = this.BorraPorUrbanoServicioFijoNumero(_Lst[i].UrbanoFijoNumero, rsTx.Value);
                    if (!rsSDe.Ok)
                    {
                        _p.ErrorAdd(s + ": " + rsSDe.Message);
                        continue;
                    }

                    // The service row itself is deleted by Id, not by UrbanoFijoNumero.
                    ResultVO rs = _dal.BorrarPorId(_Lst[i].Id, rsTx.Value);
                    if (!rs.Ok)
                    {
                        _p.ErrorAdd(s + ": " + rs.Message);
                        continue;
                    }
                    else
                    {
                        n++;
                        _p.InfoAdd(s + ": Borrado");
                    }
                }

                // Called once after the loop with true, whatever failures individual items
                // reported. The deleted count is reported only if this call succeeds.
                ResultVO rsCx = this.TransaccionFinalizar(true, rsTx.Value);
                if (!rsCx.Ok)
                {
                    _p.ErrorAdd("Error al cerrar la transacción: " + rsCx.Message);
                }
                else
                {
                    _p.InfoAdd("Registros borrados: " + n.ToString());
                }
            }

            _p.Final();
        }

        /// <summary>
        /// Forwards to the service-address BLL, passing _tx along so the delete joins the caller's
        /// transaction when one is given.
        /// </summary>
        public ResultVO BorraPorUrbanoServicioFijoNumero(long _UrbanoFijoNumero, TransaccionVO _tx = null)
        {
            if (this.UrbServFijDirBll == null) { this.UrbServFijDirBll = new UrbanoServicioFijoDireccionesBLL(); }
            return this.UrbServFijDirBll.BorraPorUrbanoServicioFijoNumero(_UrbanoFijoNumero, _tx);
        }


        public ResultVO FinalizarPorId(long _Id)
        {
            return ((UrbanoServicioFijosDAL)_dal).FinalizarPorId(_Id);
        }


        public ResultVO FinalizarPorLLamadaNumero(long _LLamadaNumero)
        {
            return ((UrbanoServicioFijosDAL)_dal).FinalizarPorLLamadaNumero(_LLamadaNumero);
        }


        /// <summary>
        /// Assigns one messenger, and that messenger's own vehicle, to each listed service. The
        /// person is looked up once, and if the lookup fails nothing is updated.
        /// </summary>
        public void MensajeroAsignar(BindingList<UrbanoServicioFijoVO> _Lst, string _MensajeroCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio proceso", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            PersonalBLL mbll = new PersonalBLL();
            ResultVO<PersonaVO> rsM = mbll.BuscarPorCodigo(_MensajeroCodigo, null);
            if (!rsM.Ok)
            {
                _p.ErrorAdd("Error al buscar el mensajero: " + _MensajeroCodigo + " Error: " + rsM.Message);
                return;
            }

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;
                // The in-memory item gets the new code before the database update, so it keeps
                // that code even if the update fails.
                _Lst[i].MensajeroCodigo = _MensajeroCodigo;
                string s = Msg(_Lst[i]);

                // The vehicle code comes from the person record, not from the service, so the
                // service's vehicle is replaced along with the messenger.
                ResultVO rs = MensajeroyVehiculoActualizar(_Lst[i].Id, rsM.Value.Codigo, rsM.Value.VehiculoCodigo);
                if (!rs.Ok)
                { _p.ErrorAdd(s + " Error: " + rs.Message); continue; }
                else
                { _p.InfoAdd(s + " Mensajero Asignado: " + _MensajeroCodigo); }
            }

            _p.Final();
        }

        /// <summary>
        /// Same flow as the overload above, but for address rows, which are labelled with Msg2.
        /// </summary>
        public void MensajeroAsignar(BindingList<LLamadaDireccionVO> _Lst, string _MensajeroCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio proceso", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            PersonalBLL mbll = new PersonalBLL();
            ResultVO<PersonaVO> rsM = mbll.BuscarPorCodigo(_MensajeroCodigo, null);
            if (!rsM.Ok)
            {
                _p.ErrorAdd("Error al buscar el mensajero: " + _MensajeroCodigo + " Error: " + rsM.Message);
                return;
            }

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;
                _Lst[i].MensajeroCodigo = _MensajeroCodigo;
                string s = Msg2(_Lst[i]);

                // Address rows are identified by LLamadaNumero here, whereas the service overload
                // passes Id.
                ResultVO rs = MensajeroyVehiculoActualizar(_Lst[i].LLamadaNumero, rsM.Value.Codigo, rsM.Value.VehiculoCodigo);
                if (!rs.Ok)
                { _p.ErrorAdd(s + " Error: " + rs.Message); continue; }
                else
                { _p.InfoAdd(s + " Mensajero Asignado: " + _MensajeroCodigo); }
            }

            _p.Final();
        }

        /// <summary>
        /// Writes the messenger and vehicle codes for the row keyed by the given number through the
        /// DAL.
        /// </summary>
        private ResultVO MensajeroyVehiculoActualizar(long _LLamadaNumero, string _MensajeroCodigo, string _VehiculoCodigo)
        {
            return ((UrbanoServicioFijosDAL)_dal).MensajeroyVehiculoActualizar(_LLamadaNumero, _MensajeroCodigo, _VehiculoCodigo);
        }


        /// <summary>
        /// Scans every group, so when several groups share the key the last one wins, and the first
        /// element of that group is returned. With no match it returns a new empty VO rather than
        /// null.
        /// </summary>
        UrbanoServicioFijoVO Buscar(string _ClienteCodigo, List<IGrouping<string, UrbanoServicioFijoVO>> _x)
        {
            UrbanoServicioFijoVO c = new UrbanoServicioFijoVO();
            for (int i = 0; i < _x.Count; i++)
            {
                if (_x[i].Key == _ClienteCodigo) { c = _x[i].ToList<UrbanoServicioFijoVO>()[0]; }
            }
            return c;
        }


        /// <summary>
        /// Reports failure only when the delivery-note lookup fails. Otherwise it returns the
        /// ResultVO as constructed, and the lookup's value is not used.
        /// </summary>
        ResultVO KGontoAutomaticas2(DateTime _FechaI, DateTime _FechaO, IGrouping<string, UrbanoServicioFijoVO> _No, long _Fin)
        {
            ResultVO rs = new ResultVO();

            ResultVO<LLamadasAlbsControlVO> rsLl = this.BuscarLLamadasAlbaranesPuentesPorFechas(_FechaI, _FechaO, _No.Key, _Fin);
            if (!rsLl.Ok)
            {
                rs.Ok = false;
                rs.Message = rsLl.Message;
                return rs;
            }            

            return rs;
        }
        /// <summary>
        /// Formats the service and package counts, for example 3 and 12 give "3 servicios / 12
        /// bultos".
        /// </summary>
        string MercanciaInformacion(LLamadasAlbsControlVO _l)
        {
            return string.Format("{0} servicios / {1} bultos", _l.Servicios, _l.Bultos);
        }


        public ResultVO<LLamadasAlbsControlVO> BuscarLLamadasAlbaranesPuentesPorFechas(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, long _AlbaranFinUltimoAnteriorLlamada, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijosDAL)_dal).BuscarLLamadasAlbaranesPuentesPorFechas(_FechaI, _FechaO, _ClienteCodigo, _AlbaranFinUltimoAnteriorLlamada, _tx);
        }

        public ResultVO<List<LLamadasAlbsControlVO>> ListadoLLamadasAlbaranesPuentesPorFechas(DateTime _FechaI, DateTime _FechaO, long _AlbaranFinUltimoAnteriorLlamada, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijosDAL)_dal).ListadoLLamadasAlbaranesPuentesPorFechas(_FechaI, _FechaO, _AlbaranFinUltimoAnteriorLlamada, _tx);
        }

        /// <summary>
        /// Overload that passes 0 as _AlbaranFinUltimoAnteriorLlamada.
        /// </summary>
        public ResultVO<List<LLamadasAlbsControlVO>> ListadoLLamadasAlbaranesPuentesPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijosDAL)_dal).ListadoLLamadasAlbaranesPuentesPorFechas(_FechaI, _FechaO, 0, _tx);
        }   

        public ResultVO<long> BuscarIdPorLLamadaNumero(long _LLamadaNumero, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijosDAL)_dal).BuscarIdPorLLamadaNumero(_LLamadaNumero, _tx);
        }

        public ResultVO<List<string>> ListadoClientesAlbaranesPuentesPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijosDAL)_dal).ListadoClientesAlbaranesPuentesPorFechas(_FechaI, _FechaO, _tx);
        }

        public ResultVO<long> BuscarAlbaranesPuentesUltimoPorClienteFechas(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijosDAL)_dal).BuscarAlbaranesPuentesUltimoPorClienteFechas(_FechaI, _FechaO, _ClienteCodigo, _tx);
        }

        public ResultVO<BindingList<UniversalVO>> ListadoClienteUrbanosPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijosDAL)_dal).ListadoClienteUrbanosPorClienteFecha(_ClienteCodigo, _Fecha, _tx);
        }

        public ResultVO<BindingList<UniversalVO>> ListadoClienteEnviosPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijosDAL)_dal).ListadoClienteEnviosPorClienteFecha(_ClienteCodigo, _Fecha, _tx);
        }

        public ResultVO<BindingList<UniversalVO>> ListadoClienteRecogidasSolicitudPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((UrbanoServicioFijosDAL)_dal).ListadoClienteRecogidasSolicitudPorClienteFecha(_ClienteCodigo, _Fecha, _tx);
        }


        /// <summary>
        /// Fills in Km for each address from a distance table keyed by the province prefix of the
        /// postal code and the town name, then saves the row.
        /// </summary>
        public void KilometrosRevisar(BindingList<LLamadaDireccionVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio proceso", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            PoblacionKmDistanciasBLL pbll = new PoblacionKmDistanciasBLL();
            if (dirbll == null) { dirbll = new LLamadaDireccionesBLL(); }

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;
                string s = dirbll.Msg(_Lst[i]);

                string cp = _Lst[i].CodigoPostal;
                string po = _Lst[i].Poblacion;
                // A postal code needs at least two characters and a town needs at least three.
                // Rows failing either check are reported and skipped without a lookup.
                if (string.IsNullOrWhiteSpace(cp) || cp.Length < 2)
                { _p.ErrorAdd(s + ", código postal no válido"); continue; }
                if (string.IsNullOrWhiteSpace(po) || po.Length < 3)
                { _p.ErrorAdd(s + ", Población no válida"); continue; }
                // Only the first two digits are used as the province code, for example "28080"
                // becomes "28".
                cp = cp.Substring(0, 2);

                ResultVO<PoblacionKmDistanciaVO> rsP = pbll.BuscarPorProvinciaCodigoyPoblacion(cp, po);
                if (!rsP.Ok)
                {
                    _p.ErrorAdd(s + " " + rsP.Message);
                    continue;
                }

                // Km is set on the list item before saving, so a failed save still leaves the new
                // value in memory.
                _Lst[i].Km = rsP.Value.Kilometros;
                ResultVO rs = dirbll.Grabar(_Lst[i], null);
                if (!rs.Ok)
                { _p.ErrorAdd(s + " Error: " + rs.Message); continue; }
                else
                { _p.InfoAdd(s + " Km Asignados: " + rsP.Value.Kilometros.ToString("N3")); }
            }

            _p.Final();
        }


        /// <summary>
        /// Forwards to AlbaranesBLL with no transaction.
        /// </summary>
        public ResultVO<AlbFactVO> BuscarPorAlbaranFacturado(long _Alb)
        {
            if (this.albBll == null) { this.albBll = new AlbaranesBLL(); }
            return this.albBll.BuscarPorAlbaranFacturado(_Alb, null);
        }


        /// <summary>
        /// Creates calls for the given services on _Fecha. The returned list stays empty, and
        /// per-service results go to _p only.
        /// </summary>
        public ResultVO<BindingList<UrbanoServicioFijoVO>> Generar01(BindingList<UrbanoServicioFijoVO> _Lst, DateTime _Fecha, ProgresoVO _p)
        {
            ResultVO<BindingList<UrbanoServicioFijoVO>> rs = new ResultVO<BindingList<UrbanoServicioFijoVO>>();
            rs.Ok = true;
            rs.Value = new BindingList<UrbanoServicioFijoVO>();

            LLamadasBLL llbll = new LLamadasBLL();
            UrbanoServicioFijoDireccionesBLL llDirBll = new UrbanoServicioFijoDireccionesBLL();

            // Collects every UrbanoFijoNumero so that all addresses are fetched in one query
            // instead of one query per service.
            List<long> lLamNums = new List<long>();
            for (int i = 0; i < _Lst.Count; i++)
            {
                lLamNums.Add(_Lst[i].UrbanoFijoNumero);
            }
            ResultVO<BindingList<UrbanoServicioFijoDireccionVO>> rsT = llDirBll.ListadoPorLLamdaNumeros(lLamNums.ToArray());
            if (!rsT.Ok)
            {
                rs.Ok = false;
                rs.Message = rsT.Message;
                return rs;
            }

            // Attaches the addresses before generation, so GrabarDesdeUrbanoServicioFijo sees each
            // service's Direcciones already filled in.
            for (int i = 0; i < _Lst.Count; i++)
            {
                this.DireccionesAsignar(_Lst[i], rsT.Value);
            }

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int n = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;

                string sErr = this.Msg(_Lst[i]);

                // Each service is generated independently with no shared transaction, so a failure
                // skips only that service.
                ResultVO rsId = llbll.GrabarDesdeUrbanoServicioFijo(_Lst[i], _Fecha);
                if (!rsId.Ok)
                {
                    _p.Contador--;
                    _p.ErrorAdd(sErr + " " + rsId.Message);
                    continue;
                }
                else
                {
                    _p.InfoAdd(sErr + " Correcto");
                }
            }

            _p.InfoAdd("Servicios generados: " + n.ToString());
            _p.Final();

            return rs;
        }

        /// <summary>
        /// Loads every active service and attaches its addresses in the same way as Generar01. It
        /// then resets _p to the active count and returns the empty value list.
        /// </summary>
        public ResultVO<BindingList<UrbanoServicioFijoVO>> Generar02(DateTime _Fecha, ProgresoVO _p)
        {
            ResultVO<BindingList<UrbanoServicioFijoVO>> rs = new ResultVO<BindingList<UrbanoServicioFijoVO>>();
            rs.Ok = true;            
            rs.Value = new BindingList<UrbanoServicioFijoVO>();

            LLamadasBLL llbll = new LLamadasBLL();
            UrbanoServicioFijoDireccionesBLL llDirBll = new UrbanoServicioFijoDireccionesBLL();

            ResultVO<BindingList<UrbanoServicioFijoVO>> rsA = this.ListadoActivos(null);
            if (!rsA.Ok)
            {
                rs.Ok = false;
                rs.Message = rsA.Message;
                return rs;
            }

            List<long> lLamNums = new List<long>();
            for (int i = 0; i < rsA.Value.Count; i++)
            {
                lLamNums.Add(rsA.Value[i].UrbanoFijoNumero);
            }
            ResultVO<BindingList<UrbanoServicioFijoDireccionVO>> rsT = llDirBll.ListadoPorLLamdaNumeros(lLamNums.ToArray());
            if (!rsT.Ok)
            {
                rs.Ok = false;
                rs.Message = rsT.Message;
                return rs;
            }

            for (int i = 0; i < rsA.Value.Count; i++)
            {
                this.DireccionesAsignar(rsA.Value[i], rsT.Value);
            }

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = rsA.Value.Count;

            return rs;
        }


        /// <summary>
        /// Appends every address whose UrbanoFijoNumero matches, scanning the whole list once per
        /// service. Running it twice on the same service adds the addresses again, because
        /// Direcciones is never cleared.
        /// </summary>
        void DireccionesAsignar(UrbanoServicioFijoVO _o, BindingList<UrbanoServicioFijoDireccionVO> _Lst)
        {
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_Lst[i].UrbanoFijoNumero == _o.UrbanoFijoNumero) { _o.Direcciones.Add(_Lst[i]); }
            }
        }
    }
}
