/*
 * Calls the Tipsa web service to get kilometres for towns, and also builds label barcodes and
 * tracking numbers from a delivery note's agency codes and number. TipsaWebKM_Iniciar splits the
 * towns into blocks and runs each block on its own background thread. TipsaWebKM_Calcular splits
 * them the same way but runs the blocks one after another on the caller's thread. Both log in once
 * per block and retry each failed call up to ten times. Results are written back onto the town
 * objects, and progress, alerts and errors go through the shared ProgresoVO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Beltatra.FACT.DAL;
using Beltatra.FACT.Plataformas.TipsaWebService;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.TIPSA
{
    public partial class TipsaWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Concatenates the charge agency code, the origin agency code, the note number zero-padded
        /// to 10 digits and the package number padded to 4. For example, codes "A" and "B", note
        /// 123 and package 5 give "AB00000001230005".
        /// </summary>
        public ResultVO<string> CBEtiquetaPuente(AlbaranVO _Alb, int _NumeroBulto)
        {
            return new ResultVO<string>(_Alb.AgenciaCargoCodigo + _Alb.AgenciaOrigenCodigo + _Alb.Albaran.ToString().PadLeft(10, '0') + _NumeroBulto.ToString("0000"), true, "", 1);
        }
        /// <summary>
        /// An expedition number that is already set wins; otherwise the code is the same prefix as
        /// the label barcode, without the package number.
        /// </summary>
        public ResultVO<string> CalculoSeguimiento(AlbaranVO _Alb)
        {
            if (!String.IsNullOrEmpty(_Alb.ExpedicionNumero))
            {
                ResultVO<string> res = new ResultVO<string>(_Alb.ExpedicionNumero, true, "", 1);

                return res;
            }
            else
            {
                ResultVO<string> res = new ResultVO<string>(_Alb.AgenciaCargoCodigo + _Alb.AgenciaOrigenCodigo + _Alb.Albaran.ToString().PadLeft(10, '0'), true, "", 1);

                return res;
            }
        }



        /// <summary>
        /// Splits the towns into consecutive blocks of Count / NumeroHilos (the last block also
        /// takes the remainder) and starts one
        /// background thread per block. It returns at once; results are written into the
        /// PoblacionRutaVO objects and reported through _p. With zero threads nothing runs and
        /// nothing is divided.
        /// </summary>
        public void TipsaWebKM_Iniciar(ProgresoVO _p, List<PoblacionRutaVO> _arrPoblaciones)
        {
            // ***************************************************************************************
            // LANZAMOS LA EJECUCIÓN ASÍNCRONA, DE FORMA QUE RECOGEMOS LA BARRA DE PROGRESO Y MENSAJES
            // ***************************************************************************************
            _p.Mensaje = "Tipsa web service - cálculo de kilómetros, número hilos:" + _p.NumeroHilos.ToString();
            // s is the start index of the next block; it grows by Count / NumeroHilos after each
            // thread is set up.
            int s = 0;

            for (int i = 0; i < _p.NumeroHilos; i++)
            {
                // The lambda captures this copy, because the for variable i is shared across
                // iterations and would have moved on by the time the thread runs.
                int miHilo = i;
                List<PoblacionRutaVO> lista = new List<PoblacionRutaVO>();

                // Each block gets its own login. A failed login is only reported, and the loop
                // still goes on to set up the block.
                ResultVO<string> loginRes = Login();
                if (!loginRes.Correcto)
                {
                    _p.Error("Error logueando en Tipsa:" + loginRes.Mensaje);
                }

                // Every block but the last takes Count / NumeroHilos towns; the last takes
                // whatever remains. For example, 10 towns on 3 threads gives blocks of 3, 3 and 4,
                // starting at s = 0, 3 and 6.
                for (int x = 0; x < (i == _p.NumeroHilos - 1 ? _arrPoblaciones.Count - s : _arrPoblaciones.Count / _p.NumeroHilos); x++)
                {
                    {
                        if (s + x < _arrPoblaciones.Count)
                        {

                            lista.Add(_arrPoblaciones[s + x]);
                        }
                    }
                }
                s = s + _arrPoblaciones.Count / _p.NumeroHilos;
                // The bar maximum is always the full town count, because all threads add to the
                // same Contador.
                _p.Configurar_MaximoValorBarra(_arrPoblaciones.Count);

                Thread t = new Thread(delegate ()
                {
                    using (WebServService Ws = new WebServService())
                    {
                        Ws.Url = "http://tipsa.mooveapp.es/ws/WebServService.asmx";
                        Ws.ROClientIDHeaderValue = new ROClientIDHeader();
                        Ws.ROClientIDHeaderValue.ID = loginRes.Value;

                        foreach (PoblacionRutaVO p in lista)
                        {
                            // Contador is shared by all threads and is bumped for every town
                            // reached, including the one where cancellation is noticed.
                            _p.Contador++;

                            if (_p.EsCancelar)
                            {
                                break;
                            }
                            int Intentos = 0;
                            bool isKMO = p.KM0;
                            double KM = 0;

                            // The loop exits on a KM0 town, on a successful call, or by leaving
                            // the whole thread after the tenth failure.
                            while (true)
                            {
                                Intentos++;
                                // KM0 towns skip the service; any stored kilometres are cleared to
                                // zero.
                                if (p.KM0)
                                {
                                    if (p.Kilometros > 0)
                                    {
                                        p.Kilometros = 0;

                                        if (_p.Contador % 20 == 0)
                                        {
                                            _p.Mensaje = string.Format("H:{0}: Pobl:{1} CP:{2} Km: {3}", miHilo, p.PoblacionNombre, p.CodigoPostal, p.Kilometros);
                                        }
                                    }
                                    break;
                                }

                                isKMO = false;
                                KM = 0;

                                try
                                {
                                    // The service value is rounded up and doubled: 12.3 becomes 13
                                    // and then 26.
                                    KM = Ws.ConsKilometros(p.PoblacionNombre, p.CodigoPostal, out isKMO);
                                    KM = Math.Ceiling(KM);
                                    KM = KM * 2;

                                    break;
                                }
                                catch (Exception ex)
                                {
                                    // The first nine failures are logged as alerts and the call is
                                    // retried. On the tenth, return ends this thread, so the rest
                                    // of its block is skipped and no finished message is sent.
                                    if (Intentos < 10)
                                    {
                                        _p.AlertaAdd(ex.Message);
                                        _p.AlertaAdd(string.Format("Pobl.: {0}, intentando de nuevo el servicio web (intento {1})", p.PoblacionNombre, Intentos));
                                    }
                                    else
                                    {
                                        _p.ErrorAdd(ex.Message);
                                        return;
                                    }
                                }
                            }

                            // The town is written only when the kilometres or the KM0 flag
                            // actually change. Progress text is refreshed on every 20th counter
                            // value.
                            if (p.Kilometros != (decimal)KM || p.KM0 != isKMO)
                            {
                                p.Kilometros = (decimal)KM;
                                p.KM0 = isKMO;

                                if (_p.Contador % 20 == 0)
                                {
                                    _p.Mensaje = string.Format("H:{0}: Pobl:{1} CP:{2} Km: {3}", miHilo, p.PoblacionNombre, p.CodigoPostal, p.Kilometros);
                                }
                            }
                        }
                    }
                    _p.Mensaje = string.Format("Hilo {0} finalizado", miHilo);
                    lista.Clear();
                });
                // As a background thread it does not keep the process alive, and the method
                // returns without waiting for it.
                t.IsBackground = true;
                t.SetApartmentState(ApartmentState.STA);

                t.Start();
            }
        }
        /// <summary>
        /// Runs synchronously, block by block, with the same split as TipsaWebKM_Iniciar. It
        /// returns the same list it was given, with the town objects updated in place.
        /// </summary>
        public List<PoblacionVO> TipsaWebKM_Calcular(ProgresoVO _p, List<PoblacionVO> _arrPoblaciones)
        {
            int s = 0;

            for (int i = 0; i < _p.NumeroHilos; i++)
            {
                int miHilo = i;
                List<PoblacionVO> lista = new List<PoblacionVO>();

                ResultVO<string> loginRes = Login();
                if (!loginRes.Correcto)
                {
                    // se usa AlertaAdd, por si es por una sola población
                    _p.AlertaAdd("Error logueando en Tipsa:" + loginRes.Mensaje);
                }

                for (int x = 0; x < (i == _p.NumeroHilos - 1 ? _arrPoblaciones.Count - s : _arrPoblaciones.Count / _p.NumeroHilos); x++)
                {
                    {
                        if (s + x < _arrPoblaciones.Count)
                        {

                            lista.Add(_arrPoblaciones[s + x]);
                        }
                    }
                }
                s = s + _arrPoblaciones.Count / _p.NumeroHilos;
                _p.Configurar_MaximoValorBarra(_arrPoblaciones.Count);

                using (WebServService Ws = new WebServService())
                {
                    Ws.Url = "http://tipsa.mooveapp.es/ws/WebServService.asmx";
                    Ws.ROClientIDHeaderValue = new ROClientIDHeader();
                    Ws.ROClientIDHeaderValue.ID = loginRes.Value;

                    foreach (PoblacionVO p in lista)
                    {
                        // The not-found flag is reset per town, so it only reflects this run.
                        p.NoEncontrada = false;
                        _p.Contador++;

                        if (_p.EsCancelar)
                        {
                            // This break leaves only the current block. Each later block still
                            // logs in, then stops at its first town.
                            break;
                        }
                        int Intentos = 0;
                        bool isKMO = p.KM0;
                        double KM = 0;

                        while (true)
                        {
                            Intentos++;
                            if (p.KM0)
                            {
                                if (p.Kilometros > 0)
                                {
                                    p.Kilometros = 0;

                                    if (_p.Contador % 20 == 0)
                                    {
                                        _p.Mensaje = string.Format("H:{0}: Pobl:{1} CP:{2} Km: {3}", miHilo, p.PoblacionNombre, p.CodigoPostal, p.Kilometros);
                                    }
                                }
                                break;
                            }

                            isKMO = false;
                            KM = 0;

                            try
                            {
                                KM = Ws.ConsKilometros(p.PoblacionNombre, p.CodigoPostal, out isKMO);
                                KM = Math.Ceiling(KM);
                                KM = KM * 2;

                                break;

                            }
                            catch (Exception ex)
                            {
                                // Excepcion de PoblacionNoEncontrada:  Modificamos la poblacion con el nombre correcto según Tipsa y continuamos con el proceso
                                if (ex.Message.Contains("PoblacionNoEncontrada"))
                                {
                                    // The part of the message after "dlg-100", trimmed, is taken
                                    // as the name. If it is blank, the retry loop ends with KM at
                                    // 0; otherwise the town is flagged and retries continue.
                                    var NombrePoblacion = ex.Message.Split(new string[] { "dlg-100" }, StringSplitOptions.None)[1].Trim();

                                    if (string.IsNullOrWhiteSpace(NombrePoblacion))
                                        break;

                                    p.NoEncontrada = true;

                                }

                                // After ten failures the loop ends with KM at 0 and isKMO false,
                                // and those values are then written onto the town.
                                if (Intentos < 10)
                                {
                                    _p.AlertaAdd(ex.Message);
                                    _p.AlertaAdd(string.Format("Pobl.: {0}, intentando de nuevo el servicio web (intento {1})", p.PoblacionNombre, Intentos));
                                }
                                else
                                {
                                    _p.ErrorAdd(ex.Message);
                                    break;
                                }
                            }
                        }

                        // A town that changed or was not found counts as a valid row for
                        // FilaValida; unchanged towns are reported as not valid. If the old
                        // kilometres were non-zero, the change also counts as a calculation error:
                        // 30 replaced by 26 adds one to ErroresCalculo.
                        if (p.Kilometros != (decimal)KM || p.KM0 != isKMO || p.NoEncontrada)
                        {
                            //Si es distinto lo consideramos como error
                            if (p.Kilometros != 0)
                                p.ErroresCalculo += 1;

                            p.Kilometros = (decimal)KM;
                            p.KM0 = isKMO;
                            _p.FilaValida(true);

                            if (_p.Contador % 20 == 0)
                            {
                                _p.Mensaje = string.Format("H:{0}: Pobl:{1} CP:{2} Km: {3}", miHilo, p.PoblacionNombre, p.CodigoPostal, p.Kilometros);
                            }
                        }
                        else
                            _p.FilaValida(false);
                    }
                }
                // Sent once each block has been processed, whether it ran to the end or was cut
                // short by cancellation.
                _p.Mensaje = string.Format("Hilo {0} finalizado", miHilo);
                lista.Clear();
            }

            return _arrPoblaciones;
        }
    }
}
