/*
 * Turns business value objects into DevExpress reports, then previews them, prints them or, for
 * invoices, saves them as PDF and Excel files and mails them. Most helpers follow one path: reject
 * empty input, build a report and call its Ini, wrap it in a ReportPrintTool, then either preview
 * it over the calling form or print it. Printing goes to the printer named in
 * u.s.ImpresoraPapelNombre, or through the print dialog when that name is blank. Albaranes pass
 * through a chain of public overloads that ends in AlbaranesImprimirBase, which validates, batches
 * and collects errors in a ProgresoVO. Invoices go through ImprimirVerReportSeleccion, which
 * writes up to four outputs per invoice and can then call FacturaEmail. The static fields FactBll,
 * aoBLL and ImprimiryHablar are shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using System.Data;
using System.Linq;
using System.Threading;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Forms.ImprimirCorreos;
using Beltatra.FACT.Tools;
using Email.Net.Common.Configurations;
using Telmedor;
using System.IO;
using Telmedor.Tools;

namespace Beltatra.FACT.Forms.Imprimir
{
    /// <summary>
    /// Has no instance state; every member is static. Most entry points report failure through a
    /// ResultVO's Ok and Message. Exceptions are caught only around the Print and ExportToPdf
    /// calls, so an exception thrown elsewhere, for example inside a report's Ini or a BLL lookup,
    /// reaches the caller unchanged.
    /// </summary>
    class ImprimirBLL
    {
        #region llamadas
        /// <summary>
        /// Picks the report layout from the list size. Exactly one LLamadaVO goes to
        /// LLamadaImprimir, two or more go to LLamadassImprimir, and a null or empty list returns
        /// Ok=false with no report built. _Ver=true previews the report and false prints it; _Padre
        /// only sets the owner of the preview window.
        /// </summary>
        internal static ResultVO LLamadasImprimir(BindingList<LLamadaVO> _Lst, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;
            if (_Lst == null || _Lst.Count < 1)
            {
                iRes.Ok = false;
                iRes.Message = "No hay nada para imprimir";
                return iRes;
            }
            else
            {
                if (_Lst.Count == 1)
                {
                    iRes = LLamadaImprimir(_Lst[0], _Ver, _Padre);
                }
                else
                {
                    iRes = LLamadassImprimir(_Lst, _Ver, _Padre);
                }
                return iRes;
            }
        }

        /// <summary>
        /// Builds a LLamadaReport for one call, passing two true flags straight to Ini. It then
        /// previews the report over _Padre or prints it. When the printer setting is blank it falls
        /// back to the print dialog.
        /// </summary>
        private static ResultVO LLamadaImprimir(LLamadaVO _LLam, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;

            LLamadaReport _rpt = new LLamadaReport();
            // When Ini fails, its message is returned unchanged and nothing is shown or printed.
            ResultVO x = _rpt.Ini(_LLam, true, true);
            if (!x.Ok)
            {
                iRes.Ok = false;
                iRes.Message = x.Message;
                return iRes;
            }

            ReportPrintTool pt = new ReportPrintTool(_rpt);
            if (_Ver)
            {
                // Owner and CenterParent keep the preview window tied to and centred over the
                // calling form.
                pt.PreviewForm.Owner = _Padre;
                pt.PreviewForm.StartPosition = FormStartPosition.CenterParent;
                pt.ShowPreview();
            }
            else
            {
                // A printer name that is null, empty or only whitespace lets the user choose a
                // printer in the dialog. The dialog's outcome is not checked, so the method
                // returns Ok even if the user cancels.
                if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                {
                    pt.PrintDialog();
                }
                else
                {
                    // Only the print to a named printer is guarded. The exception text is appended
                    // to the user message and Ok is set to false.
                    try
                    {
                        pt.Print(u.s.ImpresoraPapelNombre);
                    }
                    catch (Exception ex)
                    {
                        iRes.Ok = false;
                        iRes.Message = "Error al imprimir el albarán, comunique el error a soporte técnico: " + ex.Message;
                        return iRes;
                    }
                }
            }
            return iRes;
        }

        /// <summary>
        /// Same preview or print flow as LLamadaImprimir but for the whole list in one
        /// LLamadasReport. Its Ini also receives the company code u.s.SociedadCodigo.
        /// </summary>
        private static ResultVO LLamadassImprimir(BindingList<LLamadaVO> _Lst, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;

            LLamadasReport _rpt = new LLamadasReport();
            // A failed Ini stops the method before a print tool exists, so no preview window
            // opens.
            ResultVO x = _rpt.Ini(_Lst, true, true, u.s.SociedadCodigo);
            if (!x.Ok)
            {
                iRes.Ok = false;
                iRes.Message = x.Message;
                return iRes;
            }

            ReportPrintTool pt = new ReportPrintTool(_rpt);
            if (_Ver)
            {
                pt.PreviewForm.Owner = _Padre;
                pt.PreviewForm.StartPosition = FormStartPosition.CenterParent;
                pt.ShowPreview();
            }
            else
            {
                if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                {
                    pt.PrintDialog();
                }
                else
                {
                    try
                    {
                        pt.Print(u.s.ImpresoraPapelNombre);
                    }
                    catch (Exception ex)
                    {
                        iRes.Ok = false;
                        iRes.Message = "Error al imprimir el albarán, comunique el error a soporte técnico: " + ex.Message;
                        return iRes;
                    }
                }
            }
            return iRes;
        }
        #endregion

        #region ALbaran

        /// <summary>
        /// Created on first use in the Excel step of ImprimirVerReportSeleccion and then kept for
        /// the life of the process. Every later call reuses it.
        /// </summary>
        private static FacturasBLL FactBll;
        /// <summary>
        /// Created on the first SoloAlb1 print and reused by every later call to PreprocesarOpen.
        /// </summary>
        private static AlbaranOpenBLL aoBLL;

        /// <summary>
        /// Overwritten by every call to AlbaranesImprimirList5 with that call's argument. Because
        /// it is static, it always holds the value from the latest call, whichever caller made it.
        /// </summary>
        private static bool ImprimiryHablar { get; set; }

        #region Albaranes

        /// <summary>
        /// Shortest entry for one albarán. It uses the configured
        /// u.c.Configuracion.AlbaranA4Formato, no progress object and ImprimiryHablar=false, and
        /// passes the number of copies through.
        /// </summary>
        public static ResultVO AlbaranImprimir4(AlbaranVO _Alb, bool _Ver, int _Copias = 1)
        {
            return AlbaranImprimir3(_Alb, _Ver, u.c.Configuracion.AlbaranA4Formato, false, null, _Copias);
        }

        /// <summary>
        /// Wraps the single albarán in a one-item list so it goes through the same validation,
        /// batching and error collection as a print of many albaranes.
        /// </summary>
        public static ResultVO AlbaranImprimir3(AlbaranVO _Alb, bool _Ver, AlbaranA4FormatoEn _Fmt, bool _ImprimiryHablar = false, ProgresoVO _p1 = null, int _copias = 1)
        {
            BindingList<AlbaranVO> iLis = new BindingList<AlbaranVO>();
            iLis.Add(_Alb);
            return AlbaranesImprimirList5(iLis, _Ver, _Fmt, _ImprimiryHablar, _p1, _copias);
        }

        /// <summary>
        /// List entry that takes the format from configuration and always passes ImprimiryHablar as
        /// false.
        /// </summary>
        public static ResultVO AlbaranesImprimirList2(BindingList<AlbaranVO> _List, bool _Ver, ProgresoVO _p1 = null, int _copias = 1)
        {
            return AlbaranesImprimirList5(_List, _Ver, u.c.Configuracion.AlbaranA4Formato, false, _p1, _copias);
        }

        /// <summary>
        /// Every albarán entry point ends here. It rejects a blank paper-printer setting before
        /// anything else, stores the flag in ImprimiryHablar, and casts _copias to short for
        /// AlbaranesImprimirBase.
        /// </summary>
        public static ResultVO AlbaranesImprimirList5(BindingList<AlbaranVO> _List, bool _Ver, AlbaranA4FormatoEn _Fmt, bool _ImprimiryHablar = false, ProgresoVO _p1 = null, int _copias = 1)
        {
            if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                return new ResultVO(false, "La impresora de papel no está informada", 0, ResultVoTipoEn.Error);
            ResultVO iRes = new ResultVO();
            ImprimiryHablar = _ImprimiryHablar;
            // The result of AlbaranesImprimirBase is returned as is; the ResultVO created just
            // above is replaced.
            iRes = AlbaranesImprimirBase(_List, _Ver, _Fmt, _p1, (short) _copias);
            return iRes;
        }

        /// <summary>
        /// Runs in two passes. The first pass checks every albarán and returns at the first
        /// failure, before any report is built, so nothing is printed. The second pass prints or
        /// previews each albarán, records a failure for one albarán in _p1 and moves on to the
        /// next. The final result is built from all errors collected.
        /// </summary>
        private static ResultVO AlbaranesImprimirBase(BindingList<AlbaranVO> _Albs, bool _Ver, AlbaranA4FormatoEn _Fmt, ProgresoVO _p1, short _copias)
        {
            AlbaranLineasBLL iLinBLL = new AlbaranLineasBLL();

            // A local ProgresoVO is created when none is passed, because every error is collected
            // in it and read back at the end to build the result.
            if (_p1 == null)
                _p1 = new ProgresoVO();


            if (string.IsNullOrWhiteSpace(FACT.u.s.ImpresoraPapelNombre))
                return new ResultVO(false, "La impresora de papel no está informada", 0, ResultVoTipoEn.Error);
            // An empty or null list is an error here, unlike the single-call helpers, which return
            // "No hay nada para imprimir".
            if (_Albs == null || _Albs.Count == 0)
                return new ResultVO(false, "No hay ningún albarán seleccionado", 0, ResultVoTipoEn.Error);

            foreach (AlbaranVO a in _Albs)
            {
                // An albarán with PortesDebido must be either Valorado or flagged
                // FacturaPesosMedidasManual. For example, PortesDebido=true, Valorado=false and
                // FacturaPesosMedidasManual=false stops the whole run at that albarán. Albaranes
                // without PortesDebido pass this loop with no checks.
                if (a.PortesDebido && (!a.Valorado && !a.FacturaPesosMedidasManual))
                {
                    string msg = string.Format("El albarán {0} todavía no está valorado.", a.Albaran);
                    _p1.ErrorAdd(msg);
                    return new ResultVO(false, msg, 0, ResultVoTipoEn.Error);
                }
                else
                {
                    if (a.PortesDebido)
                    {
                        // When no lines are loaded, only the MercanciaCarga lines are fetched.
                        // They are stored on the AlbaranVO in the caller's list, so the caller
                        // sees them after this call.
                        if (a.Lineas == null || a.Lineas.Count == 0)
                        {
                            ResultVO<BindingList<AlbaranLineaVO>> aLin =
                                iLinBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.MercanciaCarga, a.Albaran, null);
                            if (!aLin.Ok)
                            {
                                // The lookup error is both logged in _p1 and returned, so a caller
                                // that shows either one sees the same text.
                                _p1.ErrorAdd(aLin.Message);
                                return new ResultVO(false, aLin.Message, 0, ResultVoTipoEn.Error);
                            }

                            a.Lineas = aLin.Value;
                        }

                        // A list that is still empty after loading means the albarán has no
                        // MercanciaCarga lines, and it is rejected as having no valued packages.
                        if (a.Lineas == null || a.Lineas.Count == 0)
                        {
                            string msg = string.Format("El albarán {0} No tiene bultos valorados", a.Albaran);
                            _p1.ErrorAdd(msg);
                            return new ResultVO(false, msg, 0, ResultVoTipoEn.Error);
                        }
                    }
                }
            }

            // Splits the list into batches of 10. contador counts up and the batch closes once it
            // passes 9; a remainder forms a last, shorter batch. Example: 23 albaranes give
            // batches of 10, 10 and 3. Exactly 20 give two full batches, and the remainder check
            // adds nothing.
            List<List<AlbaranVO>> lista = new List<List<AlbaranVO>>();
            List<AlbaranVO> subl = new List<AlbaranVO>();
            int contador = 0;
            foreach (AlbaranVO albaranVo in _Albs)
            {
                contador++;
                subl.Add(albaranVo);
                if (contador > 9)
                {
                    lista.Add(subl);
                    subl = new List<AlbaranVO>();
                    contador = 0;
                }
            }

            if (subl.Count > 0)
                lista.Add(subl);

            foreach (List<AlbaranVO> list in lista)
            {
                // Before each batch, a full garbage collection runs and the thread waits for
                // pending finalizers, so this happens once for every group of up to 10 reports.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                for (int i = 0; i < list.Count; i++)
                {
                    // Works on the object returned by AlbaranesBLL.Clone, not on list[i]. Its
                    // Lineas are then cut down to the MercanciaCarga rows, so the reports see only
                    // those lines.
                    AlbaranVO alb = AlbaranesBLL.Clone(list[i], false);

                    List<AlbaranLineaVO> bultos = alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.MercanciaCarga)
                        .ToList();
                    alb.Lineas.Clear();
                    alb.Lineas.AddRange(bultos);

                    // Prefix for every error about this albarán. The number is zero-padded to 10
                    // characters, so 1234 gives "Albarán 0000001234".
                    string Encabezado = $"Albarán {alb.Albaran.ToString().PadLeft(10, '0')}";
                    // Urbano albaranes skip the A4 format choice. UrbanoImprimir receives !_Ver
                    // and a null third argument. A failure is only logged, so the loop continues
                    // with the next albarán.
                    if (alb.Transito == TransitoTipoEn.Urbano)
                    {
                        ResultVO rutRV = AlbaranUrbanoImprimirBLL.UrbanoImprimir(alb, !_Ver, null);
                        if (!rutRV.Ok)
                            _p1.ErrorAdd(Encabezado + " Error: " + rutRV.Message);
                    }
                    else
                    {
                        //NO URBANO
                        ReportPrintTool pt = null;
                        // Each format builds its own report. When Ini fails, the error is logged
                        // and the continue inside the switch moves the enclosing for loop to the
                        // next albarán, so pt is never used for that one.
                        switch (_Fmt)
                        {
                            case AlbaranA4FormatoEn.DobleAlb:
                                AlbaranDobleReport rpt = new AlbaranDobleReport();
                                ResultVO rvDAl = rpt.Ini(alb);
                                if (!rvDAl.Ok)
                                {
                                    _p1.ErrorAdd(Encabezado + " Error: " + rvDAl.Message);
                                    continue;
                                }

                                pt = new ReportPrintTool(rpt);
                                break;
                            case AlbaranA4FormatoEn.TripleAlb:
                                AlbaranTripleReport rptT = new AlbaranTripleReport();
                                ResultVO rvTri = rptT.Ini(alb);
                                if (!rvTri.Ok)
                                {
                                    _p1.ErrorAdd(Encabezado + " Error: " + rvTri.Message);
                                    continue;
                                }

                                pt = new ReportPrintTool(rptT);
                                break;
                            // SoloAlb1 first runs the albarán through PreprocesarOpen, which also
                            // receives _p1, and then passes the resulting Value to
                            // AlbaranOpenReport.Ini with false. Both steps must succeed before a
                            // print tool is created.
                            case AlbaranA4FormatoEn.SoloAlb1:
                                if (aoBLL == null)
                                    aoBLL = new AlbaranOpenBLL();
                                AlbaranOpenReport albaranOpenReport = new AlbaranOpenReport();
                                //Por rendimiento se hace prepross al form
                                var pre = aoBLL.PreprocesarOpen(alb, _p1);
                                if (!pre.Ok)
                                {
                                    _p1.ErrorAdd(Encabezado + " Error: " + pre.Message);
                                    continue;
                                }

                                var rvAO = albaranOpenReport.Ini(pre.Value, false);
                                if (!rvAO.Ok)
                                {
                                    _p1.ErrorAdd(Encabezado + " Error: " + rvAO.Message);
                                    continue;
                                }

                                pt = new ReportPrintTool(albaranOpenReport);
                                break;
                            // An unknown format value is logged once per albarán. A list of 5
                            // non-urbano albaranes therefore gives 5 messages that differ only in
                            // their header.
                            default:
                                _p1.ErrorAdd(Encabezado + " Albarán: formato desconodico: " + _Fmt + " [contacte con soporte]");
                                continue;
                        }

                        // Unlike the other helpers here, the preview has no owner form and no
                        // CenterParent position.
                        if (_Ver)
                        {
                            pt.ShowPreview();
                        }
                        else
                        {
                            // Copies are set on each document as it starts printing, through the
                            // StartPrint handler. For example, _copias = 2 prints every non-urbano
                            // albarán twice.
                            pt.PrintingSystem.StartPrint += (sender, e) =>
                            {
                                //si se lleva el PrintDocument.PrinterSettings.Copies en el params general no se imprimen bien.

                                e.PrintDocument.PrinterSettings.Copies = _copias;
                            };

                            if (string.IsNullOrWhiteSpace(FACT.u.s.ImpresoraPapelNombre))
                            {
                                pt.PrintDialog();
                            }
                            else
                            {
                                // A failed print is logged and the loop moves on. The tool is
                                // disposed only after a successful print to the named printer.
                                try
                                {
                                    pt.Print(FACT.u.s.ImpresoraPapelNombre);
                                }
                                catch (Exception ex)
                                {
                                    _p1.ErrorAdd(Encabezado + " Error: " + ex.Message);
                                    continue;
                                }

                                pt.Dispose();
                            }
                        }
                    }
                }
            }

            // Any error in _p1, including one already in a ProgresoVO the caller passed in, makes
            // the whole result Ok=false with _p1.Errores() as its message. This holds even when
            // other albaranes printed.
            if (_p1.ErroresCantidad() > 0)
            {
                return new ResultVO(false, _p1.Errores(), 0, ResultVoTipoEn.Error);
            }
            return new ResultVO(true, "", 0, ResultVoTipoEn.Error);
        }

        #endregion

        #region Manifiestos



        /// <summary>
        /// Imprime cuando se está sobre un cliente-fecha
        /// </summary>
        /// <param name="_List"></param>
        /// <param name="_Ver"></param>
        /// <param name="_Padre"></param>
        /// <returns></returns>
        internal static ResultVO ManifiestoClienteImprimir(BindingList<AlbaranVO> _List, bool _Ver, Form _Padre, bool _CodigoBarraVer)
        {
            // Only the first albarán supplies the client code, used for the lookup, and the date,
            // used for the report name. The whole list is passed to Manifiesto2Report.Ini as is.
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;
            if (_List == null || _List.Count == 0)
            {
                iRes.Ok = false;
                iRes.Message = "No hay nada para imprimir";
                return iRes;
            }
            else
            {
                Cli2VO iCli = new Cli2VO();
                ClientesBLL iCliBLL = new ClientesBLL();
                // A failed client lookup returns before any report is built, with the lookup
                // message prefixed by "Error: ".
                ResultVO<Cli2VO> iCliRV = iCliBLL.BuscarPorClienteCodigo(_List[0].ClienteCodigo);
                if (!iCliRV.Ok)
                {
                    iRes.Ok = false;
                    iRes.Message = "Error: " + iCliRV.Message;
                    return iRes;
                }
                else
                {
                    string CiasPort = string.Empty;
                    iCli = iCliRV.Value;
                    // The client's DatosUtilizar decides the text placed after the code in the
                    // Cliente parameter: RazonSocial, NombreFenlarexl, or empty for
                    // AmbosTrReciboYFactura and any other value. Example: code C01 with
                    // RazonSocial chosen gives "C01." followed by the company name.
                    switch (iCli.DatosUtilizar)
                    {
                        case DatosUtilizarEn.RazonSocial:
                            CiasPort = iCli.RazonSocial;
                            break;
                        case DatosUtilizarEn.NombreFenlarexl:
                            CiasPort = iCli.NombreFenlarexl;
                            break;
                        case DatosUtilizarEn.AmbosTrReciboYFactura:
                            CiasPort = string.Empty;
                            break;
                        default:
                            break;
                    }
                    // This header appears only in the Ini error message. Client C01 with 4
                    // albaranes gives "Manifiesto C01 del 4 Alb.".
                    string Encabezado = $"Manifiesto {_List[0].ClienteCodigo} del {_List.Count} Alb.";

                    Manifiesto2Report rpt = new Manifiesto2Report();
                    // The report name is "Man", then the first albarán's date as yyyy-MM-dd, then
                    // "_" and the client code.
                    rpt.Name = "Man" + _List[0].Fecha.ToString("yyyy-MM-dd") + "_" + iCli.Codigo;
                    // RequestParameters=false keeps DevExpress from asking the user for parameter
                    // values, because the three parameters are filled in code just below.
                    rpt.RequestParameters = false;
                    rpt.Parameters["Sociedad"].Value = u.c.Sociedad.RazonSocial;
                    rpt.Parameters["Cliente"].Value = iCli.Codigo + "." + CiasPort;
                    rpt.Parameters["Usuario"].Value = "Usuario: " + u.c.Usuario.Usuario;
                    // Puts a diagonal watermark on the pages: red "DETALLE" in 66pt bold Tahoma at
                    // transparency 50.
                    rpt.Watermark.Text = "DETALLE";
                    rpt.Watermark.TextDirection = DirectionMode.ForwardDiagonal;
                    rpt.Watermark.Font = new System.Drawing.Font("Tahoma", 66, System.Drawing.FontStyle.Bold);
                    rpt.Watermark.ForeColor = System.Drawing.Color.Red;
                    rpt.Watermark.TextTransparency = 50;

                    // _CodigoBarraVer is only passed on to Ini; Manifiesto2Report decides what it
                    // changes.
                    ResultVO iX = rpt.Ini(_List, _CodigoBarraVer);

                    if (!iX.Ok)
                    {
                        iRes.Ok = false;
                        iRes.Message = iX.Message + " para " + Encabezado;
                        return iRes;
                    }

                    ReportPrintTool pt = new ReportPrintTool(rpt);
                    if (_Ver)
                    {
                        pt.PreviewForm.Owner = _Padre;
                        pt.PreviewForm.StartPosition = FormStartPosition.CenterParent;
                        pt.ShowPreview();
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                        {
                            pt.PrintDialog();
                        }
                        else
                        {
                            try
                            {
                                pt.Print(u.s.ImpresoraPapelNombre);
                            }
                            catch (Exception ex)
                            {
                                iRes.Ok = false;
                                iRes.Message = "Error al imprimir el manifiesto del cliente, comunique el error a soporte técnico: " + ex.Message;
                                return iRes;
                            }
                        }
                    }
                    return iRes;
                }
            }
        }

        /// <summary>
        /// Imprime cuando se está sobre una distribución
        /// </summary>
        /// <param name="_List"></param>
        /// <param name="_Ver"></param>
        /// <param name="_Padre"></param>
        /// <returns></returns>
        internal static ResultVO DistribucionMensajeroImprimir(BindingList<DistribucionVO> _List, bool _Ver, Form _Padre, CodDescVO _Mensajero)
        {
            // _Mensajero supplies the header, the report-name suffix and the Mensajero parameter,
            // so it must be non-null whenever the list has items.
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;
            if (_List == null || _List.Count == 0)
            {
                iRes.Ok = false;
                iRes.Message = "No hay nada para imprimir";
                return iRes;
            }

            // Used only to prefix the Ini error message, for example "Distribución" followed by
            // the messenger description and "del 3 Alb." for three entries.
            string Encabezado = $"Distribución {_Mensajero.Descripcion} del {_List.Count} Alb.";

            DistribucionReport rpt = new DistribucionReport();
            // The report name is "DIS", then the first entry's date as yyyy-MM-dd, then "_" and
            // the messenger code.
            rpt.Name = "DIS" + _List[0].Fecha.ToString("yyyy-MM-dd") + "_" + _Mensajero.Codigo;
            rpt.RequestParameters = false;
            rpt.Parameters["Sociedad"].Value = u.c.Sociedad.RazonSocial;
            rpt.Parameters["Mensajero"].Value = _Mensajero.Codigo + "." + _Mensajero.Descripcion;
            rpt.Parameters["Usuario"].Value = "Usuario: " + u.c.Usuario.Usuario;

            // The whole distribution list is passed in one call, so the result is a single report
            // for the messenger.
            ResultVO iX = rpt.Ini(_List);

            if (!iX.Ok)
            {
                iRes.Ok = false;
                iRes.Message = iX.Message + " para " + Encabezado;
                return iRes;
            }

            ReportPrintTool pt = new ReportPrintTool(rpt);
            if (_Ver)
            {
                pt.PreviewForm.Owner = _Padre;
                pt.PreviewForm.StartPosition = FormStartPosition.CenterParent;
                pt.ShowPreview();
            }
            else
            {
                if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                {
                    pt.PrintDialog();
                }
                else
                {
                    try
                    {
                        pt.Print(u.s.ImpresoraPapelNombre);
                    }
                    catch (Exception ex)
                    {
                        iRes.Ok = false;
                        iRes.Message = "Error al imprimir la distribucion del mensajero, comunique el error a soporte técnico: " + ex.Message;
                        return iRes;
                    }
                }
            }
            return iRes;
        }
        #endregion
        #endregion
        #region OtrasGetion
        /// <summary>
        /// Prints or previews the whole OtrasGestionVO list as one OtrasGestionesReport. The list
        /// must be non-null and non-empty and _Soc must be non-null, otherwise a message is
        /// returned and no report is built.
        /// </summary>
        internal static ResultVO OtrasGestionImprimir(BindingList<OtrasGestionVO> _Lst, SociedadVO _Soc, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;
            if (_Lst == null || _Lst.Count == 0)
            {
                iRes.Ok = false;
                iRes.Message = "No hay nada para imprimir";
                return iRes;
            }

            if (_Soc == null)
            {
                iRes.Ok = false;
                iRes.Message = "No hay sociedad para imprimir";
                return iRes;
            }

            {
                OtrasGestionesReport rpt2 = new OtrasGestionesReport();
                // The name is "OtrasGestione", then the first item's OtraGetionTipo, then the
                // current local time formatted as yyyyMMddhhmmss, where hh is the 12-hour hour.
                rpt2.Name = $"OtrasGestione{_Lst[0].OtraGetionTipo}" + DateTime.Now.ToString("yyyyMMddhhmmss");
                // Ini also receives the company and the current user name from
                // u.c.Usuario.Usuario.
                ResultVO iX = rpt2.Ini(_Lst, _Soc, u.c.Usuario.Usuario);
                if (!iX.Ok)
                {
                    iRes.Ok = false;
                    iRes.Message = iX.Message;
                    return iRes;
                }
                ReportPrintTool pt = new ReportPrintTool(rpt2);
                if (_Ver)
                {
                    pt.PreviewForm.Owner = _Padre;
                    pt.PreviewForm.StartPosition = FormStartPosition.CenterParent;
                    pt.ShowPreview();
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                    {
                        pt.PrintDialog();
                    }
                    else
                    {
                        try
                        {
                            pt.Print(u.s.ImpresoraPapelNombre);
                        }
                        catch (Exception ex)
                        {
                            iRes.Ok = false;
                            iRes.Message = "Error al imprimir la facturaa, comunique el error a soporte técnico: " + ex.Message;
                            return iRes;
                        }
                    }
                }

            }
            return iRes;
        }
        /// <summary>
        /// Prints the items of one OtrasGestion document. It loads the items by _DocumentoId, then
        /// the document record by the same id, and passes both with _Soc to
        /// OtrasGestionesDocumentoReport. Ids of zero or less are rejected before any lookup.
        /// </summary>
        internal static ResultVO OtrasGestionLiquidacionImprimir(long _DocumentoId, SociedadVO _Soc, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;
            if (_DocumentoId <= 0)
            {
                iRes.Ok = false;
                iRes.Message = "No hay nada para imprimir";
                return iRes;
            }

            if (_Soc == null)
            {
                iRes.Ok = false;
                iRes.Message = "No hay sociedad para imprimir";
                return iRes;
            }

            OtrasGestionesBLL iBLL = new OtrasGestionesBLL();
            OtrasGestionDocumentosBLL iDocBLL = new OtrasGestionDocumentosBLL();

            var iOb1 = iBLL.ListadocPorDocumentoId(_DocumentoId);
            if (!iOb1.Ok)
            {
                iRes.Ok = false;
                iRes.Message = iOb1.Message;
                return iRes;
            }
            // A lookup that succeeds but returns no rows is still an error, and the message names
            // the id.
            if (iOb1.Value == null || iOb1.Value.Count == 0)
            {
                iRes.Ok = false;
                iRes.Message = "No se ha localizado ninguna OG para el docId =" + _DocumentoId;
                return iRes;
            }

            // The document is loaded only after at least one item has been found, so two lookups
            // run for a valid id.
            var iOb2 = iDocBLL.BuscarPorId(_DocumentoId, null);
            if (!iOb2.Ok)
            {
                iRes.Ok = false;
                iRes.Message = iOb2.Message;
                return iRes;
            }


            OtrasGestionesDocumentoReport rpt2 = new OtrasGestionesDocumentoReport();
            // The name is "OG_Grpo_", then the first item's ClienteCodigo, then "_ID=" and the
            // document id, then the same timestamp format as above.
            rpt2.Name = $"OG_Grpo_{iOb1.Value[0].ClienteCodigo}_ID={iOb2.Value.Id}" + DateTime.Now.ToString("yyyyMMddhhmmss");
            ResultVO iX = rpt2.Ini(iOb1.Value, iOb2.Value, _Soc);
            if (!iX.Ok)
            {
                iRes.Ok = false;
                iRes.Message = iX.Message;
                return iRes;
            }
            ReportPrintTool pt = new ReportPrintTool(rpt2);
            if (_Ver)
            {
                pt.PreviewForm.Owner = _Padre;
                pt.PreviewForm.StartPosition = FormStartPosition.CenterParent;
                pt.ShowPreview();
            }
            else
            {
                if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                {
                    pt.PrintDialog();
                }
                else
                {
                    try
                    {
                        pt.Print(u.s.ImpresoraPapelNombre);
                    }
                    catch (Exception ex)
                    {
                        iRes.Ok = false;
                        iRes.Message = "Error al imprimir la facturaa, comunique el error a soporte técnico: " + ex.Message;
                        return iRes;
                    }
                }
            }
            return iRes;
        }
        #endregion

        #region Factura
        /// <summary>
        /// Copies the invoice print settings from u.c.Configuracion into a new FacturaImprimirVO.
        /// The three detail and order settings are cast to their enums, so a stored number outside
        /// an enum's range gives a value that none of the format checks in
        /// ImprimirVerReportSeleccion matches.
        /// </summary>
        internal static FacturaImprimirVO Configuracion()
        {
            FacturaImprimirVO iVO = new FacturaImprimirVO();
            iVO.FacturaMargenSuperior = u.c.Configuracion.FacturaMargenSuperior;
            iVO.FacturaMargenInferior = u.c.Configuracion.FacturaMargenInferior;
            iVO.LogotipoImprimir = u.c.Configuracion.FacturaLogotipoImprimir;
            iVO.CodigoDeBarraImprimir = u.c.Configuracion.FacturaCodigoBarraImprimir;
            iVO.DetallePDFFormato = (FacturaDetallePDFFormatoEn)u.c.Configuracion.FacturaDetallePDFFormato;
            iVO.DetalleXLSFormato = (FacturaDetalleXlsFormatoEn)u.c.Configuracion.FacturaDetalleXLSFormato;
            iVO.DetalleOrdenadoPor = (FacturaDetalleOrdenadoPorEn)u.c.Configuracion.FacturaDetalleOrdenadoPor;
            iVO.EmailCopiaInterna = u.c.Configuracion.FacturaCopiaInterna;
            return iVO;
        }

        /// <summary>
        /// Drives each invoice through up to four outputs: the cover (Factura), Presupuesto,
        /// Urbanos detail and Nacionales detail, each switched on by a flag on o. Ver and Imprimir
        /// preview or print each report. Correo and Grabar export each report to a PDF under the
        /// client's folder, and Correo then mails the files. A report failure or export exception
        /// ends the whole run, so later invoices are not processed.
        /// </summary>
        internal static ResultVO<BindingList<long>> ImprimirVerReportSeleccion(BindingList<FacturaVO> _Lista, DevExpress.XtraEditors.XtraForm _Form, FacturaImprimirVO o, FacturaAccionEn _Accion, ProgresoVO _p)
        {
            ResultVO<BindingList<long>> _ResVO = new ResultVO<BindingList<long>>();
            _ResVO.Ok = true;
            // An empty list returns Ok=true with a message, so the calling tool can finish
            // normally.
            if (_Lista.Count < 1)
            {
                _ResVO.Ok = true;//true para poder finalizar normalmente la herramienta
                _ResVO.Message = "Ninguna seleccionada";
                return _ResVO;
            }
            // The action is stored on o because the report switches below read o.Accion, not
            // _Accion.
            o.Accion = _Accion;

            #region validaciónes

            // Ver and Imprimir need no preparation; the Factura, Urbanos, Nacionales and
            // Presupuesto flags keep whatever the caller set on o.
            if (_Accion == FacturaAccionEn.Imprimir || _Accion == FacturaAccionEn.Ver)
            {
                //validaciones de métodos de impresión, validaciones previas a ejecutar ninguno de los métodos
            }
            else if (_Accion == FacturaAccionEn.Correo)
            {
                //1. comprobación ruta fich facturas
                if (!System.IO.Directory.Exists(u.s.DirectorioFacturas))
                {
                    // Correo needs the configured invoice folder to exist, because the PDFs to
                    // attach are written below it.
                    _ResVO.Ok = false;
                    _ResVO.Message = "No existe el directorio configurado. Falta está configuración.";
                    return _ResVO;
                }
                else
                {
                    _p.InfoAdd("Directorio de impresión PDF: " + u.s.DirectorioFacturas);
                }

                //2. preparación de las variables para el correo
                o.Factura = true;
                // Correo always turns on the cover, Urbanos and Nacionales outputs; Presupuesto
                // keeps the caller's value.
                o.Urbanos = true;
                o.Nacionales = true;

                // SMTP settings are copied from configuration on every call, so a configuration
                // change applies from the next run.
                o.Smtp.SMTP = u.c.Configuracion.EmailFacturasSMTP;
                o.Smtp.Usuario = u.c.Configuracion.EmailFacturasUsuario;
                o.Smtp.Clave = u.c.Configuracion.EmailFacturasClave;
                o.Smtp.Remitente = u.c.Configuracion.EmailFacturasRemitente;
                o.Smtp.Puerto = u.c.Configuracion.EmailFacturasPuerto;
                o.Smtp.TipoSeguridad = u.c.Configuracion.EmailFacturasTipoSeguridad;
                o.Smtp.PausaCorreos = u.c.Configuracion.EmailFacturasPausaCorreos;

                o.EmailCopiaInterna = u.c.Configuracion.FacturaCopiaInterna;

                // Mailing needs a server name and both a user and a password. If any is blank, the
                // run stops before any invoice is processed and nothing is exported.
                if (string.IsNullOrWhiteSpace(o.Smtp.SMTP))
                {
                    _ResVO.Ok = false;
                    _ResVO.Message = "En configuración, no se ha configurado un SMTP para el mailing de facturas.";
                    return _ResVO;
                }
                else
                {
                    _p.InfoAdd("SMTP: " + o.Smtp.SMTP);
                }

                if (string.IsNullOrWhiteSpace(o.Smtp.Usuario) || string.IsNullOrWhiteSpace(o.Smtp.Clave))
                {
                    _ResVO.Ok = false;
                    _ResVO.Message = "En configuración, no se ha configurado un Usuario o Contraseña para el mailing de facturas.";
                    return _ResVO;
                }
                else
                {
                    _p.InfoAdd("SMTP: usuario: " + o.Smtp.Usuario);
                }
            }
            else//grabar
            {
                //1. comprobación ruta fich facturas
                if (!System.IO.Directory.Exists(u.s.DirectorioFacturas))
                {
                    // Grabar has the same folder check and output flags as Correo but no SMTP
                    // setup, because nothing is mailed.
                    _ResVO.Ok = false;
                    _ResVO.Message = "No existe el directorio configurado. Falta está configuración.";
                    return _ResVO;
                }
                else
                {
                    _p.InfoAdd("Directorio de impresión PDF: " + u.s.DirectorioFacturas);
                }

                //2. preparación de las variables para el correo
                o.Factura = true;
                o.Urbanos = true;
                o.Nacionales = true;
            }

            #endregion validaciónes

            // Progress runs from 0 up to the number of invoices, one step per invoice.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lista.Count;

            for (int i = 0; i < _Lista.Count; i++)
            {
                // Cancellation is checked only between invoices, so an invoice already started
                // finishes all its outputs.
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;

                // Header line written to the progress log before each invoice's outputs.
                string sEnc = $"Fact. { _Lista[i].Numero} de cliente { _Lista[i].ClienteCodigo} y fecha {_Lista[i].Fecha:dd/MM/yyyy}";
                FacturaVO f = _Lista[i];
                _p.InfoAdd(sEnc);




                if (o.Factura)
                {
                    //PORTADA
                    DevExpress.XtraReports.UI.XtraReport rpt1 = null;
                    Beltatra.Commons.VO.ResultVO iRV1 = new ResultVO();
                    // The WaitCursor on _Form is held only while Ini builds the report, not during
                    // preview, printing or export.
                    using (WaitCursor wc = new WaitCursor(_Form))
                    {
                        //V2
                        if (string.IsNullOrEmpty(f.Version))
                        {
                            // An empty Version selects Factura2ReportViejo. Any other value
                            // selects Factura2Report, whose last argument is then always true.
                            rpt1 = new Factura2ReportViejo();
                            iRV1 = ((Factura2ReportViejo)rpt1).Ini(f, o.LogotipoImprimir, o.CodigoDeBarraImprimir, o.FacturaMargenSuperior, o.FacturaMargenInferior);
                        }
                        //v3
                        else
                        {
                            rpt1 = new Factura2Report();
                            iRV1 = ((Factura2Report)rpt1).Ini(f, o.LogotipoImprimir, o.CodigoDeBarraImprimir, o.FacturaMargenSuperior, o.FacturaMargenInferior, !string.IsNullOrEmpty(f.Version));
                        }
                    }

                    if (!iRV1.Ok)
                    {
                        _ResVO.Ok = false;
                        _ResVO.Message = iRV1.Message;
                        return _ResVO;
                    }

                    ReportPrintTool ptr1 = new ReportPrintTool(rpt1);
                    // Correo has no statements of its own, so it shares the Grabar branch and both
                    // export the PDF. Sending for Correo happens later, after every report for the
                    // invoice has been written.
                    switch (o.Accion)
                    {
                        case FacturaAccionEn.Ver:
                            ptr1.ShowPreview();
                            break;
                        case FacturaAccionEn.Imprimir:
                            // Imprimir uses o.ImpresoraPapel, not u.s.ImpresoraPapelNombre, and
                            // has no try/catch, so a print exception leaves this method.
                            ptr1.Print(o.ImpresoraPapel);
                            break;
                        case FacturaAccionEn.Correo:
                            #region archivos pdf y exting que se pueden adjuntar en un email

                        case FacturaAccionEn.Grabar:
                            // o.Ini receives the invoice, u.s.DirectorioFacturas and the
                            // configured folder structure. FacturasDirectorioCliente and the file
                            // names read right after it form the output path.
                            o.Ini(f, u.s.DirectorioFacturas, u.c.Configuracion.FacturaDirectorioEstructura);
                            // The PDF path is built by plain concatenation, so
                            // FacturasDirectorioCliente must end with a directory separator for
                            // the file to land inside the folder that is created here.
                            DirectorioCrear(o.FacturasDirectorioCliente);

                            try
                            {
                                // An export exception ends the whole run with its message. PDFs
                                // already written for this or earlier invoices stay on disk.
                                rpt1.ExportToPdf(o.FacturasDirectorioCliente + o.FacturaPortadaArchivoPDF);
                            }
                            catch (Exception ex)
                            {
                                _ResVO.Ok = false;
                                _ResVO.Message = ex.Message;
                                return _ResVO;
                            }
                            #endregion

                            break;
                    }
                }

                // Presupuesto is off unless the caller sets it; neither Correo nor Grabar changes
                // it.
                if (o.Presupuesto)
                {
                    //PORTADA
                    PresupuestoReport rptPRe = new PresupuestoReport();
                    ResultVO iRVp = new ResultVO();
                    using (WaitCursor wc = new WaitCursor(_Form))
                    {
                        // Uses the same logo, barcode and margin settings as the cover, with true
                        // as the last argument.
                        iRVp = rptPRe.Ini(f, o.LogotipoImprimir, o.CodigoDeBarraImprimir, o.FacturaMargenSuperior, o.FacturaMargenInferior, true);
                    }

                    if (!iRVp.Ok)
                    {
                        _ResVO.Ok = false;
                        _ResVO.Message = iRVp.Message;
                        return _ResVO;
                    }
                    ReportPrintTool ptrPRe = new ReportPrintTool(rptPRe);
                    switch (o.Accion)
                    {
                        case FacturaAccionEn.Ver:
                            ptrPRe.ShowPreview();
                            break;
                        case FacturaAccionEn.Imprimir:
                            ptrPRe.Print(o.ImpresoraPapel);
                            break;
                        case FacturaAccionEn.Correo:
                            #region archivos pdf y exting que se pueden adjuntar en un email

                        case FacturaAccionEn.Grabar:
                            o.Ini(f, u.s.DirectorioFacturas, u.c.Configuracion.FacturaDirectorioEstructura);
                            DirectorioCrear(o.FacturasDirectorioCliente);

                            try
                            {
                                // Writes to a file name of its own, so the invoice cover PDF is
                                // kept when Factura and Presupuesto are both set.
                                rptPRe.ExportToPdf(o.FacturasDirectorioCliente + o.FacturaPresupuestoArchivoPDF);
                            }
                            catch (Exception ex)
                            {
                                _ResVO.Ok = false;
                                _ResVO.Message = ex.Message;
                                return _ResVO;
                            }

                            #endregion

                            break;
                    }
                }

                if (o.Urbanos)
                {
                    // cantidad is read from whichever Urbanos report the format selects and
                    // decides below whether that report is output at all.
                    int cantidad = 0;
                    DevExpress.XtraReports.UI.XtraReport rpt2 = null;
                    Beltatra.Commons.VO.ResultVO iRV2 = new ResultVO();

                    // The three format checks are separate ifs, but DetallePDFFormato holds a
                    // single value, so at most one Urbanos report is built.
                    if (o.DetallePDFFormato == FacturaDetallePDFFormatoEn.Poco)
                    {
                        rpt2 = new FacturaUrbanos3PocoReport();
                        using (WaitCursor wc = new WaitCursor(_Form))
                        {
                            iRV2 = ((FacturaUrbanos3PocoReport)rpt2).Ini(f, o.CodigoDeBarraImprimir, o.DetalleOrdenadoPor);
                        }

                        cantidad = ((FacturaUrbanos3PocoReport)rpt2).Cantidad;
                    }
                    if (o.DetallePDFFormato == FacturaDetallePDFFormatoEn.Semi)
                    {
                        rpt2 = new FacturaUrbanos3SemiReport();
                        using (WaitCursor wc = new WaitCursor(_Form))
                        {
                            iRV2 = ((FacturaUrbanos3SemiReport)rpt2).Ini(f, o.CodigoDeBarraImprimir, o.DetalleOrdenadoPor);
                        }

                        cantidad = ((FacturaUrbanos3SemiReport)rpt2).Cantidad;
                    }
                    if (o.DetallePDFFormato == FacturaDetallePDFFormatoEn.Muy)
                    {
                        rpt2 = new FacturaUrbanos3MuyReport();
                        using (WaitCursor wc = new WaitCursor(_Form))
                        {
                            iRV2 = ((FacturaUrbanos3MuyReport)rpt2).Ini(f, o.CodigoDeBarraImprimir, o.DetalleOrdenadoPor);
                        }

                        cantidad = ((FacturaUrbanos3MuyReport)rpt2).Cantidad;
                    }

                    if (!iRV2.Ok)
                    {
                        _ResVO.Ok = false;
                        _ResVO.Message = iRV2.Message;
                        return _ResVO;
                    }

                    // A report with Cantidad 0 is neither shown nor exported, so this run writes
                    // no Locales PDF for the invoice. Only an info line is logged.
                    if (cantidad > 0)
                    {
                        ReportPrintTool ptr2 = new ReportPrintTool(rpt2);
                        switch (o.Accion)
                        {
                            case FacturaAccionEn.Ver:
                                ptr2.ShowPreview();
                                break;
                            case FacturaAccionEn.Imprimir:
                                ptr2.Print(o.ImpresoraPapel);
                                break;
                            case FacturaAccionEn.Correo:
                                #region archivos pdf y exting que se pueden adjuntar en un email
                            case FacturaAccionEn.Grabar:
                                o.Ini(f, u.s.DirectorioFacturas, u.c.Configuracion.FacturaDirectorioEstructura);
                                DirectorioCrear(o.FacturasDirectorioCliente);

                                try
                                {
                                    // Urbanos detail is exported under FacturaLocalesArchivoPDF.
                                    // FacturaEmail attaches that file only when the invoice asks
                                    // for PDF detail.
                                    rpt2.ExportToPdf(o.FacturasDirectorioCliente + o.FacturaLocalesArchivoPDF);
                                }
                                catch (Exception ex)
                                {
                                    _ResVO.Ok = false;
                                    _ResVO.Message = ex.Message;
                                    return _ResVO;
                                }

                                #endregion

                                break;
                        }
                    }
                    else
                    {
                        _p.InfoAdd("La factura " + f.Numero.ToString() + " NO tiene Urbanos");
                    }
                }

                if (o.Nacionales)
                {
                    // Each detail format has its own Nacionales report class: Muy uses
                    // FacturaDetalladaMuy3GroupDptoReport, Semi uses FacturaDetalladaSemiDXReport
                    // and Poco uses FacturaDetalladaPocoDXReport. All three export to the same
                    // FacturaNacionalesArchivoPDF.
                    if (o.DetallePDFFormato == FacturaDetallePDFFormatoEn.Muy)
                    {
                        FacturaDetalladaMuy3GroupDptoReport rpt3 = new FacturaDetalladaMuy3GroupDptoReport();
                        ResultVO iRV3 = new ResultVO();
                        using (WaitCursor wc = new WaitCursor(_Form))
                        {
                            iRV3 = rpt3.Ini(f, o.CodigoDeBarraImprimir, o.DetalleOrdenadoPor);
                        }

                        if (!iRV3.Ok)
                        {
                            _ResVO.Ok = false;
                            _ResVO.Message = iRV3.Message;
                            return _ResVO;
                        }

                        // Zero Cantidad means no detailed charges. The invoice number and client
                        // are logged and no Nacionales output is produced for this format.
                        if (rpt3.Cantidad > 0)
                        {
                            ReportPrintTool ptr3 = new ReportPrintTool(rpt3);
                            switch (o.Accion)
                            {
                                case FacturaAccionEn.Ver:
                                    ptr3.ShowPreview();
                                    break;
                                case FacturaAccionEn.Imprimir:
                                    ptr3.Print(o.ImpresoraPapel);
                                    break;
                                case FacturaAccionEn.Correo:
                                    #region archivos pdf y exting que se pueden adjuntar en un email
                                case FacturaAccionEn.Grabar:
                                    o.Ini(f, u.s.DirectorioFacturas, u.c.Configuracion.FacturaDirectorioEstructura);
                                    DirectorioCrear(o.FacturasDirectorioCliente);

                                    try
                                    {
                                        rpt3.ExportToPdf(o.FacturasDirectorioCliente + o.FacturaNacionalesArchivoPDF);
                                    }
                                    catch (Exception ex)
                                    {
                                        _ResVO.Ok = false;
                                        _ResVO.Message = ex.Message;
                                        return _ResVO;
                                    }

                                    #endregion

                                    break;
                            }
                        }
                        else
                        {
                            _p.InfoAdd("La factura " + f.Numero.ToString() + " NO tiene ningún Cargo detallado, no puede ser impresa: " + f.ClienteCodigo);
                        }
                    }

                    // Semi branch, the same steps as Muy with FacturaDetalladaSemiDXReport; a
                    // failed Ini still ends the whole run.
                    if (o.DetallePDFFormato == FacturaDetallePDFFormatoEn.Semi)
                    {
                        FacturaDetalladaSemiDXReport rpt2 = new FacturaDetalladaSemiDXReport();
                        ResultVO iRV2 = new ResultVO();
                        using (WaitCursor wc = new WaitCursor(_Form))
                        {
                            iRV2 = rpt2.Ini(f, o.CodigoDeBarraImprimir, o.DetalleOrdenadoPor);
                        }

                        if (!iRV2.Ok)
                        {
                            _ResVO.Ok = false;
                            _ResVO.Message = iRV2.Message;
                            return _ResVO;
                        }

                        if (rpt2.Cantidad > 0)
                        {
                            ReportPrintTool ptr2 = new ReportPrintTool(rpt2);
                            switch (o.Accion)
                            {
                                case FacturaAccionEn.Ver:
                                    ptr2.ShowPreview();
                                    break;
                                case FacturaAccionEn.Imprimir:
                                    ptr2.Print(o.ImpresoraPapel);
                                    break;
                                case FacturaAccionEn.Correo:
                                    #region archivos pdf y exting que se pueden adjuntar en un email
                                case FacturaAccionEn.Grabar:
                                    o.Ini(f, u.s.DirectorioFacturas, u.c.Configuracion.FacturaDirectorioEstructura);
                                    DirectorioCrear(o.FacturasDirectorioCliente);

                                    try
                                    {
                                        rpt2.ExportToPdf(o.FacturasDirectorioCliente + o.FacturaNacionalesArchivoPDF);
                                    }
                                    catch (Exception ex)
                                    {
                                        _ResVO.Ok = false;
                                        _ResVO.Message = ex.Message;
                                        return _ResVO;
                                    }

                                    #endregion

                                    break;
                            }
                        }
                        else
                        {
                            _p.InfoAdd("La factura " + f.Numero.ToString() + " NO tiene ningún Cargo detallado, no puede ser impresa: " + f.ClienteCodigo);
                        }
                    }

                    // Poco branch, the same steps again with FacturaDetalladaPocoDXReport.
                    if (o.DetallePDFFormato == FacturaDetallePDFFormatoEn.Poco)
                    {
                        FacturaDetalladaPocoDXReport rpt4 = new FacturaDetalladaPocoDXReport();
                        ResultVO iRV4 = new ResultVO();
                        using (WaitCursor wc = new WaitCursor(_Form))
                        {
                            iRV4 = rpt4.Ini(f, o.CodigoDeBarraImprimir, o.DetalleOrdenadoPor);
                        }

                        if (!iRV4.Ok)
                        {
                            _ResVO.Ok = false;
                            _ResVO.Message = iRV4.Message;
                            return _ResVO;
                        }

                        if (rpt4.Cantidad > 0)
                        {
                            ReportPrintTool ptr4 = new ReportPrintTool(rpt4);
                            switch (o.Accion)
                            {
                                case FacturaAccionEn.Ver:
                                    ptr4.ShowPreview();
                                    break;
                                case FacturaAccionEn.Imprimir:
                                    ptr4.Print(o.ImpresoraPapel);
                                    break;
                                case FacturaAccionEn.Correo:
                                    #region archivos pdf y exting que se pueden adjuntar en un email
                                case FacturaAccionEn.Grabar:
                                    o.Ini(f, u.s.DirectorioFacturas, u.c.Configuracion.FacturaDirectorioEstructura);
                                    DirectorioCrear(o.FacturasDirectorioCliente);

                                    try
                                    {
                                        rpt4.ExportToPdf(o.FacturasDirectorioCliente + o.FacturaNacionalesArchivoPDF);
                                    }
                                    catch (Exception ex)
                                    {
                                        _ResVO.Ok = false;
                                        _ResVO.Message = ex.Message;
                                        return _ResVO;
                                    }

                                    #endregion

                                    break;
                            }
                        }
                        else
                        {
                            _p.InfoAdd("La factura " + f.Numero.ToString() + " NO tiene ningún Cargo detallado, no puede ser impresa: " + f.ClienteCodigo);
                        }
                    }


                    // The Excel detail runs inside the Nacionales step whenever a format other
                    // than Ninguno is set. Each Factura_Excel_* value maps to its own FacturasBLL
                    // query by invoice number and company code. Failures are only logged, so the
                    // invoice continues.
                    if (o.DetalleXLSFormato != FacturaDetalleXlsFormatoEn.Ninguno)
                    {
                        //Excel standard
                        if (FactBll == null)
                            FactBll = new FacturasBLL();
                        ResultVO<DataTable> dtExcel = new ResultVO<DataTable>();
                        if (o.DetalleXLSFormato == FacturaDetalleXlsFormatoEn.Factura_Excel_01)
                            dtExcel = FactBll.FacturacionExcel01(f.Numero, f.SociedadCodigo);
                        if (o.DetalleXLSFormato == FacturaDetalleXlsFormatoEn.Factura_Excel_02)
                            dtExcel = FactBll.FacturacionExcel02(f.Numero, f.SociedadCodigo);
                        if (o.DetalleXLSFormato == FacturaDetalleXlsFormatoEn.Factura_Excel_03)
                            dtExcel = FactBll.FacturacionExcel03(f.Numero, f.SociedadCodigo);

                        if (o.DetalleXLSFormato == FacturaDetalleXlsFormatoEn.Factura_Excel_T1)
                            dtExcel = FactBll.FacturacionExcelT1(f.Numero, f.SociedadCodigo);
                        if (o.DetalleXLSFormato == FacturaDetalleXlsFormatoEn.Factura_Excel_T2)
                            dtExcel = FactBll.FacturacionExcelT2(f.Numero, f.SociedadCodigo);
                        if (o.DetalleXLSFormato == FacturaDetalleXlsFormatoEn.Factura_Excel_T3)
                            dtExcel = FactBll.FacturacionExcelT3(f.Numero, f.SociedadCodigo);

                        if (dtExcel.Ok)
                        {
                            // The DataTable is written with NPOI_DVX_Excel to
                            // FacturaNacionalesArchivoExcel under FacturasDirectorioCliente, as
                            // last set by o.Ini.
                            ResultVO fEx = NPOI_DVX_Excel.ExportDataTableToExcel(dtExcel.Value, o.FacturasDirectorioCliente + o.FacturaNacionalesArchivoExcel);
                            if (!fEx.Ok)
                            {
                                _p.ErrorAdd(fEx.Message);
                            }
                        }
                        else
                        {
                            _p.ErrorAdd(dtExcel.Message);
                        }
                    }
                }

                // Mailing happens once per invoice, after all its files have been written above.
                if (o.Accion == FacturaAccionEn.Correo)
                {
                    #region email

                    // 3. buscar los datos del email del cliente
                    o.ClienteEmail = string.Empty;
                    o.ClienteEmailCopia = string.Empty;

                    // u.c.Alb_CliBll is created on first need and kept for later invoices and
                    // other callers.
                    if (u.c.Alb_CliBll == null)
                        u.c.Alb_CliBll = new ClientesBLL();
                    ResultVO<ClienteVO> aCli = u.c.Alb_CliBll.BuscarPorCodigo(o.Fact.ClienteCodigo, null);
                    // A failed client lookup is logged and the invoice is not mailed, but the loop
                    // continues with the next invoice.
                    if (!aCli.Ok)
                    {
                        _p.ErrorAdd(o.Fact.ClienteCodigo + " Error box: " + aCli.Message);
                    }
                    else
                    {
                        o.ClienteEmail = aCli.Value.FacturaEmail;
                        o.ClienteEmailCopia = aCli.Value.FacturaEmailCopia;

                        // Only invoices with FacturaElectronica set are mailed. Their
                        // FacturaElectronicaDetalle and FacturaExcelDetalle decide whether the
                        // detail PDFs and the Excel file are attached.
                        if (f.FacturaElectronica)
                        {
                            FacturaEmail(o, f.FacturaElectronicaDetalle, f.FacturaExcelDetalle, _p);
                        }
                    }
                    #endregion

                }

            }

            // _p.Final runs after the loop, including after a cancel, but not on any of the early
            // returns.
            _p.Final();
            return _ResVO;
        }

        /// <summary>
        /// Builds and sends one mail for the invoice in _f and reports every outcome through _p,
        /// not through a return value. It only attaches files already on disk, so it depends on the
        /// PDF and Excel files written by ImprimirVerReportSeleccion under the same folder and
        /// names.
        /// </summary>
        private static void FacturaEmail(FacturaImprimirVO _f, bool _EnviarPDFDetalle, bool _EnviarExcelDetalle, ProgresoVO _p)
        {
            #region Mail

            // The SMTP port is cast to ushort and TipoSeguridad is cast to EInteractionType before
            // the mail client is built.
            EmailT1 miEmail = new EmailT1(_f.Smtp.SMTP, _f.Smtp.Usuario, _f.Smtp.Remitente, _f.Smtp.Clave, (ushort)_f.Smtp.Puerto, (EInteractionType)_f.Smtp.TipoSeguridad);

            EmailT1VO mail = new EmailT1VO();
            // Each error the mail object raises is added to the progress error log, so send errors
            // reach the same list as report errors.
            mail.OnError += _ers =>
            {
                for (int x = 0; x < _ers.Count; x++)
                {
                    _p.ErrorAdd(_ers[x]);
                }
            };

            // The subject is "Factura fecha: " plus the invoice date as dd/MM/yyyy, and the body
            // starts as the same text.
            mail.Asunto = "Factura fecha: " + _f.Fact.Fecha.ToString("dd/MM/yyyy");
            mail.Cuerpo = mail.Asunto;

            #region destinatario

            // The main recipient must be present and pass EmailValido, or the mail is not sent.
            // Copy addresses are checked with EmailValido, and
            // an invalid one is reported and left out while the mail still goes.
            if (string.IsNullOrWhiteSpace(_f.ClienteEmail) || !Telmedor.Tools.Tools.EmailValido(_f.ClienteEmail.Trim()))
            {
                _p.ErrorAdd(_f.Fact.ClienteCodigo + " Email a cliente no válido: " + _f.ClienteEmail);
                return;
            }
            mail.DestinatarioAgregar(_f.ClienteEmail.Trim());
            if (!string.IsNullOrWhiteSpace(_f.CorreoMensaje))
            {
                // CorreoMensaje is appended between two empty HTML paragraphs.
                mail.Cuerpo += "<p></p>" + _f.CorreoMensaje + "<p></p>";
            }

            #endregion destinatario

            #region copia
            if (!string.IsNullOrWhiteSpace(_f.ClienteEmailCopia))
            {
                if (Telmedor.Tools.Tools.EmailValido(_f.ClienteEmailCopia.Trim()))
                {
                    mail.ConCopiaAgregar(_f.ClienteEmailCopia.Trim());
                }
                else
                {
                    _p.ErrorAdd(_f.Fact.ClienteCodigo + " Email Copia a cliente no válido: " + _f.ClienteEmailCopia);
                }
            }
            if (!string.IsNullOrWhiteSpace(_f.EmailCopiaInterna))
            {
                if (Telmedor.Tools.Tools.EmailValido(_f.EmailCopiaInterna))
                {
                    // The internal copy is tested untrimmed but added trimmed.
                    mail.ConCopiaAgregar(_f.EmailCopiaInterna.Trim());
                }
                else
                {
                    _p.ErrorAdd("Email Copia Interna a cliente no válido: " + _f.EmailCopiaInterna);
                }
            }

            #endregion copia

            #region adjuntos

            // The cover PDF is attached whenever it exists, whatever the detail flags say.
            if (File.Exists(_f.FacturasDirectorioCliente + _f.FacturaPortadaArchivoPDF))
                mail.Adjuntos.Add(_f.FacturasDirectorioCliente + _f.FacturaPortadaArchivoPDF);
            // Detail PDFs are attached only when the invoice asks for PDF detail and the file
            // exists; a missing file is skipped without a message.
            if (_EnviarPDFDetalle)
            {
                if (File.Exists(_f.FacturasDirectorioCliente + _f.FacturaLocalesArchivoPDF))
                    mail.Adjuntos.Add(_f.FacturasDirectorioCliente + _f.FacturaLocalesArchivoPDF);
                if (File.Exists(_f.FacturasDirectorioCliente + _f.FacturaNacionalesArchivoPDF))
                    mail.Adjuntos.Add(_f.FacturasDirectorioCliente + _f.FacturaNacionalesArchivoPDF);
            }

            if (_EnviarExcelDetalle)
            {
                // When no Excel format is configured, only an alert is logged, not an error, and
                // the mail still goes.
                if (_f.DetalleXLSFormato != FacturaDetalleXlsFormatoEn.Ninguno)
                {
                    if (File.Exists(_f.FacturasDirectorioCliente + _f.FacturaNacionalesArchivoExcel))
                        mail.Adjuntos.Add(_f.FacturasDirectorioCliente + _f.FacturaNacionalesArchivoExcel);
                }
                else
                {
                    _p.AlertaAdd("No se adjunta el fichero excel: " + _f.FacturaNacionalesArchivoExcel);
                }
            }


            #endregion adjuntos

            #endregion Mail

            ResultadoVo elMail = miEmail.Enviar(mail);
            if (!elMail.Ok)
            {
                // A send failure is logged with the client and invoice number, and no pause
                // follows.
                _p.ErrorAdd(_f.Fact.ClienteCodigo + " " + _f.Fact.Numero + " Error: " + elMail.Mensaje);
            }
            else
            {
                _p.InfoAdd("Email: " + _f.Fact.ClienteCodigo + " " + _f.Fact.Numero + " " + _f.Fact.Fecha.ToString("dd/MM/yyyy") + " ENVIADO OK");

                // The pause applies only after a successful send and blocks the calling thread.
                // PausaCorreos = 3 waits 3000 ms before the next invoice.
                Thread.Sleep(_f.Smtp.PausaCorreos * 1000);
            }
        }

        /// <summary>
        /// Creates the folder only when it is missing; Directory.CreateDirectory also creates any
        /// missing parent folders.
        /// </summary>
        private static void DirectorioCrear(string facturasDirectorioCliente)
        {
            if (!System.IO.Directory.Exists(facturasDirectorioCliente))
            {
                System.IO.Directory.CreateDirectory(facturasDirectorioCliente);
            }
        }

        #region factura

        /// <summary>
        /// Single-invoice form that wraps f in a list. When forwarding, _Accion and _o swap places
        /// to match the list overload's order.
        /// </summary>
        internal static ResultVO<BindingList<long>> ImprimirVerReportSeleccion(FacturaVO f, DevExpress.XtraEditors.XtraForm _Form, FacturaAccionEn _Accion, FacturaImprimirVO _o, ProgresoVO _p)
        {
            BindingList<FacturaVO> iLis = new BindingList<FacturaVO>();
            iLis.Add(f);
            return ImprimirVerReportSeleccion(iLis, _Form, _o, _Accion, _p);
        }
        #endregion

        #region recibo
        /// <summary>
        /// Prints each ReciboVO as its own report, one after another. The first failure stops the
        /// loop, and its message is prefixed with a header formatted from that recibo's Concepto
        /// and Importe. Recibos before it have already been printed or previewed.
        /// </summary>
        internal static ResultVO RecibosImprimir(BindingList<ReciboVO> _Lst, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;
            if (_Lst == null || _Lst.Count == 0)
            {
                iRes.Ok = false;
                iRes.Message = $"{A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(236516)}";
                return iRes;
            }
            else
            {
                string Encabezado = string.Empty;
                for (int i = 0; i < _Lst.Count; i++)
                {
                    // The header is rebuilt for each recibo so that it names the one that failed.
                    Encabezado = string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(236581), _Lst[i].Concepto, _Lst[i].Importe);
                    ResultVO x = ReciboImprimir(_Lst[i], _Ver, _Padre);
                    if (!x.Ok)
                    {
                        iRes.Ok = false;
                        iRes.Message = Encabezado + " " + x.Message;
                        break;
                    }
                }
                return iRes;
            }
        }

        /// <summary>
        /// One RecibosReport2 per recibo, with two true flags passed to Ini. Preview and print
        /// follow the same pattern as the call helpers.
        /// </summary>
        private static ResultVO ReciboImprimir(ReciboVO _Reci, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;

            RecibosReport2 _rpt = new RecibosReport2();
            ResultVO x = _rpt.Ini(_Reci, true, true);
            if (!x.Ok)
            {
                iRes.Ok = false;
                iRes.Message = x.Message;
                return iRes;
            }

            ReportPrintTool pt = new ReportPrintTool(_rpt);
            if (_Ver)
            {
                pt.PreviewForm.Owner = _Padre;
                pt.PreviewForm.StartPosition = FormStartPosition.CenterParent;
                pt.ShowPreview();
            }
            else
            {
                if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                {
                    pt.PrintDialog();
                }
                else
                {
                    try
                    {
                        pt.Print(u.s.ImpresoraPapelNombre);
                    }
                    catch (Exception ex)
                    {
                        iRes.Ok = false;
                        iRes.Message = $"{A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(69339)}" + ex.Message;
                        return iRes;
                    }
                }
            }
            return iRes;
        }
        #endregion recibo

        #region cobro
        /// <summary>
        /// Same loop as RecibosImprimir, for CobroVO: it prints one by one, stops at the first
        /// failure and prefixes that failure with a header built from Concepto and Importe.
        /// </summary>
        internal static ResultVO CobrosImprimir(BindingList<CobroVO> _Lst, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;
            if (_Lst == null || _Lst.Count == 0)
            {
                iRes.Ok = false;
                iRes.Message = $"{A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(236630)}";
                return iRes;
            }
            else
            {
                string Encabezado = string.Empty;
                for (int i = 0; i < _Lst.Count; i++)
                {
                    Encabezado = string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(236693), _Lst[i].Concepto, _Lst[i].Importe);
                    ResultVO x = CobroImprimir(_Lst[i], _Ver, _Padre);
                    if (!x.Ok)
                    {
                        iRes.Ok = false;
                        iRes.Message = Encabezado + " " + x.Message;
                        break;
                    }
                }
                return iRes;
            }
        }

        /// <summary>
        /// One CobrosReport per cobro; a failed Ini returns its message unchanged.
        /// </summary>
        private static ResultVO CobroImprimir(CobroVO _Reci, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;

            CobrosReport _rpt = new CobrosReport();
            ResultVO x = _rpt.Ini(_Reci, true, true);
            if (!x.Ok)
            {
                iRes.Ok = false;
                iRes.Message = x.Message;
                return iRes;
            }

            ReportPrintTool pt = new ReportPrintTool(_rpt);
            if (_Ver)
            {
                pt.PreviewForm.Owner = _Padre;
                pt.PreviewForm.StartPosition = FormStartPosition.CenterParent;
                pt.ShowPreview();
            }
            else
            {
                if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                {
                    pt.PrintDialog();
                }
                else
                {
                    try
                    {
                        pt.Print(u.s.ImpresoraPapelNombre);
                    }
                    catch (Exception ex)
                    {
                        iRes.Ok = false;
                        iRes.Message = $"{A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(69339)}" + ex.Message;
                        return iRes;
                    }
                }
            }
            return iRes;
        }
        #endregion cobro


        #region Remesa

        /// <summary>
        /// The whole list goes into one RemesaReport. There is no null or empty check here, unlike
        /// the other list helpers, so that case is left to RemesaReport.Ini.
        /// </summary>
        internal static ResultVO RemesasImprimir(BindingList<RemesaVO> _Reci, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;

            RemesaReport _rpt = new RemesaReport();
            ResultVO x = _rpt.Ini(_Reci);
            if (!x.Ok)
            {
                iRes.Ok = false;
                iRes.Message = x.Message;
                return iRes;
            }

            ReportPrintTool pt = new ReportPrintTool(_rpt);
            if (_Ver)
            {
                pt.PreviewForm.Owner = _Padre;
                pt.PreviewForm.StartPosition = FormStartPosition.CenterParent;
                pt.ShowPreview();
            }
            else
            {
                if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                {
                    pt.PrintDialog();
                }
                else
                {
                    try
                    {
                        pt.Print(u.s.ImpresoraPapelNombre);
                    }
                    catch (Exception ex)
                    {
                        iRes.Ok = false;
                        iRes.Message = $"{A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(69339)}" + ex.Message;
                        return iRes;
                    }
                }
            }
            return iRes;
        }
        #endregion Remesa

        #region PersonaAnticipo
        /// <summary>
        /// Same loop as RecibosImprimir, for PersonaAnticipoVO. The header is formatted from
        /// AnticipoNumero, PersonaCodigo and Anticipo.
        /// </summary>
        internal static ResultVO PersonaAnticiposImprimir(BindingList<PersonaAnticipoVO> _Lst, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;
            if (_Lst == null || _Lst.Count == 0)
            {
                iRes.Ok = false;
                iRes.Message = $"{A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(236740)}";
                return iRes;
            }
            else
            {
                string Encabezado = string.Empty;
                for (int i = 0; i < _Lst.Count; i++)
                {
                    Encabezado = string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(236821), _Lst[i].AnticipoNumero, _Lst[i].PersonaCodigo, _Lst[i].Anticipo);
                    ResultVO x = PersonaAnticipoImprimir(_Lst[i], _Ver, _Padre);
                    if (!x.Ok)
                    {
                        iRes.Ok = false;
                        iRes.Message = Encabezado + " " + x.Message;
                        break;
                    }
                }
                return iRes;
            }
        }

        private static ResultVO PersonaAnticipoImprimir(PersonaAnticipoVO _V, bool _Ver, Form _Padre)
        {
            ResultVO iRes = new ResultVO();
            iRes.Ok = true;

            PersonaAnticiposReport _rpt = new PersonaAnticiposReport();
            // The name is "PA", then PersonaCodigo, "-" and AnticipoNumero padded to five digits.
            // PersonaCodigo "P7" with AnticipoNumero 42 gives "PAP7-00042".
            _rpt.Name = "PA" + _V.PersonaCodigo + "-" + _V.AnticipoNumero.ToString("00000");
            // Ini also receives the company code from u.s.SociedadCodigo and the current user code
            // from u.c.Usuario.Codigo.
            ResultVO x = _rpt.Ini(_V, true, true, u.s.SociedadCodigo, u.c.Usuario.Codigo);
            if (!x.Ok)
            {
                iRes.Ok = false;
                iRes.Message = x.Message;
                return iRes;
            }

            ReportPrintTool pt = new ReportPrintTool(_rpt);
            if (_Ver)
            {
                pt.PreviewForm.Owner = _Padre;
                pt.PreviewForm.StartPosition = FormStartPosition.CenterParent;
                pt.ShowPreview();
            }
            else
            {
                if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                {
                    pt.PrintDialog();
                }
                else
                {
                    try
                    {
                        pt.Print(u.s.ImpresoraPapelNombre);
                    }
                    catch (Exception ex)
                    {
                        iRes.Ok = false;
                        iRes.Message = $"{A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(69339)}" + ex.Message;
                        return iRes;
                    }
                }
            }
            return iRes;
        }
        #endregion PersonaAnticipo
        #endregion
    }
}
