/*
 * Builds an AlbaranUrbanoReport for one AlbaranVO, then prints it or opens a preview, depending on
 * _Imprimir. It returns the outcome as a ResultVO instead of throwing: a missing delivery note and
 * any exception both come back as Ok false with a message.
 */
using System;
using System.Windows.Forms;

using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.BLL;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.Forms.Imprimir
{
    class AlbaranUrbanoImprimirBLL
    {
        public AlbaranUrbanoImprimirBLL(){}

        // Imprimir o presentar los datos del albarán

        internal static ResultVO UrbanoImprimir(AlbaranVO _Alb, Boolean _Imprimir, Form _Padre)
        {
            ResultVO _RestVO = new ResultVO();

            // Ok stays false on every early return and only turns true at the end of the try
            // block.
            _RestVO.Ok = false;
            // A null AlbaranVO, or an Albaran number of 0 or below, is rejected before any report
            // object is created.
            if (_Alb == null || _Alb.Albaran < 1) { _RestVO.Ok = false; _RestVO.Message = "No hay serie_numero para mostrar el albarán"; return _RestVO; }

            try
            {
                AlbaranUrbanoReport Report0 = new AlbaranUrbanoReport();

                // D6 pads the number to six digits, so ClienteCodigo C1 with Albaran 42 gives the
                // name "Reporte Urbano C1-000042".
                Report0.Name = "Reporte Urbano " + _Alb.ClienteCodigo + "-" + _Alb.Albaran.ToString("D6");
                Report0.Ini(_Alb);
                if (_Imprimir == true)
                {
                    // The print branch calls Ini again and checks this result, returning before
                    // any printer output if it failed.
                    ResultVO _vo = Report0.Ini(_Alb);
                    if (_vo.Ok == false) { _RestVO.Ok = false; _RestVO.Message = "Imprimiendo el informe pedidos de recogida (PR)" + _vo.Message; return _RestVO; }
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);
                    // A blank or whitespace printer name opens the print dialog; otherwise the
                    // report goes straight to that named printer.
                    if (String.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre)) { _Tool0.PrintDialog(); } else { _Tool0.Print(u.s.ImpresoraPapelNombre); };
                }
                else
                {
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);
                    _Tool0.ShowPreview();
                }

                _RestVO.Ok = true;
            }
            catch (Exception _e)
            {
                _RestVO.Ok = false;
                _RestVO.Message = "Imprimiendo el informe pedidos de recogida (PR)" + _e.Message;
                return _RestVO;
            }
            return _RestVO;
        }
    }
}
