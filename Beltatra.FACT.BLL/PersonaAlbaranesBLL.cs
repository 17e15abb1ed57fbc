/*
 * Business-layer service for person delivery-note records (PersonaAlbaranVO), each a header row
 * plus child lines. Most members cast the inherited _dal to PersonaAlbaranesDAL and forward to it,
 * so they rely on Init having supplied that DAL. Saving and deleting treat the header and its
 * lines as one unit: a transaction is opened locally when the caller passes none, and is committed
 * or rolled back at the end. Batch methods walk a list or a source query item by item. They report
 * to a shared ProgresoVO, stop when EsCancelar is set, and skip records whose PersonaFactura is
 * above zero. The generation methods turn finished calls or distributions into new valued records,
 * skipping sources that already have a record.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Data;
using System;
using System.Data;

namespace Beltatra.FACT.BLL
{
    public class PersonaAlbaranesBLL : BaseBLL<PersonaAlbaranVO>
    {
      
        /// <summary>
        /// Helper services created on first use and then kept for later calls on this same
        /// instance.
        /// </summary>
        LLamadasBLL llamBLL;
        DistribucionesBLL disBLL;
        PersonaAlbaranLineasBLL LiBll;
        FACT.BLL.Personal.ValorarPersonalMensajerosBLL valBLL;
        PersonalBLL perBLL;
        /// <summary>
        /// A second instance of this class, used only for the existence lookups during generation.
        /// </summary>
        PersonaAlbaranesBLL perAlbBll;
       

        public PersonaAlbaranesBLL()
            : base()
        {
        }

        public override ResultVO Init()
        {
            // Gives the base class the DAL that every cast to PersonaAlbaranesDAL in this class
            // expects.
            return BaseInit(new PersonaAlbaranesDAL());
        }

        public string Msg(PersonaAlbaranVO _p)
        {
            // Builds a short label by joining the record's Id and Activo with a hyphen.
            return _p.Id + "-" + _p.Activo;
        }

        public ResultVO<PersonaAlbaranVO> BuscarPorCodigo(string _Codigo)
        {
            return ((PersonaAlbaranesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(Boolean _Activos)
        {
            // Passes null as the second argument, so this list is read outside any transaction.
            return ((PersonaAlbaranesDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }

        public ResultVO<PersonaAlbaranVO> Existe(string _Codigo, long _Id)
        {
            return ((PersonaAlbaranesDAL)_dal).Existe(_Codigo, _Id);
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadocPorFechas(DateTime FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ListadocPorFechas(FechaI, _FechaO, _tx);
        }

        #region MetodosCompartidosMasivos
        /// <summary>
        /// Deletes each listed record together with its lines and reports the outcome of each one
        /// to _p. Progress is reset first, and Maximo is set to the list size so the counter can
        /// reach 100 percent. Cancellation is checked before each item. Records with PersonaFactura
        /// above zero are only alerted and never deleted.
        /// </summary>
        public void BorradoMasivo(BindingList<PersonaAlbaranVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int contAcumulado = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }
                _p.Contador++;
                // Builds a one-line identity for messages: the albaran number, person, client and
                // article separated by commas, then the date as dd/MM/yyyy and the department
                // after dots.
                string Informacion = string.Format("{0},{1},{2},{3}.{4}.{5} ", _Lst[i].PersonaAlbaran, _Lst[i].PersonaCodigo, _Lst[i].ClienteCodigo, _Lst[i].ArticuloCodigo, _Lst[i].Fecha.ToString("dd/MM/yyyy"), _Lst[i].DepartamentoCodigo);
                if (_Lst[i].PersonaFactura > 0)
                {
                    _p.AlertaAdd(Informacion + string.Format(", VALORADO número Factura de persona: {0} ", _Lst[i].PersonaFactura));
                }
                else
                {
                    ResultVO resListado = BorrarAlbaranesYLineas(_Lst[i]);
                    if (!resListado.Ok)
                    {
                        _p.ErrorAdd(Informacion + " - " + resListado.Message);
                    }
                    else
                    {
                        // Counts only successful deletions; alerted and failed items are left out
                        // of the final total.
                        contAcumulado++;
                        _p.InfoAdd(Informacion + " - Todo borrado Id y Lineas ");
                    }
                }
            }
            _p.InfoAdd("Albaranes Borrados: " + contAcumulado.ToString());
            _p.Final();
        }

        /// <summary>
        /// Deletes one header by its Id, then its lines by its PersonaAlbaran number. When _tx is
        /// null, the method opens its own ReadUncommitted transaction and finalizes it here,
        /// committing only if both deletes succeeded. A caller-supplied transaction is left open
        /// for the caller to finish.
        /// </summary>
        private ResultVO BorrarAlbaranesYLineas(PersonaAlbaranVO _o, TransaccionVO _tx = null)
        {
            ResultVO res = new ResultVO();
            res.Ok = false;
            TelmedorLog.Trace("");
            if (LiBll == null)
            {
                LiBll = new PersonaAlbaranLineasBLL();
            }            
            bool ExisteTrasaccion = false;
            ResultVO resGrabarPadre, resLin;
            if (_tx == null)
            {
                // Signals failure to start the transaction by wrapping the result; the header is
                // not touched in that case.
                ResultVO<TransaccionVO> resTx2 = TransaccionIniciar(IsolationLevel.ReadUncommitted);
                if (!resTx2.Ok) { return new ResultVO<PersonaAlbaranVO>(resTx2); }
                _tx = resTx2.Value;
                ExisteTrasaccion = true;
            }
            resGrabarPadre = ((PersonaAlbaranesDAL)_dal).BorrarPorId(_o.Id, _tx);
            if (!resGrabarPadre.Ok)
            {
                res.Ok = false;
                res.Message = resGrabarPadre.Message;
                // When the header delete fails, the owned transaction is rolled back at once and
                // the line delete is never attempted.
                if (ExisteTrasaccion) { TransaccionFinalizar(false, _tx); }
                return res;
            }
            res.Ok = true;
            res.Message = resGrabarPadre.Message;
            //Borrar Lineas            
            resLin = LiBll.BorrarPorAlbaran(_o.PersonaAlbaran, _tx);
            if (!resLin.Ok)
            {
                res.Ok = false;
                res.Message = resLin.Message;
            }
            if (ExisteTrasaccion)
            {
                // Passes res.Ok as the commit flag, so a failed line delete rolls back the header
                // delete as well.
                ResultVO resTx = TransaccionFinalizar(res.Ok, _tx);
                if (!resTx.Ok)
                {
                    res.Ok = false;
                    // If finalizing fails, the result becomes a failure whose message keeps the
                    // earlier text, for example "ok message / commit error".
                    res.Message = res.Message + " / " + resTx.Message;
                }
            }
            return res;
        }

        #endregion

        public ResultVO<long> PersonaAlbaranContadorObtener()
        {
            ContadoresBLL con = new ContadoresBLL();
            return con.PersonaAlbaranNumeroObtener();
        }

        public ResultVO<PersonaAlbaranVO> BuscarPorAlbaran(long _Numero)
        {
            return ((PersonaAlbaranesDAL)_dal).BuscarPorAlbaran(_Numero);
        }

        public ResultVO<PersonaAlbaranVO> BuscarUrbanoPorNumeroProcedencia(long _Numero)
        {
            return ((PersonaAlbaranesDAL)_dal).BuscarUrbanoPorNumeroProcedencia(_Numero);
        }

        public ResultVO<PersonaAlbaranVO> BuscarDistribucionPorNumeroProcedenciatraTransito(long _Numero, byte _Transito)
        {
            return ((PersonaAlbaranesDAL)_dal).BuscarDistribucionPorNumeroProcedenciatraTransito(_Numero, _Transito);
        }
        public ResultVO<PersonaAlbaranVO> BuscarDistribucionPorNumeroProcedenciatraTransitoYMensajeroCodigo(long _Numero, byte _Transito, string _MensajeroCodigo)
        {
            return ((PersonaAlbaranesDAL)_dal).BuscarDistribucionPorNumeroProcedenciatraTransitoYMensajeroCodigo(_Numero, _Transito, _MensajeroCodigo);
        }

        /// <summary>
        /// The Obsolete attribute with error true makes a direct call to this overload through this
        /// type a compile error. A call that still reaches it, such as one through a BaseBLL
        /// reference, gets a failed result and nothing is saved.
        /// </summary>
        [System.Obsolete("Este metodo no es el correcto", true)]
        public override ResultVO<PersonaAlbaranVO> Grabar(PersonaAlbaranVO _d, TransaccionVO _tx = null)
        {
            return new ResultVO<PersonaAlbaranVO>() { Ok = false, Message = "Utilice el metodo sobrecargado Grabar(PersonaAlbaranVO _d,bool _GrabarDesdeFormulario, TransaccionVO _tx = null) indique si el clie quiere grabar desde el formulario,añado varo hijo o lo quiere grabar desde otro sitio" };
        }

        /// <summary>
        /// Saves a header and then its lines inside one transaction. When the record has lines,
        /// every stored line for the saved header is replaced. When it has none and
        /// _GrabarDesdeFormulario is true, all stored lines for that albaran are deleted. When it
        /// has none and the flag is false, the stored lines are left alone. If _tx is null, the
        /// method opens and finalizes its own transaction.
        /// </summary>
        public ResultVO<PersonaAlbaranVO> Grabar(PersonaAlbaranVO _d, bool _GrabarDesdeFormulario, TransaccionVO _tx = null)
        {
            ResultVO<PersonaAlbaranVO> res = new ResultVO<PersonaAlbaranVO>();
            res.Ok = false;
            res.Value.Lineas = new BindingList<PersonaAlbaranLineaVO>();
            TelmedorLog.Trace("");
            LiBll = new PersonaAlbaranLineasBLL();            
            bool ExisteTrasaccion = false;
            ResultVO<PersonaAlbaranVO> resGrabarPadre;
            ResultVO resLin;
            if (_tx == null)
            {
                ResultVO<TransaccionVO> resTx2 = TransaccionIniciar(IsolationLevel.ReadUncommitted);
                if (!resTx2.Ok) { return new ResultVO<PersonaAlbaranVO>(resTx2); }
                _tx = resTx2.Value;
                ExisteTrasaccion = true;
            }

            // The base save runs first so the lines can be written against the header value it
            // returns.
            resGrabarPadre = base.Grabar(_d, _tx);
            if (!resGrabarPadre.Ok)
            {
                res.Ok = false;
                res.Message = resGrabarPadre.Message;
                // A failed header save rolls back the owned transaction and returns before any
                // line is changed.
                if (ExisteTrasaccion) { TransaccionFinalizar(false, _tx); }
                return res;
            }
            res.Ok = true;
            res.Message = resGrabarPadre.Message;
            res.Value = resGrabarPadre.Value;

            if (_d.Lineas.Count > 0)
            {
                //Borrar y grabar Lineas Hijos
                resLin = LiBll.BorrarYGrabarLineasPorAlbaran(resGrabarPadre.Value, _tx);
                if (!resLin.Ok)
                {
                    res.Ok = false;
                    res.Message = resLin.Message;
                }
            }
            else if (_GrabarDesdeFormulario)
            {
                //Solo Borrar Lineas porque se ha borrado todo desde un formulario(Albaran2)                
                resLin = LiBll.BorrarPorAlbaran(_d.PersonaAlbaran, _tx);
                if (!resLin.Ok)
                {
                    res.Ok = false;
                    res.Message = resLin.Message;
                }
            }

            if (ExisteTrasaccion)
            {
                // Commits only when the header and the line step both succeeded; otherwise the
                // whole save is rolled back.
                ResultVO resTx = TransaccionFinalizar(res.Ok, _tx);
                if (!resTx.Ok)
                {
                    res.Ok = false;
                    res.Message = res.Message + " / " + resTx.Message;
                }
            }
            return res;
        }
        /// <summary>
        /// Runs the urban pass for every listed courier, then the distribution pass for every
        /// listed courier, each one only when enabled. Cancellation is checked only between the two
        /// passes. Each per-courier method checks it again before every item. The sub-methods do
        /// not call Final when they finish normally, so Final is called once here at the end.
        /// </summary>
        public void GenerarAlbaranesDeMensajero(MensajeroGeneracionParametrosVO _o, ProgresoVO _p)
        {            
            if (_o.UrbanosIncluir && _o.MensajerosListado.Count > 0)
            {
                for (int i = 0; i < _o.MensajerosListado.Count; i++)
                {
                    GenerarAlbaranesDeMensajeroUrbano(_o.MensajerosListado[i].Codigo, _o.FechaI, _o.FechaO, _o.UrbanosConsulta, _o.UsuarioCodigo, _p);
                }
            }
            if (_p.EsCancelar)
            {
                // Skips the distribution pass when any urban run was cancelled, including the case
                // where a failed lookup set EsCancelar.
                _p.Final();
                return;
            }
            if (_o.DistribucionIncluir && _o.MensajerosListado.Count > 0)
            {
                for (int i = 0; i < _o.MensajerosListado.Count; i++)
                {
                    GenerarAlbaranesDeMensajeroDistribucion(_o.MensajerosListado[i].Codigo, _o.FechaI, _o.FechaO, _o.EstadosListadoArray(), _o.UsuarioCodigo, _o.TransitosListadoArray(), _p);
                }
            }
            _p.Final();
        }

        /// <summary>
        /// Builds one valued record for each finished call of the courier in the date range. Calls
        /// that already have a record are reported but not recreated. If the list or the person
        /// lookup fails, the error is recorded and the method returns without touching progress.
        /// Progress counters are reset for each courier, so Maximo reflects only this courier's
        /// calls.
        /// </summary>
        public void GenerarAlbaranesDeMensajeroUrbano(string _MensajeroCodigo, DateTime _FechaI, DateTime _FechaO, ParametrosUrbanosIncluirEn _Filtro, string _UsuarioCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace("");
            if (llamBLL == null)
            {
                llamBLL = new LLamadasBLL();
            }
            if (valBLL == null)
            {
                valBLL = new FACT.BLL.Personal.ValorarPersonalMensajerosBLL();
            }
            if (perBLL == null)
            {
                perBLL = new PersonalBLL();
            }
            if (perAlbBll == null)
            {
                perAlbBll = new PersonaAlbaranesBLL();
            }
            if (LiBll == null)
            {
                LiBll = new PersonaAlbaranLineasBLL();
            }
            ResultVO<BindingList<LLamadaVO>> resListado = llamBLL.ListadocPorFechasFinalizadaMensajeroCodigo(_FechaI, _FechaO, _Filtro, _MensajeroCodigo);
            if (!resListado.Ok)
            {
                _p.ErrorAdd(resListado.Message);
                return;
            }
            // The courier's person record is loaded once and reused when converting every call.
            ResultVO<PersonaVO> resPersona = perBLL.BuscarPorCodigo(_MensajeroCodigo);
            if (!resPersona.Ok)
            {
                _p.ErrorAdd(resPersona.Message);
                return;
            }
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = resListado.Value.Count;
            int contAcumulado = 0;
            for (int i = 0; i < resListado.Value.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }
                PersonaAlbaranVO PerAlb = new PersonaAlbaranVO();
                // The existence check uses the call's Numero as the source number of the record.
                ResultVO<PersonaAlbaranVO> resExiste = perAlbBll.BuscarUrbanoPorNumeroProcedencia(resListado.Value[i].Numero);
                if (!resExiste.Ok)
                {
                    _p.ErrorAdd(resExiste.Message);
                    // A failed lookup sets EsCancelar and returns, so every later courier in the
                    // run stops at its first item and the distribution pass is skipped.
                    _p.EsCancelar=true;
                    return;
                }
                // A Procesados count of one or more means a record already exists; only an alert
                // is raised and the contador is not advanced.
                if (resExiste.Procesados >= 1)
                {
                    _p.AlertaAdd(string.Format("Personal albaran urbano con número ({0}) existe en la BBDD", resListado.Value[i].Numero));
                    PerAlb = resExiste.Value;
                }
                else
                {
                    ResultVO<PersonaAlbaranVO> resValPersAlb = valBLL.LLamada2PersonaAlbaran(resPersona.Value, resListado.Value[i]);
                    // A fresh number is taken from ContadoresBLL for each new record before
                    // saving; if that fails, the rest of this courier's calls are abandoned.
                    ResultVO<long> resCont = PersonaAlbaranContadorObtener();
                    if (!resCont.Ok)
                    {
                        _p.ErrorAdd(resCont.Message);
                        return;
                    }
                    resValPersAlb.Value.PersonaAlbaran = resCont.Value;
                    PerAlb = resValPersAlb.Value;
                    PerAlb.UsuarioCodigo = _UsuarioCodigo;
                    // Contador is advanced only for calls that lead to a new record, so it can
                    // stay below Maximo when some calls already had records.
                    _p.Contador++;
                    ResultVO<PersonaAlbaranVO> resValorizacion = valBLL.Valorar(PerAlb);
                    // Lines and total come from the valuation result, replacing whatever the
                    // conversion produced.
                    PerAlb.Lineas = resValorizacion.Value.Lineas;
                    PerAlb.Total = resValorizacion.Value.Total;
                    string Informacion = string.Format("{0},{1},{2},{3}.{4}.{5} ", PerAlb.NumeroProcedencia, PerAlb.PersonaCodigo, PerAlb.ClienteCodigo, PerAlb.ArticuloCodigo, PerAlb.Fecha.ToString("dd/MM/yyyy"), PerAlb.DepartamentoCodigo);
                    // Saves with the form flag set to true. If valuation produced no lines, any
                    // stored lines under the new number are deleted rather than kept.
                    ResultVO resListado2 = Grabar(PerAlb, true);
                    if (!resListado2.Ok)
                    {
                        _p.ErrorAdd(Informacion + " - " + resListado2.Message);
                    }
                    else
                    {
                        contAcumulado++;
                        _p.InfoAdd(Informacion + " - Añadido ");
                    }
                }
            }
            _p.InfoAdd(string.Format("Albaranes Añadidos({0})-{1} - ", _MensajeroCodigo, contAcumulado));
        }
        /// <summary>
        /// Distribution counterpart of the urban generator. It reads distributions for the courier
        /// filtered by the date range, states and transits. The existence check matches on albaran,
        /// transit and the distribution's own courier code. New records are numbered, valued and
        /// saved in the same way as in the urban generator. It shares the same cancellation and
        /// early-return behaviour.
        /// </summary>
        public void GenerarAlbaranesDeMensajeroDistribucion(string _MensajeroCodigo, DateTime _FechaI, DateTime _FechaO, String[] _Estados, string _UsuarioCodigo, String[] _Transitos,ProgresoVO _p)
        {
            TelmedorLog.Trace("");
            if (disBLL == null)
            {
                disBLL = new DistribucionesBLL();
            }
            if (valBLL == null)
            {
                valBLL = new FACT.BLL.Personal.ValorarPersonalMensajerosBLL();
            }
            if (perBLL == null)
            {
                perBLL = new PersonalBLL();
            }
            if (perAlbBll == null)
            {
                perAlbBll = new PersonaAlbaranesBLL();
            }
            if (LiBll == null)
            {
                LiBll = new PersonaAlbaranLineasBLL();
            }
            ResultVO<BindingList<DistribucionVO>> resListado = disBLL.ListadocPorFechasEstadosYMensajeroCodigo2(_FechaI, _FechaO, _MensajeroCodigo, _Estados, _Transitos);
            if (!resListado.Ok)
            {
                _p.ErrorAdd(resListado.Message);
                return;
            }
            ResultVO<PersonaVO> resPersona = perBLL.BuscarPorCodigo(_MensajeroCodigo);
            if (!resPersona.Ok)
            {
                _p.ErrorAdd(resPersona.Message);
                return;
            }
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = resListado.Value.Count;
            int contAcumulado = 0;
            for (int i = 0; i < resListado.Value.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }
                PersonaAlbaranVO PerAlb = new PersonaAlbaranVO();
                // Transito is narrowed to byte to match the lookup signature; the courier code
                // comes from the distribution row, not from _MensajeroCodigo.
                ResultVO<PersonaAlbaranVO> resExiste = perAlbBll.BuscarDistribucionPorNumeroProcedenciatraTransitoYMensajeroCodigo(resListado.Value[i].Albaran, (byte)resListado.Value[i].Transito,resListado.Value[i].MensajeroCodigo);
                if (!resExiste.Ok)
                {
                    _p.ErrorAdd(resExiste.Message);
                    _p.EsCancelar = true;
                    return;
                }
                if (resExiste.Procesados >= 1)
                {
                    _p.AlertaAdd(string.Format("Personal albaran distribución con número ({0}) y tránsito ({1}) existe en la BBDD", resListado.Value[i].Numero, resListado.Value[i].Transito));
                    PerAlb = resExiste.Value;
                }
                else
                {
                    ResultVO<PersonaAlbaranVO> resValPersAlb = valBLL.Distribucion2PersonaAlbaran(resPersona.Value, resListado.Value[i]);
                    ResultVO<long> resCont = PersonaAlbaranContadorObtener();
                    if (!resCont.Ok)
                    {
                        _p.ErrorAdd(resCont.Message);
                        return;
                    }
                    resValPersAlb.Value.PersonaAlbaran = resCont.Value;
                    PerAlb = resValPersAlb.Value;
                    PerAlb.UsuarioCodigo = _UsuarioCodigo;
                    _p.Contador++;
                    ResultVO<PersonaAlbaranVO> resValorizacion = valBLL.Valorar(PerAlb);
                    PerAlb.Lineas = resValorizacion.Value.Lineas;
                    PerAlb.Total = resValorizacion.Value.Total;
                    string Informacion = string.Format("{0},{1},{2},{3}.{4}.{5} ", PerAlb.NumeroProcedencia, PerAlb.PersonaCodigo, PerAlb.ClienteCodigo, PerAlb.ArticuloCodigo, PerAlb.Fecha.ToString("dd/MM/yyyy"), PerAlb.DepartamentoCodigo);
                    // Saves with the form flag set to false, so a valuation with no lines leaves
                    // any stored lines untouched.
                    ResultVO resListado2 = Grabar(PerAlb, false);
                    if (!resListado2.Ok)
                    {
                        _p.ErrorAdd(Informacion + " - " + resListado2.Message);
                    }
                    else
                    {
                        contAcumulado++;
                        _p.InfoAdd(Informacion + " - Añadido ");
                    }
                }
            }
            _p.InfoAdd(string.Format("Albaranes Añadidos({0})-{1} - ", _MensajeroCodigo, contAcumulado));
        }

        public ResultVO<BindingList<ResumenVO>> ResumenPorFechasYPeronas(DateTime _FechaI, DateTime _FechaO, String[] _Personas, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ResumenPorFechasYPeronas(_FechaI, _FechaO, _Personas, _tx);
        }

        public ResultVO ActualizarAlbaranesValoradosConElNumeroFacturaPorFechasYPersona(long _FacturaNumero, String _PersonaCodigo, DateTime _Fi, DateTime _Fo, TransaccionVO _Tx)
        {
            return ((PersonaAlbaranesDAL)_dal).ActualizarAlbaranesValoradosConElNumeroFacturaPorFechasYPersona(_FacturaNumero, _PersonaCodigo, _Fi, _Fo, _Tx);
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadocPorFacturaNumero(long _FacturaNumero, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ListadocPorFacturaNumero(_FacturaNumero, _tx);
        }

        public ResultVO ActualizarTodosAlbaranesFacturaACero(long _FacturaNumero, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ActualizarTodosAlbaranesFacturaACero(_FacturaNumero, _tx);
        }

        /// <summary>
        /// Chooses one of six DAL queries from the query kind and whether any person codes were
        /// given. An empty array means no person filter. The array must not be null, because its
        /// Length is read in every matching branch. If _Consulta matches none of the three values,
        /// the result keeps Ok false.
        /// </summary>
        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorFechasPersonalSinFacturarFacturadoTodos(DateTime _FechaI, DateTime _FechaO, String[] _PersonasCodigo, PersonaAlbaranConsultaEn _Consulta)
        {
            ResultVO<BindingList<PersonaAlbaranVO>> res = new ResultVO<BindingList<PersonaAlbaranVO>>();
            res.Ok = false;
            if (_Consulta == PersonaAlbaranConsultaEn.Todos)
            {
                if (_PersonasCodigo.Length == 0)
                {
                    res = ((PersonaAlbaranesDAL)_dal).ListadocPorFechas(_FechaI, _FechaO);
                }
                else
                {
                    res = ((PersonaAlbaranesDAL)_dal).ListadocPorFechasPersonas(_FechaI, _FechaO, _PersonasCodigo);
                }
            }
            if (_Consulta == PersonaAlbaranConsultaEn.Facturados)
            {
                if (_PersonasCodigo.Length == 0)
                {
                    res = ((PersonaAlbaranesDAL)_dal).ListadocPorFechasFacturados(_FechaI, _FechaO, null);
                }
                else
                {
                    res = ((PersonaAlbaranesDAL)_dal).ListadocPorFechasPersonasFacturados(_FechaI, _FechaO, _PersonasCodigo);
                }
            }
            if (_Consulta == PersonaAlbaranConsultaEn.SinFacturar)
            {
                if (_PersonasCodigo.Length == 0)
                {
                    res = ((PersonaAlbaranesDAL)_dal).ListadocPorFechasSinFacturar(_FechaI, _FechaO, null);
                }
                else
                {
                    res = ((PersonaAlbaranesDAL)_dal).ListadocPorFechasPersonasSinFacturar(_FechaI, _FechaO, _PersonasCodigo);
                }
            }
            return res;
        }

        public ResultVO ActualizarAlbaranesFacturaACero(BindingList<long> _Albaranes, long _FacturaNumero, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ActualizarAlbaranesFacturaACero(_Albaranes, _FacturaNumero, _tx);
        }

        public ResultVO ActualizarAlbaranesFacturaNumeroNuevo(BindingList<long> _Albaranes, long _FacturaNumero, TransaccionVO _tx = null)
        {
            // The DAL method takes the invoice number first, so the arguments are passed in the
            // opposite order from this method's parameters.
            return ((PersonaAlbaranesDAL)_dal).ActualizarAlbaranesFacturaNumeroNuevo(_FacturaNumero, _Albaranes, _tx);
        }


        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorFechasPersonasSinFacturarDiferenteACero(DateTime _FechaI, DateTime _FechaO, String[] _PersonasCodigo)
        {
            return ((PersonaAlbaranesDAL)_dal).ListadoPorFechasPersonasSinFacturarDiferenteACero(_FechaI, _FechaO, _PersonasCodigo);
        }
        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorServiciosUrbano(long[] _ServiciosUrbano, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ListadoPorServiciosUrbano(_ServiciosUrbano, _tx);
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorAlbaranes(long[] _Albaranes, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ListadoPorAlbaranes(_Albaranes, _tx);
        }
        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorPersonaAlbaranes(long[] _PersonaAlbaranes, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ListadoPorPersonaAlbaranes(_PersonaAlbaranes, _tx);
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorReferencia1(string[] _Referncias, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ListadoPorReferencia1(_Referncias, _tx);
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorReferencia2(string[] _Referncias, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ListadoPorReferencia2(_Referncias, _tx);
        }

        public ResultVO DropColumnAlbaranDeLaTablaPersonaAlbaranes(TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).DropColumnAlbaranDeLaTablaPersonaAlbaranes(_tx);
        }

        public ResultVO<int> PersonaAlbaranesCantidad(TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).PersonaAlbaranesCantidad(_tx);
        }

        public ResultVO<int> PersonaAlbaranLineasCantidad(TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).PersonaAlbaranLineasCantidad(_tx);
        }

        public ResultVO<string> ColumnaAlbaranExiste(TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ColumnaAlbaranExiste(_tx);
        }
        public ResultVO DropTablesPersonaAlbaranesYLineas(TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).DropTablesPersonaAlbaranesYLineas(_tx);
        }
        public ResultVO<BindingList<PersonaDistribucionFacturaVO>> ListadoDistribucionPorPersonaFacturaNumero(long _FacturaNumero, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ListadoDistribucionPorPersonaFacturaNumero(_FacturaNumero, _tx);
        }

        public ResultVO<BindingList<PersonaUrbanoDireccionesFacturaVO>> ListadoUrbanoDirereccionesPorPersonaFacturaNumero(long _FacturaNumero, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).ListadoUrbanoDirereccionesPorPersonaFacturaNumero(_FacturaNumero, _tx);
        }
        /// <summary>
        /// Loads the urban address rows for an invoice and fills Pagar with the amount to pay per
        /// call. The first row for each LLamadaNumero gets the sum of Total over every record
        /// linked to that call, formatted as currency. Later rows for the same call are left empty.
        /// For example, rows for calls 7, 7, 9, with records totalling 10.5 and 4.5 for call 7,
        /// give 15.00 on the first row and an empty second row.
        /// </summary>
        public ResultVO<BindingList<PersonaUrbanoDireccionesFacturaVO>> ListadoUrbanoDirereccionesPorPersonaFacturaNumeroV2(string _PersonaCodigo, long _FacturaNumero, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<PersonaUrbanoDireccionesFacturaVO>> res = ListadoUrbanoDirereccionesPorPersonaFacturaNumero(_FacturaNumero,_tx);
            if (res.Value.Count > 0)
            {
                LLamadasBLL llambll = new LLamadasBLL();
                PersonaAlbaranesBLL perAlbb = new PersonaAlbaranesBLL();
                // The client lookup uses the first row's ClienteCodigo. On failure, the result is
                // marked failed and returned with Pagar still unset.
                ResultVO<Cli5VO> resCliente = llambll.BuscarClienteDireccionPorClienteCodigo(res.Value[0].ClienteCodigo);
                if (!resCliente.Ok)
                {
                    res.Ok = false;
                    res.Message = resCliente.Message;
                    return res;
                }
                this.perAlbBll = new PersonaAlbaranesBLL();
                // Used only as a set of call numbers already priced, so each call's total is
                // written once.
                Dictionary<long,long> gre = new Dictionary<long, long>();

                foreach (PersonaUrbanoDireccionesFacturaVO r in res.Value)
                {
                    r.Pagar = "";
                    if (!gre.ContainsKey(r.LLamadaNumero))
                    {
                        decimal TotalD = 0;
                        foreach (PersonaAlbaranVO i in this.perAlbBll.ListadoPorServiciosUrbano(new long[] { r.LLamadaNumero }).Value)
                        {
                            TotalD = TotalD + i.Total;
                        }
                        // C2 formats with the current culture's currency symbol and two decimals.
                        r.Pagar = TotalD.ToString("C2");
                        gre.Add(r.LLamadaNumero, r.LLamadaNumero);
                    }                    
                }
            }            
            return res;
        }

       
        #region CARGOS MANUALES

        /// <summary>
        /// Adds a copy of the manual charge line r to each listed record and refreshes that
        /// record's total. Records with PersonaFactura above zero are alerted and skipped. The same
        /// r object is passed for every record. Cancellation is checked before each item, and only
        /// successful additions are counted.
        /// </summary>
        public void CargosMasivosManualAgregar(BindingList<PersonaAlbaranVO> _Lst, PersonaAlbaranLineaVO r, ProgresoVO _p)
        {
            TelmedorLog.Trace("");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int contAcumulado = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }
                _p.Contador++;
                string Informacion = string.Format("{0},{1},{2},{3}.{4}.{5} ", _Lst[i].PersonaAlbaran, _Lst[i].PersonaCodigo, _Lst[i].ClienteCodigo, _Lst[i].ArticuloCodigo, _Lst[i].Fecha.ToString("dd/MM/yyyy"), _Lst[i].DepartamentoCodigo);
                if (_Lst[i].PersonaFactura > 0)
                {
                    _p.AlertaAdd(Informacion + string.Format(", VALORADO número Factura de persona: {0} ", _Lst[i].PersonaFactura));
                }
                else
                {
                    ResultVO<PersonaAlbaranVO> resListado = CargosManualAgregar(_Lst[i], r);
                    if (!resListado.Ok)
                    {
                        _p.ErrorAdd(Informacion + " - " + resListado.Message);
                    }
                    else
                    {
                        // Writes the recalculated total back into the list item so callers can see
                        // the new value without reloading.
                        _Lst[i].Total = resListado.Value.Total;
                        contAcumulado++;
                        _p.InfoAdd(Informacion + " - CargosManualesAdd ");
                    }
                }
            }
            _p.InfoAdd("Cargos Añadidos: " + contAcumulado.ToString());
            _p.Final();
        }

        /// <summary>
        /// Attaches the line to the record and saves it, recomputes the record's total from the
        /// stored lines, then saves the header with that total. No transaction is passed, so these
        /// three steps are not grouped into one here. A failure at any step returns the message
        /// from that step.
        /// </summary>
        private ResultVO<PersonaAlbaranVO> CargosManualAgregar(PersonaAlbaranVO _Alb, PersonaAlbaranLineaVO _Lin)
        {
            TelmedorLog.Trace("");
            ResultVO<PersonaAlbaranVO> res = new ResultVO<PersonaAlbaranVO>();
            res.Ok = true;            
            if (LiBll == null)
            {
                LiBll = new PersonaAlbaranLineasBLL();
            }
            // Clears Id and re-points PersonaAlbaran before every save, because one line object is
            // reused across all records in a batch.
            _Lin.Id = 0;
            _Lin.PersonaAlbaran = _Alb.PersonaAlbaran;
            ResultVO<PersonaAlbaranLineaVO> resAddLin = LiBll.Grabar(_Lin);
            if (!resAddLin.Ok)
            {
                res.Ok = false;
                res.Message = resAddLin.Message;
                return res;
            }
            // The total is summed from the stored lines after the insert, so it already includes
            // the new charge.
            ResultVO<decimal> resTotalPAL = this.PersonaAlbaranLineasTotalPorAlbaran(_Alb.PersonaAlbaran);
            if (!resTotalPAL.Ok)
            {
                res.Ok = false;
                res.Message = resTotalPAL.Message;
                return res;
            }
            _Alb.Total = resTotalPAL.Value;
            // Saved with the form flag false, so if the record carries no lines in memory, its
            // stored lines, including the new one, are left in place.
            ResultVO<PersonaAlbaranVO> resGrabarPad = Grabar(_Alb, false);
            if (!resGrabarPad.Ok)
            {
                res.Ok = false;
                res.Message = resGrabarPad.Message;
                return res;
            }
            res.Value = _Alb;
            return res;
        }
        #endregion

        public ResultVO<decimal> PersonaAlbaranLineasTotalPorAlbaran(long _PersonaAlbaran, TransaccionVO _tx = null)
        {
            // Returns the stored sum of line amounts for one albaran number.
            return ((PersonaAlbaranesDAL)_dal).PersonaAlbaranLineasTotalPorAlbaran(_PersonaAlbaran, _tx);
        }

        public ResultVO<Dictionary<long,long>> DireccionesValoradas0PorTarifa(long _PersonaFacturaNumero, string _DireccionCliente, string _PoblacionCliente, TransaccionVO _tx = null)
        {
            return ((PersonaAlbaranesDAL)_dal).DireccionesValoradas0PorTarifa(_PersonaFacturaNumero, _DireccionCliente, _PoblacionCliente, _tx);
        }
    }
}
