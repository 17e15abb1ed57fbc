/*
 * Builds a priced preview of a delivery note and chooses which set of measures and weights it is
 * billed by. AlbaranOpenBLL.PreprocesarOpen builds a working note from the input, keeping only
 * product lines and the contents. It values that note through ValoracionesV2BLL, drops
 * content-level lines, then generates a budget through FacturacionesV2_2BLL and returns the first
 * note of that result carrying the budget total. AlbaranPrioridadMedidasPesosBLL.Go computes a
 * volumetric weight for four measure sets (declared, cubicadora, central, manual) through the
 * nested PMK class, writes them onto the note and picks one by a priority string. MyrLst and Myr
 * pick the set whose larger of weight and volumetric weight is greatest, and the public callbacks
 * report intermediate values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;
using System.ComponentModel;

namespace Beltatra.FACT.BLL.Core
{
    public class AlbaranOpenBLL
    {
        /// <summary>
        /// Created once per instance from the configured invoicing path; PreprocesarOpen re-creates
        /// it if it has been set to null.
        /// </summary>
        FacturacionesV2_2BLL facBLL = new FacturacionesV2_2BLL(AppConfig.Instance.Paths.PathFac);
        ValoracionesV2BLL valBLL = new ValoracionesV2BLL();

        public AlbaranOpenBLL()
        {
        }

        /// <summary>
        /// Precondition: the note must be valued or flagged for manual weights and measures,
        /// otherwise a failure is returned with the note number padded to ten digits, e.g. 123
        /// becomes 0000000123.
        /// </summary>
        public ResultVO<AlbaranVO> PreprocesarOpen(AlbaranVO _alb, ProgresoVO _p1 = null)
        {
            AlbaranVO lo_forV;
            bool b;
            ResultVO<AlbaranVO> rvOk;
            List<AlbaranLineaVO> lnFull;
            ResultVO<FacturaVO> rvF;
            FacturaVO favo;
            AlbaranVO alb;

            if (!_alb.Valorado && _alb.FacturaPesosMedidasManual == false)
            {
                return new ResultVO<AlbaranVO>(false, $"El albaran: {_alb.Albaran.ToString().PadLeft(10, '0')}, No esta valorado o no tiene valoracion (pesos-medidas)", 0);
            }

            // A progress object is created when none is passed so IgnorarInfo can be set without
            // null checks below.
            if (_p1 == null)
            {
                _p1 = new ProgresoVO();
            }
            if (facBLL == null)
            {
                facBLL = new FacturacionesV2_2BLL(AppConfig.Instance.Paths.PathFac);
            }


            #region "Nuevo albaran para facturar evitando pagos y excedentes"

            // The working note gets its addresses, lines and contents rebuilt through Copiador
            // SSR, and only product-type lines are carried over; every other line type is left
            // out.
            lo_forV = Copiador<AlbaranVO, AlbaranVO>.SSR(_alb);

            lo_forV.Remitente = Copiador<DireccionVO, DireccionVO>.SSR(_alb.Remitente);
            lo_forV.Destinatario = Copiador<DireccionVO, DireccionVO>.SSR(_alb.Destinatario);

            lo_forV.Lineas = new BindingList<AlbaranLineaVO>();

            foreach (AlbaranLineaVO lin in _alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.Producto))
            {
                lo_forV.Lineas.Add(Copiador<AlbaranLineaVO, AlbaranLineaVO>.SSR(lin));
            }

            lo_forV.Contenido = new BindingList<AlbaranContenidoLineaVO>();

            foreach (AlbaranContenidoLineaVO cont in _alb.Contenido)
            {
                lo_forV.Contenido.Add(Copiador<AlbaranContenidoLineaVO, AlbaranContenidoLineaVO>.SSR(cont));
            }

            // A note that already has an invoice number above zero is flagged as having manual
            // weights and measures before valuation.
            if (lo_forV.Factura > 0)
            {
                lo_forV.FacturaPesosMedidasManual = true;
            }


            #endregion

            // b is true only when the note has no product lines, and it is passed as the fourth
            // argument of AlbaranesValorarV2.
            b = false;
            if (lo_forV.Lineas.Count == 0)
            {
                b = true;
            }

            // IgnorarInfo stays true during valuation and budget generation and is reset to false
            // on every return path after this point.
            _p1.IgnorarInfo = true;
            rvOk = valBLL.AlbaranesValorarV2(lo_forV, _p1, true, b);

            if (!rvOk.Ok)
            {
                _p1.IgnorarInfo = false;
                return new ResultVO<AlbaranVO>(rvOk);
            }

            // Of the valued lines, only product lines whose level is none of the three content
            // levels are kept; the list on rvOk.Value is cleared and refilled in place so the
            // budget sees just those.
            lnFull = new List<AlbaranLineaVO>();
            foreach (AlbaranLineaVO lin in rvOk.Value.Lineas)
            {
                if (lin.TipoLinea == LineaAlbaranTipo.Producto && 
                    lin.Nivel != AlbaranLineaNivelEn.ContenidoBase && 
                    lin.Nivel != AlbaranLineaNivelEn.ContenidoCompra &&
                    lin.Nivel != AlbaranLineaNivelEn.ContenidoRegistro)
                {
                    lnFull.Add(lin);
                }
            }
            rvOk.Value.Lineas.Clear();
            rvOk.Value.Lineas.AddRange(lnFull);


            rvF = facBLL.GenerarPresupuesto2(rvOk.Value, _p1);

            if (!rvF.Ok)
            {
                _p1.IgnorarInfo = false;
                return new ResultVO<AlbaranVO>(rvF);
            }

            favo = rvF.Value;

            // Only the first note of the generated invoice is read, and the invoice total is
            // copied onto it before it is returned.
            alb = favo.Albaranes[0];     //Solo debe haber un albaran

            alb.Total = favo.Total;
            _p1.IgnorarInfo = false;
            return new ResultVO<AlbaranVO>(alb, true, "", 1);
        }

    }
    
    

    public class AlbaranPrioridadMedidasPesosBLL
    {
        #region "Classes PMK"
        /// <summary>
        /// Holds one measure set (height, width, length, weight, factor), its computed volumetric
        /// weight and the source it was chosen as; each setter raises a change notification only
        /// when the value actually differs.
        /// </summary>
        public class PMK : BaseVO
        {
            /// <summary>
            /// Avisa del cambio de la propiedad desde la que se llama.
            /// </summary>
            private new void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
            {
                base.OnPropertyChanged(propertyName);
            }

            private decimal _alto;
            private decimal _ancho;
            private decimal _largo;
            private decimal _peso;
            private decimal _pesoVolumetrico;
            private decimal _cubicaje;
            private PesoTipoEn _prioridad;


            /// <summary>
            /// Only the four base measures are zeroed here; the other fields keep their default
            /// values.
            /// </summary>
            public PMK()
            {
                TelmedorLog.Trace($"{this.GetType().FullName}.{System.Reflection.MethodBase.GetCurrentMethod().Name}()");

                _alto = 0;
                _ancho = 0;
                _largo = 0;
                _peso = 0;
            }

            /// <summary>
            /// Assigns the measures and recomputes PesoVolumetrico; the result of PesoFinal is
            /// discarded, so on failure the previous volumetric weight stays.
            /// </summary>
            public void Go(decimal _Alto, decimal _Ancho, decimal _Largo, decimal _Peso, decimal _Cubicaje)
            {
                TelmedorLog.Trace($"{this.GetType().FullName}.{System.Reflection.MethodBase.GetCurrentMethod().Name}()");

                Alto = _Alto;
                Ancho = _Ancho;
                Largo = _Largo;
                Peso = _Peso;
                Cubicaje = _Cubicaje;
                _ = PesoFinal();

            }

            public decimal Alto
            {
                get { return _alto; }
                set
                {
                    if (value == _alto) return;
                    _alto = value;
                    OnPropertyChanged();
                }
            }

            public decimal Ancho
            {
                get { return _ancho; }
                set
                {
                    if (value == _ancho) return;
                    _ancho = value;
                    OnPropertyChanged();
                }
            }

            public decimal Largo
            {
                get { return _largo; }
                set
                {
                    if (value == _largo) return;
                    _largo = value;
                    OnPropertyChanged();
                }
            }

            public decimal Peso
            {
                get { return _peso; }
                set
                {
                    if (value == _peso) return;
                    _peso = value;
                    OnPropertyChanged();
                }
            }

            public decimal PesoVolumetrico
            {
                get { return _pesoVolumetrico; }
                set
                {
                    if (value == _pesoVolumetrico)
                        return;
                    _pesoVolumetrico = value;
                    OnPropertyChanged();
                }
            }

            public decimal Cubicaje
            {
                get { return _cubicaje; }
                set
                {
                    if (value == _cubicaje)
                        return;
                    _cubicaje = value;
                    OnPropertyChanged();
                }
            }

            public PesoTipoEn Prioridad
            {
                get { return _prioridad; }
                set
                {
                    if (value == _prioridad)
                        return;
                    _prioridad = value;
                    OnPropertyChanged();
                }
            }

            /// <summary>
            /// Each dimension is divided by 100, the three are multiplied together and by Cubicaje,
            /// then rounded to two decimals away from zero. Example: 50, 40, 30 with factor 250
            /// gives 0.5 × 0.4 × 0.3 × 250 = 15.00; 33, 33, 33 with 167 gives 6.001479, stored as
            /// 6.00. Exceptions such as decimal overflow are returned as a failed result.
            /// </summary>
            private ResultVO PesoFinal()
            {
                try
                {
                    decimal fkAlto = Alto / 100;
                    decimal fkAncho = Ancho / 100;
                    decimal fkLargo = Largo / 100;
                    decimal res1 = fkAlto * fkAncho * fkLargo * Cubicaje;
                    PesoVolumetrico = Math.Round(res1, 2, MidpointRounding.AwayFromZero);
                    return new ResultVO(true);
                }
                catch (Exception exc)
                {
                    return new ResultVO(false, exc.Message);
                }
            }
        }

        #endregion




        /// <summary>
        /// Each of the four set callbacks receives its volumetric weight right after it is
        /// computed, before the threshold below may zero it; CubicajeCalculo receives a summary
        /// text.
        /// </summary>
        public Action<decimal> DeclaradoCalculado;
        public Action<decimal> CubicadoraCalculado;
        public Action<decimal> CentralCalculado;
        public Action<decimal> ManualCalculado;
        public Action<string> CubicajeCalculo;

        public AlbaranPrioridadMedidasPesosBLL ()
        {
            
        }

        /// <summary>
        /// An empty or blank priority falls back to "0000", whose first digit 0 matches immediately
        /// and selects the greatest of all four sets.
        /// </summary>
        public PMK Go(AlbaranVO _Alb, decimal _Cubicaje, decimal _CubicajeDesde, string _Prioridad)
        {
            TelmedorLog.Trace($"{this.GetType().FullName}.{System.Reflection.MethodBase.GetCurrentMethod().Name}()");

            if (string.IsNullOrWhiteSpace(_Prioridad))
                _Prioridad = "0000";


            List<PMK> lsPesos = new List<PMK>();
            PMK pDeclarado = new PMK();
            PMK pCubicadora = new PMK();
            PMK pCentral = new PMK();
            PMK pManual = new PMK();

            pDeclarado.Go(_Alb.Alto, _Alb.Ancho, _Alb.Largo, _Alb.Peso, _Cubicaje);
            DeclaradoCalculado?.Invoke(pDeclarado.PesoVolumetrico);
            // When the sum of the three dimensions is below _CubicajeDesde, the volumetric weight
            // is zeroed on both the set and the note; with a threshold of 0 and non-negative
            // dimensions it is always kept.
            if (pDeclarado.Alto + pDeclarado.Ancho + pDeclarado.Largo >= _CubicajeDesde)
                _Alb.PesoVolumetrico = pDeclarado.PesoVolumetrico;  //Asignamos el peso del declarado al albaran
            else
            {
                pDeclarado.PesoVolumetrico = 0;
                _Alb.PesoVolumetrico = 0;   //Si no es superior lo dejamos a 0 comop el pMK ya que esta opcion es donde se calcula
            }
                
            pCubicadora.Go(_Alb.CubicadoraAlto, _Alb.CubicadoraAncho, _Alb.CubicadoraLargo, _Alb.CubicadoraPeso, _Cubicaje);
            CubicadoraCalculado?.Invoke(pCubicadora.PesoVolumetrico);
            if (pCubicadora.Alto + pCubicadora.Ancho + pCubicadora.Largo >= _CubicajeDesde)
                _Alb.CubicadoraVolumetrico = pCubicadora.PesoVolumetrico;  //Asignamos el peso de la cubicadora al albaran
            else
            {
                pCubicadora.PesoVolumetrico = 0;
                _Alb.CubicadoraVolumetrico = 0;   //Si no es superior lo dejamos a 0 comop el pMK ya que esta opcion es donde se calcula
            }
                
            pCentral.Go(_Alb.CentralAlto, _Alb.CentralAncho, _Alb.CentralLargo, _Alb.CentralPeso, _Cubicaje);
            CentralCalculado?.Invoke(pCentral.PesoVolumetrico);
            if (pCentral.Alto + pCentral.Ancho + pCentral.Largo >= _CubicajeDesde)
                _Alb.CentralVolumetrico = pCentral.PesoVolumetrico;  //Asignamos el peso de la central al albaran
            else
            {
                pCentral.PesoVolumetrico = 0;
                _Alb.CentralVolumetrico = 0;   //Si no es superior lo dejamos a 0 comop el pMK ya que esta opcion es donde se calcula
            }

            pManual.Go(_Alb.ManualAlto, _Alb.ManualAncho, _Alb.ManualLargo, _Alb.ManualPeso, _Cubicaje);
            ManualCalculado?.Invoke(pManual.PesoVolumetrico);
            if (pManual.Alto + pManual.Ancho + pManual.Largo >= _CubicajeDesde)
                _Alb.ManualVolumetrico = pManual.PesoVolumetrico;  //Asignamos el peso manual al albaran
            else
            {
                pManual.PesoVolumetrico = 0;
                _Alb.ManualVolumetrico = 0;   //Si no es superior lo dejamos a 0 comop el pMK ya que esta opcion es donde se calcula
            }

                




            // Stays a blank set when no source qualifies, so the caller then gets zero measures
            // and the default Prioridad.
            PMK ret = new PMK();

            // Each priority digit i from 0 to 3 is matched against positions 0 to 4 of _Prioridad
            // in that order: position 0 means greatest of all, 1 declared, 2 cubicadora, 3
            // central, 4 manual. A matched set with no weight and no volumetric weight moves on to
            // the next digit. Example "40123": digit 0 matches position 1 (declared); if declared
            // is empty, digit 1 tries cubicadora, then central, then manual, after which the loop
            // ends at i = 4.
            int i = 0;
            do
            {
                char c = i.ToString()[0];
                if (_Prioridad[0] == c)
                {
                    lsPesos.Add(pDeclarado);
                    lsPesos.Add(pCubicadora);
                    lsPesos.Add(pCentral);
                    lsPesos.Add(pManual);
                    // Comparison starts from the blank ret, so any set with a positive value
                    // replaces it; lsPesos is only filled on this branch.
                    ret = MyrLst(ret, lsPesos);
                    ret.Prioridad = PesoTipoEn.MayorPeso;
                    break;
                }
                else if (_Prioridad[1] == c)
                {
                    if (pDeclarado.Peso > 0 || pDeclarado.PesoVolumetrico > 0)
                    {
                        // ret becomes the very same object as the chosen set, so setting
                        // Prioridad, and any later zeroing, changes that set too.
                        ret = pDeclarado;
                        ret.Prioridad = PesoTipoEn.Declarado;
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
                else if (_Prioridad[2] == c)
                {
                    if (pCubicadora.Peso > 0 || pCubicadora.PesoVolumetrico > 0)
                    {
                        ret = pCubicadora;
                        ret.Prioridad = PesoTipoEn.Cubicadora;
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
                else if (_Prioridad[3] == c)
                {
                    if (pCentral.Peso > 0 || pCentral.PesoVolumetrico > 0)
                    {
                        ret = pCentral;
                        ret.Prioridad = PesoTipoEn.Informe;
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
                else if (_Prioridad[4] == c)
                {
                    if (pManual.Peso > 0 || pManual.PesoVolumetrico > 0)
                    {
                        ret = pManual;
                        ret.Prioridad = PesoTipoEn.Manual;
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }

            } while (i < 4);

            // The summary text is built before the final threshold check, so it shows the
            // volumetric weight as it was before any zeroing.
            decimal lkFinalV = ret.Alto + ret.Ancho + ret.Largo;

            if (CubicajeCalculo != null)
            {
                string cubicaje = $"Cubicaje:{_Cubicaje.ToString("0.00")} [PKO:{ret.PesoVolumetrico.ToString("0.00")} CubDesde:{_CubicajeDesde.ToString("0.00")} TotalM:{lkFinalV.ToString("0.00")} P:{ret.Prioridad}]";
                CubicajeCalculo(cubicaje);
            }


            // Only a positive threshold can zero the result here; the note's own volumetric fields
            // were already written above and are not touched again.
            if (_CubicajeDesde > 0 && lkFinalV < _CubicajeDesde)
            {
                ret.PesoVolumetrico = 0;
            }



            return ret;
        }

        /// <summary>
        /// Walks the list and replaces the current pick only when the larger of weight and
        /// volumetric weight of an entry is strictly greater, so on ties the earlier one wins.
        /// Example: declared weight 10 and volumetric 12 scores 12, cubicadora 15 and 8 scores 15,
        /// so cubicadora is chosen. The returned object is one of the passed instances, not a new
        /// one.
        /// </summary>
        public PMK MyrLst(PMK Factura, List<PMK> Listado)
        {
            TelmedorLog.Trace($"{this.GetType().FullName}.{System.Reflection.MethodBase.GetCurrentMethod().Name}()");

            for (int i = 0; i < Listado.Count; i++)
            {
                decimal f = Myr(Factura.Peso, Factura.PesoVolumetrico);
                decimal l = Myr(Listado[i].Peso, Listado[i].PesoVolumetrico);
                if (f < l)
                {
                    Factura = Listado[i];
                }
            }

            return Factura;
        }

        /// <summary>
        /// Returns the larger of the two values; when they are equal, _vl is returned, which is the
        /// same number.
        /// </summary>
        public decimal Myr(decimal _ps, decimal _vl)
        {
            TelmedorLog.Trace($"{this.GetType().FullName}.{System.Reflection.MethodBase.GetCurrentMethod().Name}()");
            if (_ps > _vl) { return _ps; } else { return _vl; }
        }
    }
}
