/*
 * Business logic for personal invoices (PersonaFacturaVO). Most methods pass their arguments
 * straight to the data layer, casting the inherited _dal to PersonaFacturasDAL, which is the
 * object Init hands to BaseInit. The batch method GenerarFacturasDePersonal runs inside one
 * transaction. For each distinct person code it takes a new invoice number from the counters,
 * saves the invoice, links that person's albaranes in the date range to it and recomputes its
 * total. AlbaranesExtraer, AlbaranesAgregar and Desconsolidar open a transaction through a local
 * PersonaAlbaranesBLL, change the albaranes' invoice number and then either recompute or delete
 * the invoice. The bulk methods report progress and messages through ProgresoVO and always end by
 * calling Final.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Every method here reports failure through a ResultVO or through the ProgresoVO message
    /// lists. Only the DAL-forwarding methods return the data layer's result unchanged.
    /// </summary>
    public class PersonaFacturasBLL : BaseBLL<PersonaFacturaVO>
    {
        #region VariablesPrivadas
        /// <summary>
        /// Helper BLLs used only by GenerarFacturasDePersonal. They are created there on first use
        /// and kept for later calls on the same instance.
        /// </summary>
        ContadoresBLL contBll;
        PersonalBLL perBll;
        PersonaAlbaranesBLL perAlbBll;
        SociedadesBLL socBll;
        #endregion

        #region Constructor
        public PersonaFacturasBLL()
        {
        }
        #endregion

        #region Inicializadores
        public override ResultVO Init()
        {
            // Must run before any DAL-forwarding method, because those methods cast _dal to
            // PersonaFacturasDAL.
            return BaseInit(new PersonaFacturasDAL());
        }
        #endregion

        #region InicializadoresPrivados
        #endregion

        /// <summary>
        /// Builds a two-field text separated by a newline. For example, Id 7 and Activo true give
        /// "Id: 7,\nActivo: True,", with a trailing comma.
        /// </summary>
        public string Msg(PersonaFacturaVO _p)
        {
            return string.Format("Id: {0},\nActivo: {1},", _p.Id, _p.Activo);
        }

        #region Busquedas
        public ResultVO<PersonaFacturaVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            // Forwarded unchanged, including the optional transaction.
            return ((PersonaFacturasDAL)_dal).BuscarPorCodigo(_Codigo, _tx);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos, TransaccionVO _tx = null)
        {
            // _Activos is passed as the filter. The code/description pairs come back as built by
            // the DAL.
            return ((PersonaFacturasDAL)_dal).ListadoReducidoPorActivo(_Activos, _tx);
        }
        #endregion

        public ResultVO<PersonaFacturaVO> Existe(string _Codigo, long _Id, TransaccionVO _tx = null)
        {
            // Both the code and the Id go to the DAL; how they are combined is decided there.
            return ((PersonaFacturasDAL)_dal).Existe(_Codigo, _Id, _tx);
        }

        #region Factura
        /// <summary>
        /// Función para buscar un registro directamente por numero de factura
        /// </summary>
        /// <param name="_FacturaNumero"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<PersonaFacturaVO> BuscarPorFacturaNumero(long _FacturaNumero, TransaccionVO _tx = null)
        {
            // Thin wrapper. A missing number is reported through the DAL's ResultVO, not handled
            // here.
            return ((PersonaFacturasDAL)_dal).BuscarPorFacturaNumero(_FacturaNumero, _tx);
        }

        /// <summary>
        /// Función para listarlas entre dos fechas
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<PersonaFacturaVO>> ListadocPorFechas(DateTime FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Both dates are passed as received, time part included.
            return ((PersonaFacturasDAL)_dal).ListadocPorFechas(FechaI, _FechaO, _tx);
        }
        #endregion

        /// <summary>
        /// Método para desconsilidar albaranes y la factura de un listado de la factura en concreto
        /// </summary>
        /// <param name="_Lst"></param>
        /// <param name="_p"></param>
        /// <param name="_tx"></param>
        public void DesconsolidarMasivoPorNumero(BindingList<PersonaFacturaVO> _Lst, ProgresoVO _p, TransaccionVO _tx = null)
        {
            // Each list entry is undone independently. A failed entry is logged and the loop
            // carries on with the next one.
            TelmedorLog.Trace("");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Maximo is the list size and Contador grows by one per entry attempted. For example,
            // with 5 entries and a cancel seen before the third, Contador stops at 2.
            _p.Maximo = _Lst.Count;
            int Guardados = 0;
            for(int i = 0; i < _Lst.Count; i++)
            {
                // Cancellation is checked before each entry, so invoices already undone stay
                // undone.
                if(_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }
                _p.Contador++;
                // texto_base identifies the invoice in both the error and the info message for
                // this entry.
                string texto_base = string.Format( "Factura: {0}, Persona: {1}, {2}, Fecha: {3}, Sociedad {4}, {5}", 
                    _Lst[i].Numero, 
                    _Lst[i].PersonaCodigo, _Lst[i].PersonaNombre, 
                    _Lst[i].Fecha.ToString("dd/MM/yyyy"), _Lst[i].SociedadCodigo, _Lst[i].SociedadNombre);
                // Desconsolidar is called with only the number, so each invoice goes through its
                // own TransaccionIniciar call instead of sharing _tx.
                ResultVO<PersonaFacturaVO> ResDesconsolidar = Desconsolidar(_Lst[i].Numero); 
               if(!ResDesconsolidar.Ok)
                {
                    _p.ErrorAdd(texto_base + " " + ResDesconsolidar.Message);
                }
                else
                {
                    Guardados++;
                    _p.InfoAdd(texto_base + "Ok");
                }
            }

            // Guardados counts only successful entries. For example, 10 entries with 3 failures
            // report 7.
            _p.InfoAdd("Facturas desconsolidadas con exito: " + Guardados.ToString());
            _p.Final();
        }

        /// <summary>
        /// Metodo para consolidar la lista de albaranes por el numero de factura
        /// </summary>
        /// <param name="_UsuarioCodigo"></param>
        /// <param name="_f1"></param>
        /// <param name="_f2"></param>
        /// <param name="_personas"></param>
        /// <param name="_SociedadCodigo"></param>
        /// <param name="_p"></param>
        /// <param name="_tx"></param>
        public void GenerarFacturasDePersonal(string _UsuarioCodigo, DateTime _f1, DateTime _f2, string[] _personas, string _SociedadCodigo, ProgresoVO _p, TransaccionVO _tx = null)
        {
            // Every validation below records an error and calls Final before any helper is created
            // or transaction opened.
            TelmedorLog.Trace("");

            #region Validaciones Campos
            // Equal dates pass, which allows a single-day range.
            if(_f1 > _f2)
            {
                _p.ErrorAdd("La fecha 1 es mas grande que la fecha 2");
                _p.Final();
                return;
            }
            // Rejects both a null array and an empty array.
            if(_personas == null || _personas.Length < 1)
            {
                _p.ErrorAdd("La lista de personas está vacía");
                _p.Final();
                return;
            }
            if(string.IsNullOrWhiteSpace(_SociedadCodigo))
            {
                _p.ErrorAdd("El codigo de la sociedad está vacío");
                _p.Final();
                return;
            }
            if(string.IsNullOrWhiteSpace(_UsuarioCodigo))
            {
                _p.ErrorAdd("Falta el codigo del usuario");
                _p.Final();
                return;
            }
            #endregion

            #region Inicializadores
            // Each helper is created only if it does not exist yet, so repeated batches on the
            // same instance reuse them.
            if (contBll == null)
            {
                contBll = new ContadoresBLL();
            }
            if (perBll == null)
            {
                perBll = new PersonalBLL();
            }
            if (perAlbBll == null)
            {
                perAlbBll = new PersonaAlbaranesBLL();
            }
            if (socBll == null)
            {
                socBll = new SociedadesBLL();
            }
            #endregion

            // quitamos aquellos codigos de personas que están repetidos
            List<string> Lista = new List<string>(_personas.Distinct());
            // Maximo counts distinct codes. For example, {"A","B","A"} gives Lista {"A","B"} and
            // Maximo 2.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = Lista.Count;
            int Guardados = 0;
            // One transaction covers the whole batch at ReadUncommitted; _tx is handed to
            // TransaccionIniciar along with it.
            using (ResultVO<TransaccionVO> tx = TransaccionIniciar(IsolationLevel.ReadUncommitted, _tx, true))
            {
                if(!tx.Ok)
                {
                    _p.ErrorAdd(tx.Message);
                    _p.Final();
                    return;
                }
                // Exposes the batch transaction to the progress object's holder.
                _p.TransVO = tx.Value;
                for (int i = 0; i < Lista.Count; i++)
                {
                    // A cancel leaves the loop. The code still goes on to TransaccionFinalizar
                    // below.
                    if(_p.EsCancelar)
                    {
                        _p.Final();
                        break;
                    }

                    _p.Contador++;
                    // Traemos el número de la factura desde su tabla contador
                    ResultVO<long> resFactura = contBll.PersonaFacturaNumeroObtener(tx.Value);
                    // The invoice number is taken before the person is looked up. Any failure in
                    // this loop stops the whole batch with break instead of skipping the person.
                    if(!resFactura.Ok)
                    {
                        _p.ErrorAdd(resFactura.Message);
                        _p.Final();
                        break;
                    }

                    // Traemos el objeto persona de la tabla Personas
                    ResultVO<PersonaVO> resPersona = perBll.BuscarPorCodigo(Lista[i], tx.Value);
                    if(!resPersona.Ok)
                    {
                        _p.ErrorAdd(resPersona.Message);
                        _p.Final();
                        break;
                    }

                    // Traemos el codigo de la sociedad
                    ResultVO<SociedadVO> resSociedad = socBll.BuscarPorCodigo(_SociedadCodigo, tx.Value);
                    if(!resSociedad.Ok)
                    {
                        _p.ErrorAdd(resSociedad.Message);
                        _p.Final();
                        break;
                    }
                    // Rellenamos la factura con todos los datos
                    PersonaFacturaVO ft = new PersonaFacturaVO();
                    ft.Numero = resFactura.Value;
                    // The invoice date is today's date. The range fields keep the requested dates
                    // with the time part dropped.
                    ft.Fecha = DateTime.Now.Date;
                    ft.SociedadCodigo = resSociedad.Value.Codigo;
                    ft.SociedadNombre = resSociedad.Value.RazonSocial;
                    ft.PersonaCodigo = resPersona.Value.Codigo;
                    ft.PersonaNombre = resPersona.Value.Nombre;
                    ft.PersonaIdentificacion = resPersona.Value.DNI;
                    ft.Albaranes = new BindingList<PersonaAlbaranVO>();
                    ft.Anticipos = new BindingList<PersonaAnticipoVO>();
                    ft.UsuarioCodigo = _UsuarioCodigo;
                    // Total starts at 0 and only changes through FacturaTotalActualizar after
                    // albaranes have been linked.
                    ft.Total = 0;
                    ft.FechaRangoInicio = _f1.Date;
                    ft.FechaRangoFin = _f2.Date;
                    // Built after the number, person and sociedad are known, so failure messages
                    // name the exact invoice.
                    string texto_base = string.Format("Factura: {0}, Persona: {1}, {2}, Fecha: {3}, Sociedad {4}, {5}", 
                        ft.Numero, ft.PersonaCodigo, ft.PersonaNombre, ft.Fecha.ToString("dd/MM/yyyy"), ft.SociedadCodigo, ft.SociedadNombre);
                    
                    // Grabamos la factura
                    ResultVO RegistroGuardado = Grabar(ft, tx.Value);
                    if(!RegistroGuardado.Ok)
                    {
                        _p.ErrorAdd(texto_base + " " + RegistroGuardado.Message);
                        _p.Final();
                        break;
                    }
                    else
                    {
                        // Traemos todos los albaranes entre esas fechas y la persona para vincularlo con los albaranes
                        ResultVO ResAlbaranesActualizados = perAlbBll.ActualizarAlbaranesValoradosConElNumeroFacturaPorFechasYPersona(ft.Numero, ft.PersonaCodigo, _f1, _f2, tx.Value);
                        // If the link fails or touches no albaranes, no error is recorded. The
                        // invoice stays saved with Total 0 and is still counted in Guardados; a
                        // person with no albaranes in the range is one example.
                        if(ResAlbaranesActualizados.Ok && ResAlbaranesActualizados.Procesados > 0)
                        {
                            // Actualizamos la factura y ponemos su suma de las bases de sus albaranes
                            ResultVO ResFacturaTotalActualizar = FacturaTotalActualizar(ft.Numero, tx.Value);
                            if(!ResFacturaTotalActualizar.Ok)
                            {
                                _p.ErrorAdd(texto_base + " " + ResFacturaTotalActualizar.Message);
                                _p.Final();
                                break;
                            }
                        }
                        // Reached only when saving succeeded and, if albaranes were linked, the
                        // total update also succeeded.
                        Guardados++;
                        _p.InfoAdd(texto_base + " Ok");
                    }
                }
                // Runs after every exit from the loop: normal end, cancel, or a break on error. In
                // each case true is passed.
                ResultVO ResFinalizar = TransaccionFinalizar(true, tx.Value);
                if(!ResFinalizar.Ok)
                {
                    _p.ErrorAdd(ResFinalizar.Message);
                    _p.Final();
                    return;
                }
            }
            // Guardados counts only the persons whose invoice went through every step before any
            // break.
            _p.InfoAdd("Facturas generadas con exito: " + Guardados.ToString());
            _p.Final();
        }

        /// <summary>
        /// Actualiza la suma de todos sus albaranes en su total
        /// </summary>
        /// <param name="_FacturaNumero"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public virtual ResultVO FacturaTotalActualizar(long _FacturaNumero, TransaccionVO _tx = null)
        {
            // Virtual so derived classes can change how totals are computed.
            // GenerarFacturasDePersonal, AlbaranesExtraer and AlbaranesAgregar each pass their own
            // transaction, so the total is recomputed in the same unit of work as the albaran
            // changes.
            return ((PersonaFacturasDAL)_dal).FacturaTotalActualizar(_FacturaNumero, _tx);
        }

        /// <summary>
        /// Función para los albaranes que se han seleccionado de una lista de una factura se les quita su vínculo con su número de factura 
        /// y se actualiza la factura con la suma de estos albaranes
        /// </summary>
        /// <param name="_Ft"></param>
        /// <param name="_Albaranes"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO AlbaranesExtraer(PersonaFacturaVO _Ft, BindingList<long> _Albaranes, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");
            Console.WriteLine("AlbaranesExtraer");
            // result starts with Ok false, so every early return reports failure. It becomes true
            // only after the transaction has been finalized.
            ResultVO result = new ResultVO();
            result.Ok = false;
            // The transaction is opened and finalized through this local PersonaAlbaranesBLL, not
            // through this class. FacturaTotalActualizar then runs with the transaction it
            // returned.
            PersonaAlbaranesBLL alb = new PersonaAlbaranesBLL();
            #region Validaciones
            if (_Ft == null)
            {
                result.Message = "La factura es nula";
                return result;
            }
            // Numbers below 1 are rejected; 0 is the value unlinked albaranes receive.
            if (_Ft.Numero < 1)
            {
                result.Message = "El número de factura seleccionada es incorrecto";
                return result;
            }
            #endregion

            // Opened at ReadUncommitted and joined to _tx when one is supplied.
            using (ResultVO<TransaccionVO> tx = alb.TransaccionIniciar(IsolationLevel.ReadUncommitted, _tx, true))
            {
                if (!tx.Ok)
                {
                    result.Ok = false;
                    result.Message = "Error al inicar la transaccion: " + tx.Message;
                    return result;
                }

                // Actualizamos los albaranes quitando que están vinculados al numero de la factura --> numero de factura a 0
                ResultVO act = alb.ActualizarAlbaranesFacturaACero(_Albaranes, _Ft.Numero, tx.Value);
                // An error returns from inside the using block without calling
                // TransaccionFinalizar.
                if (!act.Ok)
                {
                    result.Ok = false;
                    result.Message = "Error al desvincular los albaranes con la factura: " + act.Message;
                    return result;
                }

                // Actualizamos la suma de los albaranes en el total de su factura
                ResultVO act2 = FacturaTotalActualizar(_Ft.Numero, tx.Value);
                if (!act2.Ok)
                {
                    result.Ok = false;
                    result.Message = "Error al actualizar la suma de los albaranes en la factura: " + act2.Message;
                    return result;
                }

                // The message reported here is the one from tx, not from the finalize call.
                if (!alb.TransaccionFinalizar(true, tx.Value).Ok)
                {
                    result.Ok = false;
                    result.Message = "Error al finalizar la transcición: " + tx.Message;
                    return result;
                }

                result.Ok = true;
            }
            return result;
        }

        /// <summary>
        /// Same steps and checks as AlbaranesExtraer, but the listed albaranes receive the invoice
        /// number instead of 0. _Albaranes is passed through without any check.
        /// </summary>
        public ResultVO AlbaranesAgregar(PersonaFacturaVO _Ft, BindingList<long> _Albaranes, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");
            Console.WriteLine("AlbaranesExtraer");
            ResultVO result = new ResultVO();
            result.Ok = false;
            PersonaAlbaranesBLL alb = new PersonaAlbaranesBLL();
            #region Validaciones
            if (_Ft == null)
            {
                result.Message = "La factura es nula";
                return result;
            }
            if (_Ft.Numero < 1)
            {
                result.Message = "El número de factura seleccionada es incorrecto";
                return result;
            }
            #endregion

            // Both the albaran update and the total update share this one transaction.
            using (ResultVO<TransaccionVO> tx = alb.TransaccionIniciar(IsolationLevel.ReadUncommitted, _tx, true))
            {
                if (!tx.Ok)
                {
                    result.Ok = false;
                    result.Message = "Error al inicar la transaccion: " + tx.Message;
                    return result;
                }

                // Actualizamos los albaranes inyectandoles el número de su factura
                ResultVO act = alb.ActualizarAlbaranesFacturaNumeroNuevo(_Albaranes, _Ft.Numero, tx.Value);
                if (!act.Ok)
                {
                    result.Ok = false;
                    result.Message = "Error al desvincular los albaranes con la factura: " + act.Message;
                    return result;
                }

                // Actualizamos la suma de los albaranes en el total de su factura
                ResultVO act2 = FacturaTotalActualizar(_Ft.Numero, tx.Value);
                if (!act2.Ok)
                {
                    result.Ok = false;
                    result.Message = "Error al actualizar la suma de los albaranes en la factura: " + act2.Message;
                    return result;
                }

                // Only after this call succeeds is result.Ok set to true.
                if (!alb.TransaccionFinalizar(true, tx.Value).Ok)
                {
                    result.Ok = false;
                    result.Message = "Error al finalizar la transcición: " + tx.Message;
                    return result;
                }

                result.Ok = true;
            }
            return result;
        }


        /// <summary>
        /// Función para desconsolidar una factura realizada, para ello elimina todos los albaranes del número de su factura --> num factura a cero y su suma en la factura también a cero
        /// </summary>
        /// <param name="_FacturaNumero"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<PersonaFacturaVO> Desconsolidar(long _FacturaNumero, TransaccionVO _tx = null)
        {
            // Unlinks every albaran carrying this number and then deletes the invoice, with both
            // steps in one transaction.
            TelmedorLog.Trace("");
            Console.WriteLine("AlbaranesExtraer");
            ResultVO<PersonaFacturaVO> result = new ResultVO<PersonaFacturaVO>();
            result.Ok = false;
            PersonaAlbaranesBLL alb = new PersonaAlbaranesBLL();
            // Numbers below 1 are rejected before any transaction is opened, and the message
            // echoes the value. For example, 0 gives "El numero de la factura no es correcta: 0".
            if (_FacturaNumero < 1)
            {
                result.Ok = false;
                result.Message = string.Format("El numero de la factura no es correcta: {0}", _FacturaNumero);
                return result;
            }
            // When called from DesconsolidarMasivoPorNumero, _tx is null here.
            using (ResultVO<TransaccionVO> tx = alb.TransaccionIniciar(IsolationLevel.ReadUncommitted, _tx, true))
            {
                if (!tx.Ok)
                {
                    result.Ok = false;
                    result.Message = string.Format("Error al inicar la transaccion con la factura numero {0}: ", _FacturaNumero) + tx.Message;
                    return result;
                }

                // Ponemos todos con factura número 0 donde el número de factura sea el especificado en la lista --> desvincular albaranes solo resfecto su factura
                ResultVO desvincular = alb.ActualizarTodosAlbaranesFacturaACero(_FacturaNumero, tx.Value);
                if (!desvincular.Ok)
                {
                    result.Ok = false;
                    result.Message = string.Format("Error al desvincular los albaranes con la factura {0}", _FacturaNumero) + desvincular.Message;
                    return result;
                }

                // eliminamos la factura
                ResultVO borrarfactura = ((PersonaFacturasDAL)_dal).BorrarPorFacturaNumero(_FacturaNumero, tx.Value);
                // The albaranes are unlinked before this delete, so none are left pointing to the
                // removed number.
                if (!borrarfactura.Ok)
                {
                    result.Ok = false;
                    result.Message = string.Format("Error al eliminar la factura {0}", _FacturaNumero) + borrarfactura.Message;
                    return result;
                }

                // As in the other methods, the failure message appends tx.Message.
                if (!alb.TransaccionFinalizar(true, tx.Value).Ok)
                {
                    result.Ok = false;
                    result.Message = string.Format("Error al finalizar la transcición de la factura {0}: ", _FacturaNumero) + tx.Message;
                    return result;
                }

                result.Ok = true;
            }
            return result;
        }

        public ResultVO<List<PersonaAlbaranLineaVO>> FacturaResumen(long _PersonaFacturaNumero, TransaccionVO _tx = null)
        {
            // Returns the invoice's albaran lines as built by the DAL query.
            return ((PersonaFacturasDAL)_dal).FacturaResumen(_PersonaFacturaNumero, _tx);
        }

        /// <summary>
        /// Función para listarlas entre dos fechas y personas de un listado
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_PersonasCodigo"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<PersonaFacturaVO>> ListadocPorFechasPersonas(DateTime _FechaI, DateTime _FechaO, string[] _PersonasCodigo, TransaccionVO _tx = null)
        {
            // A null or empty person list falls back to the date-only listing for all persons, and
            // that call receives null in place of _tx.
            if(_PersonasCodigo == null || _PersonasCodigo.Length < 1)
            {
                return ((PersonaFacturasDAL)_dal).ListadocPorFechas(_FechaI, _FechaO, null);
            }
            // With codes present, the DAL filters by both the date range and the given person
            // codes.
            return ((PersonaFacturasDAL)_dal).ListadocPorFechasPersonas(_FechaI, _FechaO, _PersonasCodigo,  _tx);
        }

        public ResultVO<List<PersonaAlbaranLineaVO>> FacturaDetalleLibres(long _PersonaFacturaNumero, TransaccionVO _tx = null)
        {
            // Forwards the invoice number and transaction. The selection of lines is defined in
            // the DAL.
            return ((PersonaFacturasDAL)_dal).FacturaDetalleLibres(_PersonaFacturaNumero, _tx);
        }
    }
}
