/*
 * Builds and prices the per-person delivery-note lines (PersonaAlbaranVO) that record what a
 * courier or distributor has earned. LLamada2PersonaAlbaran and Distribucion2PersonaAlbaran build
 * an unvalued line from a call or from a distribution, and Actualizar rebuilds a courier line from
 * its call. The single-line Valorar loads the client, the person and the person's complete rate.
 * It then fills the line's Lineas with priced entries: urban rate lines for a courier call, or one
 * national rate line per distribution for a distributor. The batch Valorar values each line of a
 * list, saves the ones that succeed and reports progress and errors through a ProgresoVO. The
 * helper BLL objects live in static fields that are created lazily and shared by all instances.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL.Personal
{
    /// <summary>
    /// Holds no per-instance state; everything it keeps is in the static fields below, so separate
    /// instances reuse the same helper objects.
    /// </summary>
    public class ValorarPersonalMensajerosBLL
    {
        /// <summary>
        /// The static helpers are created lazily by Valorar once a line passes its input checks
        /// (llmsBll is also created by Actualizar), and are reused by every instance while they
        /// stay set.
        /// </summary>
        internal static PersonalBLL perBll; //                      Buscar Personal y Tarifa 
        internal static TarifaMensajerosBLL trMnBll; //             Buscar Tarifa
        internal static LLamadasBLL llmsBll;
        internal static LLamadaDireccionesBLL llmsDirBll;
        internal static DistribucionesBLL dstBll;
        /// <summary>
        /// Used by the batch Valorar to save lines. It is created only inside the single-line
        /// Valorar, and the batch reaches Grabar only after that call succeeds, so it is set by
        /// then.
        /// </summary>
        internal static PersonaAlbaranesBLL perALbBll;
        /// <summary>
        /// Supplies the client record (Cli4VO) whose address Valorar compares with pickup and
        /// delivery addresses for the no-charge rule.
        /// </summary>
        internal static ClientesBLL CliBll;

        /// <summary>
        /// Prepended to a courier address line's description when one address is taken off the
        /// quantity because the pickup address is the client's own.
        /// </summary>
        internal static string CaracterInfinito = "­";

        #region Métodos públicos

        /// <summary>
        /// Actualiza la línea de persona albarán
        /// </summary>
        /// <param name="_o"></param>
        /// <param name="_Per"></param>
        /// <returns></returns>
        public ResultVO<PersonaAlbaranVO> Actualizar(PersonaAlbaranVO _o, PersonaVO _Per)
        {
            // Returned unchanged for unassigned lines and for any type other than courier, so it
            // carries no value, only whatever Ok and Message a new ResultVO starts with.
            ResultVO<PersonaAlbaranVO> rstGnr = new ResultVO<PersonaAlbaranVO>();
            if (_o.Tipo == PersonaAlbaranTipoEn.No_Asignada)
            {
                return rstGnr;
            }

            if (_o.Tipo == PersonaAlbaranTipoEn.Mensajero)
            {
                // Actualizar can run before any Valorar has created the shared helpers, so it
                // creates the call helper itself.
                if (llmsBll == null)
                {
                    llmsBll = new LLamadasBLL();
                }

                ResultVO<LLamadaVO> rstLlm = llmsBll.BuscarPorNumero(_o.NumeroProcedencia, null);
                // A failed lookup and a lookup that finds no call are both reported as Ok false
                // with the lookup's message.
                if (!rstLlm.Ok || rstLlm.Value == null)
                {
                    rstGnr.Ok = false;
                    rstGnr.Message = rstLlm.Message;
                    return rstGnr;
                }
                // The result is a newly built line from the call, not an update of _o.
                // PersonaAlbaran, Total and PersonaFactura come back as 0, so the caller must
                // carry over anything from _o it needs to keep.
                return LLamada2PersonaAlbaran(_Per, rstLlm.Value);
            }

            return rstGnr;
        }

        /// <summary>
        /// Construye una línea de persona albarán desde una llamada
        /// </summary>
        /// <param name="_Per"></param>
        /// <param name="_o"></param>
        /// <returns></returns>
        public ResultVO<PersonaAlbaranVO> LLamada2PersonaAlbaran(PersonaVO _Per, LLamadaVO _o)
        {
            ResultVO<PersonaAlbaranVO> rslDev = new ResultVO<PersonaAlbaranVO>();

            // A fresh ClientesBLL is used here instead of the shared CliBll. It supplies only the
            // company code (SociedadCodigo), which the call does not carry.
            ClientesBLL cliBll = new ClientesBLL();
            ResultVO<Cli2VO> rstCli = cliBll.BuscarPorClienteCodigo(_o.ClienteCodigo);
            if (!rstCli.Ok)
            {
                rslDev.Message = rstCli.Message;
                rslDev.Ok = false;
                return rslDev;
            }

            PersonaAlbaranVO pal = new PersonaAlbaranVO();
            pal.NumeroProcedencia = _o.Numero;
            pal.TransitoProcedencia = TransitoProcedenciaEn.Llamada;
            // A PersonaAlbaran of 0, PersonaFactura of 0 and Total of 0 describe a line that has
            // not yet been saved, invoiced or valued. Valorar later refuses lines whose
            // PersonaFactura is above 0.
            pal.PersonaAlbaran = 0;
            pal.ClienteCodigo = _o.ClienteCodigo;
            pal.DepartamentoCodigo = _o.DepartamentoCodigo;
            pal.SociedadCodigo = rstCli.Value.SociedadCodigo;
            pal.VehiculoCodigo = _o.VehiculoCodigo;
            pal.ArticuloCodigo = _o.ArticuloCodigo;
            pal.Referencia1 = _o.Referencia;
            pal.Referencia2 = string.Empty;
            pal.Fecha = _o.ServicioFecha;
            pal.Tipo = PersonaAlbaranTipoEn.Mensajero;
            pal.PersonaCodigo = _Per.Codigo;

            // The call's finish state is appended to its notes. For example, notes "Fragil" on an
            // unfinished call give "Fragil Finalizada: NO", and a finished call gets its finish
            // time formatted as dd/MM/yyyy HH:mm.
            if (_o.Finalizada)
            {
                pal.Observaciones = _o.Observaciones + " Finalizada: " + _o.FinalizadaHora.ToString("dd/MM/yyyy HH:mm");
            }
            else
            {
                pal.Observaciones = _o.Observaciones + " Finalizada: NO";
            }

            pal.PersonaFactura = 0;
            pal.Total = 0;
            pal.UsuarioCodigo = string.Empty;
            pal.Anulado = false;

            rslDev.Value = pal;
            rslDev.Ok = true;
            return rslDev;
        }

        /// <summary>
        /// Construye una línea de persona albarán desde una distribucion
        /// </summary>
        /// <param name="_Per"></param>
        /// <param name="_o"></param>
        /// <returns></returns>
        public ResultVO<PersonaAlbaranVO> Distribucion2PersonaAlbaran(PersonaVO _Per, DistribucionVO _o)
        {
            ResultVO<PersonaAlbaranVO> rslDev = new ResultVO<PersonaAlbaranVO>();

            // Starts as failed, so only the complete path below reports success.
            rslDev.Ok = false;

            AlbaranesBLL albBll = new AlbaranesBLL();
            // The delivery note supplies the department, cost centre and company codes, which the
            // distribution does not carry.
            ResultVO<AlbaranVO> rstAlb = albBll.BuscarPorAlbaran(_o.Albaran);
            if (!rstAlb.Ok)
            {
                rslDev.Message = rstAlb.Message;
                rslDev.Ok = false;
                return rslDev;
            }

            PersonaAlbaranVO pal = new PersonaAlbaranVO();
            pal.NumeroProcedencia = _o.Albaran;
            // Numeric enum cast: the distribution's Transito value is reused as a
            // TransitoProcedenciaEn, so the two enums must keep matching underlying values.
            pal.TransitoProcedencia = (TransitoProcedenciaEn)_o.Transito;
            pal.PersonaAlbaran = 0;
            pal.ClienteCodigo = _o.ClienteCodigo;
            // The cast requires the delivery-note lookup to return an Albaran0VO; any other
            // AlbaranVO type throws InvalidCastException here.
            pal.DepartamentoCodigo = ((Albaran0VO)rstAlb.Value).DepartamentoCodigo;
            pal.CecoCodigo = ((Albaran0VO)rstAlb.Value).CecoCodigo;
            pal.SociedadCodigo = ((Albaran0VO)rstAlb.Value).SociedadCodigo;
            pal.ArticuloCodigo = _o.ArticuloCodigo;
            pal.Referencia1 = _o.Referencia1;
            pal.Referencia2 = _o.Referencia2;
            pal.Fecha = _o.Fecha;
            pal.Tipo = PersonaAlbaranTipoEn.Repartidor;
            pal.PersonaCodigo = _Per.Codigo;
            // The state is formatted as text after the notes. For example, notes "Portal B" give
            // "Portal B, Estado: " followed by the state's text.
            pal.Observaciones = string.Format("{0}, Estado: {1}", _o.Observaciones, _o.Estado);
            pal.PersonaFactura = 0;
            pal.Total = 0;
            pal.UsuarioCodigo = string.Empty;
            pal.Anulado = false;

            rslDev.Value = pal;
            rslDev.Ok = true;
            return rslDev;
        }

        /// <summary>
        /// Valora una llamada/distribución asignada a un mensajero con las tarifas que este tiene asociada
        /// </summary>
        /// <param name="_o"></param>
        /// <returns></returns>
        public ResultVO<PersonaAlbaranVO> Valorar(PersonaAlbaranVO _o)
        {
            ResultVO<PersonaAlbaranVO> rstDev = new ResultVO<PersonaAlbaranVO>();
            // The result wraps the caller's own object, so clearing Lineas and setting Total below
            // change _o in place. The batch overload relies on this when it saves _Lst[i] right
            // after valuing it.
            rstDev.Value = _o;
            // Old lines are dropped before any check, so even a line rejected below comes back
            // with an empty Lineas. The ?. keeps a null _o from throwing at this point.
            rstDev.Value?.Lineas.Clear();
            rstDev.Ok = true;

            // The input checks run in this order, and each one returns Ok false with its own
            // message: null line, unassigned type, source number below 1, blank person code,
            // already invoiced.
            if (_o == null)
            {
                rstDev.Ok = false;
                rstDev.Message = "»ValorarPersonalMensajerosBLL.Valorar - ERROR Línea Persona Albarán NULA";
                return rstDev;
            }

            if ((_o.Tipo == PersonaAlbaranTipoEn.No_Asignada))
            {
                rstDev.Ok = false;
                rstDev.Message = "»ValorarPersonalMensajerosBLL.Valorar - ERROR Tipo de PersonaAlbarán es 'No Asignada', no valora.";
                return rstDev;
            }

            if (_o.NumeroProcedencia < 1)
            {
                rstDev.Ok = false;
                rstDev.Message = string.Format("»ValorarPersonalMensajerosBLL.Valorar - ERROR NumeroProcedencia es < 1, Tipo {0}", _o.Tipo);
                return rstDev;
            }

            if (string.IsNullOrWhiteSpace(_o.PersonaCodigo))
            {
                rstDev.Ok = false;
                rstDev.Message = "»ValorarPersonalMensajerosBLL.Valorar - ERROR PersonaCodigo está nulo";
                return rstDev;
            }

            // A positive PersonaFactura means the line is already on a person invoice, so its
            // value must not be recalculated.
            if (_o.PersonaFactura > 0)
            {
                rstDev.Ok = false;
                rstDev.Message = string.Format("»ValorarPersonalMensajerosBLL.Valorar - ERROR PersonaAlbaran {0} ya está facturada en {1}", _o.PersonaAlbaran, _o.PersonaFactura);
                return rstDev;
            }

            // Lazy creation of the shared helpers happens only after the input checks pass.
            if (perBll == null)
            {
                perBll = new PersonalBLL();
            }

            if (trMnBll == null)
            {
                trMnBll = new TarifaMensajerosBLL();
            }

            if (llmsBll == null)
            {
                llmsBll = new LLamadasBLL();
            }

            if (llmsDirBll == null)
            {
                llmsDirBll = new LLamadaDireccionesBLL();
            }

            if(dstBll == null)
            {
                dstBll = new DistribucionesBLL();
            }

            if (perALbBll == null)
            {
                perALbBll = new PersonaAlbaranesBLL();
            }

            if (CliBll == null)
            {
                CliBll = new ClientesBLL();
            }

            // Both branches need the client as the reference address for the no-charge rule, so a
            // failed client lookup stops valuation whatever the line's type.
            ResultVO<Cli4VO> rstCli = CliBll.BuscarPorClienteCodigoParaLLamadas(_o.ClienteCodigo, null);
            if (!rstCli.Ok)
            {
                rstDev.Ok = false;
                rstDev.Message = rstCli.Message;
                return rstDev;
            }

            // Buscamos el personal y la tarifa
            ResultVO<PersonaVO> rstPer = perBll.BuscarPorCodigo(_o.PersonaCodigo, null);
            if (!rstPer.Ok)
            {
                rstDev.Ok = false;
                rstDev.Message = rstPer.Message;
                return rstDev;
            }
            // Ok alone is not enough here: Procesados below 1 means no person matched the code.
            if (rstPer.Procesados < 1)
            {
                rstDev.Ok = false;
                rstDev.Message = "»ValorarPersonalMensajerosBLL.Valorar - La línea de PersonaAlbarán no está asignada a ningún personal";
                return rstDev;
            }
            // A person without a rate code has nothing to be priced against.
            if (string.IsNullOrWhiteSpace(rstPer.Value.TarifaMensajeroCodigo))
            {
                rstDev.Ok = false;
                rstDev.Message = "»ValorarPersonalMensajerosBLL.Valorar - El personal " + _o.PersonaCodigo + " no tiene asignada ninguna tarifa";
                return rstDev;
            }

            // The complete rate carries the Urbanos lines used for courier calls and the
            // Nacionales lines used for distributions, plus one element code for each priced
            // concept.
            ResultVO<TarifaMensajeroVO> rstTrfMrnj = trMnBll.BuscarPorTarifaCodigoCompleta(rstPer.Value.TarifaMensajeroCodigo);
            if (!rstTrfMrnj.Ok)
            {
                rstDev.Ok = false;
                rstDev.Message = rstTrfMrnj.Message;
                return rstDev;                
            }
                    
            // A rate code that finds no rate is reported separately from a lookup that failed.
            if (rstTrfMrnj.Procesados < 1)
            {
                rstDev.Ok = false;
                rstDev.Message = "»ValorarPersonalMensajerosBLL.Valorar - El personal " + _o.PersonaCodigo + " tiene asignada la tarifa '" + rstPer.Value.TarifaMensajeroCodigo + "' que no existe";
                return rstDev;
            }

            TarifaMensajeroVO trf = rstTrfMrnj.Value;
            

            #region Cálculo Valoración
            // Prefix for error messages; each branch sets it so that failures name the person and
            // the source number.
            string dmo = string.Empty;

            // Courier branch: each concept in the call summary becomes at most one line. It is
            // priced by the first urban rate line that matches the article (or covers all
            // articles), the concept's element code and the call's vehicle.
            if (_o.Tipo == PersonaAlbaranTipoEn.Mensajero)
            {
                // Buscamos si la dirección es la cobran:
                bool dosi = false;
                // Only rates with DireccionClienteNoCobrar look at the pickup address; otherwise
                // dosi stays false and every address is charged.
                if (trf.DireccionClienteNoCobrar)
                {
                    ResultVO<LLamadaDireccionVO> rstDir = llmsDirBll.BuscarDireccionRecogidaPorLLamadaNumero(_o.NumeroProcedencia);
                    if (!rstDir.Ok)
                    {
                        rstDev.Ok = false;
                        rstDev.Message = rstDir.Message;
                        return rstDev;
                    }

                    // Comparamos direcciones para supresión
                    dosi = DireccionesIguales(rstCli.Value, rstDir.Value);  
                }

                // Buscamos la llamada de procedencia                
                dmo = string.Format("»ValorarPersonalMensajerosBLL.Valorar - ERROR al calcular llamadas de {0} - LLamada: {1} - ", _o.PersonaCodigo, _o.NumeroProcedencia);

                // The summary provides the quantity for each concept below: addresses, kilometres,
                // waiting time, porter, extra radius, rain, excess weight, excess volume and
                // Saturday.
                ResultVO<LLamadaVO> rstLlm = llmsBll.ResumenPorServicioNumero(_o.NumeroProcedencia, null);

                if (!rstLlm.Ok)
                {
                    rstDev.Ok = false;
                    rstDev.Message = dmo + "> " + rstLlm.Message;
                    return rstDev;
                }

                // A concept is priced only when the rate names an element code for it and the call
                // has a positive quantity for it.
                if (!string.IsNullOrWhiteSpace(trf.DireccionCodigo) && rstLlm.Value.DireccionesCantidad > 0)
                {
                    TarifaMensajeroUrbanoLineaVO tul = TUL(trf, _o.ArticuloCodigo, trf.DireccionCodigo, _o.VehiculoCodigo);

                    // When nothing matches, TUL returns a freshly constructed line, so the
                    // non-blank TarifaCodigo test is what tells a real rate line apart; without a
                    // match the concept is left out.
                    if (!string.IsNullOrWhiteSpace(tul.TarifaCodigo) && rstLlm.Value.DireccionesCantidad > 0)
                    {
                        PersonaAlbaranLineaVO lin = new PersonaAlbaranLineaVO();
                        lin.PersonaAlbaran = _o.PersonaAlbaran;
                        lin.ArticuloCodigo = _o.ArticuloCodigo;
                        lin.Descripcion = "Articulo " + _o.ArticuloCodigo + " (" + tul.ArticuloNombre + "), " + tul.ElementoCodigo + " (" + tul.ElementoNombre + "), " + tul.VehiculoCodigo + " (" + tul.VehiculoNombre + ")";

                        // The pickup address is the client's own, so one address is not charged.
                        // For example, 3 addresses at 4.50 give Cantidad 2 and Total 9.00,
                        // followed by a zero line that explains the reduction.
                        if (dosi)
                        {
                            lin.Cantidad = (decimal)rstLlm.Value.DireccionesCantidad - 1;
                            lin.Descripcion = CaracterInfinito + lin.Descripcion;
                        }
                        else
                        {
                            lin.Cantidad = (decimal)rstLlm.Value.DireccionesCantidad;
                            lin.Descripcion = lin.Descripcion;
                        }

                        // Clamps the quantity to at least one. A call with a single address that
                        // matches the client would otherwise drop to 0, so it is still charged for
                        // one address.
                        if (lin.Cantidad <= 0.00M)
                        {
                            lin.Cantidad = 1;
                        }

                        // Unit price from the urban rate line times the quantity, with no rounding
                        // applied here.
                        lin.Precio = tul.Valor;
                        lin.Total = lin.Precio * lin.Cantidad;
                        lin.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                        rstDev.Value.Lineas.Add(lin);

                        // Si hay supresión, añadimos línea a 0
                        if (dosi)
                        {
                            // This zero line is added directly after the address line it refers
                            // to, because its text points at "the line above".
                            PersonaAlbaranLineaVO linSus = new PersonaAlbaranLineaVO();
                            linSus.PersonaAlbaran = _o.PersonaAlbaran;
                            linSus.ArticuloCodigo = _o.ArticuloCodigo;
                            linSus.Descripcion = "No cobrar la dirección de recogida en la línea anterior";
                            linSus.Cantidad = 1;
                            linSus.Precio = 0;
                            linSus.Total = 0;
                            linSus.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                            rstDev.Value.Lineas.Add(linSus);
                        }
                    }
                }

                // Kilometres are a decimal quantity, so fractional distances are charged
                // proportionally; for example, 12.5 km at 0.40 gives 5.00.
                if (!string.IsNullOrWhiteSpace(trf.KilometrosCodigo) && rstLlm.Value.KilometrosCantidad > 0.00M)
                {
                    TarifaMensajeroUrbanoLineaVO tul = TUL(trf, _o.ArticuloCodigo, trf.KilometrosCodigo, _o.VehiculoCodigo);

                    if (!string.IsNullOrWhiteSpace(tul.TarifaCodigo) && rstLlm.Value.KilometrosCantidad > 0.00M)
                    {
                        PersonaAlbaranLineaVO lin = new PersonaAlbaranLineaVO();
                        lin.PersonaAlbaran = _o.PersonaAlbaran;
                        lin.ArticuloCodigo = _o.ArticuloCodigo;
                        lin.Descripcion = "Articulo " + _o.ArticuloCodigo + " (" + tul.ArticuloNombre + "), " + tul.ElementoCodigo + " (" + tul.ElementoNombre + "), " + tul.VehiculoCodigo + " (" + tul.VehiculoNombre + ")";
                        lin.Cantidad = rstLlm.Value.KilometrosCantidad;
                        lin.Precio = tul.Valor;
                        lin.Total = lin.Precio * lin.Cantidad;
                        lin.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                        rstDev.Value.Lineas.Add(lin);
                    }
                }

                // Waiting time follows the same lookup as the other concepts but has no
                // suppression: the summary's quantity times the rate line's unit price.
                if (!string.IsNullOrWhiteSpace(trf.TiempoEsperaCodigo) && rstLlm.Value.TiempoEsperaCantidad > 0)
                {
                    TarifaMensajeroUrbanoLineaVO tul = TUL(trf, _o.ArticuloCodigo, trf.TiempoEsperaCodigo, _o.VehiculoCodigo);

                    if (!string.IsNullOrWhiteSpace(tul.TarifaCodigo) && rstLlm.Value.TiempoEsperaCantidad > 0)
                    {
                        PersonaAlbaranLineaVO lin = new PersonaAlbaranLineaVO();
                        lin.PersonaAlbaran = _o.PersonaAlbaran;
                        lin.ArticuloCodigo = _o.ArticuloCodigo;
                        lin.Descripcion = "Articulo " + _o.ArticuloCodigo + " (" + tul.ArticuloNombre + "), " + tul.ElementoCodigo + " (" + tul.ElementoNombre + "), " + tul.VehiculoCodigo + " (" + tul.VehiculoNombre + ")";
                        lin.Cantidad = rstLlm.Value.TiempoEsperaCantidad;
                        lin.Precio = tul.Valor;
                        lin.Total = lin.Precio * lin.Cantidad;
                        lin.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                        rstDev.Value.Lineas.Add(lin);

                    }
                }

                // Porter, extra radius and rain each use their own element code from the rate,
                // with the same rule that a missing code or a zero quantity adds no line.
                if (!string.IsNullOrWhiteSpace(trf.MozoCodigo) && rstLlm.Value.MozoCantidad > 0)
                {
                    TarifaMensajeroUrbanoLineaVO tul = TUL(trf, _o.ArticuloCodigo, trf.MozoCodigo, _o.VehiculoCodigo);

                    if (!string.IsNullOrWhiteSpace(tul.TarifaCodigo) && rstLlm.Value.MozoCantidad > 0)
                    {
                        PersonaAlbaranLineaVO lin = new PersonaAlbaranLineaVO();
                        lin.PersonaAlbaran = _o.PersonaAlbaran;
                        lin.ArticuloCodigo = _o.ArticuloCodigo;
                        lin.Descripcion = "Articulo " + _o.ArticuloCodigo + " (" + tul.ArticuloNombre + "), " + tul.ElementoCodigo + " (" + tul.ElementoNombre + "), " + tul.VehiculoCodigo + " (" + tul.VehiculoNombre + ")";
                        lin.Cantidad = rstLlm.Value.MozoCantidad;
                        lin.Precio = tul.Valor;
                        lin.Total = lin.Precio * lin.Cantidad;
                        lin.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                        rstDev.Value.Lineas.Add(lin);
                    }
                }

                if (!string.IsNullOrWhiteSpace(trf.ExtraRadioCodigo) && rstLlm.Value.ExtraRadioCantidad > 0)
                {
                    TarifaMensajeroUrbanoLineaVO tul = TUL(trf, _o.ArticuloCodigo, trf.ExtraRadioCodigo, _o.VehiculoCodigo);

                    if (!string.IsNullOrWhiteSpace(tul.TarifaCodigo) && rstLlm.Value.ExtraRadioCantidad > 0)
                    {
                        PersonaAlbaranLineaVO lin = new PersonaAlbaranLineaVO();
                        lin.PersonaAlbaran = _o.PersonaAlbaran;
                        lin.ArticuloCodigo = _o.ArticuloCodigo;
                        lin.Descripcion = "Articulo " + _o.ArticuloCodigo + " (" + tul.ArticuloNombre + "), " + tul.ElementoCodigo + " (" + tul.ElementoNombre + "), " + tul.VehiculoCodigo + " (" + tul.VehiculoNombre + ")";
                        lin.Cantidad = rstLlm.Value.ExtraRadioCantidad;
                        lin.Precio = tul.Valor;
                        lin.Total = lin.Precio * lin.Cantidad;
                        lin.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                        rstDev.Value.Lineas.Add(lin);
                    }
                }

                if (!string.IsNullOrWhiteSpace(trf.LLuviaCodigo) && rstLlm.Value.LLuviaCantidad > 0)
                {
                    TarifaMensajeroUrbanoLineaVO tul = TUL(trf, _o.ArticuloCodigo, trf.LLuviaCodigo, _o.VehiculoCodigo);

                    if (!string.IsNullOrWhiteSpace(tul.TarifaCodigo) && rstLlm.Value.LLuviaCantidad > 0)
                    {
                        PersonaAlbaranLineaVO lin = new PersonaAlbaranLineaVO();
                        lin.PersonaAlbaran = _o.PersonaAlbaran;
                        lin.ArticuloCodigo = _o.ArticuloCodigo;
                        lin.Descripcion = "Articulo " + _o.ArticuloCodigo + " (" + tul.ArticuloNombre + "), " + tul.ElementoCodigo + " (" + tul.ElementoNombre + "), " + tul.VehiculoCodigo + " (" + tul.VehiculoNombre + ")";
                        lin.Cantidad = rstLlm.Value.LLuviaCantidad;
                        lin.Precio = tul.Valor;
                        lin.Total = lin.Precio * lin.Cantidad;
                        lin.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                        rstDev.Value.Lineas.Add(lin);
                    }
                }

                // Excess weight and excess volume are decimal quantities, priced like kilometres.
                if (!string.IsNullOrWhiteSpace(trf.ExcesoPesoCodigo) && rstLlm.Value.ExcesoPesoCantidad > 0.00M)
                {
                    TarifaMensajeroUrbanoLineaVO tul = TUL(trf, _o.ArticuloCodigo, trf.ExcesoPesoCodigo, _o.VehiculoCodigo);

                    if (!string.IsNullOrWhiteSpace(tul.TarifaCodigo) && rstLlm.Value.ExcesoPesoCantidad > 0.00M)
                    {
                        PersonaAlbaranLineaVO lin = new PersonaAlbaranLineaVO();
                        lin.PersonaAlbaran = _o.PersonaAlbaran;
                        lin.ArticuloCodigo = _o.ArticuloCodigo;
                        lin.Descripcion = "Articulo " + _o.ArticuloCodigo + " (" + tul.ArticuloNombre + "), " + tul.ElementoCodigo + " (" + tul.ElementoNombre + "), " + tul.VehiculoCodigo + " (" + tul.VehiculoNombre + ")";
                        lin.Cantidad = rstLlm.Value.ExcesoPesoCantidad;
                        lin.Precio = tul.Valor;
                        lin.Total = lin.Precio * lin.Cantidad;
                        lin.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                        rstDev.Value.Lineas.Add(lin);
                    }
                }

                if (!string.IsNullOrWhiteSpace(trf.ExcesoVolumenCodigo) && rstLlm.Value.ExcesoVolumenCantidad > 0.00M)
                {
                    TarifaMensajeroUrbanoLineaVO tul = TUL(trf, _o.ArticuloCodigo, trf.ExcesoVolumenCodigo, _o.VehiculoCodigo);

                    if (!string.IsNullOrWhiteSpace(tul.TarifaCodigo) && rstLlm.Value.ExcesoVolumenCantidad > 0.00M)
                    {
                        PersonaAlbaranLineaVO lin = new PersonaAlbaranLineaVO();
                        lin.PersonaAlbaran = _o.PersonaAlbaran;
                        lin.ArticuloCodigo = _o.ArticuloCodigo;
                        lin.Descripcion = "Articulo " + _o.ArticuloCodigo + " (" + tul.ArticuloNombre + "), " + tul.ElementoCodigo + " (" + tul.ElementoNombre + "), " + tul.VehiculoCodigo + " (" + tul.VehiculoNombre + ")";
                        lin.Cantidad = rstLlm.Value.ExcesoVolumenCantidad;
                        lin.Precio = tul.Valor;
                        lin.Total = lin.Precio * lin.Cantidad;
                        lin.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                        rstDev.Value.Lineas.Add(lin);
                    }
                }

                // Extras de sábado
                if (!string.IsNullOrWhiteSpace(trf.SabadoCodigo) && rstLlm.Value.SabadoCantidad > 0)
                {
                    // The Saturday surcharge uses the rate's SabadoCodigo with the same urban
                    // lookup.
                    TarifaMensajeroUrbanoLineaVO tul = TUL(trf, _o.ArticuloCodigo, trf.SabadoCodigo, _o.VehiculoCodigo);

                    if (!string.IsNullOrWhiteSpace(tul.TarifaCodigo) && rstLlm.Value.SabadoCantidad > 0)
                    {
                        PersonaAlbaranLineaVO lin = new PersonaAlbaranLineaVO();
                        lin.PersonaAlbaran = _o.PersonaAlbaran;
                        lin.ArticuloCodigo = _o.ArticuloCodigo;
                        lin.Descripcion = "Articulo " + _o.ArticuloCodigo + " (" + tul.ArticuloNombre + "), " + tul.ElementoCodigo + " (" + tul.ElementoNombre + "), " + tul.VehiculoCodigo + " (" + tul.VehiculoNombre + ")";
                        lin.Cantidad = rstLlm.Value.SabadoCantidad;
                        lin.Precio = tul.Valor;
                        lin.Total = lin.Precio * lin.Cantidad;
                        lin.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                        rstDev.Value.Lineas.Add(lin);
                    }
                }

            }

            // Distributor branch: each distribution of this delivery note for this person and
            // transit becomes one line. That line is either a zero no-charge line or one unit at
            // the national rate for the distribution's article and transit.
            if (_o.Tipo == PersonaAlbaranTipoEn.Repartidor)
            {
                // Buscamos las distribuciones de procedencia
                dmo = string.Format("»ValorarPersonalMensajerosBLL.Valorar - ERROR al calcular llamadas de {0} - LLamadas de distribución de la distribución: {1} - ", _o.PersonaCodigo, _o.NumeroProcedencia);

                // Distributions are filtered by the line's source number, its person and its
                // TransitoProcedencia.
                ResultVO<BindingList<DistribucionVO>> rstDst = dstBll.ListadoPorAlbaranMensajeroYTransito(_o.NumeroProcedencia, _o.PersonaCodigo, _o.TransitoProcedencia, null);

                if (!rstDst.Ok)
                {
                    rstDev.Ok = false;
                    rstDev.Message = dmo + "> " + rstDst.Message;
                    return rstDev;
                }

                // Finding no distributions is treated as an error, not as a valuation of zero.
                if(rstDst.Procesados < 1)
                {
                    rstDev.Ok = false;
                    rstDev.Message = string.Format("»ValorarPersonalMensajerosBLL.Valorar - ERROR al calcular llamadas de {0} - LLamadas de distribución de la distribución: No hay lineas", _o.NumeroProcedencia);
                    return rstDev;  
                }

                for (int i = 0; i < rstDst.Value.Count; i++)
                {
                    // Buscamos si es la dirección de reparto
                    bool dosi = DistribucionDireccionesIguales(rstCli.Value, rstDst.Value[i]);
                    // The no-charge rule applies only when the rate has DireccionClienteNoCobrar,
                    // the address matches the client's, and the transit is Distribucion or
                    // Dev_Cliente. Other transits at the client's address are priced normally.
                    if(trf.DireccionClienteNoCobrar && dosi)
                    {
                        if (rstDst.Value[i].Transito == DistribucionTipoEn.Distribucion || rstDst.Value[i].Transito == DistribucionTipoEn.Dev_Cliente)
                        {
                            // Si hay supresión, añadimos línea a 0
                            PersonaAlbaranLineaVO linSus = new PersonaAlbaranLineaVO();
                            linSus.PersonaAlbaran = _o.PersonaAlbaran;
                            linSus.ArticuloCodigo = _o.ArticuloCodigo;
                            linSus.Descripcion = "No cobrar la dirección de recogida en la línea anterior";
                            linSus.Cantidad = 1;
                            linSus.Precio = 0;
                            linSus.Total = 0;
                            linSus.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                            rstDev.Value.Lineas.Add(linSus);
                            // continue skips the national rate lookup, so this distribution adds
                            // nothing to the total.
                            continue;
                        }
                    }


                    // The lookup uses the distribution's own article and transit, not the article
                    // on the header line.
                    TarifaMensajeroNacionalLineaVO tul = TDL(trf, rstDst.Value[i].ArticuloCodigo, rstDst.Value[i].Transito);

                    // A distribution with no matching national rate line adds no line and no
                    // error.
                    if (!string.IsNullOrWhiteSpace(tul.TarifaCodigo))
                    {
                        PersonaAlbaranLineaVO lin = new PersonaAlbaranLineaVO();
                        lin.PersonaAlbaran = _o.PersonaAlbaran;
                        // The line keeps the header's article code even though its price came from
                        // the distribution's article. The description names the rate line's
                        // article and the distribution's RutaCodigo.
                        lin.ArticuloCodigo = _o.ArticuloCodigo;
                        lin.Descripcion = string.Format("Albarán: {0} - Artículo: {1} ({2}) - Tránsito: {3} ", rstDst.Value[i].RutaCodigo, tul.ArticuloCodigo, tul.ArticuloNombre, rstDst.Value[i].Transito);
                        // Each distribution counts once, so Total equals the national rate line's
                        // Valor.
                        lin.Cantidad = 1;
                        lin.Precio = tul.Valor;
                        lin.Total = tul.Valor;
                        lin.Nivel = PersonaAlbaranLineaNivelEn.Ninguno;
                        rstDev.Value.Lineas.Add(lin);
                    }
                }
            }

            #endregion Cálculo Valoración

            // The total is the plain sum of all line totals, zero lines included; for example,
            // 9.00 for addresses plus 5.00 for kilometres plus a zero line gives 14.00. A line of
            // any type other than courier or distributor passes the checks, gets no lines, and
            // ends with Total 0 and Ok true.
            decimal tfnl1 = rstDev.Value.Lineas.Sum(x => x.Total);
            rstDev.Value.Total = tfnl1;
            return rstDev;
        }

        /// <summary>
        /// Two addresses are equal only when via, street, number, floor and postcode all match
        /// after both sides are trimmed. The string comparison is ordinal and case-sensitive, so
        /// "Mayor " matches "Mayor" but "mayor" does not. Every field on both sides must be
        /// non-null, since Trim is called on each.
        /// </summary>
        private bool DireccionesIguales(Cli4VO _O, LLamadaDireccionVO _D)
        {
            if (_O.Via.Trim() == _D.Via.Trim()
                && _O.Direccion.Trim() == _D.Direccion.Trim()
                && _O.Numero.Trim() == _D.Numero.Trim()
                && _O.Piso.Trim() == _D.Piso.Trim()
                && _O.CodigoPostal.Trim() == _D.CodigoPostal.Trim())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same five-field trimmed comparison as DireccionesIguales, this time against a
        /// distribution's delivery address.
        /// </summary>
        private bool DistribucionDireccionesIguales(Cli4VO _O, DistribucionVO _D)
        {
            if (_O.Via.Trim() == _D.Via.Trim()
                && _O.Direccion.Trim() == _D.Direccion.Trim()
                && _O.Numero.Trim() == _D.Numero.Trim()
                && _O.Piso.Trim() == _D.Piso.Trim()
                && _O.CodigoPostal.Trim() == _D.CodigoPostal.Trim())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the first urban line in list order whose article matches or that covers all
        /// articles, and whose element and vehicle codes match exactly. If none matches, a new
        /// empty line is returned instead of null.
        /// </summary>
        private TarifaMensajeroUrbanoLineaVO TUL(TarifaMensajeroVO _Tarifa, string _ArticuloCodigo, string _ElementoCodigo, string _VehiculosCodigo)
        {
            TarifaMensajeroUrbanoLineaVO lineaDev = new TarifaMensajeroUrbanoLineaVO();

            TarifaMensajeroUrbanoLineaVO aux = new TarifaMensajeroUrbanoLineaVO();
            for (int i = 0; i < _Tarifa.Urbanos.Count; i++)
            {
                aux = _Tarifa.Urbanos[i];
                // Because the scan stops at the first match, an ArticuloTodos line placed before a
                // specific article's line also wins for that article.
                if (aux.ArticuloCodigo == _ArticuloCodigo || aux.ArticuloTodos)
                {
                    if (aux.ElementoCodigo == _ElementoCodigo && aux.VehiculoCodigo == _VehiculosCodigo)
                    {
                        lineaDev = _Tarifa.Urbanos[i];
                        return lineaDev;
                    }
                }
            }
            return lineaDev;
        }


        /// <summary>
        /// Returns a newly constructed national line rather than null when no entry matches, so
        /// callers test its TarifaCodigo.
        /// </summary>
        private TarifaMensajeroNacionalLineaVO TDL(TarifaMensajeroVO _Tarifa, string _ArticuloCodigo, DistribucionTipoEn _Transito)
        {
            TarifaMensajeroNacionalLineaVO lineaDev = new TarifaMensajeroNacionalLineaVO();

            for (int i = 0; i < _Tarifa.Nacionales.Count; i++)
            {
                // The first entry that matches wins, so entry order matters. An entry for the
                // exact article or for all articles matches only when the transit is the same.
                if ((_Tarifa.Nacionales[i].ArticuloCodigo == _ArticuloCodigo || _Tarifa.Nacionales[i].ArticuloTodos) && _Tarifa.Nacionales[i].Transito == _Transito)
                {
                    lineaDev = _Tarifa.Nacionales[i];
                    return lineaDev;
                }
            }
            return lineaDev;
        }

        /// <summary>
        /// Valora todos los personal albaranes 
        /// </summary>
        /// <param name="_Lst"></param>
        /// <param name="_p"></param>
        public void Valorar(BindingList<PersonaAlbaranVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("»ValorarPersonalMensajerosBLL.Valorar - Inicio", null);

            // Progress is reset for this run, and Maximo is set to the list size so that Contador
            // can reach it.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int val = 0;


            for (int i = 0; i < _Lst.Count; i++)
            {
                // Cancellation is checked before each line, so a line already in progress
                // finishes. After the break, the summary message and a second Final call below
                // still run.
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }

                _p.Contador += 1;

                // Label used in every progress message so that each error or success can be traced
                // to its line.
                string dmo = string.Format("Línea (Albarán: {0} - Persona: {1} - Cliente: {2} - Artículo: {3} - Fecha: {4:dd/MM/yyyy} - Departamento{5})", _Lst[i].PersonaAlbaran, _Lst[i].PersonaCodigo, _Lst[i].ClienteCodigo, _Lst[i].ArticuloCodigo, _Lst[i].Fecha, _Lst[i].DepartamentoCodigo);

                // Valuation fills _Lst[i] in place, which is why the same object is passed to
                // Grabar next.
                ResultVO<PersonaAlbaranVO> rstVal = Valorar(_Lst[i]);

                // A failed line is recorded and skipped; the remaining lines of the list are still
                // processed.
                if (!rstVal.Ok)
                {
                    _p.ErrorAdd(dmo + " > ERROR: " + rstVal.Message);
                    continue;
                }

                // Only successfully valued lines are saved, and perALbBll is already set here
                // because the successful Valorar call created it.
                ResultVO<PersonaAlbaranVO> rstGrb = perALbBll.Grabar(_Lst[i], false, null);

                if (!rstGrb.Ok)
                {
                    _p.ErrorAdd(dmo + " > ERROR: " + rstGrb.Message);
                    continue;
                }
                // val counts lines that were both valued and saved, not lines attempted.
                val += 1;

                _p.InfoAdd(dmo + " > Valorado correctamente");
            }

            _p.InfoAdd("Proceso finalizado. Líneas de albarán valoradas: " + val.ToString());
            _p.Final();
        }
        #endregion Métodos públicos
    }
}
