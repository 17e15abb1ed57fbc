namespace Beltatra.FACT.BLL
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Transactions;
    using Beltatra.Commons.BLL;
    using Beltatra.Commons.Convertidores;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.DAL;
    using Beltatra.Commons.Log;
    using Beltatra.Commons.Tools;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.DAL;
    using Beltatra.FACT.VO;

    /// <summary>
    /// Delivery-note line logic on top of AlbaranLineasDAL. Bultos lines are treated apart: the
    /// general listings return only them, and the deletion methods here never remove them.
    /// </summary>
    public  class AlbaranLineasBLL : BaseBLL<AlbaranLineaVO>
    {
		#region constructores
        /// <summary>
        /// Constructor que inicializa el acceso a datos al listado de AlbaranLinea.
		/// </summary>
        public AlbaranLineasBLL()
        {   
        }

        /// <summary>
        /// Método que inicializa la lista del acceso a datos.
        /// </summary>
		/// <returns>true/false indicando si la inicialización se ha producido correctamente.</returns>
        public override ResultVO Init()
        {
            TelmedorLog.Trace("");

            // Other methods cast _dal to AlbaranLineasDAL, so the data access set up here must be
            // of that type.
            return BaseInit(new AlbaranLineasDAL());
        }

		#endregion constructores

		#region metodos
        /// <summary>
        /// Carga en el VO de albaranLinea los datos del registro con el estudio seleccionado.
		/// </summary>
		/// <param name="_Codigo">PK de la tabla AlbaranLinea</param>
		/// <returns>true/false indicando si el albaranLinea se ha rellenado correctamente.</returns>
        public ResultVO<AlbaranLineaVO> BuscarPorCodigo(string _Codigo)
        {
            TelmedorLog.Trace("");

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).BuscarPorCodigo(_Codigo);
        }
        
        /// <summary>
        /// Carga en el VO de albaranLinea los datos del registro con el estudio seleccionado.
        /// </summary>
        /// <param name="_Albaran">Identificador del albarán.</param>
        /// <param name="_Id">Identificador de la Línea.</param>
        /// <returns>true/false indicando si el albaranLinea se ha rellenado correctamente.</returns>
        public ResultVO<AlbaranLineaVO> BuscarPorAlbaranEId(long _Albaran, long _Id)
        {
            TelmedorLog.Trace("");

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).BuscarPorAlbaranEId(_Albaran, _Id);
        }

        /// <summary>
        /// Borrar los cambios para cada albarán seleccionado.
        /// </summary>
        /// <param name="_AlbaranNumero">Número de albarán seleccionado.</param>
        /// <param name="_tx">Identificador de la transacción.</param>
        /// <returns>DBResultado con el resultado de la transacción.</returns>
        public ResultVO BorrarPorAlbaran(long _AlbaranNumero, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).BorrarPorAlbaran(_AlbaranNumero, _tx);
        }

        /// <summary>
        /// Retorna Lista de AlbaranLinea.
        /// </summary>
        /// <returns>Lista de AlbaranLinea</returns>
        public override ResultVO<BindingList<AlbaranLineaVO>> Listado(TransaccionVO _tx = null)
        {
            // The general listing is limited to Bultos lines.
            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).ListadoPorTipo(LineaAlbaranTipo.Bultos, _tx);
        }

        /// <summary>
        /// Retorna Lista de AlbaranLinea.
        /// </summary>
        /// <returns>Lista de AlbaranLinea</returns>
        public override ResultVO<BindingList<AlbaranLineaVO>> ListadoActivos(TransaccionVO _tx = null)
        {
            // Same restriction as Listado, passing true for the active filter.
            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).ListadoPorTipoActivo(LineaAlbaranTipo.Bultos, true, _tx);
        }
        
        /// <summary>
        /// Retorna Lista de AlbaranLinea información por tipo de línea de albarán.
        /// </summary>
        /// <param name="_tipo">tipo de línea de albarán.</param>
        /// <param name="_Albaran">Albaran.</param>
        /// <returns>Lista de AlbaranLinea</returns>
        public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorAlbaranYTipo(LineaAlbaranTipo _tipo, long _Albaran, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).ListadoPorAlbaranYTipo(_tipo, _Albaran, _tx);
        }
        
        /// <summary>
        /// Retorna Lista de AlbaranLinea información por tipo de línea de albarán.
        /// </summary>
        /// <param name="_tipo">tipo de línea de albarán.</param>
        /// <param name="_Albaranes">Albaranes.</param>
        /// <returns>Lista de AlbaranLinea</returns>
        public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorAlbaranYTipo(LineaAlbaranTipo _tipo, long[] _Albaranes, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).ListadoPorAlbaranesYTipo(_tipo, _Albaranes, _tx);
        }

        /// <summary>
        /// Lista líneas colectivas por albarán.
        /// </summary>
        /// <param name="_tipo">Tipo de línea.</param>
        /// <param name="_Datos">Lista de números de documento de albarán.</param>
        /// <param name="_tx">Transacción.</param>
        /// <returns>Resultado.</returns>
        public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorNumerosDeAlbaranYTipo(LineaAlbaranTipo _tipo, long[] _Datos, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            // Duplicates are dropped keeping the first occurrence, then the values are sorted
            // ascending. For example, {7, 3, 7, 1} becomes {7, 3, 1} and then {1, 3, 7}.
            long[] valoresALeer = removeDuplicationValues(_Datos);
            Array.Sort(valoresALeer);

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).ListadoPorNumerosDeAlbaranYTipo(_tipo, valoresALeer, _tx);
        }

        public long[] removeDuplicationValues(long[] values)
        {
            TelmedorLog.Trace("");

            List<long> list = new List<long>();

            // A null array throws here, and an empty one gives an empty result.
            foreach (long number in values)
            {
                if (!list.Contains(number))
                    list.Add(number);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Borra y graba lineas de albarán por albarán, en este orden para evitar violación de claves únicas.
        /// </summary>
        /// <param name="_Albaran">Albarán al que se añadirán las líneas.</param>
        /// <param name="_tx">Transacción.</param>
        /// <returns>Resultado.</returns>
        public ResultVO BorrarYGrabarLineasPorAlbaran(AlbaranVO _Albaran, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            ResultVO r = new ResultVO();
            r.Ok = true;
            string errores = string.Empty;

            // Deletes every non-Bultos line, manual ones included, before inserting.
            ResultVO rBorr = BorrarLineasPorAlbaran(_Albaran, true, true, _tx);

            if (!rBorr.Ok)
            {
                errores += rBorr.Message;
            }

            // Insertion runs even if the deletion failed, and both messages end up in one result.
            ResultVO rGrab = GrabarLineasPorAlbaran(_Albaran, _tx);

            if (!rGrab.Ok)
            {
                errores += rGrab.Message;
            }

            if (!string.IsNullOrWhiteSpace(errores))
            {
                r.Ok = false;
                r.Message = errores;
            }

            return r;
        }

        /// <summary>
        /// Borra y graba lineas de albarán por albarán, en este orden para evitar violación de claves únicas.
        /// </summary>
        /// <param name="_Albaran">Albarán al que se añadirán las líneas.</param>
        /// <param name="_Ps">Progreso.</param>
        private void BorrarYGrabarLineasPorAlbaran(AlbaranVO _Albaran, ProgresoVO _Ps)
        {
            TelmedorLog.Trace("");
            // Same steps without a transaction. Failures go to the progress object instead of
            // being returned.
            ResultVO rBorr = BorrarLineasPorAlbaran(_Albaran, true, true);
            if (!rBorr.Ok)
            {
                _Ps.ErrorAdd(rBorr.Message);
            }
            ResultVO rGrab = GrabarLineasPorAlbaran(_Albaran);
            if (!rGrab.Ok)
            {
                _Ps.ErrorAdd(rGrab.Message);
            }
        }

        /// <summary>
        /// Borrar lineas de albarán por albarán
        /// </summary>
        /// <param name="_Albaran">Albarán al que se añadirán las líneas.</param>
        /// <param name="_LineasManualesBorrar">Para saber si se van a borrar o no las líneas dadas de alta manualmente.
        /// Fase Presupuesto es TRUE un presupuesto sólo se puede valorar una vez.</param>
        /// <param name="_tx">Transacción.</param>
        /// <returns>Resultado.</returns>
        public ResultVO<BindingList<AlbaranLineaVO>> BorrarLineasPorAlbaran(AlbaranVO _Albaran, bool _LineasManualesBorrar, bool _ActualizarAlbaran, TransaccionVO _tx = null)
        {
            // Passes true for both manual values and invoiced notes, so neither guard applies.
            return BorrarLineasPorAlbaran(_Albaran, _LineasManualesBorrar, _ActualizarAlbaran, true, true, _tx);
        }

        /// <summary>
        /// Borrar lineas de albarán por albarán
        /// </summary>
        /// <param name="_Albaran">Albarán al que se añadirán las líneas.</param>
        /// <param name="_LineasManualesBorrar">Para saber si se van a borrar o no las líneas dadas de alta manualmente.
        /// Fase Presupuesto es TRUE un presupuesto sólo se puede valorar una vez.</param>
        /// <param name="_tx">Transacción.</param>
        /// <returns>Resultado.</returns>
        public ResultVO<BindingList<AlbaranLineaVO>> BorrarLineasPorAlbaran(AlbaranVO _Albaran, bool _LineasManualesBorrar, bool _ActualizarAlbaran, bool _ModificarValoresManuales, bool _ModificarFacturados, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            // Both guards run before anything is read. Each returns a failure with a count of 0
            // and deletes nothing.
            if (!_ModificarValoresManuales && _Albaran.FacturaPesosMedidasManual)
            {
                return new ResultVO<BindingList<AlbaranLineaVO>>(false, "El albarán " + _Albaran.Albaran.ToString("N0") + " tiene " +
                                                                        "el valor de peso-medidas a mano por lo que no se borran lineas.", 0);
            }

            if (!_ModificarFacturados && _Albaran.Factura > 0)
            {
                return new ResultVO<BindingList<AlbaranLineaVO>>(false, "El albarán " + _Albaran.Albaran.ToString("N0") + " está facturado por " +
                                                                        "lo que no se borran las lineas.", 0);
            }

            ArticulosBLL artBLL = new ArticulosBLL();

            ResultVO r = new ResultVO();
            r.Ok = true;
            string errores = string.Empty;

            BindingList<AlbaranLineaVO> manuales = new BindingList<AlbaranLineaVO>();
            BindingList<AlbaranLineaVO> lineasABorrar = new BindingList<AlbaranLineaVO>();

            ResultVO<BindingList<AlbaranLineaVO>> rLineas = ListadoPorAlbaranYTipo(LineaAlbaranTipo.TodoMenosBultos, _Albaran.Albaran, _tx);

            if (!rLineas.Ok)
            {
                r.Message = "No se han podido leer las líneas del albarán: " + rLineas.Message;
                r.Ok = false;
                return new ResultVO<BindingList<AlbaranLineaVO>>(r);
            }

            for (int i = 0; i < rLineas.Value.Count; i++)
            {
                // When manual lines are to be kept, ManualManoObra and ManualPesoMedida lines go
                // into the returned list instead of being deleted.
                if (!_LineasManualesBorrar)
                {
                    if (rLineas.Value[i].Nivel == AlbaranLineaNivelEn.ManualManoObra || rLineas.Value[i].Nivel == AlbaranLineaNivelEn.ManualPesoMedida)
                    {
                        manuales.Add(rLineas.Value[i]);
                        continue;
                    }
                }

                lineasABorrar.Add(rLineas.Value[i]);
            }

            // With _ActualizarAlbaran false nothing is deleted, and the call only returns the
            // manual lines.
            if (_ActualizarAlbaran)
            {
                foreach (AlbaranLineaVO linea in lineasABorrar)
                {
                    // Each line is deleted on its own. A failure is collected and the remaining
                    // lines are still deleted.
                    ResultVO rBorr = Borrar(linea.Id, _tx);

                    if (!rBorr.Ok)
                    {
                        errores += "\n" + rBorr.Message;
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(errores))
            {
                r.Ok = false;
                r.Message = errores;
            }

            // The returned list holds the kept manual lines even when some deletions failed. It is
            // always empty when _LineasManualesBorrar is true.
            return new ResultVO<BindingList<AlbaranLineaVO>>(manuales, r.Ok, errores, 1);
        }

        /// <summary>
        /// Borrar lineas de albarán por albarán
        /// </summary>
        /// <param name="_Albaran">Albarán al que se añadirán las líneas.</param>
        /// <param name="_ActualizarAlbaran">Parámetro que indica si se guarda o no en la BBDD.</param>
        /// <param name="_tx">Transacción.</param>
        /// <returns>Resultado.</returns>
        public ResultVO BorrarLineasCostesPorAlbaran(AlbaranVO _Albaran, bool _ActualizarAlbaran, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            ArticulosBLL artBLL = new ArticulosBLL();

            ResultVO r = new ResultVO();
            r.Ok = true;
            string errores = string.Empty;

            // Only Costes lines are read. With _ActualizarAlbaran false they are read but not
            // deleted.
            ResultVO<BindingList<AlbaranLineaVO>> rLineas = ListadoPorAlbaranYTipo(LineaAlbaranTipo.Costes, _Albaran.Albaran, _tx);

            if (!rLineas.Ok)
            {
                r.Message = "No se han podido leer las líneas del albarán: " + rLineas.Message;
                r.Ok = false;
                return r;
            }

            if (_ActualizarAlbaran)
            {
                foreach (AlbaranLineaVO linea in rLineas.Value)
                {
                    // A failed deletion does not stop the others, and messages are joined with
                    // line breaks.
                    ResultVO rBorr = Borrar(linea.Id, _tx);

                    if (!rBorr.Ok)
                    {
                        errores += "\n" + rBorr.Message;
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(errores))
            {
                r.Ok = false;
                r.Message = errores;
                return r;
            }

            return new ResultVO(true, "");
        }

        /// <summary>
        /// Filtra las lineas que son manuales.
        /// </summary>
        public ResultVO<BindingList<AlbaranLineaVO>> SoloLineasManuales(BindingList<AlbaranLineaVO> _lineas)
        {
            ArticulosBLL artBLL = new ArticulosBLL();

            BindingList<AlbaranLineaVO> manuales = new BindingList<AlbaranLineaVO>();

            foreach (AlbaranLineaVO linea in _lineas)
            {

                // Only Articulo lines are checked, with one article lookup per line. A line is
                // kept when its article is ManualFacturable or ImpuestoAplicado.
                if (linea.Nivel == AlbaranLineaNivelEn.Articulo)
                {
                    ResultVO<ArticuloVO> rArti = artBLL.BuscarPorCodigo(linea.ArticuloCodigo);

                    if (!rArti.Ok)
                    {
                        // A single failed lookup abandons the filter and returns a new default
                        // result instead of the lines found so far.
                        return new ResultVO<BindingList<AlbaranLineaVO>>();
                    }

                    if (rArti.Value.Tipo == ArticuloTipoEn.ManualFacturable || rArti.Value.Tipo == ArticuloTipoEn.ImpuestoAplicado)
                    {
                        manuales.Add(linea);
                    }
                }
            }

            return new ResultVO<BindingList<AlbaranLineaVO>>(manuales);
        }

        /// <summary>
        /// Graba lineas de albarán por albarán
        /// </summary>
        /// <param name="_Albaran">Albarán al que se añadirán las líneas.</param>
        /// <param name="_tx">Transacción.</param>
        /// <returns>Resultado.</returns>
        public ResultVO GrabarLineasPorAlbaran(AlbaranVO _Albaran, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            ResultVO r = new ResultVO();
            r.Ok = true;
            string errores = string.Empty;

            // Every line in _Albaran.Lineas is passed in one call, whatever its type.
            ResultVO rIns = InsertarMultiple(_Albaran.Lineas, _tx);

            if (!rIns.Ok)
            {
                errores += "\n" + rIns.Message;
            }

            if (!string.IsNullOrWhiteSpace(errores))
            {
                r.Ok = false;
                r.Message = errores;
            }

            return r;
        }
                

        /// <summary>
        /// Retorna Lista de AlbaranLinea por número de factura y tipo de línea.
        /// </summary>
        /// <returns>Lista de AlbaranLinea</returns>
        public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorFacturaNumeroYTipo(LineaAlbaranTipo _tipo, long _FacturaNumero, string _SociedadCodigo, TransitoTipoEn _Tran)
        {
            TelmedorLog.Trace("");

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).ListadoPorFacturaNumeroYTipo(_tipo, _FacturaNumero, _SociedadCodigo, _Tran);
        }

        /// <summary>
        /// Retorna Lista de AlbaranLinea por número de factura y tipo de línea.
        /// </summary>
        /// <returns>Lista de AlbaranLinea</returns>
        public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorFacturaNumeroYTipo(LineaAlbaranTipo _tipo, long _FacturaNumero, string _SociedadCodigo, bool _Nacionales)
        {
            TelmedorLog.Trace("");

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).ListadoPorFacturaNumeroYTipo(_tipo, _FacturaNumero, _SociedadCodigo, _Nacionales);
        }

        /// <summary>
        /// Retorna Lista de AlbaranLinea por número de factura y tipo de línea.
        /// </summary>
        /// <returns>Lista de AlbaranLinea</returns>
        public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorFacturaNumeroYTipo(LineaAlbaranTipo _tipo, long _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace("");

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).ListadoPorFacturaNumeroYTipo(_tipo, _FacturaNumero, _SociedadCodigo);
        }

        /// <summary>
        /// Retorna Lista de AlbaranLinea a las que les ha ocurrido lo del problema de los decimales.
        /// </summary>
        /// <returns>Lista de AlbaranLinea</returns>
        public ResultVO<BindingList<AlbaranLineaVO>> DeciamlesProblemasListado()
        {
            TelmedorLog.Trace("");

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).DeciamlesProblemasListado();
        }

        /// <summary>
        /// Corrige la línea de albarán de Id dado sobreescribiendo las cantidades con su parte decimal en cero.
        /// </summary>
        /// <param name="_Id">Id de línea de albarán a corregir.</param>
        /// <returns>Resultado.</returns>
        public virtual ResultVO DeciamlesProblemasActualizar(long _Id)
        {
            TelmedorLog.Trace("");

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).DeciamlesProblemasActualizar(_Id);
        }

        /// <summary>
        /// Se indica la lista de albarán en la que se quiere eliminar las líneas de artículos y las de costes y se produce el borrado.
        /// </summary>
        /// <param name="_Albs">Lista de albaranes.</param>
        /// <param name="_p">Progreso de la función.</param>
        /// <param name="_tx">Transacción.</param>
        public void BorradoMasivoDeLineasPorAlbaran(BindingList<AlbaranVO> _Albs, bool _LineasManualesBorrar, 
                                                     ProgresoVO _p, bool IgnorarValoradoManual = false, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            AlbaranesBLL entBLL = new AlbaranesBLL();
            Beltatra.FACT.BLL.Core.ValoracionesV2BLL valBLLv2 = new Beltatra.FACT.BLL.Core.ValoracionesV2BLL();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Maximo is the full note count, while Contador is only advanced at paso steps.
            _p.Maximo = _Albs.Count;
            
            int correctos = 0;
            int contadorAux = 0;
            HashSet<long> borrados = new HashSet<long>();

            int paso = 1;

            // paso is how many notes pass between progress updates, and each later test overrides
            // the one before. For example, 80 notes give 1, 500 give 50, 5000 give 50 and 50000
            // give 50.
            if (_Albs.Count > 100)
                paso = _Albs.Count / 10;

            if (_Albs.Count > 1000)
                paso = _Albs.Count / 100;

            if (_Albs.Count > 10000)
                paso = _Albs.Count / 1000;

            _p.MostrarInfo = false;

            int lastdone = paso;

            try
            {
                // A zero TimeSpan gives the scope no timeout of its own, so a long run over many
                // notes is not cut off by the default limit. Every early return and any exception
                // leaves the scope without Complete, which rolls back the deletions and saves of
                // the whole batch.
                using (var scope = new TransactionScope(TransactionScopeOption.Required, new System.TimeSpan(0)))
                {
                    ResultVO<TransaccionVO> rTx = this.TransaccionScopeIniciar();

                    if (!rTx.Ok)
                    {
                        _p.ErrorAdd(rTx.Message);
                        return;
                    }

                    // Manual valuation is switched off for the whole list before any line is
                    // deleted. This happens only when manual lines are to be deleted and manual
                    // values are ignored.
                    if (_LineasManualesBorrar & IgnorarValoradoManual)
                    {
                        entBLL.ValoracionManualCambiar(_Albs, false, _p, _tx);
                    }

                    foreach (AlbaranVO documento in _Albs)
                    {
                        // Cancelling stops only this deletion loop; the reload and save pass below
                        // still runs.
                        if (_p.EsCancelar)
                            break;

                        contadorAux += 1;

                        // Contador first moves once more than paso notes have been seen. With 500
                        // notes it is set at notes 51, 101, ... 451.
                        if (contadorAux > lastdone)
                        {
                            _p.Contador = contadorAux;
                            lastdone += paso;
                            _p.Mensaje = "";
                        }

                        if (AlbaranesBLL.NoEsNo(documento, true, _p, false).Ok)
                        {
                            string detalleDoc = string.Format("Número de albarán {0}, cliente {1}, departamento {2}, fecha {3}, destinatario {4}.", documento.Albaran,
                                                                    documento.ClienteCodigo, documento.DepartamentoCodigo, documento.Fecha.ToString("yyyy-MM-dd"),
                                                                    documento.Destinatario.Nombre);
                            // Invoiced notes get an alert rather than an error. The call below
                            // also passes false for modifying invoiced notes, as a second guard.
                            if (documento.Factura > 0)
                            {
                                _p.AlertaAdd(detalleDoc + " No se modifica porque está facturado el documento " + documento.Factura.ToString());
                            }
                            else
                            { 

                                // IgnorarValoradoManual decides whether notes with manual weights
                                // and measures may lose their lines.
                                ResultVO<BindingList<AlbaranLineaVO>> rBorr = BorrarLineasPorAlbaran(documento, _LineasManualesBorrar, true, IgnorarValoradoManual, false, _tx);

                                if (!rBorr.Ok)
                                {
                                    _p.ErrorAdd(detalleDoc + " Error al borrar líneas porque:\n" + rBorr.Message);
                                }
                                else
                                {
                                    borrados.Add(documento.Albaran);
                                }
                            }                            
                        }
                    }
                    
                    // The notes are reloaded after the deletions, so the second pass works on
                    // their stored state and not on the objects as passed in.
                    ResultVO rValRW = valBLLv2.RecargarAlbaranesDesdeBBDD2(_Albs, _p, _tx);

                    if (!rValRW.Ok)
                    {
                        _p.ErrorAdd(rValRW.Message);
                        return;
                    }
                    
                    // Notes that fail NoEsNo are left untouched here, as in the first pass.
                    foreach (AlbaranVO documento in _Albs)
                    {
                        if (borrados.Contains(documento.Albaran) && AlbaranesBLL.NoEsNo(documento, true, _p, false).Ok)
                        {
                            documento.Total = 0;
                            documento.BaseImponible = 0;
                            documento.Beneficio = 0;
                            documento.Valorado = false;
                            documento.CubicajeAplicado = 0;
                            documento.VersionValoracion = string.Empty;

                            // Se actualizan las lineas del albarán con las líneas de material que se han dejado al BLL.
                            var xlinmat = documento.Lineas.Where(y => y.TipoLinea == LineaAlbaranTipo.Bultos || (!_LineasManualesBorrar && (y.Nivel == AlbaranLineaNivelEn.ManualManoObra || y.Nivel == AlbaranLineaNivelEn.ManualPesoMedida))).ToList();
                            // Bultos lines are kept, together with manual lines when these were
                            // not deleted above. Every other line type was deleted above.
                            documento.Lineas.Clear();
                            documento.Lineas.AddRange(xlinmat);

                            // Midpoints round away from zero: a sum of 12.125 becomes 12.13, where
                            // banker's rounding would give 12.12. Total equals the taxable base
                            // because no tax or cost lines remain.
                            documento.BaseImponible = Math.Round(documento.Lineas.Sum(x => x.PrecioConDescuentos), 2, MidpointRounding.AwayFromZero);
                            documento.Total = documento.BaseImponible;
                            
                            ResultVO rGrabar = entBLL.Grabar(documento, false, _tx, true);

                            // The first failing save returns inside the scope, so nothing from the
                            // batch is kept.
                            if (!rGrabar.Ok)
                            {
                                _p.ErrorAdd(rGrabar.Message);
                                return;
                            }

                            // correctos counts notes saved in this pass, and that is the number
                            // reported at the end.
                            correctos++;
                        }
                    }

                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The message is recorded, and the summary and Final below still run. The scope
                // was disposed without Complete.
                _p.ErrorAdd(ex.Message);
            }

            _p.InfoAdd(string.Format("Se han borrado las lineas de {0} albaranes", correctos));
            _p.Final();
        }
        
        /// <summary>
        /// Retorna la existencia del artículo en la tabla de AlbaranLinea.
        /// </summary>
        /// <param name="_ArticuloCodigo">Código del artículo a comprobar.</param>
        /// <returns>¿El artículo está en alguna línea?</returns>
        public ResultVO<long> AlbaranLineasContarPorArticuloCodigo(string _ArticuloCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            return (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).AlbaranLineasContarPorArticuloCodigo(_ArticuloCodigo);            
        }

        /// <summary>
        /// Actualiza los impuestos aplicados de una lista de líneas de albarán
        /// , dado los identificadores y los impuestos aplicados.
        /// </summary>
        /// <param name="_ids">Identificadores de las líneas de albarán a sobreescribir.</param>
        /// <param name="_codGrupo">Código del grupo del cliente.</param>
        /// <param name="_impuestosAplicados">Cadena de impuestos aplicados</param>
        /// <param name="_tx">Transacción</param>
        /// <returns>El resultado del proceso.</returns>
        internal ResultVO ActualizarImpuestosAplicados(List<long> _ids, string _codGrupo, string _impuestosAplicados, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("");

            // Ids reach the data layer in groups from ChunkBy(1000) rather than in one call. The
            // first failing group returns its result at once, and groups already sent are not
            // undone here. An empty list makes no call and succeeds.
            foreach (var grupo in _ids.ChunkBy(1000))
            {
                ResultVO rAct = (Beltatra.Commons.BLL.BaseBLL<AlbaranLineaVO>._dal as AlbaranLineasDAL).ActualizarImpuestosAplicados(grupo.ToArray(), _codGrupo, _impuestosAplicados, _tx);

                if (!rAct.Ok)
                {
                    return rAct;
                }
            }

            return new ResultVO(true);
        }

        /// <summary>
        /// Ordena una lista de lineas
        /// </summary>
        public List<AlbaranLineaVO> Ordenar(BindingList<AlbaranLineaVO> lins)
        {
            var al = new List<AlbaranLineaVO>();

            // Orden is written on the caller's own line objects, replacing any value they already
            // had.
            foreach (var w in lins)
            {
                switch (w.Nivel)
                {
                    case AlbaranLineaNivelEn.Articulo:
                        w.Orden = 80;
                        break;
                    case AlbaranLineaNivelEn.Seccion:
                        w.Orden = 100;
                        break;
                    case AlbaranLineaNivelEn.Desglose:
                        w.Orden = 90;
                        break;
                    case AlbaranLineaNivelEn.ManualEntradaPosteriorValoracion:
                        w.Orden = 40;
                        break;
                    case AlbaranLineaNivelEn.ManualManoObra:
                        w.Orden = 70;
                        break;
                    case AlbaranLineaNivelEn.ManualPesoMedida:
                        w.Orden = 60;
                        break;
                    case AlbaranLineaNivelEn.BultoColectivo:
                        w.Orden = 50;
                        break;
                    case AlbaranLineaNivelEn.Coste:
                        w.Orden = 10;
                        break;
                    case AlbaranLineaNivelEn.Trayecto:
                        w.Orden = 30;
                        break;
                    case AlbaranLineaNivelEn.ImpuestoAplicado:
                        w.Orden = 20;
                        break;
                    default:
                        w.Orden = 0;
                        break;
                }
            }

            // Sorts by Orden descending, so Seccion (100) comes first, and Coste (10) and then any
            // other level (0) come last. Because Reverse follows a stable OrderBy, lines sharing
            // an Orden come out in the opposite of their input order. The returned list is new;
            // lins keeps its own order.
            return lins.OrderBy(x => x.Orden).Reverse().ToList();
        }

        #endregion metodos
    }
}
