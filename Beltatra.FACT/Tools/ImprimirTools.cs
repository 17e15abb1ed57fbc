/*
 * Turns albaranes and recogidas into printed labels and paper documents. The public
 * EtiquetaImprimir overloads copy their input into an array, store the speech flag in the static
 * ImprimiryHablar and hand off to EtiquetaImprimirEnvios or EtiquetaImprimirRecogidas. Those two
 * pick a renderer from u.s.EtiquetaCodigo: EPL or ZPL text sent raw through ImprimirTxtCodigo, or
 * bitmaps drawn by PrintImage on a PrintDocument. Every label path needs
 * u.s.ImpresoraTermicaNombre and reports its outcome through ResultVO, and many failures are also
 * shown in an XtraMessageBox. The DistribucionVO methods look each entry up and route it by its
 * Transito, while RecogidaImprimir and TarifaMensajeroImprimir build DevExpress reports for the
 * paper printer or a preview.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Beltatra.FACT.VO;
using System.Drawing.Printing;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using System.ComponentModel;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.Reportes;
using Beltatra.Commons.Tools;

using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using System.Threading;

namespace Beltatra.FACT.Tools {
    internal class ImprimirTools {

        public ImprimirTools() {
        }
     
        /// <summary>
        /// Speech flag shared by every label path. Each public overload sets it before dispatch,
        /// and it is read by the bitmap loops and by the AlProcesarEnvio handler. Being static, it
        /// holds the value from the most recent call.
        /// </summary>
        private static bool ImprimiryHablar { get; set; }
        private static EtiquetaCodigoEn EtiquetaCodigo { get; set; }
      
        /// <param name="_p1"> para informar del procesamieto </param>
        internal static ResultVO EtiquetaImprimir(System.ComponentModel.BindingList<AlbaranVO> _Albs, bool _ImprimiryHablar = false, ProgresoVO _p1=null) {

            // The flag must be stored before dispatch because the downstream loops read the static
            // property.
            ImprimiryHablar = _ImprimiryHablar;

            // Copies the BindingList into a plain list, keeping its order, so it can become the
            // array that every private path takes.
            List<AlbaranVO> lst = new List<AlbaranVO>();
            for (int t = 0; t < _Albs.Count; t++) {
                lst.Add(_Albs[t]);
            }

            // Passes _Bulto as 0 and forwards _p1, so validation errors also reach the caller's
            // progress object.
            return EtiquetaImprimirEnvios(lst.ToArray(),0, _ImprimiryHablar, _p1);
        }

        internal static ResultVO EtiquetaImprimir(AlbaranVO _Alb, int _Bulto = 0, bool _ImprimiryHablar = false) {

            // Single albarán: it is wrapped in a one-element array and the caller's _Bulto is
            // kept.
            ImprimiryHablar = _ImprimiryHablar;

            List<AlbaranVO> lst = new List<AlbaranVO>();
            lst.Add(_Alb);

            return EtiquetaImprimirEnvios(lst.ToArray(), _Bulto);
        }

        internal static ResultVO EtiquetaImprimir(List<AlbaranVO> _Albs, bool _ImprimiryHablar = false) {

            ImprimiryHablar = _ImprimiryHablar;

            // The list is converted straight to an array.
            return EtiquetaImprimirEnvios(_Albs.ToArray(),0);
        }

        /// <summary>
        /// Validates every albarán before anything is printed, then dispatches on
        /// u.s.EtiquetaCodigo. Validation stops at the first albarán that fails, records its
        /// message in _p1 and returns, so nothing in the set is printed. A null _p1 is replaced
        /// with a fresh ProgresoVO so that ErrorAdd can always be called.
        /// </summary>
        private static ResultVO EtiquetaImprimirEnvios(AlbaranVO[] _Albs, int _Bulto = 0, bool _ImprimiryHablar = false, ProgresoVO _p1=null) {

            AlbaranLineasBLL bLl = new AlbaranLineasBLL();

            if (_p1 == null) 
                _p1 = new ProgresoVO();

            ResultVO re = new ResultVO();

            for (int t = 0; t < _Albs.Length; t++) {
                AlbaranVO v = _Albs[t];

                // An albarán with PortesDebido must be Valorado unless FacturaPesosMedidasManual
                // is set. For example, PortesDebido true, Valorado false and
                // FacturaPesosMedidasManual false fails here.
                if (v.PortesDebido && !v.Valorado && !v.FacturaPesosMedidasManual) {
                    string e1 = $"El Albaran {v.Albaran} no esta valorado.";
                    _p1.ErrorAdd(e1);
                    return new ResultVO(false, e1);
                }

                if (v.PortesDebido) {
                    // PortesDebido albaranes need their importe lines. If none are loaded, they
                    // are fetched by albarán number and stored in v.Lineas.
                    if (v.Lineas == null || v.Lineas.Count == 0) {
                        ResultVO<BindingList<AlbaranLineaVO>> r2 = bLl.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Importe, v.Albaran);
                        if (!r2.Ok) {
                            _p1.ErrorAdd(r2.Message);
                            return new ResultVO(false, r2.Message);
                        }
                        v.Lineas = r2.Value;
                    }

                    // Checked again after the fetch, because a successful lookup that returns no
                    // lines is still an error.
                    if (v.Lineas == null || v.Lineas.Count==0) {
                        string e1 = $"No hay líneas de importe del albarán {v.Albaran}.";
                        _p1.ErrorAdd(e1);
                        return new ResultVO(false, e1);
                    }
                }
            }

            // MAP_BIT and any value without its own case fall to the System.Drawing bitmap path.
            // MAP_BIT_SK uses the SkiaSharp images.
            switch (u.s.EtiquetaCodigo) {
                case EtiquetaCodigoEn.EPL:
                    re= EtiquetaEnvioImprimirEPL(_Albs, _Bulto, _ImprimiryHablar);
                    break;

                case EtiquetaCodigoEn.ZPL:
                    re = EtiquetaEnvioImprimirZPL(_Albs, _Bulto, _ImprimiryHablar);
                    break;

                case EtiquetaCodigoEn.MAP_BIT_SK:
                    re = EtiquetaImprimirBitMapSK(_Albs, _Bulto, _ImprimiryHablar);
                    break;

                default:
                    re = EtiquetaImprimirBitMap(_Albs, _Bulto, _ImprimiryHablar);
                    break;
            }

            return re;
        }


        internal static ResultVO EtiquetaImprimir(BindingList<RecogidaVO> _Recs, bool _ImprimiryHablar = false) {

            // Recogida overloads mirror the albarán ones but skip validation and go straight to
            // EtiquetaImprimirRecogidas.
            ImprimiryHablar = _ImprimiryHablar;

            List<RecogidaVO> lst = new List<RecogidaVO>();
            for (int t = 0; t < _Recs.Count; t++) {
                lst.Add(_Recs[t]);
            }

            return EtiquetaImprimirRecogidas(lst.ToArray());
        }

        internal static ResultVO EtiquetaImprimir(RecogidaVO _rec, int _Bulto = 0, bool _ImprimiryHablar = false) {

            ImprimiryHablar = _ImprimiryHablar;

            List<RecogidaVO> lst = new List<RecogidaVO>();
            lst.Add(_rec);

            return EtiquetaImprimirRecogidas(lst.ToArray(), _Bulto);
        }

        internal static ResultVO EtiquetaImprimir(List<RecogidaVO> _Recs, bool _ImprimiryHablar = false) {

            ImprimiryHablar = _ImprimiryHablar;

            return EtiquetaImprimirRecogidas(_Recs.ToArray());
        }

        /// <summary>
        /// Recogidas use their own mapping: MAP_BIT goes to bitmaps, EPL and ZPL go to raw code,
        /// and every other value, MAP_BIT_SK included, falls back to EPL.
        /// </summary>
        private static ResultVO EtiquetaImprimirRecogidas(RecogidaVO[] _Recs, int _Bulto = 0, bool _ImprimiryHablar = false) {

            ResultVO re = new ResultVO();

            switch (u.s.EtiquetaCodigo) {
                case EtiquetaCodigoEn.MAP_BIT:
                    re = EtiquetaImprimirBitMap(_Recs, _Bulto, _ImprimiryHablar);
                    break;

                case EtiquetaCodigoEn.EPL:
                    re = EtiquetaRecogidaImprimirEPL(_Recs, _Bulto, _ImprimiryHablar);
                    break;

                case EtiquetaCodigoEn.ZPL:
                    re = EtiquetaRecogidaImprimirZPL(_Recs, _Bulto, _ImprimiryHablar);
                    break;

                default:
                    re = EtiquetaRecogidaImprimirEPL(_Recs, _Bulto, _ImprimiryHablar);
                    break;
            }

            return re;
        }


        #region EtiquetaImprimirBitMapSK
        /// <summary>
        /// Renders albarán labels with SkiaSharp and prints each as a bitmap, batch by batch. It
        /// checks the printer name and empty input, splits the albaranes into batches by Bultos,
        /// and then for each batch runs the per-albarán calls, generates the images, prints them
        /// with scale correction and releases them. If a later batch fails, the method returns an
        /// error after earlier batches have already printed.
        /// </summary>
        private static ResultVO EtiquetaImprimirBitMapSK(AlbaranVO[] _Albs, int _Bulto = 0, bool _ImprimiryHablar = false) {
            

            if (string.IsNullOrWhiteSpace(u.s.ImpresoraTermicaNombre)) {
                XtraMessageBox.Show("Impresora termica sin definir. Consulta con tu administrador.", "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return new ResultVO(false, "Impresora termica sin definir. Consulta con tu administrador.");
            }
            
            if (_Albs.Length<1)
                return new ResultVO(false, "No hay nada para etiquetar");

            PlataformaEtiqBLL ppBLL = new PlataformaEtiqBLL();

            // A batch closes once its Bultos total exceeds 9. With Bultos 4, 3 and 5 the total
            // reaches 12 on the third albarán, so those three form one batch and counting
            // restarts. An albarán with 15 Bultos closes a batch by itself, and no albarán is
            // split across batches.
            List<List<AlbaranVO>> lsta = new List<List<AlbaranVO>>();
            List<AlbaranVO> lst1 = new List<AlbaranVO>();
            int etiq = 0;
            foreach (AlbaranVO _Alb in _Albs) {
                etiq += _Alb.Bultos;
                lst1.Add(_Alb);
                if (etiq > 9) {
                    lsta.Add(lst1);
                    lst1 = new List<AlbaranVO>();
                    etiq = 0;
                }
            }
            // The last partial batch, with a total of 9 or less, is kept.
            if (lst1.Count > 0)
                lsta.Add(lst1);


            foreach (List<AlbaranVO> _l1 in lsta) {

                // Forces a full collection and waits for finalizers before each batch, so images
                // released by the previous batch are reclaimed before new ones are generated.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // u.c.ImpresionControlGrabar and the optional speech run for every albarán of the
                // batch before its labels are generated, so they still happen if generation then
                // fails.
                for (int a = 0; a < _l1.Count; a++) {
                    AlbaranVO v = _l1[a];
                    u.c.ImpresionControlGrabar(v);

                    if (ImprimiryHablar)
                        AlbaranHablar.Hablar(v);
                }

                // Each tuple pairs a print job name (Item1) with its SKImage (Item2).
                ResultVO<List<Tuple<string, SKImage>>> r4 = ppBLL.GenerarEtiquetaBitMapSK(_l1.ToArray(), _Bulto, true);

                if (!r4.Ok) {
                    XtraMessageBox.Show(r4.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return new ResultVO(false, r4.Message);
                }

                if (r4.Value.Count == 0) {
                    XtraMessageBox.Show("No se ha generado ninguna etiqueta.", "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return new ResultVO(false, "No se ha generado ninguna etiqueta.");
                }


                if (!string.IsNullOrWhiteSpace(u.s.ImpresoraTermicaNombre)) {
                    for (int t = 0; t < r4.Value.Count; t++) {
                        
                        Bitmap img = new Bitmap(r4.Value[t].Item2.ToBitmap());

                        // The image is converted to a System.Drawing bitmap and printed with scale
                        // correction on. PrintImage shows its own errors and returns nothing, so
                        // the loop carries on.
                        PrintImage(r4.Value[t].Item2.ToBitmap(), u.s.ImpresoraTermicaNombre, r4.Value[t].Item1, true);

                        // Waits 800 ms between the print jobs sent to the thermal printer.
                        Thread.Sleep(800);
                    }
                }

                // The batch's images are cleared and the result is disposed before the next batch.
                r4.Value.Clear();
                r4.Dispose();
            }

            return new ResultVO(true, "");
        }
        #endregion



        #region EtiquetaImprimirBitMap
        /// <summary>
        /// Same flow as the SkiaSharp variant, but the generator returns System.Drawing bitmaps and
        /// they are printed without scale correction.
        /// </summary>
        private static ResultVO EtiquetaImprimirBitMap(AlbaranVO[] _Albs, int _Bulto = 0, bool _ImprimiryHablar = false) {

            if (string.IsNullOrWhiteSpace(u.s.ImpresoraTermicaNombre)) {
                XtraMessageBox.Show("Impresora termica sin definir. Consulta con tu administrador.", "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return new ResultVO(false, "Impresora termica sin definir. Consulta con tu administrador.");
            }

            if (_Albs.Length < 1)
                return new ResultVO(false, "No hay nada para etiquetar");

            PlataformaEtiqBLL ppBLL = new PlataformaEtiqBLL();


            List<List<AlbaranVO>> lsta = new List<List<AlbaranVO>>();
            List<AlbaranVO> lst1 = new List<AlbaranVO>();
            int etiq = 0;
            foreach (AlbaranVO _Alb in _Albs) {
                etiq += _Alb.Bultos;
                lst1.Add(_Alb);
                if (etiq > 9) {
                    lsta.Add(lst1);
                    lst1 = new List<AlbaranVO>();
                    etiq = 0;
                }
            }
            if (lst1.Count > 0)
                lsta.Add(lst1);


            foreach (List<AlbaranVO> _l1 in lsta) {

                GC.Collect();
                GC.WaitForPendingFinalizers();

                for (int a = 0; a < _l1.Count; a++) {
                    AlbaranVO v = _l1[a];

                    u.c.ImpresionControlGrabar(v);

                    if (ImprimiryHablar)
                        AlbaranHablar.Hablar(v);
                }

                ResultVO<List<Bitmap>> r4 = ppBLL.GenerarEtiquetaBitMap(_l1.ToArray(), _Bulto, true);

                if (!r4.Ok) {
                    XtraMessageBox.Show(r4.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return new ResultVO(false, r4.Message);
                }

                if (r4.Value.Count == 0) {
                    XtraMessageBox.Show("No se ha generado ninguna etiqueta.", "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return new ResultVO(false, "No se ha generado ninguna etiqueta.");
                }


                if (!string.IsNullOrWhiteSpace(u.s.ImpresoraTermicaNombre)) {
                    for (int t = 0; t < r4.Value.Count; t++) {
                        // Every generated bitmap must carry a Tag, since Tag.ToString() supplies
                        // the print job name.
                        PrintImage(r4.Value[t], u.s.ImpresoraTermicaNombre, r4.Value[t].Tag.ToString(), false);

                        Thread.Sleep(800);
                    }
                }

                r4.Value.Clear();
                r4.Dispose();
            }

            return new ResultVO(true, "");
        }
        #endregion
        #region EtiquetaEnvioImprimirEPL
        private static ResultVO EtiquetaEnvioImprimirEPL(AlbaranVO[] _Albs, int _Bulto = 0, bool _ImprimiryHablar = false) {
            // Fixes the code format to EPL for the shared albarán code path.
            return EtiquetaEnvioImprimirCodigo(_Albs, EtiquetaCodigoEn.EPL, _Bulto, _ImprimiryHablar);
        }
        #endregion
        #region EtiquetaEnvioImprimirZPL
        private static ResultVO EtiquetaEnvioImprimirZPL(AlbaranVO[] _Albs, int _Bulto = 0, bool _ImprimiryHablar = false) {
            // Fixes the code format to ZPL for the shared albarán code path.
            return EtiquetaEnvioImprimirCodigo(_Albs, EtiquetaCodigoEn.ZPL, _Bulto, _ImprimiryHablar);
        }
        #endregion


        #region EtiquetaRecogidaImprimirEPL
        private static ResultVO EtiquetaRecogidaImprimirEPL(RecogidaVO[] _Recs, int _Bulto = 0, bool _ImprimiryHablar = false) {
            // Fixes the code format to EPL for the shared recogida code path.
            return EtiquetaRecogidaImprimirCodigo(_Recs, EtiquetaCodigoEn.EPL, _Bulto, _ImprimiryHablar);
        }
        #endregion
        #region EtiquetaRecogidaImprimirZPL
        private static ResultVO EtiquetaRecogidaImprimirZPL(RecogidaVO[] _Recs, int _Bulto = 0, bool _ImprimiryHablar = false) {
            // Fixes the code format to ZPL for the shared recogida code path.
            return EtiquetaRecogidaImprimirCodigo(_Recs, EtiquetaCodigoEn.ZPL, _Bulto, _ImprimiryHablar);
        }
        #endregion


        #region EtiquetaEnvioImprimirCodigo
        /// <summary>
        /// Generates EPL or ZPL text labels for the albaranes and sends each one to the thermal
        /// printer as raw text. re starts as a failure with a generic message and is switched to
        /// success only after all labels are sent. A missing printer or empty input returns without
        /// a message box, while generator errors and an empty label list are shown to the user.
        /// </summary>
        private static ResultVO EtiquetaEnvioImprimirCodigo(AlbaranVO[] _Albs, EtiquetaCodigoEn _Codigo, int _Bulto = 0, bool _ImprimiryHablar = false) {
            ResultVO re = new ResultVO();
            re.Ok = false;
            re.Message = "Error al generar la etiqueta.";

            if (string.IsNullOrWhiteSpace(u.s.ImpresoraTermicaNombre)) {
                re.Ok = false;
                re.Message = "Impresora termica sin definir. Consulta con tu administrador.";
                return re;
            }

            if (_Albs.Length < 1) {
                re.Ok = false;
                re.Message = "No hay nada para etiquetar";
                return re;
            }

            PlataformaEtiqBLL ppBLL = new PlataformaEtiqBLL();

            // Whenever ppBLL raises AlProcesarEnvio, the handler calls u.c.ImpresionControlGrabar
            // for that albarán and speaks it when the static ImprimiryHablar flag is set.
            ppBLL.AlProcesarEnvio += new System.Action<AlbaranVO>(_o => {
                u.c.ImpresionControlGrabar(_o);

                if (ImprimiryHablar)
                    AlbaranHablar.Hablar(_o);
            });

            ResultVO<List<EtiquetaVO>> r4 = new ResultVO<List<EtiquetaVO>>();
            // Only EPL and ZPL produce labels here, and the wrappers pass only those two values.
            switch (_Codigo) {
                case EtiquetaCodigoEn.MAP_BIT:
                    break;

                case EtiquetaCodigoEn.EPL:
                    r4 = ppBLL.GenerarEtiquetaEPL(_Albs, _Bulto);
                    break;

                case EtiquetaCodigoEn.ZPL:
                    r4 = ppBLL.GenerarEtiquetaZPL(_Albs, _Bulto);
                    break;
            }

            if (!r4.Ok) {
                XtraMessageBox.Show(r4.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return new ResultVO(false, r4.Message);
            }

            if (r4.Value.Count == 0) {
                XtraMessageBox.Show("No se ha generado ninguna etiqueta.", "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return new ResultVO(false, "No se ha generado ninguna etiqueta.");
            }


            if (!string.IsNullOrWhiteSpace(u.s.ImpresoraTermicaNombre)) {
                // Each EtiquetaVO supplies its Codigo text and its Nombre as the job name. The
                // send results held in re2 do not change re.
                for (int t = 0; t < r4.Value.Count; t++) {
                    ResultVO re2 = ImprimirTxtCodigo(r4.Value[t].Codigo, u.s.ImpresoraTermicaNombre, r4.Value[t].Nombre);
                }
            }
            re.Ok = true;
            re.Message = "";
            r4.Value.Clear();
            r4.Dispose();

            

            return re;
        }
        #endregion

        #region EtiquetaRecogidaImprimirCodigo
        /// <summary>
        /// Recogida counterpart of EtiquetaEnvioImprimirCodigo, with the same checks and sending.
        /// The handler attached to AlProcesarRecog is empty, so no per-recogida call or speech
        /// takes place.
        /// </summary>
        private static ResultVO EtiquetaRecogidaImprimirCodigo(RecogidaVO[] _Recs, EtiquetaCodigoEn _Codigo, int _Bulto = 0, bool _ImprimiryHablar = false) {
            ResultVO re = new ResultVO();
            re.Ok = false;
            re.Message = "Error al generar la etiqueta.";

            if (string.IsNullOrWhiteSpace(u.s.ImpresoraTermicaNombre)) {
                re.Ok = false;
                re.Message = "Impresora termica sin definir. Consulta con tu administrador.";
                return re;
            }

            if (_Recs.Length < 1) {
                re.Ok = false;
                re.Message = "No hay nada para etiquetar";
                return re;
            }

            PlataformaEtiqBLL ppBLL = new PlataformaEtiqBLL();

            ppBLL.AlProcesarRecog += new System.Action<RecogidaVO>(_o => {
            });

            ResultVO<List<EtiquetaVO>> r4 = new ResultVO<List<EtiquetaVO>>();
            switch (_Codigo) {
                case EtiquetaCodigoEn.MAP_BIT:
                    break;

                case EtiquetaCodigoEn.EPL:
                    r4 = ppBLL.GenerarEtiquetaEPL(_Recs, _Bulto);
                    break;

                case EtiquetaCodigoEn.ZPL:
                    r4 = ppBLL.GenerarEtiquetaZPL(_Recs, _Bulto);
                    break;
            }

            if (!r4.Ok) {
                XtraMessageBox.Show(r4.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return new ResultVO(false, r4.Message);
            }

            if (r4.Value.Count == 0) {
                XtraMessageBox.Show("No se ha generado ninguna etiqueta.", "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return new ResultVO(false, "No se ha generado ninguna etiqueta.");
            }


            if (!string.IsNullOrWhiteSpace(u.s.ImpresoraTermicaNombre)) {
                for (int t = 0; t < r4.Value.Count; t++) {
                    ResultVO re2 = ImprimirTxtCodigo(r4.Value[t].Codigo, u.s.ImpresoraTermicaNombre, r4.Value[t].Nombre);
                }
            }
            re.Ok = true;
            re.Message = "";
            r4.Value.Clear();
            r4.Dispose();


            return re;
        }
        #endregion


        #region EtiquetaImprimirBitMap
        /// <summary>
        /// Recogida bitmap labels are generated in one call, with no batching, forced collection or
        /// delay between print jobs, and are printed without scale correction. Each bitmap's Tag
        /// supplies the job name.
        /// </summary>
        private static ResultVO EtiquetaImprimirBitMap(RecogidaVO[] _Rec, int _Bulto = 0, bool _ImprimiryHablar = false) {

            if (string.IsNullOrWhiteSpace(u.s.ImpresoraTermicaNombre)) {
                XtraMessageBox.Show("Impresora termica sin definir. Consulta con tu administrador.", "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return new ResultVO(false, "Impresora termica sin definir. Consulta con tu administrador.");
            }

            if (_Rec.Length < 1)
                return new ResultVO(false, "No hay nada para etiquetar");

            PlataformaEtiqBLL ppBLL = new PlataformaEtiqBLL();

            

            ResultVO<List<Bitmap>> r4 = ppBLL.GenerarEtiquetaBitMap(_Rec, _Bulto, true);

            if (!r4.Ok) {
                XtraMessageBox.Show(r4.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return new ResultVO(false, r4.Message);
            }

            if (r4.Value.Count == 0) {
                XtraMessageBox.Show("No se ha generado ninguna etiqueta.", "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return new ResultVO(false, "No se ha generado ninguna etiqueta.");
            }


            if (!string.IsNullOrWhiteSpace(u.s.ImpresoraTermicaNombre)) {
                for (int t = 0; t < r4.Value.Count; t++) {
                    PrintImage(r4.Value[t], u.s.ImpresoraTermicaNombre, r4.Value[t].Tag.ToString(), false);
                }
            }

            return new ResultVO(true, "");
        }

        #endregion

        /// <summary>
        /// Prints one image as a single page on the named printer. Margins are zero and
        /// OriginAtMargins is on, so drawing starts at the page's top-left corner.
        /// StandardPrintController sends the job without the progress dialog that a PrintDocument
        /// shows by default. Errors, including an invalid printer name, are shown in a message box
        /// and not passed back.
        /// </summary>
        private static void PrintImage(Bitmap _Img, string _Impresora, string _DocumentoNombre, bool _CorreccionEscala = false) {
            try {
                PrintDocument pd = new PrintDocument();
                pd.OriginAtMargins = true;
                pd.PrintController = new StandardPrintController();
                pd.DocumentName = _DocumentoNombre;
                pd.PrinterSettings.PrinterName = _Impresora;
                pd.DefaultPageSettings.Landscape = false;

                pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

                pd.PrintPage += (sender, e) => {
                    // Smoothing is off and nearest-neighbour interpolation is used, so scaled
                    // pixels keep hard edges instead of being blurred.
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                    e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;

                    // Printer page units default to hundredths of an inch, so at a scale of 0.35
                    // each image pixel becomes 0.0035 inch. An 800-pixel-wide image prints about
                    // 2.8 inches wide.
                    e.Graphics.PageScale = 0.35f;

                    // With correction the image is first enlarged by 1.41. For example, 800 pixels
                    // become 1128 units, about 3.95 inches at the 0.35 scale.
                    if (_CorreccionEscala) {
                        float escala = 1.41f;
                        e.Graphics.DrawImage(_Img, 0f, 0f, _Img.Width * escala, _Img.Height * escala);
                    } else {
                        e.Graphics.DrawImage(_Img, 0,0);
                    }
                };

                pd.BeginPrint += new PrintEventHandler(Pd_BeginPrint);
                pd.EndPrint += new PrintEventHandler(Pd_EndPrint);
                // Print runs synchronously and raises PrintPage once. The handler never sets
                // HasMorePages, so the document has one page.
                pd.Print();
            }
            catch (System.Drawing.Printing.InvalidPrinterException ie) {
                XtraMessageBox.Show(ie.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (System.Exception e) {
                XtraMessageBox.Show(e.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private static void ImpresoraRevisar(string _Impresora) {
        }


        private static void Pd_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
        }

        private static void Pd_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
        }


        #region ImprimirTxtCodigo

        /// <summary>
        /// Forwards the label text unchanged and returns the sender's result.
        /// </summary>
        internal static ResultVO ImprimirTxtCodigo(string _EtiquetaCodigo, string _ImpresoraTermicaNombre, string _ImpresionNombre) {
            
            // SendStringToPrinter takes the printer name first and the label text second, the
            // reverse of this method's first two parameters.
            return RawPrinterHelper.SendStringToPrinter(_ImpresoraTermicaNombre, _EtiquetaCodigo, _ImpresionNombre);
        }
        #endregion


        #region EtiquetaImprimir
        /// <summary>
        /// Prints labels for a distribution list. Reparto and Entrega entries are looked up as
        /// albaranes, and RepartoPendRecoger and EntregaPendRecoger entries as recogidas, both by
        /// the Albaran number. Any other Transito is skipped. Each entry is handled on its own, so
        /// one failure does not stop the rest.
        /// </summary>
        internal static ResultVO<List<string>> EtiquetaImprimir(BindingList<DistribucionVO> _Albs, bool _ImprimiryHablar = false) {
            

            ResultVO<List<string>> re = new ResultVO<List<string>>();
            re.Value = new List<string>();
            re.Ok = true;

            ImprimiryHablar = _ImprimiryHablar;

            AlbaranesBLL aBLL = new AlbaranesBLL();
            RecogidasBLL rBLL = new RecogidasBLL();

            for (int i = 0; i < _Albs.Count; i++) {
                if (_Albs[i].Transito == DistribucionTipoEn.Reparto ||
                    _Albs[i].Transito == DistribucionTipoEn.Entrega) {

                    ResultVO<AlbaranVO> r1 = aBLL.BuscarPorAlbaran(_Albs[i].Albaran);
                    if (!r1.Ok) {
                        // A failed lookup adds a line such as "Albarán 123: message" and moves on
                        // to the next entry.
                        re.Value.Add(string.Format("Albarán {0}: {1}", _Albs[i].Albaran, r1.Message));
                        continue;
                    }

                    
                    // Goes through the single-albarán overload, so the per-albarán validation and
                    // the label-type dispatch apply.
                    ResultVO r2 = EtiquetaImprimir(r1.Value);
                    if (!r2.Ok) {
                        re.Value.Add(string.Format("Albarán {0}: {1}", _Albs[i].Albaran, r2.Message));
                    }
                }

                if (_Albs[i].Transito == DistribucionTipoEn.RepartoPendRecoger ||
                    _Albs[i].Transito == DistribucionTipoEn.EntregaPendRecoger) {

                    ResultVO<RecogidaVO> r1 = rBLL.BuscarPorRecogida(_Albs[i].Albaran);
                    if (!r1.Ok) {
                        re.Value.Add(string.Format("Recogida {0}: {1}", _Albs[i].Albaran, r1.Message));
                        continue;
                    }


                    ResultVO r2 = EtiquetaImprimir(r1.Value);
                    if (!r2.Ok) {
                        re.Value.Add(string.Format("Recogida {0}: {1}", _Albs[i].Albaran, r2.Message));
                    }
                }
            }

            // Ok ends false as soon as any message was collected. For example, three entries with
            // one failed lookup give Ok false and one message, while the other two still print.
            if (re.Value.Count > 0) {
                re.Ok = false;
            }

            return re;

        }
        #endregion

        #region AlbaranImprimir
        /// <summary>
        /// Same classification as the label version, but prints paper documents: albaranes through
        /// ImprimirBLL.AlbaranImprimir4 and recogidas through RecogidaImprimir.
        /// </summary>
        internal static ResultVO<List<string>> AlbaranImprimir(BindingList<DistribucionVO> _Albs, bool _ImprimiryHablar = false) {
            

            ResultVO<List<string>> re = new ResultVO<List<string>>();
            re.Value = new List<string>();
            re.Ok = true;

            ImprimiryHablar = _ImprimiryHablar;

            AlbaranesBLL aBLL = new AlbaranesBLL();
            RecogidasBLL rBLL = new RecogidasBLL();

            for (int i = 0; i < _Albs.Count; i++) {
                if (_Albs[i].Transito == DistribucionTipoEn.Reparto ||
                    _Albs[i].Transito == DistribucionTipoEn.Entrega) {

                    ResultVO<AlbaranVO> r1 = aBLL.BuscarPorAlbaran(_Albs[i].Albaran);
                    if (!r1.Ok) {
                        re.Value.Add(string.Format("Albarán {0}: {1}", _Albs[i].Albaran, r1.Message));
                        continue;
                    }

                    
                    ResultVO r2 = Beltatra.FACT.Forms.Imprimir.ImprimirBLL.AlbaranImprimir4(r1.Value, false, 1);
                    if (!r2.Ok) {
                        re.Value.Add(string.Format("Albarán {0}: {1}", _Albs[i].Albaran, r2.Message));
                    }
                }

                if (_Albs[i].Transito == DistribucionTipoEn.RepartoPendRecoger ||
                    _Albs[i].Transito == DistribucionTipoEn.EntregaPendRecoger) {

                    ResultVO<RecogidaVO> r1 = rBLL.BuscarPorRecogida(_Albs[i].Albaran);
                    if (!r1.Ok) {
                        re.Value.Add(string.Format("Recogida {0}: {1}", _Albs[i].Albaran, r1.Message));
                        continue;
                    }


                    ResultVO r2 = RecogidaImprimir(r1.Value);
                    if (!r2.Ok) {
                        re.Value.Add(string.Format("Recogida {0}: {1}", _Albs[i].Albaran, r2.Message));
                    }
                }
            }

            if (re.Value.Count > 0) {
                re.Ok = false;
            }

            return re;

        }
        #endregion


        #region RecogidaImprimir
        /// <summary>
        /// Prints a RecogidaSolicitudDobleReport for one recogida. A null recogida or a Recogida
        /// number below 1 is rejected before any report is built.
        /// </summary>
        internal static ResultVO RecogidaImprimir(RecogidaVO _Rec) {
            ResultVO re = new ResultVO();
            re.Ok = true;

            if (_Rec == null || _Rec.Recogida<1) {
                re.Ok = false;
                re.Message = "No se ha seleccionado una recogida correcta";
                return re;
            }

            RecogidaSolicitudDobleReport repo = new RecogidaSolicitudDobleReport();
            // Ini fills the report from the recogida, and its failure message is returned as it
            // stands.
            ResultVO r1 = repo.Ini(_Rec);
            if (!r1.Ok) {
                re.Message = r1.Message;
                re.Ok = false;
                return re;
            }


            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(repo);


            //Sin impresora definida se pregunta por ella
            if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre)) {
                printTool.PrintDialog();
            } else {
                try {
                    // Errors from printing on the configured printer become the returned message
                    // instead of propagating.
                    printTool.Print(u.s.ImpresoraPapelNombre);
                } catch (System.Exception r) {
                    re.Ok = false;
                    re.Message = r.Message;
                }
            }

            return re;
        }
        #endregion


        /// <summary>
        /// Prints or previews the TarifaMensajeroVO as one document that joins its Urbanos and
        /// Nacionales reports. re starts as a failure and is set to success only after printing or
        /// preview returns without an exception.
        /// </summary>
        internal static ResultVO TarifaMensajeroImprimir(TarifaMensajeroVO _t, bool _Ver, System.Windows.Forms.Form _Formulario) {
            ResultVO re = new ResultVO();
            re.Ok = false;
            if (_t == null) {
                re.Message = "No se ha seleccionado niguna tarifa";
                return re;
            }

            // Both lists empty means there is nothing to print. A single empty list is allowed,
            // and its report is left out below.
            if (_t.Urbanos.Count < 1 &&
                _t.Nacionales.Count<1) {
                re.Message = "No hay nada que imprimir";
                return re;
            }

            try {
                SociedadesBLL sBLL = new SociedadesBLL();

                ReportesInfoGenenralVO inf = new ReportesInfoGenenralVO();
                inf.Titulo = "Listado de tarifas";

                // If the sociedad lookup fails, Sociedad and Usuario stay unset and the report
                // still prints.
                ResultVO<SociedadVO> r1 = sBLL.BuscarPorCodigo(u.s.SociedadCodigo);
                if (r1.Ok) {
                    inf.Sociedad = r1.Value;
                    inf.Usuario = u.c.Usuario.Usuario;
                }

                // Both reports are built even when one list is empty. CreateDocument must run
                // before their Pages can be copied.
                TarifaMensajeroUrbanosReport _Report0 = new TarifaMensajeroUrbanosReport();
                _Report0.Ini(_t, inf); 
                _Report0.CreateDocument();

                TarifaMensajeroNacionalReport _Report1 = new TarifaMensajeroNacionalReport();
                _Report1.Ini(_t, inf);
                _Report1.CreateDocument();


                // An empty XtraReport serves as the container. Pages from each non-empty report
                // are appended in order, Urbanos first, and ContinuousPageNumbering numbers them
                // as one run.
                XtraReport lst = new XtraReport();

                if (_t.Urbanos.Count>0)
                    lst.Pages.AddRange(_Report0.Pages);

                if (_t.Nacionales.Count > 0)
                    lst.Pages.AddRange(_Report1.Pages);

                lst.PrintingSystem.ContinuousPageNumbering = true;
                // The name joins the title, code and tariff name and passes through
                // WindowsNombresSeguros. It then becomes the default file name when exporting from
                // the preview.
                lst.Name = Beltatra.Commons.Tools.Util.WindowsNombresSeguros(inf.Titulo + " " + _t.TarifaMensajeroCodigo + " - " + _t.TarifaMensajeroNombre);
                lst.ExportOptions.PrintPreview.DefaultFileName = lst.Name;
                lst.PrintingSystem.ExportOptions.PrintPreview.DefaultFileName = lst.Name;

                ReportPrintTool r = new ReportPrintTool(lst);
                // With _Ver false the configured paper printer is used, or otherwise the printer
                // returned by Herramientas.Impresoras for _Formulario. With _Ver true a preview is
                // shown instead.
                if (!_Ver) {
                    if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre)) {
                        r.Print(Herramientas.Impresoras(_Formulario));
                    } else {
                        r.Print(u.s.ImpresoraPapelNombre);
                    }
                } else {
                    r.ShowPreview();
                }


            } catch (System.Exception e) {
                re.Message = e.Message;
                re.Ok = false;
                return re;
            }

            re.Ok = true;
            return re;
        }
    }
}
