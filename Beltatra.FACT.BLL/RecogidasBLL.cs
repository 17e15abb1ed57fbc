/*
 * Business logic for pickup requests (RecogidaVO), built on a RecogidasDAL. Lookups and listings
 * pass straight to the DAL. The other methods copy, validate, recanalize, bulk-edit and save
 * pickups, and turn them into delivery notes (AlbaranVO). New pickup numbers come from the
 * "PedidoRecogida" counter and new note numbers from AlbaranesBLL's counter. Bulk methods take a
 * ProgresoVO, set its Maximo and Contador, and report each item through InfoAdd, AlertaAdd or
 * ErrorAdd instead of stopping at the first problem. Most saves go through the overridden Grabar,
 * which can add a preassigned route number, a tracking code and a first state record. Init must
 * bind _dal to a RecogidasDAL, because most methods cast it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Specialises BaseBLL for RecogidaVO. The inherited BuscarPorId, Actualizar and base Grabar
    /// are used here alongside the DAL-specific calls reached through the cast of _dal.
    /// </summary>
    public class RecogidasBLL : BaseBLL<RecogidaVO>
    {
        /// <summary>
        /// Configuration service. RecanalizarRecogidas assigns a new instance on every call, and no
        /// other method here reads this field.
        /// </summary>
        ConfiguracionesBLL cfgBll;

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public RecogidasBLL()
            : base()
        {
        }

        /// <summary>
        /// Base para inicializar el objeto de acceso a datos
        /// </summary>
        /// <returns>Resultado</returns>
        public override ResultVO Init()
        {
            // Binds this object to a new RecogidasDAL. Every later cast of _dal to RecogidasDAL in
            // this class depends on this having run.
            return BaseInit(new RecogidasDAL());
        }

        /// <summary>
        /// Buscar registros por codigo 
        /// </summary>
        /// <param name="_Codigo">Codigo del registro a devolver</param>
        /// <returns>Resultado</returns>
        public ResultVO<RecogidaVO> BuscarPorCodigo(string _Codigo)
        {
            // Passes the code straight to the DAL with no trimming or validation. Any not-found
            // outcome comes back in the DAL's own result.
            return ((RecogidasDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        /// <summary>
        /// Buscar registros por codigo de seguimiento
        /// </summary>
        /// <param name="_Codigo">Codigo de seguimiento</param>
        /// <returns>Resultado</returns>
        public ResultVO<RecogidaVO> BuscarPorCodigoSeguimiento(string _Codigo)
        {
            return ((RecogidasDAL)_dal).BuscarPorCodigoSeguimiento(_Codigo);
        }

        /// <summary>
        /// Buscar registros por numero de recogida
        /// </summary>
        /// <param name="_RecogidaNumero">Numero de la recogida a devolver</param>
        /// <returns>Resultado</returns>
        public ResultVO<RecogidaVO> BuscarPorRecogida(long _RecogidaNumero, TransaccionVO _tx = null)
        {
            // Looks up by the business number Recogida, not by Id. When _tx is given, the read
            // runs inside that transaction.
            return ((RecogidasDAL)_dal).BuscarPorRecogida(_RecogidaNumero, _tx);
        }

        /// <summary>
        /// Listado reducido 
        /// </summary>
        /// <returns>Resultado</returns>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos, TransaccionVO _tx = null)
        {
            // Goes through the generic DAL interface without the RecogidasDAL cast. _Activos
            // selects active or inactive records for the reduced code/description list.
            return _dal.ListadoReducidoPorActivo(_Activos, _tx);
        }

        /// <summary>
        /// Listado entre fechas 
        /// </summary>
        /// <param name="FechaI">Fecha inicial</param>
        /// <param name="_FechaO">Fecha final</param>
        /// <param name="_tx">Transaccion</param>
        /// <returns>Resultado</returns>
        public ResultVO<BindingList<RecogidaVO>> ListadocPorFechas(DateTime FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Both dates are handed to the DAL exactly as received. Unlike
            // ListadoRecogidasPorRutaFechasYEstadosNoSon, the time part is not cut off here.
            return ((RecogidasDAL)_dal).ListadocPorFechas(FechaI, _FechaO, _tx);
        }

        /// <summary>
        /// Listado entre fechas y por cliente codigo
        /// </summary>
        /// <param name="FechaI">Fecha inicial</param>
        /// <param name="_FechaO">Fecha final</param>
        /// <param name="_ClienteCodigo">ClienteCodigo</param>
        /// <param name="_tx">Transaccion</param>
        /// <returns>Resultado</returns>
        public ResultVO<BindingList<RecogidaVO>> ListadocPorFechasCliente(DateTime FechaI, DateTime _FechaO, string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ((RecogidasDAL)_dal).ListadocPorFechasCliente(FechaI, _FechaO, _ClienteCodigo, _tx);
        }

        /// <summary>
        /// Eliminar un elemento por su ID
        /// </summary>
        /// <param name="_Id">ID del elemento a borrar</param>
        /// <returns>Resultado</returns>
        public ResultVO BorrarPorId(long _Id)
        {
            // Deletes by Id with no transaction. It skips the checks on generated notes and
            // expeditions that BorradoMasivoPorId applies before its own deletes.
            return _dal.BorrarPorId(_Id, null);
        }

        /// <summary>
        /// Obtiene el siguiente numero a usar en las recogidas.  
        /// </summary>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public static ResultVO<long> ContadorSiguienteNumero(TransaccionVO _tx = null)
        {
            // Static, so it can run without an initialised _dal. Each call creates its own
            // ContadoresBLL.
            TelmedorLog.Trace();

            ContadoresBLL bll = new ContadoresBLL();

            // Every call takes the next value of the "PedidoRecogida" counter, so call it once per
            // pickup being created. Duplicar and CrearDesdeAlbaran each call it once.
            ResultVO<long> s = bll.ContadorSiguienteNumero("PedidoRecogida", _tx);

            return s;
        }

        /// <summary>
        /// Duplica varios elementos seleccionados.
        /// </summary>
        /// <returns>lista duplicada</returns>
        public ResultVO<RecogidaVO> Duplicar(BindingList<RecogidaVO> _Lst, System.DateTime _FechaCambiar, ProgresoVO _p, TransaccionVO _tx = null)
        {
            // Turns the list into pickup numbers and reuses the number-based overload. Each copy
            // is therefore re-read from storage by number, not copied from the objects passed in.
            return Duplicar(ALongs(_Lst), _FechaCambiar, _p, _tx);
        }

        /// <summary>
        /// Collects the business number Recogida of each pickup in list order. Id is not used, and
        /// duplicates in the list are kept.
        /// </summary>
        private List<long> ALongs(BindingList<RecogidaVO> _Lst)
        {
            List<long> res = new List<long>();

            for (int c = 0; c < _Lst.Count; c++)
            {

                res.Add(_Lst[c].Recogida);
            }

            return res;
        }


        /// <summary>
        /// Duplica varios elementos seleccionados.
        /// </summary>
        /// <returns>lista duplicada</returns>
        public ResultVO<RecogidaVO> Duplicar(List<long> _Lst, System.DateTime _FechaCambiar, ProgresoVO _p, TransaccionVO _tx = null)
        {

            // Duplicates the numbers in order and stops at the first failure, returning that
            // failure's message. Copies made before it stay saved unless the caller's transaction
            // is rolled back. The returned result carries no Value, whether it succeeds or fails.
            ResultVO<RecogidaVO> rRes = new ResultVO<RecogidaVO>();
            rRes.Ok = true;
            for (int c = 0; c < _Lst.Count; c++)
            {
                // Every copy gets the same _FechaCambiar and is reported into the same progress
                // object _p.
                ResultVO<RecogidaVO> rRes2 = Duplicar(_Lst[c], _FechaCambiar, _p, _tx);
                if (rRes2.Ok == false)
                {
                    rRes.Ok = false;
                    rRes.Message = rRes2.Message;
                    return rRes;
                }
            }

            return rRes;
        }

        /// <summary>
        /// Duplica una recogida.
        /// </summary>
        /// <returns>recogida duplicada</returns>
        public ResultVO<RecogidaVO> Duplicar(long _RecogidaNumero, System.DateTime _FechaCambiar, ProgresoVO _p, TransaccionVO _tx = null)
        {
            // Reads the pickup by number and takes a new pickup number. It then resets identity,
            // routing, expedition and state fields in place on the loaded object, saves it as a
            // new record through Grabar, and logs the source-to-copy mapping to _p. No copy is
            // made until both the lookup and the counter succeed.
            TelmedorLog.Trace();
            ResultVO<RecogidaVO> rRes = new ResultVO<RecogidaVO>();
            rRes.Ok = true;

            //COGER RECOGIDA
            rRes = ((RecogidasDAL)_dal).BuscarPorRecogida(_RecogidaNumero, _tx);
            // A failed lookup is returned as it came from the DAL, with its message unchanged.
            if (!rRes.Ok)
                return rRes;
            // Id 0 is how the lookup signals a pickup that does not exist.
            if (rRes.Value.Id == 0)
            {
                rRes.Ok = false;
                rRes.Message = "Recogida no encontrada:" + _RecogidaNumero.ToString();
                return rRes;
            }

            //PEDIR NUMERO
            ResultVO<long> sNiu = ContadorSiguienteNumero();
            // rRes still holds the loaded source pickup here, but with Ok false. Nothing has been
            // changed or saved yet.
            if (sNiu.Ok == false)
            {
                rRes.Ok = false;
                rRes.Message = sNiu.Message;
                return rRes;
            }

            //OBTENER RECOGIDA RESULTANTE DE LECTURA
            RecogidaVO pNueva = rRes.Value;

            //ASIGNAR DATOS DE CUENTA
            pNueva.Id = 0;
            // The new number replaces the old one. Together with Id 0 and the Pendiente state set
            // below, this makes Grabar treat the record as new and write its first state record.
            pNueva.Recogida = sNiu.Value;


            //CAMBIAR FECHAS Y USUARIO
            pNueva.Creado = DateTime.Now;
            // Both timestamps become the current time. The GUID is regenerated in "D" format,
            // which is 32 hex digits in hyphen-separated groups.
            pNueva.Modificado = DateTime.Now;
            pNueva.GUID = System.Guid.NewGuid().ToString("D");
            // Clears routing, expedition links, the return barcode and the reexpedition note so
            // the copy is not tied to the source's transport documents. Resetting
            // AlbaranPreasignadoRuta to 0 lets Grabar fetch a fresh preassigned number when the
            // route uses that counter.
            pNueva.RutaCodigo = 0;
            pNueva.Expedicion = string.Empty;
            pNueva.ExpedicionInternacional = string.Empty;
            pNueva.ExpedicionRecogida = string.Empty;
            pNueva.RetornoCodigoBarra = string.Empty;
            pNueva.ReexpedicionAlbaranNumero = 0;
            pNueva.AlbaranPreasignadoRuta = 0;
            pNueva.FuenteDeDatos = FuenteDeDatosEn.Operador;
            // An empty tracking code makes Grabar build a new one from the new number, as long as
            // the origin postal code is not empty.
            pNueva.CodigoSeguimiento = "";

            pNueva.RutaCodigo = 0;
            pNueva.AgenciaCargo = "";

            // New empty canalizations drop the source's origin and destination agencies. The copy
            // carries no agency until it is recanalized.
            pNueva.AgeOrigen = new CanalizacionVO();
            pNueva.AgeDestino = new CanalizacionVO();

            pNueva.CanalizacionPrincipal = "";
            // The state returns to Pendiente with the base date. Because Id is 0 and the state is
            // Pendiente, Grabar then replaces EstadoFecha with the current time.
            pNueva.Estado = EstadoPropioEn.Pendiente;
            pNueva.EstadoCentral = string.Empty;
            pNueva.EstadoDetalle = string.Empty;
            pNueva.EstadoFecha = UbConstantes.FechaBase;

            // _p must not be null. Its user becomes the copy's owner, and the same object receives
            // the success message at the end.
            pNueva.UsuarioCodigo = _p.UsuarioCodigo;

            // A year above 2000 is what triggers a change of date. DateTime.MinValue, or any date
            // in year 2000 or earlier, keeps the source's FechaRecogida, while a later date
            // replaces it.
            if (_FechaCambiar.Year > 2000)
                pNueva.FechaRecogida = _FechaCambiar;

            // Clearing EnvioAsociado means GenerarEnvioAsociado and GenerarAlbaranesFacturacion
            // will not reject the copy as already having a delivery note.
            pNueva.EnvioAsociado = 0;
            // Built before saving so that it holds both numbers. For example, source 500 copied to
            // 731 gives "Origen recogida 500, Recogida 731". It is only logged after a successful
            // save.
            string sMensaje = string.Format("Origen recogida {0}, Recogida {1}", _RecogidaNumero, pNueva.Recogida);



            // GRABAR
            ResultVO<RecogidaVO> rGra = Grabar(pNueva, _tx);
            // On a failed save, rRes still holds the modified object but is marked failed with the
            // save's message.
            if (rGra.Ok == false)
            {
                rRes.Ok = false;
                rRes.Message = rGra.Message;
                return rRes;
            }

            // Goes to the caller's progress log only after Grabar succeeded.
            _p.InfoAdd(sMensaje);

            // Value is the same object that was modified and passed to Grabar, so it reflects
            // whatever Grabar set on it, such as the tracking code.
            return rRes;
        }

        /// <summary>
        /// Creates an origin-transit delivery note from the pickup, with the route's agency as the
        /// starting point. It then points the pickup's destination at that agency, links the note
        /// number, and stores the pickup. A pickup that already has ReexpedicionAlbaranNumero gets
        /// that existing note looked up and returned instead, so repeated calls do not create
        /// further notes.
        /// </summary>
        public ResultVO<AlbaranVO> ReexpedicionGenerar(RecogidaVO p)
        {
            AlbaranesBLL _bllAlb = new AlbaranesBLL();
            RutasBLL _bllRut = new RutasBLL();
            AgenciaRutasBLL _bllAgR = new AgenciaRutasBLL();

            if (p.ReexpedicionAlbaranNumero != 0)
                return _bllAlb.BuscarPorAlbaran(p.ReexpedicionAlbaranNumero);

            // The pickup's route supplies AgenciaCodigo, which then selects the agency-route row
            // that provides every agency field used below.
            ResultVO<RutaVO> rRut1 = _bllRut.BuscarPorCodigo(p.RutaCodigo);
            if (rRut1.Ok == false) return new ResultVO<AlbaranVO>(rRut1);


            ResultVO<AgenciaRutaVO> rRes       = _bllAgR.BuscarPorRutaCodigoyCodigo(p.RutaCodigo, rRut1.Value.AgenciaCodigo);
            if (rRes.Ok == false) return new ResultVO<AlbaranVO>(rRes);



            // The note number is taken before any field is mapped. A counter failure returns
            // before anything is saved.
            ResultVO<long> rNum = _bllAlb.ContadorSiguienteNumero();
            if (rNum.Ok == false)
                return new ResultVO<AlbaranVO>(rNum);



            // The new note is filled from the pickup field by field. Only its sender postal data
            // comes from the agency-route row.
            AlbaranVO albran = new AlbaranVO();



            // DirRec2Dir creates new DireccionVO objects, so the later changes to p.Destino do not
            // alter the note's Destinatario.
            albran.Remitente                    = DirRec2Dir(p.Origen);
            albran.Destinatario                 = DirRec2Dir(p.Destino);

            // The destination's observations become the note's observations. The pickup's client
            // code is written to both addresses and to the note itself.
            albran.Observaciones                = p.Destino.Observaciones;
            albran.Remitente.ClienteCodigo      = p.ClienteCodigo;
            albran.Destinatario.ClienteCodigo   = p.ClienteCodigo;
            albran.Fecha                        = p.FechaRecogida;
            albran.FuenteDeDatos                = FuenteDeDatosEn.Operador;


            // Transit Origen, together with Reexpedicion holding the pickup number and the
            // RecogidaGenerada type, links the note back to the pickup it came from.
            albran.Albaran = rNum.Value;
            albran.Transito = TransitoTipoEn.Origen;
            albran.ClienteCodigo = p.ClienteCodigo;
            albran.ClienteNombre = p.ClienteNombre;
            albran.ArticuloCodigo = p.ArticuloCodigo;
            albran.ArticuloNombre = p.ArticuloNombre;
            albran.Bultos = p.Bultos;
            albran.CecoCodigo = p.CecoCodigo;
            albran.DepartamentoCodigo = p.DptoCodigo;
            albran.DepartamentoNombre = p.DptoNombre;
            albran.Peso = p.Peso;
            albran.Alto = p.Alto;
            albran.Ancho = p.Ancho;
            albran.Largo = p.Largo;
            albran.Referencia1 = p.ClienteReferencia;
            albran.Referencia2 = p.Referencia;
            albran.Reexpedicion = p.Recogida;
            albran.ReexpedicionTipo = ReexpedicionTipoEn.RecogidaGenerada;
            albran.UsuarioCodigo = p.UsuarioCodigo;
            albran.Valor = p.ValorMercancia;
            albran.GestionDestino = p.GestionDestino;
            albran.GestionOrigen = p.GestionOrigen;
            albran.SabadoEntrega = p.Sabado;
            albran.Anticipo = p.Anticipo;

            albran.Referencia1 = p.ClienteReferencia;
            // Control, cash-on-delivery and return flags are copied. The commission charged to the
            // destination is written to CobrarCuentaCliente.
            albran.EnvioControlCon = p.ControlCon;
            albran.Reembolso = p.Reembolso;
            albran.CobrarCuentaCliente = p.ReembolsoComisionCargoDestino;
            albran.RetornoCon = p.RetornoCon;



            // The sender's postal code, town, province and country are replaced by the agency's,
            // so the note starts at the agency while keeping the pickup's name, contact and phone.
            albran.Remitente.CodigoPostal = rRes.Value.CodigoPostal;
            albran.Remitente.Poblacion = rRes.Value.Poblacion;
            albran.Remitente.Provincia = rRes.Value.ProvinciaCodigo;
            albran.Remitente.Pais = rRes.Value.PaisCodigo;
            albran.Remitente.Zona = UbConstantes.Zona;





            // The pickup's destination takes the agency's postal code, town and country. Its
            // province, name and street are left as they were.
            p.Destino.CodigoPostal = rRes.Value.CodigoPostal;
            p.Destino.Poblacion = rRes.Value.Poblacion;
            p.Destino.Pais = rRes.Value.PaisCodigo;


            // Rebuilds AgeDestino from the agency-route and route as a zero-kilometre (Km0)
            // canalization, the same shape RecanalizarRecogidas gives a forced route.
            p.AgeDestino = new CanalizacionVO();
            p.AgeDestino.Agencia = rRes.Value;
            p.AgeDestino.AgenciaCodigo = rRes.Value.Codigo;
            p.AgeDestino.AgenciaNombre = rRes.Value.Nombre;
            p.AgeDestino.CodigoPostal = rRes.Value.CodigoPostal;
            p.AgeDestino.Kilometros = 0;
            p.AgeDestino.Km0 = true;
            p.AgeDestino.PaisCodigo = rRes.Value.PaisCodigo;
            p.AgeDestino.PlataformaCodigo = rRut1.Value.PlataformaCodigo;
            p.AgeDestino.Poblacion = rRes.Value.Poblacion;
            p.AgeDestino.ProvinciaCodigo = rRes.Value.ProvinciaCodigo;
            p.AgeDestino.RutaCodigo = rRes.Value.RutaCodigo;
            p.AgeDestino.RutaNombre = rRut1.Value.Nombre;
            p.AgeDestino.Zona = UbConstantes.Zona;

            // The note number is set on the pickup before the note is saved. If that save fails,
            // the pickup holds the number only in memory; it is stored only by the Actualizar
            // below.
            p.ReexpedicionAlbaranNumero = albran.Albaran;




            // The note is saved with no transaction. A failed save returns its result directly,
            // and the pickup is left unstored.
            ResultVO<AlbaranVO> rGrab = _bllAlb.Grabar(albran, false, null, true);
            if(rGrab.Ok==false)
            {
                return rGrab;
            }



            // Recanalizes the saved note through AlbaranesBLL with fixed flags and a throwaway
            // ProgresoVO. Any messages it produces are not passed back to the caller.
            _bllAlb.RecanalizarAlbaranes(new BindingList<AlbaranVO>() { rGrab.Value }, new ProgresoVO(), false, false, 0, 0, false, true, true, false, false);


            // Stores the pickup's new destination, AgeDestino and note number. If this fails, the
            // note is already saved but the stored pickup is not linked to it.
            ResultVO rGraP = Actualizar(p);
            if (rGraP.Ok == false)
                return new ResultVO<AlbaranVO>(rGraP);



            // Returns the in-memory note built here, not rGrab.Value, with Ok true and a count of
            // 1.
            return new ResultVO<AlbaranVO>(albran, true, "OK", 1);
                             
        }


        /// <summary>
        /// Buscar por expedicion de recogida
        /// </summary>
        /// <param name="_ExpedicionOrigen"></param>
        /// <returns></returns>
        public ResultVO<RecogidaVO> BuscarPorExpedicionOrigen(string _ExpedicionOrigen)
        {
            // Single lookup by origin expedition, passed straight to the DAL.
            TelmedorLog.Trace();
            return ((RecogidasDAL)_dal).BuscarPorExpedicionOrigen(_ExpedicionOrigen);
        }

        /// <summary>
        /// Buscar por expedicion de envio y ruta
        /// </summary>
        /// <param name="_ExpedicionOrigen"></param>
        /// <returns></returns>
        public ResultVO<RecogidaVO> BuscarPorExpedicionEnvioYRuta(string _ExpedicionOrigen, int _ruta)
        {
            TelmedorLog.Trace();
            // Lookup by shipment expedition within one route; the route filter is applied by the
            // DAL.
            return ((RecogidasDAL)_dal).BuscarPorExpedicionEnvioYRuta(_ExpedicionOrigen, _ruta);
        }

        /// <summary>
        /// Buscar por expedicion de recogida y ruta
        /// </summary>
        /// <param name="_ExpedicionOrigen"></param>
        /// <returns></returns>
        public ResultVO<RecogidaVO> BuscarPorExpedicionRecogidaYRuta(string _ExpedicionOrigen, int _ruta)
        {
            TelmedorLog.Trace();
            // Lookup by pickup expedition within one route; the route filter is applied by the
            // DAL.
            return ((RecogidasDAL)_dal).BuscarPorExpedicionRecogidaYRuta(_ExpedicionOrigen, _ruta);
        }

        /// <summary>
        /// Borrar varias recogidas por el ID
        /// </summary>
        /// <returns></returns>
        public void BorradoMasivoPorId(BindingList<RecogidaVO> _Recs, ProgresoVO _p)
        {
            // Deletes a list of pickups one by one. Each is skipped with an alert when it already
            // produced a note or belongs to a load expedition; otherwise it is deleted and
            // reported as deleted or as an error. The number of successful deletes is reported at
            // the end.
            TelmedorLog.Trace();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Recs.Count;




            // Counts only successful deletes. Skipped and failed pickups are not included.
            int Correctos = 0;

            for (int iCont = 0; iCont < _Recs.Count; iCont++)
            {

                // Cancelling stops before the current pickup. Pickups already deleted stay
                // deleted.
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }
                _p.Contador++;



                // Shared message prefix. Origen must not be null, and the date is written as
                // dd/MM/yyyy.
                string sMen = string.Format("Recogida {0} Cliente {1} Dpto {2} Fecha {3} Origen {4} : ", new object[] {
                        _Recs[iCont].Recogida, _Recs[iCont].ClienteCodigo, _Recs[iCont].DptoCodigo
                            , _Recs[iCont].FechaRecogida.ToString("dd/MM/yyyy"), _Recs[iCont].Origen.Nombre });


                // Pickups that already generated a note are not deleted. The note number is padded
                // to ten digits, so 123 is shown as "0000000123".
                if (_Recs[iCont].ReexpedicionAlbaranNumero > 0)
                {
                    _p.AlertaAdd(sMen + " generado albaran " + _Recs[iCont].ReexpedicionAlbaranNumero.ToString().PadLeft(10, '0'));
                    continue;
                }


                // Pickups placed in a load expedition are also kept, with the expedition named in
                // the alert.
                if (!string.IsNullOrEmpty(_Recs[iCont].ExpedicionRecogida))
                {
                    _p.AlertaAdd(sMen + " generado en expedicion de carga " + _Recs[iCont].ExpedicionRecogida);
                    continue;
                }


                // Deletes by Id with no transaction, so each delete stands on its own.
                ResultVO rVal = _dal.BorrarPorId(_Recs[iCont].Id, null);

                if (rVal.Ok == false)
                {
                    _p.ErrorAdd(sMen + " Error Borrando: " + rVal.Message);

                }
                else
                {
                    Correctos++;
                    _p.InfoAdd(sMen + "Borrado");
                    continue;
                }
            }


            // Summary line, followed by Final to close the progress.
            _p.InfoAdd("Total correctos " + Correctos.ToString());
            _p.Final();


        }




        /// <summary>
        /// Listado por expediciones de recogida
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorExpedicionDeRecogida(string[] _Datos, TransaccionVO _tx = null)
        {

            // Distinct drops repeated values so the DAL receives each one once; for example
            // {"A","B","A"} becomes {"A","B"}. A null array makes LINQ throw
            // ArgumentNullException.
            _Datos = _Datos.Distinct().ToArray();
            return ((RecogidasDAL)_dal).ListadoPorExpedicionDeRecogida(_Datos, _tx);

        }

        /// <summary>
        /// Listado por expediciones de envio
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorExpedicionDeEnvio(string[] _Datos, TransaccionVO _tx = null)
        {

            _Datos = _Datos.Distinct().ToArray();
            return ((RecogidasDAL)_dal).ListadoPorExpedicionDeEnvio(_Datos, _tx);

        }

        /// <summary>
        /// Listado por numeros de recogida
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorNumerosDeRecogida(long[] _Datos, TransaccionVO _tx = null)
        {

            // Same de-duplication for numbers: {5,7,5} becomes {5,7}.
            _Datos = _Datos.Distinct().ToArray();

            return ((RecogidasDAL)_dal).ListadoPorNumerosDeRecogida(_Datos, _tx);

        }

        /// <summary>
        /// Buscar por referencia1
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorReferencia1(string[] _Datos, TransaccionVO _tx = null)
        {

            _Datos = _Datos.Distinct().ToArray();

            return ((RecogidasDAL)_dal).ListadoPorReferencia1(_Datos, _tx);

        }

        /// <summary>
        /// Buscar por referencia2
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorReferencia2(string[] _Datos, TransaccionVO _tx = null)
        {

            _Datos = _Datos.Distinct().ToArray();

            return ((RecogidasDAL)_dal).ListadoPorReferencia2(_Datos, _tx);

        }

        /// <summary>
        /// Buscar por codigo seguimiento
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorCodigoSeguimiento(string[] _Datos, TransaccionVO _tx = null)
        {

            _Datos = _Datos.Distinct().ToArray();

            return ((RecogidasDAL)_dal).ListadoPorCodigoSeguimiento(_Datos, _tx);

        }



        /// <summary>
        /// Buscar por expedicion de envio
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorExpedicionOrigen(string[] _Datos, TransaccionVO _tx = null)
        {
            _Datos = _Datos.Distinct().ToArray();
            return ((RecogidasDAL)_dal).ListadoPorExpedicionOrigen(_Datos, _tx);
        }

        /// <summary>
        /// Copies ten address fields into a new DireccionVO. Observaciones and Internacional are
        /// not copied here, unlike DireccionSolicitudRecogida2DireccionAlbaran.
        /// </summary>
        private DireccionVO DirRec2Dir(RecogidaDireccionVO _rd)
        {

            return new DireccionVO()
            {
                CodigoPostal = _rd.CodigoPostal,
                Contacto = _rd.Contacto,
                Direccion = _rd.Direccion,
                Email = _rd.Email,
                Identificacion = _rd.Identificacion,
                Movil = _rd.Movil,
                Nombre = _rd.Nombre,
                Pais = _rd.Pais,
                Poblacion = _rd.Poblacion,
                Telefono = _rd.Telefono

            };
        }


        /// <summary>
        /// NoEsNo
        /// </summary>
        public static ResultVO NoEsNo(RecogidaVO _a, bool _Borrar, ProgresoVO _p, bool PermiteValorarFacturado = false)
        {
            // Static gate used by the bulk changes before they edit a pickup. Rules are checked in
            // order and the first failure returns Ok false: null pickup (error), inside an
            // expedition (alert), cancelled (alert), empty client (error). When _p is not null,
            // the message also goes to it as an error or an alert.
            TelmedorLog.Trace();

            ResultVO rR = new ResultVO();
            rR.Ok = true;

            // The pickup number is formatted to ten digits, so 42 becomes "0000000042". For a null
            // pickup the number is empty.
            string sR = _a != null ? _a.Recogida.ToString("0000000000") : string.Empty;

            if (_a == null)
            {
                rR.Ok = false;
                rR.Message = "Recogida " + sR + " no existe.  ";
                if (_p != null)
                    _p.ErrorAdd(rR.Message);

                return rR;

            }


            // Whitespace-only expedition values count as empty here, whereas RecanalizarRecogidas
            // uses IsNullOrEmpty and treats them as set.
            if (!string.IsNullOrWhiteSpace(_a.ExpedicionRecogida) || !string.IsNullOrWhiteSpace(_a.Expedicion))
            {
                rR.Ok = false;
                rR.Message = "Recogida " + sR + " está incluida en una expedicion.  ";
                if (_p != null)
                    _p.AlertaAdd(rR.Message);
                return rR;


            }


            // Cancelled pickups are reported as alerts, not errors.
            if (_a.Anulado)
            {
                rR.Ok = false;
                rR.Message = "Recogida " + sR + " anulada.  ";
                if (_p != null)
                    _p.AlertaAdd(rR.Message);
                return rR;
            }


            if (string.IsNullOrWhiteSpace(_a.ClienteCodigo))
            {
                rR.Ok = false;
                rR.Message = "Cliente vacio en recogida " + sR;
                if (_p != null)
                    _p.ErrorAdd(rR.Message);
                return rR;
            }






            return rR;
        }

        /// <summary>
        /// Recanalizar una recogida
        /// </summary>
        public ResultVO RecanalizarRecogida(
                                    RecogidaVO _Rec

                                   , ProgresoVO _p1
                                   , bool _origenEsCargo
                                   , bool _destinoEsCargo
                                   , int _rutaSeleccionada = 0
                                   , int _rutaSeleccionadaAuto = 0
                                    , bool _reemplazarCP = false
                                    , bool _aplicarREstricciones = true
                                    , bool _TrabajarEnBD = true
                                    , bool ForzarCanalizacionPorCP = false)
        {
            // Wraps a single pickup into RecanalizarRecogidas and turns the progress messages into
            // a result. Errors take priority over alerts, and any alert counts as failure.
            // _PermitirRecanalizarConExpedicion is not passed, so it keeps its default of false.
            if (_p1 == null)
                _p1 = new ProgresoVO();


            BindingList<RecogidaVO> sRecs = new BindingList<RecogidaVO>();
            sRecs.Add(_Rec);

            RecanalizarRecogidas(sRecs, _p1,
                          _origenEsCargo
                                   , _destinoEsCargo
                                   , _rutaSeleccionada
                                   , _rutaSeleccionadaAuto
                                    , _reemplazarCP
                                    , _aplicarREstricciones
                                    , _TrabajarEnBD
                                    , ForzarCanalizacionPorCP
);


            // Errors and alerts are counted on _p1 as a whole, so a caller-supplied progress
            // object that already holds messages also makes this return failure.
            if (_p1.ErroresCantidad() > 0)
                return new ResultVO(false, _p1.Errores());

            if (_p1.AlertasCantidad() > 0)
                return new ResultVO(false, _p1.Alertas());

            return new ResultVO(true);
        }


        /// <summary>
        /// Recanalizar Recogidas
        /// </summary>
        public ResultVO RecanalizarRecogidas(
                                      BindingList<RecogidaVO> _Recs
                                    , ProgresoVO _p1
                                    , bool _origenEsCargo
                                    , bool _destinoEsCargo
                                    , int _rutaSeleccionada = 0
                                    , int _rutaSeleccionadaAuto = 0
                                    , bool _reemplazarCP = false
                                    , bool _aplicarREstricciones = true
                                    , bool _TrabajarEnBD = true
                                    , bool ForzarCanalizacionPorCP = false
                                    , bool _PermitirRecanalizarConExpedicion = false
            )
        {

            // For each pickup: clears its route and agencies, and finds the origin agency from a
            // forced route or by canalizing the origin address. It then resolves that route and
            // agency-route, canalizes the destination within the origin's route, sets the route
            // and charge agency, optionally ties the agency on the cargo side and replaces postal
            // codes, and saves. Problems with one pickup are logged to _p1 and that pickup is
            // skipped. Only a failed configuration lookup stops the whole run.
            CanalizacionesBLL _bllCanaliza = new CanalizacionesBLL();
            ReglasRutaBLL _bllriteriaVTA = new ReglasRutaBLL();
            RutasBLL _bllRuta = new RutasBLL();
            AgenciaRutasBLL _bllAgR = new AgenciaRutasBLL();

            // The configuration supplies TelmedorClienteCodigo, which becomes the charge agency
            // for routes on the Desconocido or ConvenioAereo platforms.
            cfgBll = new ConfiguracionesBLL();
            ResultVO<ConfiguracionVO> rCFGVO = cfgBll.Buscar();
            if (rCFGVO.Ok == false)
                return rCFGVO;




            // Progress runs over the input list. A retry call below reuses _p1 and sets Maximo to
            // 1 and Contador back to 0 before continuing.
            _p1.Maximo = _Recs.Count;
            _p1.Contador = 0;

            foreach (RecogidaVO pRecoger in _Recs)
            {
                



                _p1.Contador++;


                // Checks only that the pickup still exists. The loaded copy is discarded, and the
                // object that was passed in is what gets modified and saved.
                if (_TrabajarEnBD)
                {


                    ResultVO<RecogidaVO> rGR0 = BuscarPorId(pRecoger.Id);
                    if (rGR0.Ok == false)
                    {
                        _p1.ErrorAdd(rGR0.Message);
                        continue;
                    }


                    // An Id of 0 from the lookup means the pickup no longer exists, so it is
                    // skipped with an error.
                    if (rGR0.Value.Id == 0)
                    {
                        _p1.ErrorAdd("Recogida " + pRecoger.Recogida.ToString() + " con id " + pRecoger.Id.ToString() + " no encotrada, se ha anulado por expedicion ??");
                        continue;

                    }
                }







                // Unless explicitly allowed, pickups linked to a shipment or pickup expedition are
                // skipped with an error.
                if (!_PermitirRecanalizarConExpedicion)
                    if (!string.IsNullOrEmpty(pRecoger.ExpedicionRecogida) || !string.IsNullOrEmpty(pRecoger.Expedicion))
                    {
                        _p1.ErrorAdd($"La recogida {pRecoger.Recogida} esta incluida en una expedicion o ya estaba gererada en una expedicion de recogida, no se puede recanalizar ");
                        continue;
                    }


                //Direcciones
                RecogidaDireccionVO dOrigen = null;
                RecogidaDireccionVO dDestino = null;

                dOrigen = pRecoger.Origen;
                dDestino = pRecoger.Destino;



                // rNRuta and rNAgRuta stay null unless a route is forced. The reuse check further
                // down relies on this.
                ResultVO<RutaVO> rNRuta = null;
                ResultVO<AgenciaRutaVO> rNAgRuta = null;





                CanalizacionVO FRutaSel = null;


                // A forced route is looked up once per pickup and turned into FRutaSel. FRutaSel
                // serves as the origin agency when _origenEsCargo is set, and as the destination
                // agency when _destinoEsCargo is set.
                if (_rutaSeleccionada != 0) // forzado
                {
                    rNRuta = _bllRuta.BuscarPorRutaCodigo(_rutaSeleccionada);
                    if (rNRuta.Ok == false)
                    {
                        _p1.ErrorAdd(rNRuta.Message);
                        continue;
                    }


                    rNAgRuta = _bllAgR.BuscarPorRutaCodigoyCodigo(rNRuta.Value.RutaCodigo, rNRuta.Value.AgenciaCodigo);
                    if (rNAgRuta.Ok == false)
                    {
                        _p1.ErrorAdd(rNAgRuta.Message);
                        continue;
                    }

                    // ESTE VALOR SE AÑADE SIEMPRE !!!
                    FRutaSel = new CanalizacionVO();
                    // FRutaSel is a zero-kilometre canalization built from the agency-route row,
                    // with platform and name taken from the route.
                    FRutaSel.Agencia = rNAgRuta.Value;
                    FRutaSel.AgenciaCodigo = rNAgRuta.Value.Codigo;
                    FRutaSel.AgenciaNombre = rNAgRuta.Value.Nombre;
                    FRutaSel.CodigoPostal = rNAgRuta.Value.CodigoPostal;
                    FRutaSel.Kilometros = 0;
                    FRutaSel.Km0 = true;
                    FRutaSel.PaisCodigo = rNAgRuta.Value.PaisCodigo;
                    FRutaSel.PlataformaCodigo = rNRuta.Value.PlataformaCodigo;
                    FRutaSel.Poblacion = rNAgRuta.Value.Poblacion;
                    FRutaSel.ProvinciaCodigo = rNAgRuta.Value.ProvinciaCodigo;
                    FRutaSel.RutaCodigo = rNRuta.Value.RutaCodigo;
                    FRutaSel.RutaNombre = rNRuta.Value.Nombre;
                    FRutaSel.Zona = UbConstantes.Zona;
                    // PoblacionSintetizada is produced by Util.SintetizarTexto from the agency's
                    // town.
                    FRutaSel.PoblacionSintetizada = Util.SintetizarTexto(rNAgRuta.Value.Poblacion);

                }


                //CONTROL DE ERRORES
                pRecoger.RutaCodigo = 0;
                // Starting point for every pickup: route 0 and empty agencies. Only an exactly
                // empty country becomes "ESP"; a null country is left as it is.
                pRecoger.AgeOrigen = new CanalizacionVO();
                pRecoger.AgeDestino = new CanalizacionVO();
                if (pRecoger.Origen.Pais == "") pRecoger.Origen.Pais = "ESP";
                if (pRecoger.Destino.Pais == "") pRecoger.Destino.Pais = "ESP";



                //ACTUALIZAR
                if (_TrabajarEnBD)
                {

                    // With _TrabajarEnBD, the cleared state is stored now. A pickup that fails a
                    // later step therefore stays stored with route 0 and no agencies. With it off,
                    // nothing is written and all changes stay in memory.
                    ResultVO rGra = Actualizar(pRecoger);
                    if (rGra.Ok == false)
                    {
                        _p1.ErrorAdd(rGra.Message);
                        continue;
                    }
                }



                CanalizacionVO AgenciaRuta4Recogida = null;

                // When the origin is the cargo agency, a forced route is required. Without one,
                // the pickup is alerted and skipped.
                if (_origenEsCargo)
                {


                    // EL ORIGEN ES UNA AGENCIA QUE USA RUTA, USAREMOS LA
                    // RUTA QUE HEMOS MONTADO ANTES EN LA AGENCIARUTAS
                    if (_rutaSeleccionada == 0)
                    {
                        _p1.AlertaAdd(string.Format("Recogida {0} mira a origen por agencia cuando debe ir forzada por ruta", pRecoger.Recogida));
                        continue;
                    }
                    else
                    {

                        // Reached only when a route was forced; FRutaSel then becomes the origin.
                        if (FRutaSel == null)
                        {
                            _p1.AlertaAdd(string.Format("Recogida {0} no hay ruta seleccionada", pRecoger.Recogida, pRecoger.RutaCodigo));
                            continue;
                        }
                        AgenciaRuta4Recogida = FRutaSel;
                    }

                }
                else
                {
                    //EL ORIGEN ES UN LUGAR QUE TIENE HORARIOS DEL CLIENTE
                    //CANALIZAREMOS POR AGENCIA
                    bool bAnali = true;
                    // The canalization analyzer runs only when no route is forced. A forced route
                    // is still passed as the route code.
                    if (_rutaSeleccionada > 0)
                        bAnali = false;


                    // Canalizes the origin address for this client, department, cost centre,
                    // article and weight. No auxiliary shipment is created.
                    ResultVO<CanalizacionVO> rValC1 = _bllCanaliza.CanalizaDireccion2020(
                                                      dOrigen,           //_Direccion           - necesario
                                                      pRecoger.ClienteCodigo,   //_ClienteCodigo       - necesario
                                                      pRecoger.DptoCodigo,      //_Departamento        - necesario
                                                      pRecoger.CecoCodigo,      //_CentroDeCosto       - puede ser ""
                                                      pRecoger.ArticuloCodigo,  //_ArtciculoCodigo     - puede ser ""
                                                      pRecoger.Peso,            //_Peso                - puede ser 0
                                                      null,                     //_crearEnvioAuxiliar  - No crear envios auxiliares
                                                      bAnali,   //_Analizador          - True si no hay ruta seleccionada
                                                      false,   //_Nacional
                                                      _rutaSeleccionada, "", ForzarCanalizacionPorCP);


                    // A failed canalization is logged as an alert, not an error, and the pickup is
                    // skipped.
                    if (rValC1.Ok == false)
                    {
                        _p1.AlertaAdd(rValC1.Message);
                        continue;
                    }
                    // Procesados greater than 0 marks a match. Otherwise AgenciaRuta4Recogida
                    // stays null.
                    if (rValC1.Procesados > 0)
                        AgenciaRuta4Recogida = rValC1.Value;



                    if (AgenciaRuta4Recogida == null)
                    {
                        // Fallback: with no forced route but an automatic route given, this pickup
                        // is rerun with the automatic route as the forced one and 0 as the
                        // automatic one, so the retry cannot recurse again. For example, forced 0
                        // and auto 15 give an inner call with forced 15 and auto 0. The retry also
                        // sets _reemplazarCP and ForzarCanalizacionPorCP to false and restrictions
                        // to true.
                        if (_rutaSeleccionada == 0 && _rutaSeleccionadaAuto != 0)
                        {


                            this.RecanalizarRecogidas(new BindingList<RecogidaVO>() { pRecoger }, _p1, _origenEsCargo
                                                 , _destinoEsCargo
                                                 , _rutaSeleccionadaAuto
                                                 , 0
                                                 , false
                                                 , true, _TrabajarEnBD
                                                 , false);

                            continue;
                        }
                        // No match and no fallback, so the origin town and postal code are
                        // alerted.
                        _p1.AlertaAdd(string.Format("Recogida {0} {1} {2} no localizado", pRecoger.Recogida, dOrigen.Poblacion, dOrigen.CodigoPostal));
                        continue;
                    }
                }








                // Covers the cargo branch too; a null origin agency always ends this pickup.
                if (AgenciaRuta4Recogida == null)
                {
                    _p1.AlertaAdd(string.Format("Recogida {0} {1} {2} no localizado", pRecoger.Recogida, dOrigen.Poblacion, dOrigen.CodigoPostal));
                    continue;
                }

                ResultVO<RutaVO> rnRuta;
                ResultVO<AgenciaRutaVO> rnAgR;


                // When the canalized route equals the forced route, the lookups already made are
                // reused instead of querying again.
                if (rNRuta != null && rNRuta.Value.RutaCodigo == AgenciaRuta4Recogida.RutaCodigo)
                {
                    rnRuta = new ResultVO<RutaVO>(rNRuta.Value, true, "OK", 1);
                    rnAgR = new ResultVO<AgenciaRutaVO>(rNAgRuta.Value, true, "OK", 1);
                }
                else
                {

                    // Otherwise the route and its agency-route are read fresh for the canalized
                    // route code.
                    rnRuta = _bllRuta.BuscarPorRutaCodigo(AgenciaRuta4Recogida.RutaCodigo);
                    if (rnRuta.Ok == false)
                    {
                        _p1.ErrorAdd(rnRuta.Message);
                        continue;
                    }

                    rnAgR = _bllAgR.BuscarPorRutaCodigoyCodigo(rnRuta.Value.RutaCodigo, rnRuta.Value.AgenciaCodigo);
                    if (rnAgR.Ok == false)
                    {
                        _p1.ErrorAdd(rnAgR.Message);
                        continue;
                    }

                }




                if (rnRuta == null)
                {
                    _p1.AlertaAdd(string.Format("Recogida {0} No se ha encontrado Ruta {1}", pRecoger.Recogida, AgenciaRuta4Recogida.RutaCodigo));
                    continue;
                }

                if (rnAgR == null)
                {
                    _p1.AlertaAdd(string.Format("Recogida {0} No se ha encontrado AgenciaRuta {1}", pRecoger.Recogida, rnRuta.Value.AgenciaCodigo));
                    continue;
                }



                //DESTINO ANALIZAR
                CanalizacionVO AgenciaRutaDestino = null;

                // When the destination is the cargo agency, it becomes FRutaSel. With no forced
                // route that is null, and AgeDestino keeps the empty canalization set by the
                // reset.
                if (_destinoEsCargo)
                {
                                        AgenciaRutaDestino = FRutaSel;
                }
                else
                {


                    // The destination is canalized within the origin's route, with the analyzer
                    // off, so both ends share one route.
                    ResultVO<CanalizacionVO> rValC2 = _bllCanaliza.CanalizaDireccion2020(
                                                    dDestino,                   //_Direccion
                                                    pRecoger.ClienteCodigo,     //_ClienteCodigo
                                                    pRecoger.DptoCodigo,        //_Departamento
                                                    pRecoger.CecoCodigo,        //_CentroDeCosto
                                                    pRecoger.ArticuloCodigo,    //_ArtciculoCodigo
                                                    pRecoger.Peso,              //_Peso
                                                    null,                       //_crearEnvioAuxiliar
                                                    false,                      //_Analizador
                                                    false,                      //_Nacional
                                                    AgenciaRuta4Recogida.RutaCodigo, "", ForzarCanalizacionPorCP);


                    if (rValC2.Ok == false)
                    {
                        _p1.AlertaAdd(rValC2.Message);
                        continue;
                    }
                    // Same match rule as for the origin: Procesados greater than 0.
                    if (rValC2.Procesados > 0)
                        AgenciaRutaDestino = rValC2.Value;





                    if (AgenciaRutaDestino == null)
                    {
                        // Same one-level retry with the automatic route as for the origin.
                        if (_rutaSeleccionada == 0 && _rutaSeleccionadaAuto != 0)
                        {

                            this.RecanalizarRecogidas(new BindingList<RecogidaVO>() { pRecoger }, _p1, _origenEsCargo
                                                 , _destinoEsCargo
                                                 , _rutaSeleccionadaAuto
                                                 , 0
                                                 , false
                                                 , true, _TrabajarEnBD
                                                 , false);

                            continue;
                        }

                        // The "$" characters are literal text in this string.Format message, not
                        // interpolation.
                        _p1.ErrorAdd(string.Format("${0} No localizado destino ${1}  ${2} RUTA {3} ", new object[] { pRecoger.Recogida, dDestino.Poblacion, dDestino.CodigoPostal, rnRuta.Value.RutaCodigo }));
                        continue;
                    }
                }

                // The pickup's route is always taken from the origin side.
                pRecoger.RutaCodigo = rnRuta.Value.RutaCodigo;



                // Routes on the Desconocido or ConvenioAereo platform charge the configured client
                // code. All other routes charge the route's own agency.
                if (rnRuta.Value.PlataformaCodigo == PlataformaEn.Desconocido || rnRuta.Value.PlataformaCodigo == PlataformaEn.ConvenioAereo)
                    pRecoger.AgenciaCargo = rCFGVO.Value.TelmedorClienteCodigo;
                else
                    pRecoger.AgenciaCargo = rnRuta.Value.AgenciaCodigo;



                // When both cargo flags are set, AgeOrigen and AgeDestino both point at the same
                // FRutaSel object. The Agencia and Zona writes in the two blocks below then land
                // on one object, and the later block's values win.
                if (AgenciaRuta4Recogida != null) pRecoger.AgeOrigen = AgenciaRuta4Recogida;
                if (AgenciaRutaDestino != null) pRecoger.AgeDestino = AgenciaRutaDestino;




                // Aliases for the chosen canalizations, used by the cargo blocks that follow.
                CanalizacionVO AgenciaRuta4Origen = null;
                CanalizacionVO AgenciaRuta4Destino = null;


                AgenciaRuta4Destino = AgenciaRutaDestino;
                AgenciaRuta4Origen = AgenciaRuta4Recogida;




                // Origin is cargo: the agency of the destination's route is looked up and attached
                // to AgeOrigen. A route or agency-route with Id 0 counts as not found and is
                // alerted.
                if (_origenEsCargo && AgenciaRuta4Destino != null)
                {
                    ResultVO<RutaVO> rORut = _bllRuta.BuscarPorRutaCodigo(AgenciaRuta4Destino.RutaCodigo);
                    if (rORut.Ok == false)
                    {
                        _p1.AlertaAdd(string.Format("Recogida {0} No se ha encontrado Ruta {1}", pRecoger.Recogida, AgenciaRuta4Destino.RutaCodigo));
                        _p1.ErrorAdd(rORut.Message);
                        continue;
                    }

                    // An Id of 0 on the route means it was not found, even though the lookup
                    // returned Ok.
                    if (rORut.Value.Id == 0)
                    {                        
                        _p1.AlertaAdd(string.Format("Recogida {0} No se ha encontrado Ruta {1}", pRecoger.Recogida, AgenciaRuta4Destino.RutaCodigo));
                        continue;
                    }

                    ResultVO<AgenciaRutaVO> rOAgRut = _bllAgR.BuscarPorRutaCodigoyCodigo(AgenciaRuta4Destino.RutaCodigo, rORut.Value.AgenciaCodigo);
                    if (rOAgRut.Ok == false)
                    {
                        _p1.AlertaAdd(string.Format("Recogida {0} No se ha encontrado Ruta {2} Agencia {1}", pRecoger.Recogida, rORut.Value.AgenciaCodigo, AgenciaRuta4Destino.RutaCodigo));
                        _p1.ErrorAdd(rOAgRut.Message);
                        continue;
                    }


                    if (rOAgRut.Value.Id == 0)
                    {
                        
                        _p1.AlertaAdd(string.Format("Recogida {0} No se ha encontrado Ruta {2} Agencia {1}", pRecoger.Recogida, rORut.Value.AgenciaCodigo, AgenciaRuta4Destino.RutaCodigo));
                        continue;
                    }


                    if (pRecoger.AgeOrigen == null) pRecoger.AgeOrigen = new CanalizacionVO();

                    // Attaches the destination route's agency and the fixed zone to the origin
                    // canalization.
                    pRecoger.AgeOrigen.Agencia = rOAgRut.Value;
                    pRecoger.AgeOrigen.Zona = UbConstantes.Zona;


                    // When replacing postal codes, the old code is kept in OPoblacion. For
                    // example, an origin code "11111" against an agency code "22222" appends "
                    // 11111 NEW " to OPoblacion and sets the code to "22222".
                    if (_reemplazarCP && pRecoger.Origen.CodigoPostal != rORut.Value.CodigoPostalAgencia)
                    {
                        pRecoger.OPoblacion = pRecoger.OPoblacion + " " + pRecoger.Origen.CodigoPostal + " NEW ";
                        pRecoger.Origen.CodigoPostal = rORut.Value.CodigoPostalAgencia;
                    }



                }

                // Mirror of the block above: when the destination is cargo, the origin route's
                // agency is attached to AgeDestino.
                if (_destinoEsCargo && AgenciaRuta4Origen != null)
                {
                    ResultVO<RutaVO> rORut = _bllRuta.BuscarPorRutaCodigo(AgenciaRuta4Origen.RutaCodigo);
                    if (rORut.Ok == false)
                    {
                        _p1.AlertaAdd(string.Format("Recogida {0} No se ha encontrado Ruta {1}", pRecoger.Recogida, AgenciaRuta4Origen.RutaCodigo));
                        _p1.ErrorAdd(rORut.Message);
                        continue;
                    }

                    if (rORut.Value.Id == 0)
                    {
                        
                        _p1.AlertaAdd(string.Format("Recogida {0} No se ha encontrado Ruta {1}", pRecoger.Recogida, AgenciaRuta4Origen.RutaCodigo));
                        continue;
                    }



                    ResultVO<AgenciaRutaVO> rOAgRut = _bllAgR.BuscarPorRutaCodigoyCodigo(AgenciaRuta4Origen.RutaCodigo, rORut.Value.AgenciaCodigo);
                    if (rOAgRut.Ok == false)
                    {
                        _p1.AlertaAdd(string.Format("Recogida {0} No se ha encontrado Ruta {2} Agencia {1}", pRecoger.Recogida, rORut.Value.AgenciaCodigo, AgenciaRuta4Origen.RutaCodigo));
                        _p1.ErrorAdd(rOAgRut.Message);
                        continue;
                    }

                    
                    if (rOAgRut.Value.Id == 0)
                    {
                        
                        _p1.AlertaAdd(string.Format("Recogida {0} No se ha encontrado Ruta {2} Agencia {1}", pRecoger.Recogida, rORut.Value.AgenciaCodigo, AgenciaRuta4Origen.RutaCodigo));
                        continue;
                    }




                    // Guards against a null AgeDestino before writing the agency and zone into it.
                    if (pRecoger.AgeDestino == null) pRecoger.AgeDestino = new CanalizacionVO();

                    pRecoger.AgeDestino.Agencia = rOAgRut.Value;
                    pRecoger.AgeDestino.Zona = UbConstantes.Zona;


                    // Same postal code replacement on the destination side, recorded in
                    // DPoblacion.
                    if (_reemplazarCP && pRecoger.Destino.CodigoPostal != rORut.Value.CodigoPostalAgencia)
                    {
                        pRecoger.DPoblacion = pRecoger.DPoblacion + " " + pRecoger.Destino.CodigoPostal + " NEW ";
                        pRecoger.Destino.CodigoPostal = rORut.Value.CodigoPostalAgencia;
                    }

                }





                //ACTUALIZAR
                if (_TrabajarEnBD)
                {


                    // Saves through the overridden Grabar, not Actualizar, so a preassigned route
                    // number and a tracking code may be added at this point.
                    ResultVO rGra = Grabar(pRecoger);
                    if (rGra.Ok == false)
                    {
                        _p1.ErrorAdd(rGra.Message);
                        continue;
                    }
                }


                // Clears the progress message after each pickup that reaches the end.
                _p1.Mensaje = "";
            }



            // Always Ok from here on. Callers learn about per-pickup problems only from _p1.
            return new ResultVO(true);
        }

        /// <summary>
        /// Cambio masivo de opciones de recogida
        /// </summary>
        /// <param name="_recs"></param>
        /// <param name="_Val">Nuevo valor</param>
        /// <param name="_p"></param>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> OpcionesRecogidaCambiar(BindingList<RecogidaVO> _recs,
                                                                         OpcionesRecogidaVO _Val,
                                                                         ProgresoVO _p)
        {
            // Applies the same option changes to each pickup in memory, stores them through the
            // DAL's options-only update, and logs what changed for each pickup.
            TelmedorLog.Trace();
            // Never filled, so the returned list is always empty.
            BindingList<RecogidaVO> Ins = new BindingList<RecogidaVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _recs.Count;
            string sM = string.Empty;
            // Cancelling stops before the current pickup. Earlier pickups are already stored.
            for (int iCont = 0; iCont < _recs.Count; iCont++)
            {
                RecogidaVO _d = _recs[iCont];
                if (_p.EsCancelar)
                    break;
                _p.Contador++;

                // Starts each log line; every option applied adds a " Marcado " or " Desmarcado "
                // note.
                sM = string.Format("Recogida {0}", _d.Recogida);

                // Each field is written only when its option compares equal to true or false. An
                // option that is neither leaves the pickup's value as it was.
                if (_Val.GestionDestino == true) { _d.GestionDestino = true; sM += " GestionDestino Marcado "; }
                if (_Val.GestionDestino == false) { _d.GestionDestino = false; sM += " GestionDestino Desmarcado "; }
                if (_Val.GestionOrigen == true) { _d.GestionOrigen = true; sM += " GestionOrigen Marcado "; }
                if (_Val.GestionOrigen == false) { _d.GestionOrigen = false; sM += " GestionOrigen Desmarcado "; }

                if (_Val.Retorno == true) { _d.RetornoCon = true; sM += " RetornoCon Marcado "; }
                if (_Val.Retorno == false) { _d.RetornoCon = false; sM += " RetornoCon Desmarcado "; }

                if (_Val.Anulado == true) { _d.Anulado = true; sM += " Anulado Marcado "; }
                if (_Val.Anulado == false) { _d.Anulado = false; sM += " Anulado Desmarcado "; }

                if (_Val.RecogidaParaDistribucion == true) { _d.EsDistribucion = true; sM += " EsDistribucion Marcado "; }
                if (_Val.RecogidaParaDistribucion == false) { _d.EsDistribucion = false; sM += " EsDistribucion Desmarcado "; }

                // The identification and notification options are set on the destination or origin
                // address objects, not on the pickup itself.
                if (_Val.IdentificacionEntregaRequerida == true) { _d.Destino.IdentificacionRequerida = true; sM += " Identificacion entrega requerida Marcado "; }
                if (_Val.IdentificacionEntregaRequerida == false) { _d.Destino.IdentificacionRequerida = false; sM += " Identificacion entrega requerida Desmarcado "; }

                if (_Val.OrigenEmailNotificar == true) { _d.Origen.EmailNotificar = true; sM += " OrigenEmailNotificar Marcado "; }
                if (_Val.OrigenEmailNotificar == false) { _d.Origen.EmailNotificar = false; sM += " OrigenEmailNotificar Desmarcado "; }

                if (_Val.OrigenSMSNotificar == true) { _d.Origen.SMSNotificar = true; sM += " OrigenSMSNotificar Marcado "; }
                if (_Val.OrigenSMSNotificar == false) { _d.Origen.SMSNotificar = false; sM += " OrigenSMSNotificar Desmarcado "; }

                if (_Val.DestinoEmailNotificar == true) { _d.Destino.EmailNotificar = true; sM += " DestinoEmailNotificar Marcado "; }
                if (_Val.DestinoEmailNotificar == false) { _d.Destino.EmailNotificar = false; sM += " DestinoEmailNotificar Desmarcado "; }

                if (_Val.DestinoSMSNotificar == true) { _d.Destino.SMSNotificar = true; sM += " DestinoSMSNotificar Marcado "; }
                if (_Val.DestinoSMSNotificar == false) { _d.Destino.SMSNotificar = false; sM += " DestinoSMSNotificar Desmarcado "; }


                // Only the options are stored. The in-memory changes stay on the caller's objects
                // even when the DAL fails.
                ResultVO rRes2 = ((RecogidasDAL)_dal).ActualizarOpcionesRecogida(_d, null);
                if (rRes2.Ok == false)
                {
                    _p.ErrorAdd(rRes2.Message);
                }
                else
                {
                    _p.InfoAdd(sM);

                }
            }
            _p.Final();



            // Ok is always true; errors are reported only through _p.
            return new ResultVO<BindingList<RecogidaVO>>(Ins, true, "OK", 1);
        }

        /// <summary>
        /// Listado de recogidas por ruta, fechas y estados que no son
        /// </summary>
        /// <param name="_RutaCodigo"></param>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> ListadoRecogidasPorRutaFechasYEstadosNoSon(
                                                            int _RutaCodigo, System.DateTime _FechaI, System.DateTime _FechaO
                                                          , List<EstadoPropioEn> _Estados)
        {
            TelmedorLog.Trace();

            // Both dates are cut to midnight with .Date, so any time part is ignored.
            return ((RecogidasDAL)_dal).ListadoRecogidasPorRutaFechasYEstadosNoSon(
                                                       _RutaCodigo, _FechaI.Date, _FechaO.Date
                                                     , _Estados);
        }

        /// <summary>
        /// Crear desde albaran
        /// </summary>
        /// <param name="item">Albaran origen</param>
        /// <returns>Resultado</returns>
        public static ResultVO<RecogidaVO> CrearDesdeAlbaran(AlbaranVO item, bool _ignorarFechas = false)
        {
            // Builds, but does not save, a pickup from a delivery note: origin from the note's
            // sender, destination and agencies from the route's agency-route, hours from the
            // client's schedule. The padded note number (for example 77 becomes "0000000077") is
            // used in every message.
            string sAlb = item.Albaran.ToString().PadLeft(10, '0');

            if (_ignorarFechas == false)
            {
                if (item.Fecha.Date < DateTime.Now.Date.AddDays(1))
                    return new ResultVO<RecogidaVO>(false, "Pedido Recogida " + sAlb + " es posterior a fecha actual + 1 día", 0);
            }

            ClientesBLL _bll2 = new ClientesBLL();
            AgenciaRutasBLL _rAgRut = new AgenciaRutasBLL();
            // Client lookup by code; an Id of 0 means the client does not exist.
            ResultVO<ClienteVO> rCli2 = _bll2.BuscarPorCodigo(item.ClienteCodigo);
            if (rCli2.Ok == false)
            {
                return new ResultVO<RecogidaVO>(rCli2);
            }
            if (rCli2.Value.Id == 0)
            {
                return new ResultVO<RecogidaVO>(false, "Cliente " + item.ClienteCodigo + " no seleccionado en Pedido Recogida " + sAlb, 0);
            }
            ClienteVO cli2 = rCli2.Value;

            // Se busca la agenciaRuta para completar los datos de Destino de Pedido Recogida
            ResultVO<AgenciaRutaVO> sAgeRut = _rAgRut.BuscarPorRutaCodigoyCodigo(item.RutaCodigo, item.AgenciaOrigenCodigo);
            // The agency-route is found by the note's route and origin agency. It provides the
            // destination address and both canalizations.
            if (sAgeRut.Ok == false)
            {
                return new ResultVO<RecogidaVO>(sAgeRut);
            }
            if (sAgeRut.Value.Id == 0)
            {
                return new ResultVO<RecogidaVO>(false, string.Format("No se ha encotrado agencia {0} en ruta {1} en albaran {2}",
                       item.AgenciaOrigenCodigo,
                       item.RutaCodigo,
                       sAlb), 0);
            }


            // Veamos si el horario es correcto en el vehiculo del cliente 
            if (string.IsNullOrWhiteSpace(cli2.VehiculoCodigo))
            {
                // A vehicle code is required. The morning window is then checked on its time part:
                // a start or end of 00:00 counts as undefined and rejects the note.
                return new ResultVO<RecogidaVO>(false, "Para Cliente  " + item.ClienteCodigo + " no se ha selecionado vehiculo, se necesita para crear RECOGIDA " + sAlb, 0);
            }
            if (cli2.HorarioMananaI.ToString("HH:mm") == "00:00" || cli2.HorarioMananaO.ToString("HH:mm") == "00:00")
            {
                return new ResultVO<RecogidaVO>(false, "Cliente " + item.ClienteCodigo + " no tiene definido su horario de mañana en el vehiculo.  El registro origen es Albaran " + sAlb, 0);
            }



            // recogidaVO
            RecogidaVO rec = new RecogidaVO();
            // AlbaranesOrigen keeps the source note number as text.
            rec.AlbaranesOrigen = item.Albaran.ToString();
            // The pickup number is taken only after the client and agency checks, but before the
            // Saturday check below. A Saturday rejection therefore happens after a number was
            // taken.
            ResultVO<long> g = ContadorSiguienteNumero();
            if (g.Ok == false)
            {
                return new ResultVO<RecogidaVO>(g);
            }
            rec.Recogida = g.Value;

            // The sender is copied field by field into a new pickup address, with empty
            // observations.
            DireccionVO aRemitente = item.Remitente;
            RecogidaDireccionVO diOrigen = new RecogidaDireccionVO();
            diOrigen.CodigoPostal = aRemitente.CodigoPostal;
            diOrigen.Contacto = aRemitente.Contacto;
            diOrigen.Direccion = aRemitente.Direccion;
            diOrigen.Email = aRemitente.Email;
            diOrigen.Identificacion = aRemitente.Identificacion;
            diOrigen.Movil = aRemitente.Movil;
            diOrigen.Nombre = aRemitente.Nombre;
            diOrigen.Pais = aRemitente.Pais;
            diOrigen.Poblacion = aRemitente.Poblacion;
            diOrigen.Telefono = aRemitente.Telefono;
            diOrigen.Observaciones = "";
            rec.Origen = diOrigen;


            // DESTINO: LA AGENCIA DE LA RUTA
            RecogidaDireccionVO diDestino = new RecogidaDireccionVO();
            // The destination name prefix comes from the platform enum name, with "Asm" replaced
            // by "Asistencia " and "TerceraPersona" by "Tercero"; other names are used unchanged.
            // For example, TerceraPersona and an agency called X give "Tercero -  X".
            string sPreFijo = sAgeRut.Value.PlataformaCodigo.ToString().Replace("Asm", "Asistencia ").Replace("TerceraPersona", "Tercero");
            diDestino.Nombre = sPreFijo + " -  " + sAgeRut.Value.Nombre;
            diDestino.Direccion = sAgeRut.Value.Direccion;
            diDestino.Poblacion = sAgeRut.Value.Poblacion;
            diDestino.CodigoPostal = sAgeRut.Value.CodigoPostal;
            diDestino.Observaciones = "";
            rec.Destino = diDestino;

            // ANALIZADORES
            rec.AgeDestino = new CanalizacionVO();
            // Only agency, name, code, postal code, town and route are filled. AgeOrigen is then
            // set to this same instance, so a change to one also shows in the other.
            rec.AgeDestino.Agencia = sAgeRut.Value;
            rec.AgeDestino.AgenciaNombre = sAgeRut.Value.Nombre;
            rec.AgeDestino.AgenciaCodigo = sAgeRut.Value.Codigo;
            rec.AgeDestino.CodigoPostal = sAgeRut.Value.CodigoPostal;
            rec.AgeDestino.Poblacion = sAgeRut.Value.Poblacion;
            rec.AgeDestino.RutaCodigo = sAgeRut.Value.RutaCodigo;

            // ANALIZADORES
            rec.AgeOrigen = rec.AgeDestino;



            //VALORES TRANSPASADOS SIN MAS
            //DESDE ALBARAN
            rec.AgenciaCargo = item.AgenciaCargoCodigo;

            // Transfers the note's amounts, article, packages, department, client and cost centre
            // unchanged.
            rec.Anticipo += item.Anticipo;
            rec.ArticuloCodigo = item.ArticuloCodigo;
            rec.ArticuloNombre = item.ArticuloNombre;
            rec.Bultos = item.Bultos;
            rec.CanalizacionPrincipal = "ALBARAN";
            rec.DptoCodigo = item.DepartamentoCodigo;
            rec.ClienteCodigo = item.ClienteCodigo;
            rec.CecoCodigo = item.CecoCodigo;
            rec.DuaValor = item.ValorAduana;

            // NUMERICOS
            rec.FechaRecogida = item.Fecha;
            // The delivery date equals the pickup date, and both time windows come from the
            // client's weekday morning and afternoon schedule.
            rec.FechaEntrega = item.Fecha;
            rec.HoraMinima = cli2.HorarioMananaI;
            rec.HoraMaxima = cli2.HorarioMananaO;
            rec.HoraMinima2 = cli2.HorarioTardeI;
            rec.HoraMaxima2 = cli2.HorarioTardeO;

            // SABADOS ... 
            if (rec.FechaRecogida.DayOfWeek == DayOfWeek.Saturday)// es Sabado
            {
                // On Saturdays the Saturday window replaces the morning one, and the second window
                // is set to the fixed DateTime built in code.
                rec.HoraMinima = cli2.HorarioSabadoI;
                rec.HoraMaxima = cli2.HorarioSabadoO;
                rec.HoraMinima2 = new DateTime(2000, 01, 01);
                rec.HoraMaxima2 = new DateTime(2000, 01, 01);
                rec.Sabado = true;


                // A Saturday pickup needs Saturday hours; a start or end of 00:00 rejects it.
                if (cli2.HorarioSabadoI.ToString("HH:mm") == "00:00" || cli2.HorarioSabadoO.ToString("HH:mm") == "00:00")
                {
                    return new ResultVO<RecogidaVO>(false, "Cliente " + item.ClienteCodigo + " intenta recoger un Sabado y no está definido el horario de Sabado en su vehiculo.  El registro origen es Albaran " + sAlb, 0);

                }

            }



            rec.Peso = item.Peso;
            // The user is always "API" for pickups created this way.
            rec.UsuarioCodigo = "API";
            rec.ValorMercancia = item.Valor;
            rec.VehiculoCodigo = cli2.VehiculoCodigo;
            rec.RutaCodigo = item.RutaCodigo;

            // Returned unsaved; the caller decides whether to store it.
            return new ResultVO<RecogidaVO>(rec, true, "OK", 1);
        }

        #region Versión 2


        /// <summary>
        /// RecogidasEstadoActualizar
        /// </summary>
        /// <returns></returns>
        public BindingList<RecogidaVO> RecogidasEstadoActualizar(BindingList<RecogidaVO> _recs,
                                                                        EstadoVO _val,
                                                                         ProgresoVO _p)
        {

            // Writes one state history record per pickup, then updates the pickup's own state
            // through ActualizarEstado.
            EstadosBLL _bllEst = new EstadosBLL();

            TelmedorLog.Trace();
            BindingList<RecogidaVO> Ins = new BindingList<RecogidaVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _recs.Count;
            string sM = string.Empty;
            for (int iCont = 0; iCont < _recs.Count; iCont++)
            {
                RecogidaVO _d = _recs[iCont];
                if (_p.EsCancelar)
                    break;
                _p.Contador++;


                // The new state is set on the caller's object first, so it changes in memory even
                // if the saves below fail.
                _d.Estado = _val.Estado;
                _d.EstadoFecha = _val.EstadoFecha;
                _d.EstadoDetalle = _val.EstadoDetalle;
                // The same EstadoVO is reused for every pickup. Its Recogida, Activo, timestamps
                // and Id are overwritten on each pass before it is saved.
                _val.Recogida = _d.Recogida;
                _val.Activo = true;
                _val.Creado = DateTime.Now;
                _val.Modificado = DateTime.Now;
                _val.Id = 0;


                // History is saved first. If that fails, the pickup's own state is not updated.
                ResultVO rGra2 = _bllEst.Grabar(_val);
                if (rGra2.Ok == false)
                {
                    _p.ErrorAdd("Recogida " + _d.Recogida.ToString().PadLeft(10, '0') + ": " + rGra2.Message);
                    continue;

                }

                // ActualizarEstado also copies the state to the pickup's distributions.
                rGra2 = ActualizarEstado(_d, _val);

                if (rGra2.Ok == false)
                {
                    _p.ErrorAdd("Recogida " + _d.Recogida.ToString().PadLeft(10, '0') + ": " + rGra2.Message);
                    continue;
                }


            }
            _p.Final();



            // Ins is never filled, so an empty list is returned. Errors are reported through _p.
            return Ins;
        }



        /// <summary>
        /// Cambio masivo de vehiculo
        /// </summary>
        /// <param name="_Recs"></param>
        /// <param name="_Vehiculo"></param>
        /// <param name="_p"></param>
        public void VehiculoCambiar(BindingList<RecogidaVO> _Recs, String _Vehiculo, ProgresoVO _p)
        {
            // Gives each pickup that passes NoEsNo a new vehicle. The pickup is reloaded by Id,
            // changed, saved through Grabar, and then the caller's list item is updated to match.
            TelmedorLog.Trace();
            BindingList<RecogidaVO> Ins = new BindingList<RecogidaVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Recs.Count;
            for (int iCont = 0; iCont < _Recs.Count; iCont++)
            {
                if (_p.EsCancelar)
                    break;

                _p.Contador++;

                // NoEsNo writes its own message to _p, so a skipped pickup needs no extra log
                // line.
                ResultVO rVal = NoEsNo(_Recs[iCont], false, _p);
                if (rVal.Ok == false)
                    continue;

                // A failed reload skips the pickup without any message.
                ResultVO<RecogidaVO> rRec = BuscarPorId(_Recs[iCont].Id);
                if (rRec.Ok == false) continue;

                // The reloaded copy is changed and saved, not the caller's object. The caller's
                // object is updated only after a successful save.
                rRec.Value.VehiculoCodigo = _Vehiculo;
                ResultVO<RecogidaVO> rRec2 = Grabar(rRec.Value);
                if (rRec2.Ok == false)
                {
                    _p.ErrorAdd(rRec2.Message);
                    continue;
                }

                // Collects the saved results, but this method returns nothing.
                Ins.Add(rRec2.Value);

                _Recs[iCont].VehiculoCodigo = _Vehiculo;

                _p.InfoAdd("Recogida " + rRec.Value.Recogida.ToString() + " actualizada a vehiculo:  " + rRec.Value.VehiculoCodigo);


            }
            _p.Final();
        }

        /// <summary>
        /// Cambio masivo de articulo
        /// </summary>
        /// <param name="_Recs"></param>
        /// <param name="_Articulo"></param>
        /// <param name="_p"></param>
        public BindingList<RecogidaVO> ArticuloCambiar(BindingList<RecogidaVO> _Recs, String _Articulo, ProgresoVO _p)
        {
            // Same flow as VehiculoCambiar for the article code, but the successfully saved
            // pickups are returned.
            TelmedorLog.Trace();
            BindingList<RecogidaVO> Ins = new BindingList<RecogidaVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Recs.Count;
            for (int iCont = 0; iCont < _Recs.Count; iCont++)
            {
                if (_p.EsCancelar)
                    break;

                _p.Contador++;

                // Pickups that are null, inside an expedition, cancelled or without a client are
                // skipped with NoEsNo's message.
                ResultVO rVal = NoEsNo(_Recs[iCont], false, _p);
                if (rVal.Ok == false)
                    continue;

                ResultVO<RecogidaVO> rRec = BuscarPorId(_Recs[iCont].Id);
                if (rRec.Ok == false) continue;
                rRec.Value.ArticuloCodigo = _Articulo;

                ResultVO<RecogidaVO> rRec2 = Grabar(rRec.Value);
                if (rRec2.Ok == false)
                {
                    _p.ErrorAdd(rRec2.Message);
                    continue;
                }

                Ins.Add(rRec2.Value);

                _Recs[iCont].ArticuloCodigo = _Articulo;
                _p.InfoAdd("Recogida " + rRec.Value.Recogida.ToString() + " actualizada Articulo: " + rRec.Value.ArticuloCodigo);



            }
            _p.Final();

            // Holds only pickups saved successfully, in input order.
            return Ins;
        }

        /// <summary>
        /// Cambio de las fechas y horarios
        /// </summary>
        /// <param name="_FechaHorarios">Fecha/Horario a poner</param>
        public void FechaHorariosCambiar(BindingList<RecogidaVO> _Recs, RecogidaVO _FechaHorarios, ProgresoVO _p)
        {
            // Copies the date and both time windows from _FechaHorarios to each pickup that passes
            // NoEsNo. The pickup is reloaded by Id and saved, then the caller's list item is
            // updated to match.
            TelmedorLog.Trace();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Recs.Count;

            for (int iCont = 0; iCont < _Recs.Count; iCont++)
            {
                if (_p.EsCancelar)
                    break;

                _p.Contador++;

                ResultVO rVal = NoEsNo(_Recs[iCont], false, _p);
                if (rVal.Ok == false)
                    continue;

                ResultVO<RecogidaVO> rRec = BuscarPorId(_Recs[iCont].Id);
                if (rRec.Ok == false) continue;
                // Only FechaRecogida and the four hour fields are taken from _FechaHorarios; its
                // other fields are ignored.
                rRec.Value.FechaRecogida = _FechaHorarios.FechaRecogida;
                rRec.Value.HoraMinima = _FechaHorarios.HoraMinima;
                rRec.Value.HoraMaxima = _FechaHorarios.HoraMaxima;
                rRec.Value.HoraMinima2 = _FechaHorarios.HoraMinima2;
                rRec.Value.HoraMaxima2 = _FechaHorarios.HoraMaxima2;

                ResultVO<RecogidaVO> rRec2 = Grabar(rRec.Value);
                if (rRec2.Ok == false)
                {
                    _p.ErrorAdd(rRec2.Message);
                    continue;
                }



                // The caller's list is updated only after a successful save, so it matches what
                // was stored.
                _Recs[iCont].FechaRecogida = _FechaHorarios.FechaRecogida;
                _Recs[iCont].HoraMinima = _FechaHorarios.HoraMinima;
                _Recs[iCont].HoraMaxima = _FechaHorarios.HoraMaxima;
                _Recs[iCont].HoraMinima2 = _FechaHorarios.HoraMinima2;
                _Recs[iCont].HoraMaxima2 = _FechaHorarios.HoraMaxima2;

                _p.InfoAdd(string.Format("Recogida {0} actualizada a fecha {1}", rRec.Value.Recogida, rRec.Value.FechaRecogida));

            }
            _p.Final();

        }

        /// <summary>
        /// Listado por cliente y referencia de cliente
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorClienteYClienteReferencia(
                                                            string _ClienteCodigo, string _Referencia2)
        {
            TelmedorLog.Trace();
            // Filters by client code and the client's own reference.
            return ((RecogidasDAL)_dal).ListadoPorClienteYClienteReferencia(
                                                      _ClienteCodigo, _Referencia2);
        }

        /// <summary>
        /// Listado por cliente y referencia
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorClienteYReferencia(
                                                            string _ClienteCodigo, string _Referencia2)
        {
            TelmedorLog.Trace();
            // Filters by client code and the pickup's internal reference.
            return ((RecogidasDAL)_dal).ListadoPorClienteYReferencia(
                                                        _ClienteCodigo, _Referencia2);
        }


        /// <summary>
        /// Actualiza el estado
        /// </summary>
        /// <returns></returns>
        public virtual ResultVO ActualizarEstado(RecogidaVO _Rec, EstadoVO _Estado, TransaccionVO _tx = null)
        {
            // Stores the pickup's new state through the DAL, then copies the same state to the
            // pickup's distributions. The DAL update must succeed before any distribution is
            // touched.
            TelmedorLog.Trace();

            ResultVO r1 = ((RecogidasDAL)_dal).ActualizarEstadoEstado(_Rec, _Estado, _tx);
            if (r1.Ok == false)
                return r1;

            DistribucionesBLL _bll = new DistribucionesBLL();
            // Distributions are listed by the pickup number, passed where an albaran number is
            // expected.
            ResultVO<BindingList<DistribucionVO>> rDist = _bll.ListadoPorAlbaran(_Rec.Recogida, _tx);
            if (rDist.Ok == false)
                return rDist;

            foreach (DistribucionVO item in rDist.Value)
            {
                // Distributions in the EnOrigen or Programado transit keep their state; all others
                // take the new state, central state, detail, date and final flag.
                if (item.Transito != DistribucionTipoEn.EnOrigen && item.Transito != DistribucionTipoEn.Programado)
                {
                    item.Estado = _Estado.Estado;
                    item.EstadoCentral = _Estado.EstadoCentral;
                    item.EstadoDetalle = _Estado.EstadoDetalle;
                    item.EstadoFecha = _Estado.EstadoFecha;
                    item.EstadoFinal = _Estado.EstadoFinal;
                    _bll.EstadoCambiar(item, _tx);
                }

            }


            return new ResultVO(true);
        }

        #endregion
        /// <summary>
        /// Grabar, si es la primera vez le añade el estado pendiente
        /// </summary>
        /// <param name="_d"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public override ResultVO<RecogidaVO> Grabar(RecogidaVO _d, TransaccionVO _tx = null)
        {
            // Overrides the base save. It loads configuration record 1, marks new pending pickups
            // for a history record, may take a preassigned note number from the route, and builds
            // a tracking code when one is missing. After the base save, it writes the first state
            // record for new pickups. Any configuration or route lookup failure returns before
            // saving.
            ResultVO<ConfiguracionVO> rCfg0 = new ConfiguracionesBLL().BuscarPorId(1, _tx);
            if (rCfg0.Ok == false)
                return new ResultVO<RecogidaVO>(rCfg0);
            ConfiguracionVO cfg0 = rCfg0.Value;






            EstadosBLL estBLL = new EstadosBLL();
            TelmedorLog.Trace();

            bool bEsNueva = false;

            // A pickup counts as new only when Id is 0 and the state is Pendiente. Its state date
            // becomes now. New pickups in any other state get no history record.
            if (_d.Id == 0 && _d.Estado == EstadoPropioEn.Pendiente)
            {
                _d.Estado = EstadoPropioEn.Pendiente;
                _d.EstadoFecha = System.DateTime.Now;
                bEsNueva = true;
            }

            // The preassigned number is fetched only while it is still 0, so saving again keeps
            // the existing one.
            if (_d.AlbaranPreasignadoRuta == 0)

            {
                RutasBLL _bllRuta = new RutasBLL();
                ResultVO<RutaVO> rRut0 = _bllRuta.BuscarPorRutaCodigo(_d.RutaCodigo, _tx);
                if (rRut0.Ok == false)
                    return new ResultVO<RecogidaVO>(rRut0);

                // A number is taken only when the route has a note counter (AlbaranContador not 0)
                // and does not count by packages.
                if (rRut0.Value.AlbaranContador != 0 && rRut0.Value.ContadorPorBultos == false)
                {

                    ResultVO<long> rContAlb = _bllRuta.ContadorAlbaranRutaSiguienteNumero(_d.RutaCodigo);
                    if (rContAlb.Ok == false)
                        return new ResultVO<RecogidaVO>(rContAlb);

                    _d.AlbaranPreasignadoRuta = rContAlb.Value;
                }


            }





            // A tracking code is built only when it is empty and the origin postal code is
            // present.
            if (string.IsNullOrEmpty(_d.CodigoSeguimiento) && !string.IsNullOrEmpty(_d.Origen.CodigoPostal))
            {
                // Default code: the constant prefix, the configured client code, the pickup number
                // and the pickup date as yyMMdd.
                string sClientePorParte1 = UbConstantes.CodSeguimiento + cfg0.TelmedorClienteCodigo + _d.Recogida.ToString() + _d.FechaRecogida.ToString("yyMMdd");
                // Web-sourced pickups with a client reference use the prefix, configured client
                // code, client code, the reference without hyphens, and the origin postal code.
                // For example, reference "AB-12" contributes "AB12".
                if (!string.IsNullOrEmpty(_d.ClienteReferencia))
                    if (_d.FuenteDeDatos == FuenteDeDatosEn.Web || _d.FuenteDeDatos == FuenteDeDatosEn.WebClienteLLamada || _d.FuenteDeDatos == FuenteDeDatosEn.WebOperador)
                    {
                        sClientePorParte1 = UbConstantes.CodSeguimiento + cfg0.TelmedorClienteCodigo + _d.ClienteCodigo + _d.ClienteReferencia.Replace("-", "") + _d.Origen.CodigoPostal;
                    }

                // Upper-cased with the invariant culture, so the result does not depend on the
                // machine's locale.
                _d.CodigoSeguimiento = sClientePorParte1.ToUpperInvariant();
            }




            // The base save runs in the same transaction as the lookups above.
            ResultVO<RecogidaVO> sValRecogida = base.Grabar(_d, _tx);

            if (sValRecogida.Ok && bEsNueva)
            {
                // The history record copies the pickup's number, state, central state and date.
                // The detail is copied only when it is not empty.
                EstadoVO dEstado = new EstadoVO();
                dEstado.Recogida = _d.Recogida;
                dEstado.Estado = _d.Estado;
                dEstado.EstadoCentral = _d.EstadoCentral;
                dEstado.EstadoFecha = _d.EstadoFecha;
                if (!string.IsNullOrEmpty(_d.EstadoDetalle))
                    dEstado.EstadoDetalle = _d.EstadoDetalle;

                // If the history save fails, Ok is false even though the pickup itself was already
                // saved.
                ResultVO sValEstado = estBLL.Grabar(dEstado, _tx);
                if (sValEstado.Ok == false)
                    return new ResultVO<RecogidaVO>(false, sValEstado.Message, 0);

            }
            return sValRecogida;
        }


        /// <summary>
        /// Cambio de mensajero
        /// </summary>
        /// <param name="_MensajeroCodigo">nuevo valor</param>
        /// <returns></returns>
        public ResultVO<BindingList<RecogidaVO>> MensajeroCambiar(BindingList<RecogidaVO> _Recs,
                                                                         string _MensajeroCodigo,
                                                                         ProgresoVO _p)
        {
            // Sets the courier on each pickup in memory and stores it through the DAL's
            // courier-only update, logging one line per pickup.
            TelmedorLog.Trace();
            BindingList<RecogidaVO> Ins = new BindingList<RecogidaVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Recs.Count;
            string sM = string.Empty;
            for (int iCont = 0; iCont < _Recs.Count; iCont++)
            {
                RecogidaVO _d = _Recs[iCont];
                if (_p.EsCancelar)
                    break;
                _p.Contador++;

                sM = string.Format("Recogida {0}", _d.Recogida);


                // The change stays on the caller's object even when the DAL update fails.
                _d.MensajeroCodigo = _MensajeroCodigo;

                ResultVO rRes2 = ((RecogidasDAL)_dal).ActualizarMensajero(_d, null);
                if (rRes2.Ok == false)
                {
                    _p.ErrorAdd(rRes2.Message);
                }
                else
                {
                    _p.InfoAdd(sM);

                }
            }
            _p.Final();



            // Ins is never filled, so an empty list is returned with Ok true.
            return new ResultVO<BindingList<RecogidaVO>>(Ins, true, "OK", 1);
        }



        /// <summary>
        /// Convertir la solicitud de la recogida en un albaran para llamadas y distribucion
        /// </summary>
        /// <param name="_R"></param>
        /// <returns></returns>
        internal AlbaranVO SolicitudRecogida2Albaran(RecogidaVO _R, DistribucionVO _D)
        {
            // Builds the note from the pickup, then takes the courier from the given distribution
            // instead of from the pickup.
            AlbaranVO rAlb2 = SolicitudRecogida2Albaran(_R);

            rAlb2.MensajeroCodigo = _D.MensajeroCodigo;

            return rAlb2;
        }


        /// <summary>
        /// Convertir la solicitud de la recogida en un albaran para llamadas y distribucion
        /// </summary>
        /// <param name="R"></param>
        /// <returns></returns>
        public AlbaranVO SolicitudRecogida2Albaran(RecogidaVO R)
        {
            // Maps a pickup onto a new, unsaved delivery note in Destino transit, with
            // Reexpedicion holding the pickup number. The note's observations are built up from
            // the DUA value, carriage-forward value and destination observations, in that order.
            AlbaranVO a1 = new AlbaranVO();

            a1.Reexpedicion = R.Recogida;                               //·REEXPEDICION
            a1.Transito = TransitoTipoEn.Destino;                       //·TRANSITO
            a1.AgenciaCargoCodigo = R.AgenciaCargo;                     //·AGENCIA CARGO
            a1.ClienteCodigo = R.ClienteCodigo;                         //·CODIGO DE CLIENTE
            a1.DepartamentoCodigo = R.DptoCodigo;                       //·CODIGO DE DEPARTAMENTO DE CLIENTE

            a1.CecoCodigo = R.CecoCodigo;                               //·CODIGO DE CECO
            a1.ArticuloCodigo = R.ArticuloCodigo;                       //·CODIGO DE ARTICULO
            a1.Referencia1 = R.ClienteReferencia;                       //·REFERENCIA DE CLIENTE
            a1.Fecha = R.FechaRecogida;                                 //·FECHA DE RECOGIDA
            // The note's delivery window comes from the pickup's second time window
            // (HoraMinima2/HoraMaxima2), not the first.
            a1.HoraMaxEntrega = R.HoraMaxima2;                         //·De msi.recogidas.idr.hora  a msi.albaranes.hor_max
            a1.HoraMinEntrega = R.HoraMinima2;                         //msi.recogidas.idr.hora  a msi.albaranes.hor_min
            a1.GestionDestino = R.GestionDestino;
            a1.GestionOrigen = R.GestionOrigen;

            // Formatted with the current culture. For example, 1234.5 becomes " DUA 1,234.50 EUR.
            // " under an English culture.
            if (R.DuaValor > 0)
                a1.Observaciones = a1.Observaciones + " DUA " + R.DuaValor.ToString("#,##0.00") + " EUR. ";

            // A positive destination commission marks the note to charge the client's account with
            // that amount.
            if (R.ReembolsoComisionCargoDestino > 0)
            {
                a1.ReembolsoComisionACobrarCuentCliente = true;
                a1.CobrarCuentaCliente = R.ReembolsoComisionCargoDestino;
            }

            a1.EnvioControlCon = R.ControlCon;                          //·CONTROL
            a1.Alto = R.Alto;                                           //·DIMENSIONES
            a1.Ancho = R.Ancho;
            a1.Largo = R.Largo;
            a1.Peso = R.Peso;                                           //·PESO


            a1.Anticipo = R.Anticipo;                                   //·ANTICIPO
            a1.Reembolso = R.Reembolso;                                 //·REEMBOLSO
            a1.Bultos = R.Bultos;                                       //·BULTOS
            a1.EscaneoAlbaranClienteCon = R.PODEscaneoRequerido;        //·ESCANEO_ALBARAN_CLIENTE_CON

            a1.PODDescargado = R.PODcon;                                //·ESCANEO_ALBARAN_CLIENTE_DES

            // A positive carriage-forward value sets PortesDebido and adds the amount to the
            // observations in the same way as the DUA.
            if (R.PortesDebidosValor > 0)
            {
                a1.PortesDebido = true;
                a1.Observaciones = a1.Observaciones + " PortesDebidos " + R.PortesDebidosValor.ToString("#,##0.00") + " EUR. ";
            }

            // The destination's observations are appended last, after any DUA and carriage-forward
            // notes.
            a1.Observaciones += R.Destino.Observaciones;                //·OBERSVACIONES

            a1.Valor = R.ValorMercancia;                                //·VALOR
            a1.RetornoCon = R.RetornoCon;                               //·RETORNO
            a1.SabadoEntrega = R.Sabado;                                //·SABADO
            a1.Referencia2 = R.Referencia;                              //·REFERENCIA2
            a1.Anulado = R.Anulado;                                     //·ANULADO

            a1.UsuarioCodigo = R.UsuarioCodigo;                         //·USUARIO
            a1.RutaCodigo = R.RutaCodigo;                               //·CODIGO DE RUTA

            a1.EstadoCentral = R.EstadoCentral;                         //·ESTADO_CENTRAL
            a1.Estado = R.Estado;                                       //·ESTADO
            a1.EstadoDetalle = R.EstadoDetalle;                         //·ESTADO_DETALLE
            a1.EstadoFecha = R.EstadoFecha;                             //·ESTADO_FECHA
            a1.CanalizacionPrincipal = R.CanalizacionPrincipal;         //·CANALIZACION_PRINCIPAL

            a1.IdentificacionEntregaRequerida = R.IdentificacionEntregaRequerida;
            a1.CodigoSeguimiento = R.CodigoSeguimiento;
            a1.FuenteDeDatos = R.FuenteDeDatos;

            //DIRECCIONES Y AGENCIAS
            a1.Remitente = DireccionSolicitudRecogida2DireccionAlbaran(R.Origen);
            // Both addresses use the fuller copy, which includes observations and the
            // international flag.
            a1.Destinatario = DireccionSolicitudRecogida2DireccionAlbaran(R.Destino);
            // AgeOrigen and AgeDestino, and the Agencia inside each, must not be null, because
            // their phone numbers are read directly.
            AgenciaSolicitudRecogida2AgenciaAlbaran(a1, R.AgeOrigen, R.AgeDestino);

            a1.MensajeroCodigo = R.MensajeroCodigo;


            return a1;
        }

        /// <summary>
        /// Copies agency code, name and phone for origin and destination into the note.
        /// </summary>
        private void AgenciaSolicitudRecogida2AgenciaAlbaran(AlbaranVO _A, CanalizacionVO _O, CanalizacionVO _D)
        {
            _A.AgenciaOrigenCodigo = _O.AgenciaCodigo;
            _A.AgenciaOrigenDescripcion = _O.AgenciaNombre;
            _A.AgenciaOrigenTelefono = _O.Agencia.Telefono;
            _A.AgenciaDestinoCodigo = _D.AgenciaCodigo;
            _A.AgenciaDestinoDescripcion = _D.AgenciaNombre;
            _A.AgenciaDestinoTelefono = _D.Agencia.Telefono;
        }


        /// <summary>
        /// Creates a new address with twelve fields copied, including Observaciones and
        /// Internacional.
        /// </summary>
        private DireccionVO DireccionSolicitudRecogida2DireccionAlbaran(RecogidaDireccionVO _R)
        {
            return new DireccionVO()
            {
                Nombre = _R.Nombre,
                Poblacion = _R.Poblacion,
                Pais = _R.Pais,
                CodigoPostal = _R.CodigoPostal,
                Direccion = _R.Direccion,
                Telefono = _R.Telefono,
                Email = _R.Email,
                Observaciones = _R.Observaciones,
                Identificacion = _R.Identificacion,
                Contacto = _R.Contacto,
                Movil = _R.Movil,
                Internacional = _R.Internacional

            };
        }

        /// <summary>
        /// Actualiza el envio asociado de la recogida
        /// </summary>
        /// <returns></returns>
        public ResultVO ActualizarEnvioAsociadoPorRecogida(
                                                               long _AlbaranAsociado
                                                             , long _RecogidaNumero)
        {
            // Stores the note number as the pickup's EnvioAsociado, matched by pickup number.
            TelmedorLog.Trace();
            return ((RecogidasDAL)_dal).ActualizarEnvioAsociadoPorRecogida(_AlbaranAsociado, _RecogidaNumero);
        }



        /// <summary>
        /// Generar Envios asociados
        /// </summary>
        public ResultVO GenerarEnviosAsociados(BindingList<RecogidaVO> _Recs
                                                , Boolean _Consolidar
                                                , Boolean _SepararPorArt
                                                , Boolean _SepararPorDep
                                                , ProgresoVO _p = null)
        {
            // Optionally merges pickups from the same origin, day and client (and department or
            // article, if asked) into the first pickup of each group, replacing the caller's list
            // with those first pickups. Then it generates one note per remaining pickup and links
            // every member of each group to that note. Failures are logged per pickup, and the run
            // returns failure if _p holds any errors at the end.
            if (_p == null) _p = new ProgresoVO();

            _p.Contador = 0;
            _p.Maximo = _Recs.Count;


            // Keyed by the first pickup of each group. Each list holds that pickup followed by the
            // pickups merged into it.
            Dictionary<RecogidaVO, BindingList<RecogidaVO>> dicConsolidado = new Dictionary<RecogidaVO, BindingList<RecogidaVO>>();


            if (_Consolidar == true)
            {
                _p.Mensaje = "Consolidando";


                foreach (var item in _Recs)
                {
                    _p.Contador++;

                    // The first pickup always starts a group.
                    if (dicConsolidado.Count == 0)
                    {
                        dicConsolidado.Add(item, new BindingList<RecogidaVO>());
                        dicConsolidado[item].Add(item);
                    }
                    else
                    {
                        bool bConsolidar = false;

                        // A pickup joins a group only when origin name, address, postal code,
                        // country, pickup day and client all match. Department and article must
                        // also match when the matching separation flag is set.
                        foreach (RecogidaVO item2 in dicConsolidado.Keys)
                        {
                            if (item2.Origen.Nombre != item.Origen.Nombre) continue;
                            if (item2.Origen.Direccion != item.Origen.Direccion) continue;
                            if (item2.Origen.CodigoPostal != item.Origen.CodigoPostal) continue;
                            if (item2.Origen.Pais != item.Origen.Pais) continue;

                            // Dates are compared on the day only, so different times on the same
                            // day still match.
                            if (item2.FechaRecogida.Date.Ticks != item.FechaRecogida.Date.Ticks) continue;
                            if (item2.ClienteCodigo != item.ClienteCodigo) continue;

                            if (_SepararPorDep && item2.DptoCodigo != item.DptoCodigo) continue;
                            if (_SepararPorArt && item2.ArticuloCodigo != item.ArticuloCodigo) continue;


                            // The group's first pickup is changed in memory: packages and weight
                            // are added to it.
                            item2.Bultos += item.Bultos;
                            item2.Peso += item.Peso;

                            // Volumes come from Util.Lado2Vol. Only when both are positive is the
                            // combined volume turned back into a single side by Util.Vol2Lado and
                            // used for all three dimensions.
                            decimal decVol = Util.Lado2Vol(item.Largo, item.Alto, item.Ancho);
                            decimal decVolT = Util.Lado2Vol(item2.Largo, item2.Alto, item2.Ancho);

                            if (decVol > 0 && decVolT > 0)
                            {
                                decimal decVolResul = Util.Vol2Lado(decVol + decVolT);
                                item2.Alto = decVolResul;
                                item2.Ancho = decVolResul;
                                item2.Largo = decVolResul;
                            }

                            dicConsolidado[item2].Add(item);
                            bConsolidar = true;
                        }

                        // No group matched, so the pickup starts its own group.
                        if (bConsolidar == false)
                        {
                            dicConsolidado.Add(item, new BindingList<RecogidaVO>());
                            dicConsolidado[item].Add(item);
                        }

                    }

                }


                // The caller's list is emptied and refilled with the first pickup of each group.
                _Recs.Clear();


                foreach (var itemNuevo in dicConsolidado.Keys)
                {
                    _Recs.Add(itemNuevo);
                }
            }



            // Progress restarts for the generation pass over the possibly shorter list.
            _p.Contador = 0;
            _p.Maximo = _Recs.Count;

            foreach (var item in _Recs)
            {
                _p.Contador++;


                // Without consolidation the dictionary is empty and this stays "". With it, it
                // lists the group's pickup numbers, for example "101 102 105".
                string sServiciosAsoc = "";

                if (dicConsolidado.ContainsKey(item) == true)
                {
                    foreach (var item2 in dicConsolidado[item])
                    {
                        sServiciosAsoc = sServiciosAsoc + item2.Recogida.ToString() + " ";
                    }
                }

                sServiciosAsoc = sServiciosAsoc.Trim();




                // GenerarEnvioAsociado treats a list with more than one number as a consolidated
                // note.
                ResultVO<AlbaranVO> rGen = GenerarEnvioAsociado(item, _p, sServiciosAsoc);
                if (rGen.Ok == false)
                {
                    _p.ErrorAdd(rGen.Message);
                    continue;
                }


                _p.InfoAdd("Generado Albaran " + rGen.Value.Albaran.ToString().PadLeft(10, '0'));


                // Every group member is linked to the new note in memory and in storage. The
                // result of each link update is not inspected.
                if (dicConsolidado.ContainsKey(item) == true)
                {
                    foreach (var item2 in dicConsolidado[item])
                    {
                        item2.EnvioAsociado = rGen.Value.Albaran;
                        ActualizarEnvioAsociadoPorRecogida(rGen.Value.Albaran, item2.Recogida);
                    }
                }



            }



            // Counts all errors on _p, including any it held before this call.
            if (_p.ErroresCantidad() > 0)
                return new ResultVO(false, "Termino con errores");
            else
                return new ResultVO(true, "OK");


        }



        /// <summary>
        /// Generar envio asociados a una recogida 
        /// </summary>
        public ResultVO<AlbaranVO> GenerarEnvioAsociado(RecogidaVO _Rec, ProgresoVO _p = null, string _listaConsolidado = null)
        {
            // Builds, saves and links one delivery note for a pickup. A consolidated note gets a
            // placeholder recipient and the list of grouped pickups. Afterwards, zones and
            // automatic transit are applied to the note. A pickup that already has EnvioAsociado
            // is refused.
            if (_p == null) _p = new ProgresoVO();

            bool bConsolidado = false;

            if (!string.IsNullOrWhiteSpace(_listaConsolidado))
            {
                // Consolidated means more than one space-separated number. For example, "101 102"
                // counts, while "101" alone does not.
                if (_listaConsolidado.Split(' ').Length > 1)
                {
                    bConsolidado = true;
                }
            }


            ResultVO<AlbaranVO> rAlb = new ResultVO<AlbaranVO>();
            rAlb.Ok = true;

            // A pickup already linked to a note cannot get a second one.
            if (_Rec.EnvioAsociado > 0)
            {
                rAlb.Ok = false;
                rAlb.Message = string.Format("Envio {0} ya generado ", _Rec.EnvioAsociado);
                return rAlb;
            }



            AlbaranesBLL _bllAlb = new AlbaranesBLL();
            ClientesBLL _bllCli = new ClientesBLL();
            // The client lookup is only checked for success; its data is not used further.
            ResultVO<Cli4VO> rCli = _bllCli.BuscarPorClienteCodigoParaLLamadas(_Rec.ClienteCodigo);
            if (rCli.Ok == false)
            {
                rAlb.Ok = false;
                rAlb.Message = rCli.Message;
                return rAlb;
            }


            //Generar Albaran transporte
            AlbaranVO AlbSal = SolicitudRecogida2Albaran(_Rec);
            // A consolidated note drops the link to a single pickup and gets a "CONSOLIDADO"
            // recipient, keeping the original town, postal code and country. It carries the
            // grouped pickup numbers and is typed Backup.
            if (bConsolidado)
            {
                AlbSal.Reexpedicion = 0;
                DireccionVO dih = new DireccionVO();
                dih.Poblacion = AlbSal.Destinatario.Poblacion;
                dih.CodigoPostal = AlbSal.Destinatario.CodigoPostal;
                dih.Pais = AlbSal.Destinatario.Pais;
                dih.Poblacion = AlbSal.Destinatario.Poblacion;
                dih.Nombre = "CONSOLIDADO";
                dih.Direccion = "CONSOLIDADO";
                AlbSal.Destinatario = dih;
                AlbSal.ServiciosAsociados = _listaConsolidado;
                AlbSal.Referencia1 = "CONSOLIDADO";
                AlbSal.Referencia2 = "";
                AlbSal.ConsolidadoTipo = ConsolidadoTipoEn.Backup;
            }
            else
            {
                AlbSal.ReexpedicionTipo = ReexpedicionTipoEn.RecogidaGenerada;

            }
            // The note gets no tracking code, the caller's user, Operador as source and Origen
            // transit, overriding the mapping's Destino.
            AlbSal.CodigoSeguimiento = "";
            AlbSal.UsuarioCodigo = _p.UsuarioCodigo;
            AlbSal.FuenteDeDatos = FuenteDeDatosEn.Operador;
            AlbSal.Transito = TransitoTipoEn.Origen;


            // The number is taken only after all mapping, just before saving.
            ResultVO<long> rNum = _bllAlb.ContadorSiguienteNumero();
            if (rNum.Ok == false)
            {
                rAlb.Ok = false;
                rAlb.Message = rNum.Message;
                return rAlb;
            }
            AlbSal.Albaran = rNum.Value;






            // The note is saved with no transaction. A failure leaves the pickup unlinked.
            ResultVO<AlbaranVO> rAlb1 = _bllAlb.Grabar(AlbSal, false, null, true);
            if (rAlb1.Ok == false)
            {
                rAlb.Ok = false;
                rAlb.Message = rAlb1.Message;
                return rAlb;
            }


            //Actualizar envio en recogida
            ResultVO rVal = ActualizarEnvioAsociadoPorRecogida(AlbSal.Albaran, _Rec.Recogida);
            // If linking fails, the note stays saved but is not recorded on the pickup.
            if (rVal.Ok == false)
            {
                rAlb.Ok = false;
                rAlb.Message = rVal.Message;
                return rAlb;
            }

            // The in-memory pickup is linked too, so a second call on it is refused.
            _Rec.EnvioAsociado = AlbSal.Albaran;
            rAlb.Value = AlbSal;

            // Zones and automatic transit are applied to the saved note; their outcomes go only to
            // _p.
            _bllAlb.PonerZonas(new BindingList<AlbaranVO>() { AlbSal }, _p);

            _bllAlb.TransitoAutomaticoCambiar(new BindingList<AlbaranVO>() { AlbSal }, _p);

            return rAlb;
        }


        /// <summary>
        /// Generar Albaran de facturacion en Call Center en la recogida
        /// </summary>
        /// <returns></returns>
        public void GenerarAlbaranesFacturacion(BindingList<RecogidaVO> _Lst
            , List<EstadoPropioEn> _Estados, ProgresoVO _p)
        {
            // For each pickup in an allowed state, reloads it and builds a billing note with
            // transit chosen by comparing its addresses with the client's address. It then
            // numbers, zones and saves the note and links it to the pickup. If the map divisions
            // cannot be loaded, it sets EsCancelar and returns without processing anything.
            TelmedorLog.Trace();


            // A second instance of this class is used for the reload and the link update, not this
            // one.
            RecogidasBLL _bRec = new RecogidasBLL();

            AlbaranesBLL _bAlb = new AlbaranesBLL();
            ClientesBLL _bllCli = new ClientesBLL();

            //Sacar división de mapa
            ResultVO<BindingList<MapaDivisionVO>> rDiv = new MapaDivisionesBLL().Listado();
            if (rDiv.Ok == false)
            {
                _p.ErrorAdd("GenerarAlbaranesFacturacion: " + rDiv.Message);
                // The method returns here without calling Final.
                _p.EsCancelar = true;
                return;
            }


            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            for (int iCont = 0; iCont < _Lst.Count; iCont++)
            {

                if (_p.EsCancelar)
                    break;

                _p.Contador++;

                string sCad0 = Msg(_Lst[iCont]);

                // An empty _Estados list allows every state. Otherwise a pickup whose state is not
                // listed is logged as an error.
                if (_Estados.Count > 0)
                {
                    if (!_Estados.Contains(_Lst[iCont].Estado))
                    {
                        _p.ErrorAdd(string.Format("{0} estado {1} no valido", sCad0, _Lst[iCont].Estado));
                        continue;
                    }
                }




                // Reloaded by number so the checks use stored data, not the caller's copy.
                ResultVO<RecogidaVO> r1 = _bRec.BuscarPorRecogida(_Lst[iCont].Recogida);
                if (r1.Ok == false)
                {
                    _p.ErrorAdd(sCad0 + ": " + r1.Message);
                    continue;

                }
                RecogidaVO rc1 = r1.Value;

                // Pickups that already have a note are refused.
                if (rc1.EnvioAsociado > 0)
                {
                    _p.ErrorAdd(string.Format("{0} ya asociado al envio {1} no se puede volver a generar albaran de facturación",
                                              sCad0, rc1.EnvioAsociado));
                    continue;


                }


                ResultVO<Cli4VO> rCli2 = _bllCli.BuscarPorClienteCodigoParaLLamadas(r1.Value.ClienteCodigo);
                if (rCli2.Ok == false)
                {
                    _p.ErrorAdd(sCad0 + ": " + rCli2.Message);
                    continue;
                }

                Cli4VO c1 = rCli2.Value;


                // FuenteDeDatos is set to SolicitudRecogida, overriding the value copied from the
                // pickup.
                AlbaranVO a1 = SolicitudRecogida2Albaran(rc1);
                a1.FuenteDeDatos = FuenteDeDatosEn.SolicitudRecogida;
                // Transit is chosen by whether each address starts with the client's address. Only
                // the origin matching gives Origen; only the destination matching gives Destino;
                // neither gives RutaEmisora3ROR; both gives Destino.
                if (rc1.Origen.Direccion.StartsWith(c1.Direccion) && !rc1.Destino.Direccion.StartsWith(c1.Direccion))
                {
                    a1.Transito = TransitoTipoEn.Origen;
                    a1.Remitente.Zona = UbConstantes.Zona;
                }
                else if (!rc1.Origen.Direccion.StartsWith(c1.Direccion) && rc1.Destino.Direccion.StartsWith(c1.Direccion))
                {

                    a1.Transito = TransitoTipoEn.Destino;
                    a1.Destinatario.Zona = UbConstantes.Zona; //DESTINO EN CLIENTE
                }
                else if (!rc1.Origen.Direccion.StartsWith(c1.Direccion) && !rc1.Destino.Direccion.StartsWith(c1.Direccion))
                {
                    a1.Transito = TransitoTipoEn.RutaEmisora3ROR;
                }
                else
                {
                    a1.Transito = TransitoTipoEn.Destino;
                    a1.Destinatario.Zona = UbConstantes.Zona; //DESTINO EN CLIENTE
                }



                ResultVO<long> rNum = _bAlb.ContadorSiguienteNumero();

                // A counter failure skips the pickup and adds nothing to _p.
                if (rNum.Ok == false)
                {
                    r1.Ok = false;
                    r1.Message = rNum.Message;
                    continue;
                }
                a1.Albaran = rNum.Value;

                // PonerZona uses the map divisions loaded once at the start.
                _bAlb.PonerZona(a1, rDiv.Value, new ProgresoVO());







                // After PonerZona, the fixed zone is set again on the client's side (sender for
                // Origen, recipient for Destino), replacing whatever zone PonerZona chose there.
                switch (a1.Transito)
                {
                    case TransitoTipoEn.Origen:
                        a1.Remitente.Zona = UbConstantes.Zona;
                        break;
                    case TransitoTipoEn.Destino:
                        a1.Destinatario.Zona = UbConstantes.Zona;
                        break;
                    default:
                        break;
                }

                // Saved with no transaction. A failure is logged and the pickup stays unlinked.
                ResultVO<AlbaranVO> rAlbSal = _bAlb.Grabar(a1, false, null, true);
                if (rAlbSal.Ok == false)
                {
                    _p.ErrorAdd(sCad0 + ": " + rAlbSal.Message);
                    continue;
                }

                //Actualizar envio asociado
                ResultVO rGra00 = _bRec.ActualizarEnvioAsociadoPorRecogida(a1.Albaran, r1.Value.Recogida);
                // A link failure leaves the note saved without being recorded on the pickup.
                if (rGra00.Ok == false)
                {
                    _p.ErrorAdd(sCad0 + ": " + rGra00.Message);
                    continue;
                }


                // The prefix already contains the pickup number, so it appears twice in this line.
                _p.InfoAdd(string.Format("Recogida {0} pasa a albaran {1} {2}",
                    sCad0, a1.Albaran, r1.Value.Recogida));
            }
            _p.Final();
        }


        public string Msg(RecogidaVO _p)
        {
            // One-line summary of a pickup: number, origin name, article, origin address and town.
            // Origen must not be null.
            return string.Format("Recogida {0} {1} Art {2} {3} {4}",
                                                      _p.Recogida,
                                                      _p.Origen.Nombre,
                                                      _p.ArticuloCodigo,
                                                      _p.Origen.Direccion,
                                                      _p.Origen.Poblacion
                                                     );
        }

    }
}
