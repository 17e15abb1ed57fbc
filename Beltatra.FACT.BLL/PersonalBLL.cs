/*
 * Business logic for persons (PersonaVO). Init binds a PersonalDAL, and the other methods then
 * pass lookups and listings on to that DAL, turn existence counts into true/false results, and
 * refuse to save or delete the reserved automatic user named by the two constants. Login checks
 * its input, requires exactly one matching row and rejects inactive accounts. The bulk methods
 * walk a list while sharing one ProgresoVO: they check its cancel flag before each item, log info,
 * alert or error lines that start with the Msg label, then report a total and call Final. Every
 * DAL call casts _dal, so Init must run before any of them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    // !!! NO apuntar directamente a la DAL desde PRESENTACION. !!!
    public class PersonalBLL : BaseBLL<PersonaVO>
    {
        /// <summary>
        /// Reserved user name. Grabar and BorrarPorId refuse a person whose Usuario equals this
        /// value, even when the Codigo is different.
        /// </summary>
        public const string UsuAuto       = "AUTOMATICO";
        /// <summary>
        /// Reserved person code. Grabar and BorrarPorId refuse a person with this code. The bulk
        /// loops skip any item with this code, but they compare only Codigo and never Usuario.
        /// </summary>
        public const string UsuAutoCodigo = "SWORDR66";

        /// <summary>
        /// Does not set up the DAL. Callers must call Init before using any other method.
        /// </summary>
        public PersonalBLL()
        {
        }

        //============================================================
        // Inicio 
        //============================================================
        public override ResultVO Init()
        {
            // Gives BaseInit a new PersonalDAL. The later casts of _dal to PersonalDAL depend on
            // this exact type, and Login is the only method that checks for a null DAL.
            return this.BaseInit(new PersonalDAL());
        }

        /// <summary>
        /// Builds the label that starts every progress message, in the form code, name and surname
        /// separated by single spaces. For example, Codigo "12", Nombre "Ana" and Apellido "Ruiz"
        /// give "12 Ana Ruiz". In C#, a null part joins as an empty string.
        /// </summary>
        public string Msg(PersonaVO _p)
        {
            return _p.Codigo + " " + _p.Nombre + " " + _p.Apellido;
        }

        //============================================================
        // Grabado.
        //============================================================
        public override ResultVO<PersonaVO> Grabar(PersonaVO _p, TransaccionVO _tx = null)
        {
            // Variables.
            ResultVO<PersonaVO> rvo = new ResultVO<PersonaVO>();
            // Either match is enough to refuse. A person with an ordinary Codigo but the reserved
            // Usuario is still blocked, and the method returns before anything reaches the DAL.
            if (_p.Codigo == UsuAutoCodigo || _p.Usuario == UsuAuto)
            {
                rvo.Ok = false;
                rvo.Message = "DATOS: Es el usuario registrado en el sistema, no se puede grabar";
                return rvo;
            }
            // Only persons that pass the guard reach the base save, which performs the actual
            // write.
            rvo = base.Grabar(_p, _tx);
            return rvo;
        }

        /// <summary>
        /// Saves with no reserved-user guard. This is the path that can write the automatic user,
        /// because Grabar rejects it.
        /// </summary>
        public ResultVO<PersonaVO> AUTOMATICO_Incrustar(PersonaVO _p, TransaccionVO _tx = null)
        {
            // Variables.
            ResultVO<PersonaVO> rvo = new ResultVO<PersonaVO>();
            rvo.Ok = true;
            // Returns the base save result directly, so the rvo object created above plays no part
            // in the outcome.
            return base.Grabar(_p, _tx);
        }

        //============================================================
        // Buscar
        //============================================================        
        public ResultVO<PersonaVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            // Passes straight through to the DAL, which builds the result. This layer adds no
            // checks.
            return ((PersonalDAL)_dal).BuscarPorCodigo(_Codigo, _tx);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos, TransaccionVO _tx = null)
        {
            // Returns a reduced code/description listing. _Activos is handed to the DAL as the
            // filter.
            return ((PersonalDAL)_dal).ListadoReducidoPorActivo(_Activos, _tx);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoMensajerosReducido(bool _Activos, TransaccionVO _tx = null)
        {
            // Like ListadoReducido, but the DAL runs its messenger listing.
            return ((PersonalDAL)_dal).ListadoMensajerosReducido(_Activos, _tx);
        }

        /// <summary>
        /// Turns the DAL row count into a boolean. For example, Procesados 1 gives Value true and
        /// Procesados 0 gives false. If the DAL fails, Ok becomes false, its message is copied and
        /// Value keeps its default.
        /// </summary>
        public ResultVO<bool> PersonaExiste(long _Id, string _Codigo, TransaccionVO _tx = null)
        {
            ResultVO<bool> rRES = new ResultVO<bool>();
            rRES.Ok = true;

            // Busco.
            var rDB = ((PersonalDAL)_dal).PersonaExiste(_Id, _Codigo, _tx);
            if (!rDB.Ok) 
            { 
                rRES.Ok = false; 
                rRES.Message = rDB.Message; 
            }
            else
            {
                if (rDB.Procesados > 0)
                {
                    rRES.Value = true;
                }
                else
                {
                    rRES.Value = false;
                }
            }

            // Ok.
            return rRES;
        }

        /// <summary>
        /// Unlike the boolean checks, this returns the DAL's PersonaVO result unchanged.
        /// </summary>
        public ResultVO<PersonaVO> Existe(string _Codigo, long _Id, TransaccionVO _tx = null)
        {
            return ((PersonalDAL)_dal).Existe(_Codigo, _Id, _tx);
        }

        /// <summary>
        /// Uses the same pattern as PersonaExiste: any Procesados above zero means the email was
        /// found.
        /// </summary>
        public ResultVO<bool> EmailExiste(string _Email, long _Id, TransaccionVO _tx = null)
        {
            ResultVO<bool> rRES = new ResultVO<bool>();
            rRES.Ok = true;

            // Busco.
            var rDB = ((PersonalDAL)_dal).EmailExiste(_Email, _Id, _tx);
            if (!rDB.Ok)
            {
                rRES.Ok = false;
                rRES.Message = rDB.Message;
            }
            else
            {
                if (rDB.Procesados > 0)
                {
                    rRES.Value = true;
                }
                else
                {
                    rRES.Value = false;
                }
            }

            // Ok.
            return rRES;
        }

        /// <summary>
        /// Uses the same pattern as PersonaExiste: any Procesados above zero means the user name
        /// was found.
        /// </summary>
        public ResultVO<bool> UsuarioExiste(string _Usuario, long _Id, TransaccionVO _tx = null)
        {
            ResultVO<bool> rRES = new ResultVO<bool>();
            rRES.Ok = true;

            // Busco.
            var rDB = ((PersonalDAL)_dal).UsuarioExiste(_Usuario, _Id, _tx);
            if (!rDB.Ok)
            {
                rRES.Ok = false;
                rRES.Message = rDB.Message;
            }
            else
            {
                if (rDB.Procesados > 0)
                {
                    rRES.Value = true;
                }
                else
                {
                    rRES.Value = false;
                }
            }

            // Ok.
            return rRES;
        }

        /// <summary>
        /// Applies the same reserved-user guard as Grabar, then deletes by Id only. Unlike
        /// BorradoMasivoPorId, it checks no related records.
        /// </summary>
        public ResultVO BorrarPorId(PersonaVO _p, TransaccionVO _tx = null)
        {
            // Variables.
            ResultVO rvo = new ResultVO();
            if (_p.Codigo == UsuAutoCodigo || _p.Usuario == UsuAuto)
            {
                rvo.Ok = false;
                rvo.Message = "DATOS: Es el usuario registrado en el sistema, no se puede grabar";
                return rvo;
            }

            // Casts to the generic BaseDAL because BorrarPorId is a base-DAL operation, not a
            // PersonalDAL one.
            rvo = ((BaseDAL<PersonaVO>)_dal).BorrarPorId(_p.Id, _tx);
            return rvo;
        }

        public ResultVO<BindingList<PersonaVO>> ListadoPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            return ((PersonalDAL)_dal).ListadoPorCodigo(_Codigo, _tx);
        }
        public ResultVO<BindingList<PersonaVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO, TransaccionVO _tx = null)
        {
            return ((PersonalDAL)_dal).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO, _tx);
        }
        /// <summary>
        /// The transaction comes first here and has no default, so callers must pass it, even as
        /// null.
        /// </summary>
        public ResultVO<BindingList<PersonaVO>> ListadoPorCodigoYValores(TransaccionVO _tx, string[] _Codigo)
        {
            return ((PersonalDAL)_dal).ListadoPorCodigoYValores(_tx, _Codigo);
        }
        public ResultVO<BindingList<PersonaVO>> ListadoDesdeHastaPorNacimiento(DateTime _NacimientoI, DateTime _NacimientoO, TransaccionVO _tx = null)
        {
            return ((PersonalDAL)_dal).ListadoDesdeHastaPorNacimiento(_NacimientoI, _NacimientoO, _tx);
        }
        public ResultVO<BindingList<PersonaVO>> ListadoDesdeHastaPorAlta(DateTime _AltaI, DateTime _AltaO, TransaccionVO _tx = null)
        {
            return ((PersonalDAL)_dal).ListadoDesdeHastaPorAlta(_AltaI, _AltaO, _tx);
        }
        public ResultVO<BindingList<PersonaVO>> ListadoDesdeHastaPorBaja(DateTime _BajaI, DateTime _BajaO, TransaccionVO _tx = null)
        {
            return ((PersonalDAL)_dal).ListadoDesdeHastaPorBaja(_BajaI, _BajaO, _tx);
        }

        /// <summary>
        /// Runs outside any transaction because the DAL Login call takes no TransaccionVO.
        /// </summary>
        public ResultVO<PersonaVO> Login(string _Usuario, string _Clave)
        {
            ResultVO<PersonaVO> rRES = new ResultVO<PersonaVO>();

            // Blank or whitespace-only input is rejected before the DAL is used.
            if (string.IsNullOrWhiteSpace(_Usuario) || string.IsNullOrWhiteSpace(_Clave))
            {
                rRES.Ok = false;
                rRES.Message = "Por favor, ingrese su usuario y su clave";
                return rRES;
            }

            // The only null check on _dal in this class. It covers a Login called before Init.
            if (_dal == null)
            {
                rRES.Ok = false;
                rRES.Message = "ERROR: La DAL es NULA";
                return rRES;
            }

            ResultVO<BindingList<PersonaVO>> rDB = ((PersonalDAL)_dal).Login(_Usuario, _Clave);

            if (!rDB.Ok)
            {
                rRES.Ok = false;
                rRES.Message = rDB.Message;
                return rRES;
            }
            else if (rDB.Value.Count != 1)
            {
                rRES.Ok = false;
                rRES.Message = "Por favor, ingrese su usuario y clave de nuevo. O presione el botón Salir para terminar";
                return rRES;
            }
            else if (rDB.Value.Count == 1)
            {
                // A single match still fails if Activo is false. Only an active account returns
                // the person with Procesados set to 1.
                if (rDB.Value[0].Activo == true)
                {
                    rRES.Procesados = 1;
                    rRES.Value = rDB.Value[0];
                    rRES.Ok = true;
                }
                else
                {
                    rRES.Ok = false;
                    rRES.Message = "Su cuenta está desactivada. Por favor, contacte al administrador";
                }
            }
            return rRES;
        }

        public ResultVO<BindingList<CodDescVO>> ListadoFenlarexles(bool _Activos, TransaccionVO _tx = null)
        {
            // Passes the reduced listing filtered by _Activos through to the DAL.
            return ((PersonalDAL)_dal).ListadoFenlarexlesReducido(_Activos, _tx);
        }

    
        public ResultVO<int> CantidadesRegistrosPorCodigo(string _UsuarioCodigo, PersonalDAL.PersonaRegistrosCantidadEn _Cual, TransaccionVO _tx = null)
        {
            // Counts records that refer to the person code in the place chosen by _Cual.
            // BorradoMasivoPorId uses this to decide whether a delete is allowed.
            return ((PersonalDAL)_dal).CantidadesRegistrosPorCodigo(_UsuarioCodigo, _Cual, _tx);
        }

        //============================================================
        // Borrado masivo.
        //============================================================
        public void BorradoMasivoPorId(BindingList<PersonaVO> _lst, ProgresoVO _p, TransaccionVO _tx = null)
        {
            // Variables.            
            TelmedorLog.Trace("PBLL-100");
            // Resets the shared progress object. Maximo is the full list size, even though skipped
            // items never increase Contador.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int nOK = 0;

            string Msg = null;
            // Items are handled in list order. A cancel or a counting error ends the loop, but the
            // total and Final after the loop still run.
            for (int n = 0; n < _lst.Count; n++)
            {
                // Configuro.
                if (_p.EsCancelar)
                {
                    // On cancel, Final runs here and again after the loop, once the total has been
                    // reported.
                    _p.Final();
                    break;
                }
                // Items whose code is the reserved code or "005" skip every check below. They are
                // not counted, not deleted and not reported.
                Msg = this.Msg(_lst[n]);

                // Manejo los cuasi-Hard-Delete de Personas.
                #region Cuasi-Hard-Delete
                if (_lst[n].Codigo != PersonalBLL.UsuAutoCodigo && _lst[n].Codigo != "005")
                {
                    // Presupuestos.
                    ResultVO<int> rr = CantidadesRegistrosPorCodigo(_lst[n].Codigo, PersonalDAL.PersonaRegistrosCantidadEn.PresupuestosN_EnPersonaPorFenlarexlS, _tx);
                    // If a count cannot be read, the whole batch stops, because the delete cannot
                    // be judged. Items already deleted stay deleted.
                    if (!rr.Ok)
                    {
                        _p.ErrorAdd(Msg + rr.Message);
                        _p.Final();
                        break;
                    }
                    else
                    {
                        // A positive count only adds an alert and moves on to the next person. For
                        // example, a Value of 2 logs that the item is in 2 quotes.
                        if (rr.Value > 0)
                        {
                            _p.AlertaAdd(String.Format("ARTÍCULO {0} está en {1} pres(s), no se puede borrar", Msg, rr.Value));
                        }
                        else
                        {
                            // Ordenes de Trabajo.
                            rr = CantidadesRegistrosPorCodigo(_lst[n].Codigo, PersonalDAL.PersonaRegistrosCantidadEn.OrdenesTrabajoN_EnPresupuestosM_EnPersonaPorFenlarexlS, _tx);
                            // Work orders are counted only when the first count is zero, so each
                            // person gets at most one blocking alert.
                            if (!rr.Ok)
                            {
                                _p.ErrorAdd(Msg + rr.Message);
                                _p.Final();
                                break;
                            }
                            else
                            {
                                if (rr.Value > 0)
                                {
                                    _p.AlertaAdd(String.Format("ARTÍCULO {0} está en {1} órdtb(s), no se puede borrar", Msg, rr.Value));
                                }
                                else
                                {
                                    // Facturas.
                                    rr = CantidadesRegistrosPorCodigo(_lst[n].Codigo, PersonalDAL.PersonaRegistrosCantidadEn.DireccionesN_PresupuestosM_OrdenesTrabajoO_EnPersonaPorFenlarexlS, null);
                                    // The third count runs only after the first two both returned
                                    // zero.
                                    if (!rr.Ok)
                                    {
                                        _p.ErrorAdd(Msg + rr.Message);
                                        _p.Final();
                                        break;
                                    }
                                    else
                                    {
                                        // A positive count blocks the delete the same way as the
                                        // earlier checks.
                                        if (rr.Value > 0)
                                        {
                                            _p.AlertaAdd(String.Format("ARTÍCULO {0} está en {1} facs(s), no se puede borrar", Msg, rr.Value));
                                        }
                                        else
                                        {
                                            // Incremento el contador de procesos.
                                            _p.Contador++;

                                            // Borrado por Id.
                                            var r2 = ((BaseDAL<PersonaVO>)_dal).BorrarPorId(_lst[n].Id, _tx);
                                            // A delete failure is logged but does not stop the
                                            // batch, unlike a counting failure. Contador counts
                                            // delete attempts and nOK counts successes: two
                                            // attempts with one failure give Contador 2 and nOK 1.
                                            if (!r2.Ok)
                                            {
                                                _p.ErrorAdd(Msg + " ==> NO borrado: " + r2.Message);
                                            }
                                            else
                                            {
                                                nOK++;
                                                _p.InfoAdd(Msg + " ==> Borrado");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
            }

            // Informo el total procesado.
            _p.InfoAdd("Total procesados ==> " + nOK.ToString());

            // Fin.
            _p.Final();
        }



        //============================================================
        // Cambio masivo de Tarifa de Fenlarexl.
        //============================================================
        public void TarifaDeFenlarexlesCambiarMasivoPorId(BindingList<PersonaVO> _lst, string _Codigo, ProgresoVO _p)
        {
            // Variables.            
            TelmedorLog.Trace("PBLL-100");
            // Uses the same progress setup as the bulk delete. Only the reserved code is skipped
            // here, and no related-record checks are done.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int nOK = 0;

            // Msg holds the current item's label so every line logged for that item starts with
            // it.
            string Msg = null;
            for (int n = 0; n < _lst.Count; n++)
            {
                // Configuro.
                if (_p.EsCancelar)
                {
                    // Cancel ends the loop, and the items before it keep their new tariff.
                    _p.Final();
                    break;
                }
                // The label is built before the reserved-code test, even for an item that is then
                // skipped.
                Msg = this.Msg(_lst[n]);

                // Agrego.
                if (_lst[n].Codigo != PersonalBLL.UsuAutoCodigo)
                {
                    // Incremento el contador de procesos.
                    _p.Contador++;

                    // Cambio por Id.
                    var r2 = ((PersonalDAL)_dal).TarifaFenlarexlCambiarPorId(_lst[n].Id, _Codigo, null);
                    // Each change runs with a null transaction because this method takes none, so
                    // each row is committed on its own. A failure is logged and the loop
                    // continues.
                    if (!r2.Ok)
                    {
                        _p.ErrorAdd(Msg + " ==> NO borrado: " + r2.Message);
                    }
                    else
                    {
                        // nOK counts only successful changes, and that count goes into the closing
                        // total line.
                        nOK++;
                        _p.InfoAdd(Msg + " ==> Cambiado a nuevo Tarifa de Fenlarexl: " + _Codigo);
                    }
                }
            }

            // Informo el total procesado.
            _p.InfoAdd("Campo Tarifa de Fenlarexl cambiado a: " + _Codigo + ". Total procesados ==> " + nOK.ToString());

            // Fin.
            _p.Final();
        }

        //============================================================
        // Cambio masivo de Tarifa de Mensajero.
        //============================================================
        public void TarifaDeMensajeroCambiarMasivoPorId(BindingList<PersonaVO> _lst, string _Codigo, ProgresoVO _p)
        {
            // Variables.            
            TelmedorLog.Trace("PBLL-100");
            // Uses the same progress setup and skip rule as the Fenlarexl tariff change.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int nOK = 0;

            string Msg = null;
            // Items are processed in order. Only the reserved code is skipped.
            for (int n = 0; n < _lst.Count; n++)
            {
                // Configuro.
                if (_p.EsCancelar)
                {
                    // Cancel ends the loop. Earlier changes are kept.
                    _p.Final();
                    break;
                }
                // Builds the label used to start each message line.
                Msg = this.Msg(_lst[n]);

                // Agrego.
                if (_lst[n].Codigo != PersonalBLL.UsuAutoCodigo)
                {
                    // Incremento el contador de procesos.
                    _p.Contador++;

                    // Cambio por Id.
                    var r2 = ((PersonalDAL)_dal).TarifaMensajeroCambiarPorId(_lst[n].Id, _Codigo, null);
                    // Each change runs with a null transaction. A failure is logged and processing
                    // continues.
                    if (!r2.Ok)
                    {
                        _p.ErrorAdd(Msg + " ==> NO borrado: " + r2.Message);
                    }
                    else
                    {
                        // Counts successful changes for the closing total.
                        nOK++;
                        _p.InfoAdd(Msg + " ==> Cambiado a nueva Tarifa de Mensajero: " + _Codigo);
                    }
                }
            }

            // Informo el total procesado.
            _p.InfoAdd("Campo Tarifa de Mensajero cambiado a: " + _Codigo + ". Total procesados ==> " + nOK.ToString());

            // Fin.
            _p.Final();
        }

        //============================================================
        // Cambio masivo de Activo = true/false
        //============================================================
        public void ActivoCambiarMasivoPorId(BindingList<PersonaVO> _lst, bool _Activo, ProgresoVO _p)
        {
            // Variables.            
            TelmedorLog.Trace("PBLL-100");
            // Uses the same progress setup and skip rule as the tariff changes. Here the update
            // goes through the generic BaseDAL.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int nOK = 0;

            string Msg = null;
            // Items are processed in order. Only the reserved code is skipped.
            for (int n = 0; n < _lst.Count; n++)
            {
                // Configuro.
                if (_p.EsCancelar)
                {
                    // Cancel ends the loop. Earlier changes are kept.
                    _p.Final();
                    break;
                }
                // Builds the label used to start each message line.
                Msg = this.Msg(_lst[n]);

                // Agrego.
                if (_lst[n].Codigo != PersonalBLL.UsuAutoCodigo)
                {
                    // Incremento el contador de procesos.
                    _p.Contador++;

                    // Cambio por Id.
                    var r2 = ((BaseDAL<PersonaVO>)_dal).ActualizarPorActivo(_Activo, _lst[n].Id, null);
                    // ActualizarPorActivo takes the new flag first and then the Id. It runs with a
                    // null transaction, and a failure does not stop the loop.
                    if (!r2.Ok)
                    {
                        _p.ErrorAdd(Msg + " ==> NO borrado: " + r2.Message);
                    }
                    else
                    {
                        nOK++;
                        // String.Format writes the bool as True or False. For example, a label "12
                        // Ana Ruiz" with _Activo false gives "12 Ana Ruiz ==> Cambiado a Activo =
                        // False".
                        _p.InfoAdd(String.Format("{0} ==> Cambiado a Activo = {1}", Msg, _Activo));
                    }
                }
            }

            // Informo el total procesado.
            _p.InfoAdd(String.Format("Campo Activo cambiado a {0}. Total procesados ==> ", _Activo) + nOK.ToString());

            // Fin.
            _p.Final();
        }

        //============================================================
        // Cambio masivo de Vehiculo.
        //============================================================
        public void VehiculoCambiarMasivoPorId(BindingList<PersonaVO> _lst, string _Codigo, ProgresoVO _p)
        {
            // Variables.            
            TelmedorLog.Trace("PBLL-100");
            // Uses the same progress setup and skip rule as the other bulk changes. Here _Codigo
            // is the vehicle code to assign.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int nOK = 0;

            string Msg = null;
            // Items are processed in order. Only the reserved code is skipped.
            for (int n = 0; n < _lst.Count; n++)
            {
                // Configuro.
                if (_p.EsCancelar)
                {
                    // Cancel ends the loop. Earlier changes are kept.
                    _p.Final();
                    break;
                }
                // Builds the label used to start each message line.
                Msg = this.Msg(_lst[n]);

                // Agrego.
                if (_lst[n].Codigo != PersonalBLL.UsuAutoCodigo)
                {
                    // Incremento el contador de procesos.
                    _p.Contador++;

                    // Cambio por Id.
                    var r2 = ((PersonalDAL)_dal).VehiculoCambiarPorId(_lst[n].Id, _Codigo, null);
                    // Each change runs with a null transaction. A failure is logged and processing
                    // continues.
                    if (!r2.Ok)
                    {
                        _p.ErrorAdd(Msg + " ==> NO borrado: " + r2.Message);
                    }
                    else
                    {
                        // Counts successful changes, and the total repeats the vehicle code that
                        // was assigned.
                        nOK++;
                        _p.InfoAdd(Msg + " ==> Cambiado a nuevo Vehículo: " + _Codigo);
                    }
                }
            }

            // Informo el total procesado.
            _p.InfoAdd("Campo Vehículo cambiado a: " + _Codigo + ". Total procesados ==> " + nOK.ToString());

            // Fin.
            _p.Final();
        }




    }
}
