/*
 * Adds delivery-note operations to AlbaranesBLL. Most methods log their entry and pass their
 * arguments to the data layer to update the invoice field or to list notes by date range, clients,
 * billing state and line values. Two loops give notes new counter numbers and save them one by
 * one, reporting progress and errors through a shared ProgresoVO. Consolidation groups uninvoiced
 * notes that share route, parties, date and article into one new note per group, with each group
 * saved and committed in its own transaction. The rule listing puts the form's client filter into
 * the rule's fields before delegating to the other overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltatra.Commons;
using Beltatra.Commons.Log;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using System.ComponentModel;
namespace Beltatra.FACT.BLL
{
    

    /// <summary>
    /// Clase para gestionar las operaciones de negocio del obejto de la base de datos Albaranes, con privilegios administrativos a la totalidad de los registros.
    /// <para>Clase generada con la plantilla V2 el 08-09-2014</para>
    /// </summary>
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
    {
        /// <summary>
        /// Actualiza el campo Factura de la tabla de Albaranes
        /// </summary>
        /// <param name="_facturaValor">valor que se va a guardar en el campo Factura de albaranes</param>
        /// <param name="_SociedadCodigo">Codigo de la sociedad</param>
        /// <param name="_Albaranes">Albaranes a actualizar</param>
        /// <param name="_tx">Transacción</param>
        /// <returns>Valor actualizado y si en OK o KO</returns>
        public ResultVO ActualizarAlbaranesCampoFactura(long _facturaValor, string _SociedadCodigo, BindingList<AlbaranVO> _Albaranes, TransaccionVO _tx = null)
        {
            // Every public method here opens with this trace line, which logs the class instance
            // and the current method name.
            TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);

            // Only the numeric Albaran of each note is sent to the data layer, and the other
            // fields are ignored. A null list or a null element throws here, before the data layer
            // is called.
            BindingList<long> _albaranes = new BindingList<long>();
            for (int i = 0; i < _Albaranes.Count; i++)
            {
                _albaranes.Add(_Albaranes[i].Albaran);
            }

            // The data-layer result is returned unchanged. No transaction is opened here, and _tx
            // is passed through as given, including null.
            ResultVO rst = _dal.ActualizarAlbaranesCampoFactura(_facturaValor, _SociedadCodigo, _albaranes, _tx);

            return rst;
        }

        /// <summary>
        /// Actualiza el campo Factura de la tabla de Albaranes
        /// </summary>
        /// <param name="_Albaranes">Albaranes a actualizar</param>
        /// <param name="_tx">Transacción</param>
        /// <returns>Valor actualizado y si en OK o KO</returns>
        public ResultVO ActualizarAlbaranesCampoFacturaACero(BindingList<long> _Albaranes, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);
            // The ids are passed through as they are. No lookup or validation is done at this
            // level.
            return _dal.ActualizarAlbaranesCampoFacturaACero(_Albaranes, _tx);
        }

        #region VelverA

        /// <summary>
        /// This overload has no client filter. It forwards an empty client array to the full
        /// overload, so the data layer decides what an empty list selects.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesSegunValorAlbaranesLinea(DateTime _FechaI, DateTime _FechaO, string _Operador, decimal _Valor, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)

        {
            TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);
            return ListadoAlbaranesSegunValorAlbaranesLinea(_FechaI, _FechaO, new string[0], _Operador, _Valor, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }


        /// <summary>
        /// Obtiene los Albaranes en un rango fecha (fecha de albaran asignado)
        /// </summary>
        /// <param name="_FechaI">Desde, Incluido (00:00 se usará la parte fecha)</param>
        /// <param name="_FechaO">Hasta, Incluido (00:00 se usará la parte fecha)</param>
        /// <param name="_Clientes">Listado  de clientes</param>
        /// <param name="_Operador">Operador con el que se filtrará el valor (&lt;,&gt; o =)</param>
        /// <param name="_Valor">Valor (bultos, peso, alto, ...) a consultar</param>
        /// <param name="_Facturados">Tipo de facturación a la que pertenece el albarán</param>                      
        /// <param name="_ExcluirSinLineas">Excluye albaranes sin lineas</param> 
        /// <returns>Listado de albaranes</returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesSegunValorAlbaranesLinea(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, string _Operador, decimal _Valor, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);
            // All arguments go unchanged to the data layer, including _ExcluirAnulados, which the
            // summary above does not list.
            return _dal.ListadoAlbaranesSegunValorAlbaranesLinea(_FechaI, _FechaO,_Clientes, _Operador, _Valor, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }

        /// <summary>
        /// This and the next three listings differ only in the data-layer method they call. In
        /// each, _ExcluirAnulados defaults to false, so cancelled notes are included unless the
        /// caller asks otherwise.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesSinLineasYTotalACero(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados = false)
        {
            TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);
            return _dal.ListadoAlbaranesSinLineasYTotalACero(_FechaI, _FechaO, _Clientes, _Facturados, _ExcluirAnulados);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesConLineasYTotalesACero(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados = false)
        {
            TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);
            return _dal.ListadoAlbaranesConLineasYTotalesACero(_FechaI, _FechaO, _Clientes, _Facturados, _ExcluirAnulados);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesConLineasACero(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados = false)
        {
            TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);
            return _dal.ListadoAlbaranesConLineasACero(_FechaI, _FechaO, _Clientes, _Facturados, _ExcluirAnulados);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesTodos(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados = false)
        {
            TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);
            return _dal.ListadoAlbaranesTodos(_FechaI, _FechaO, _Clientes, _Facturados, _ExcluirAnulados);
        }

        /// <summary>
        /// Unlike the other listings, this one takes only a date range and returns a List of
        /// AlbLinsAnuVO rather than a BindingList of notes.
        /// </summary>
        public ResultVO<List<AlbLinsAnuVO>> ListadoAlbaranesConLineasYAnulado(DateTime _FechaI,DateTime _FechaO)
        {
			TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);
            return _dal.ListadoAlbaranesConLineasYAnulado(_FechaI, _FechaO);
        }

        #endregion

        /// <summary>
        /// Asigna un nuevo número a cada albarán y a sus lineas y los graba
        /// </summary>
        /// <param name="_l">Albaranes</param>        
        /// <param name="_p">Objeto progreso</param>
        /// <returns>Listado de albaranes que no se han podido grabar</returns>
        public ResultVO<BindingList<AlbaranVO>> AlbaranesNuevoNumeroYGrabar(BindingList<AlbaranVO> _l, ProgresoVO _p)
        {
            TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);
            // The result starts with Ok false and an empty list. Each early exit (cancel, counter
            // failure, null entry) returns it with Ok still false, carrying the notes that failed
            // to save up to that point.
            ResultVO< BindingList<AlbaranVO>> _Ok = new ResultVO<BindingList<AlbaranVO>>();
            _Ok.Value = new BindingList<AlbaranVO>();
            _Ok.Ok = false;
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Contador is incremented in the finally block, so every iteration is counted,
            // including one that returns early.
            _p.Maximo = _l.Count;
            for (int i = 0; i < _l.Count; i++)
            {
                try
                {
                    if (_p.EsCancelar)
                    {
                        return _Ok;
                    }
                    ResultVO<long> _albaranNew = ContadorSiguienteNumero();
                    if (!_albaranNew.Ok)
                    {
                        _p.ErrorAdd(_albaranNew.Message);
                        return _Ok;
                    }

                    if (_l[i] == null)
                    {
                        _p.ErrorAdd("Registro índice " + i.ToString() + " nulo");
                        return _Ok;
                    
                    }

                    // The header and each of its lines get the same new number, so the lines stay
                    // tied to the header under the new key.
                    _l[i].Albaran = _albaranNew.Value;
                    
                    for (int j = 0; j < _l[i].Lineas.Count; j++)
                    {
                        _l[i].Lineas[j].Albaran = _albaranNew.Value;
                    }

                    // A failed save does not stop the loop. The message goes to the progress
                    // object and the note is added to the returned list, so Ok true can come with
                    // a non-empty list.
                    ResultVO grabar = Grabar(_l[i], false, null, true);
                    if (!grabar.Ok)
                    {
                        _p.ErrorAdd(grabar.Message);
                        _Ok.Value.Add(_l[i]);
                    }
                }
                finally
                {
                    _p.Contador++;
                }
            }
            // The cancel flag is raised only after all items are processed, and then Final is
            // called. Ok becomes true only on this path.
            _p.EsCancelar = true;
            _p.Final();
            _Ok.Ok = true;
            return _Ok;

        }

        /// <summary>
        /// Groups the given notes by a key and replaces each group of two or more with one new
        /// note. Example: notes A, B and C share a key and D has its own, so one new note sums A to
        /// C and D is left untouched. Only the new notes are returned.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ConsolidarAlbaranesParaFacturacion(BindingList<AlbaranVO> _albs, bool _separaPorDep, ProgresoVO _p) 
        {

            BindingList<AlbaranVO> _albaranesConsolidados = new BindingList<AlbaranVO>();
            // LiBll is a class field and is created here only if it is still null.
            if (LiBll == null)
            {
                LiBll = new AlbaranLineasBLL();
            }
            Beltatra.FACT.BLL.Core.ValoracionesV2BLL _valoresBLL = new Beltatra.FACT.BLL.Core.ValoracionesV2BLL();
            Dictionary<string, List<AlbaranVO>> _albsConsolidar = new Dictionary<string, List<AlbaranVO>>();

            #region Comprovacions previes a la seleccio als estats 7 (consolidats) i 6 (auto-consolidats)

            // The notes are passed to the valuation logic before any checks. If that fails, its
            // result is wrapped and returned, and nothing is grouped or saved.
            ResultVO _Ok = _valoresBLL.RecargarAlbaranesSinLineasDesdeBBDD(_albs, _p);
            if (!_Ok.Ok)
            {
                return new ResultVO<BindingList<AlbaranVO>>(_Ok);
            }        

            // Any note that already has an AlbaranNuevo or AutoConsolidado line, or uses manual
            // weights and measures, aborts the whole call before anything is saved. Notes checked
            // earlier in this loop have already had their lines cleared in memory by then.
            foreach (AlbaranVO alb in _albs)
            {
                if (alb.Lineas.ToList().Where(x => x.Nivel == AlbaranLineaNivelEn.AlbaranNuevo
                || x.Nivel == AlbaranLineaNivelEn.AutoConsolidado).ToList().Count() > 0)
                {
                    return new ResultVO<BindingList<AlbaranVO>>(false, string.Format(Traduccion.GetString("FACTAlbaranJaConsolidat"), alb.Albaran), 0);
                }

                if (alb.FacturaPesosMedidasManual)
                {
                    return new ResultVO<BindingList<AlbaranVO>>(false, string.Format(Traduccion.GetString("FACTConsolidarFacturaPesosMedidasManualOn"), alb.Albaran), 0);
                }

                alb.Lineas.Clear();
            }

            #endregion

            foreach (AlbaranVO alb in _albs)
            {
              if (alb.Factura <= 0 && alb.ReexpedicionTipo != ReexpedicionTipoEn.PasChargechez && alb.Transito != TransitoTipoEn.Entrante)
                {
                      // Sender and recipient contribute name, full address, postcode, country and
                      // town, joined with no separator.
                      string _temp = alb.Remitente.Nombre + alb.Remitente.DireccionCompleta + alb.Remitente.CodigoPostal + alb.Remitente.Pais + alb.Remitente.Poblacion;
                    string _temp2 = alb.Destinatario.Nombre + alb.Destinatario.DireccionCompleta + alb.Destinatario.CodigoPostal + alb.Destinatario.Pais + alb.Destinatario.Poblacion;

                    // Using the ticks of Fecha.Date ignores the time of day. For example, notes
                    // dated 09:00 and 17:30 on the same day share this part of the key. Transito
                    // and SabadoEntrega are appended through their ToString values.
                    string _codAlb = alb.ClienteCodigo + alb.Fecha.Date.Ticks.ToString()
                        + _temp + _temp2 + alb.ArticuloCodigo + alb.RutaCodigo + alb.Transito + alb.SabadoEntrega;
                    // With _separaPorDep set, notes from different departments never share a key.
                    if (_separaPorDep)
                    {
                        _codAlb += alb.DepartamentoCodigo;
                    }

                    if (!_albsConsolidar.ContainsKey(_codAlb))
                    {
                        _albsConsolidar.Add(_codAlb, new List<AlbaranVO>());
                    }
                    _albsConsolidar[_codAlb].Add(alb);
                }
            }

            // If no note passed the filter, the call fails with a translated message and nothing
            // is written.
            if (_albsConsolidar.Count == 0)
            {
                return new ResultVO<BindingList<AlbaranVO>>(false, Traduccion.GetString("FACTConsolidarTotsSonCalcularPes"), 0);
            }


            // Only groups with more than one note are counted. For group sizes 3, 1 and 2, the
            // first message reports 5, and the second reports _albsConsolidar.Count, which is 3
            // because it includes the singleton.
            int _totalConsolidados = 0;
            foreach (var item in _albsConsolidar.Values)
            {
                if (item.Count != 1)
                {
                    _totalConsolidados += item.Count;
                }
            }
            _p.InfoAdd(string.Format(Traduccion.GetString("FACTAlbaransASerConsolidats"), _totalConsolidados));
            _p.InfoAdd(string.Format(Traduccion.GetString("FACTAlbaransConsolidatsAccio"), _albsConsolidar.Count));

            foreach (string key in _albsConsolidar.Keys)
            {

                List<AlbaranVO> lAlbs = _albsConsolidar[key];

                // A singleton group gets no number and no transaction, and its note is left as it
                // was.
                if (lAlbs.Count != 1)
                {
                    // Each group takes a number and then opens its own transaction. A failure at
                    // any step returns at once, while groups already handled stay committed.
                    ResultVO<long> _albNuevo = ContadorSiguienteNumero();
                    if (!_albNuevo.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(_albNuevo);
                    }

                    ResultVO<TransaccionVO> _tx = TransaccionIniciar();
                    if (!_tx.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(_tx);
                    }

                    // The new header copies its key fields from the first note. Since all notes in
                    // the group share the key, these values hold for every member, except for any
                    // separator-free collision in the key.
                    AlbaranVO primerConsolidado = lAlbs[0];

                    AlbaranVO autoConsolidado = new AlbaranVO()
                    {
                        Albaran = _albNuevo.Value,
                        Remitente = primerConsolidado.Remitente,
                        Destinatario = primerConsolidado.Destinatario,
                        Fecha = primerConsolidado.Fecha,
                        ClienteCodigo = primerConsolidado.ClienteCodigo,
                        ArticuloCodigo = primerConsolidado.ArticuloCodigo,
                        Transito = primerConsolidado.Transito,
                        RutaCodigo = primerConsolidado.RutaCodigo,
                        SabadoEntrega = primerConsolidado.SabadoEntrega,
                    };

                    if (_separaPorDep)
                    {
                        autoConsolidado.DepartamentoCodigo = primerConsolidado.DepartamentoCodigo;
                    }

                    string _albsConsolidacion = "";

                    foreach (AlbaranVO alb in _albsConsolidar[key])
                    {

                        // Bultos is summed from Bultos, but Peso is summed from each note's
                        // FacturaPeso. For example, 2 and 3 bultos give 5.
                        autoConsolidado.Bultos += alb.Bultos;
                        autoConsolidado.Peso += alb.FacturaPeso;

                        alb.Lineas.Add(new AlbaranLineaVO(alb.Albaran, alb.ArticuloCodigo, string.Format(Traduccion.GetString("FACTAlbaranConsolidatAl"), autoConsolidado.Albaran), 1, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, 0M, AlbaranLineaNivelEn.AutoConsolidado));
                        // The source note is marked valued, sent as PasChargechez, pointed to the
                        // new note through Reexpedicion, and its Total and BaseImponible are
                        // zeroed.
                        alb.Valorado = true;
                        alb.ReexpedicionTipo = ReexpedicionTipoEn.PasChargechez;
                        alb.Reexpedicion = autoConsolidado.Albaran;
                        alb.Total = 0;
                        alb.BaseImponible = 0;
                        _albsConsolidacion = _albsConsolidacion + alb.Albaran.ToString() + "; ";

                        // Source notes are saved before the new note, all in one transaction. The
                        // first failure rolls that transaction back and ends the call.
                        ResultVO _grabar = Grabar(alb, true, _tx.Value, true, _p);
                        if (!_grabar.Ok)
                        {
                            _p.ErrorAdd(_grabar.Message);
                            TransaccionFinalizar(false, _tx.Value);
                            return new ResultVO<BindingList<AlbaranVO>>(_grabar);
                        }

                    }

                    // These fields are set only after the loop, so ServiciosAsociados holds the
                    // complete list of source numbers.
                    autoConsolidado.ConsolidadoTipo = ConsolidadoTipoEn.Consolidado;
                    autoConsolidado.Referencia1 = "Consolidació automàtica";
                    autoConsolidado.ServiciosAsociados = _albsConsolidacion.Trim();
                    autoConsolidado.FuenteDeDatos = FuenteDeDatosEn.ZUBILOP;

                    // The new note is saved last in the same transaction. If it fails, the group's
                    // source-note updates are rolled back too.
                    ResultVO _grabarConsolidado = Grabar(autoConsolidado, false, _tx.Value, true, _p);
                    if (!_grabarConsolidado.Ok)
                    {
                        _p.ErrorAdd(_grabarConsolidado.Message);
                        TransaccionFinalizar(false, _tx.Value);
                        return new ResultVO<BindingList<AlbaranVO>>(_grabarConsolidado);
                    }

                    // The note is added before the commit. If the commit fails, the call returns
                    // the commit's error instead of this list.
                    _albaranesConsolidados.Add(autoConsolidado);

                    ResultVO _commit = TransaccionFinalizar(true, _tx.Value);
                    if (!_commit.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(_commit);
                    }
                }
            }

            // Success returns only the new consolidated notes, not the source notes that were
            // changed.
            return new ResultVO<BindingList<AlbaranVO>>(_albaranesConsolidados, true, Traduccion.GetString("FACTConsolidacioCorrecte"), 1);
        }

        /// <summary>
        /// A variant of the renumbering loop for fixed invoicing. It returns nothing, values each
        /// note before saving, skips failed saves instead of collecting them, and records a history
        /// row tying the note to its fixed invoice. Unlike the other loop, it never raises the
        /// cancel flag.
        /// </summary>
        public void AlbaranesNuevoNumeroYGrabarParaFacturacionFija(BindingList<AlbaranVO> _l, ProgresoVO _p)
        {
            FacturaFijaHistoriasBLL factFijaHistBll = new FacturaFijaHistoriasBLL();
            Beltatra.FACT.BLL.Core.ValoracionesV2BLL _valoresBLL = new Beltatra.FACT.BLL.Core.ValoracionesV2BLL();
            UbConvert _convert = new UbConvert();

            TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _l.Count;

            for (int i = 0; i < _l.Count; i++)
            {
                try
                {
                    if (_p.EsCancelar)
                    {
                        return;
                    }
                    ResultVO<long> _albaranNew = ContadorSiguienteNumero();
                    if (!_albaranNew.Ok)
                    {
                        _p.ErrorAdd(_albaranNew.Message);
                        return;
                    }

                    if (_l[i] == null)
                    {
                        _p.ErrorAdd("Registro índice " + i.ToString() + " nulo");
                        return;

                    }

                    // As in the other loop, the header and all its lines get the same new number
                    // before valuation and save.
                    _l[i].Albaran = _albaranNew.Value;
                    
                    for (int j = 0; j < _l[i].Lineas.Count; j++)
                    {
                        _l[i].Lineas[j].Albaran = _albaranNew.Value;
                    }

                    _l[i].FacturaPesosMedidasManual = true;
                    
                    // Valuation runs after renumbering, so it works on the note under its new
                    // number.
                    _valoresBLL.AlbaranesValorarV2(_l[i], _p, false, false, false, false);

                    // If the save fails, the error is reported and the loop moves on, so no
                    // history row is written for that note.
                    ResultVO<AlbaranVO> grabar = this.Grabar(_l[i], false, null, true);
                    if (grabar.Ok == false)
                    {
                        _p.ErrorAdd(grabar.Message);
                        continue;
                    }

                    FacturaFijaHistoriaVO _fijaH = new FacturaFijaHistoriaVO();
                    // The fixed-invoice id is read from Referencia2, converted to a long by
                    // UbConvert.
                    _fijaH.FacturaFijaId = _convert.ALong(_l[i].Referencia2);
                    _fijaH.Albaran = _l[i].Albaran;
                    _fijaH.Fecha = _l[i].Fecha;
                    _fijaH.UsuarioCodigo = _l[i].UsuarioCodigo;
                    ResultVO<FacturaFijaHistoriaVO> _grabarFijaH = factFijaHistBll.Grabar(_fijaH);

                    if (_grabarFijaH.Ok == false)
                    {
                        _p.ErrorAdd("Error al afegir la relació albarà-factura fixa: " + _grabarFijaH.Message);
                    }
                }
                finally
                {
                    _p.Contador++;
                }
            }
  
            // Final is reached only when the loop completes. The early returns skip it.
            _p.Final();
        }

        /// <summary>
        /// When client text is given, it is stored in the rule's "ideclients" field before
        /// delegating to the four-argument overload. The passed rule is changed in place, so the
        /// caller's rule keeps this value afterwards.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ReglaAlbaranesListado(DateTime _FechaI, DateTime _FechaO,ReglaVO _Regla, string _ClientesDelFormulario, ALbsConsultFacturadosEn _Facturados)
        {
            
			TelmedorLog.Trace("Entrada a " + this.ToString() + "; " + System.Reflection.MethodBase.GetCurrentMethod().Name, null);
            
            if (!string.IsNullOrWhiteSpace(_ClientesDelFormulario))
            {
                bool onClient = false;
                for (int i = 0; i < _Regla.Campos.Count; i++)
                {
                    // The name is compared in lower case, so a field stored as "IdeClients" is
                    // found and overwritten. Only the first match is changed.
                    if (_Regla.Campos[i].Nombre.ToLower() == "ideclients")
                    {
                        _Regla.Campos[i].Valor = _ClientesDelFormulario;
                        onClient = true;
                        break;
                    }
                }
                // If no such field exists, a text field named "ideclients" is added, linked to the
                // rule by Id and Codigo.
                if (!onClient)
                {
                    ReglaCampoVO _rc = new ReglaCampoVO();
                    _rc.ReglaId = _Regla.Id;
                    _rc.ReglaCodigo = _Regla.Codigo;
                    _rc.Nombre = "ideclients";
                    _rc.Tipo = CampoTipoEn.Texto;
                    _rc.Longitud = 8;
                    _rc.Valor = _ClientesDelFormulario;
                    _Regla.Campos.Add(_rc);
                }
            }
            // Blank or whitespace-only client text leaves the rule untouched, and it is passed on
            // as received.
            return ReglaAlbaranesListado(_FechaI, _FechaO,_Regla, _Facturados);
        }

    }
}
