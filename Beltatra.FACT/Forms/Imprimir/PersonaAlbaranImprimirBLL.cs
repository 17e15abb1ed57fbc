/*
 * Prints or previews DevExpress reports for PersonaAlbaranVO and PersonaFacturaVO records. Each
 * single-record method follows the same steps: reject a null record or a number below 1, create
 * the report, name it from the person code and the six-digit padded number, run Ini, then print or
 * preview. These methods return a ResultVO whose Ok stays false until output has been handed off,
 * and they turn exceptions into messages. The list overload of PersonaFacturaImprimir calls these
 * methods for each invoice. Flags on a PersonaFacturaImprimirVO choose which reports it produces,
 * and it collects failures instead of stopping at the first one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.BLL;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.Forms.Admin.PersonalFacturacion;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.Forms.Imprimir
{
    /// <summary>
    /// Holds no state: every method is static and the constructor does nothing.
    /// </summary>
    class PersonaAlbaranImprimirBLL
    {
        public PersonaAlbaranImprimirBLL(){}

        // Imprimir o presentar los datos del albarán

        internal static ResultVO PersonaAlbaranImprimir(PersonaAlbaranVO _Alb, Boolean _Imprimir, Form _Padre)
        {
            ResultVO _RestVO = new ResultVO();

            _RestVO.Ok = false;
            // A null record, or a PersonaAlbaran of 0 or below, returns Ok false at once, before
            // any report is built.
            if (_Alb == null || _Alb.PersonaAlbaran < 1) { _RestVO.Ok = false; _RestVO.Message = "No hay serie_numero para mostrar el albarán"; return _RestVO; }

            try
            {
                PersonaAlbaranReport Report0 = new PersonaAlbaranReport();
                // For example, PersonaCodigo P7 with PersonaAlbaran 42 gives "Reporte P7-000042";
                // D6 leaves numbers longer than six digits unpadded.
                Report0.Name = "Reporte " + _Alb.PersonaCodigo + "-" + _Alb.PersonaAlbaran.ToString("D6");
                // This first Ini result is kept for the preview branch, which checks it before
                // showing anything.
                ResultVO _ini0 = Report0.Ini(_Alb);
                if (_Imprimir == true)
                {
                    // When printing, Ini runs a second time and only this second result is
                    // checked; a failure returns before anything reaches the printer.
                    ResultVO _vo = Report0.Ini(_Alb);
                    if (_vo.Ok == false) { _RestVO.Ok = false; _RestVO.Message = "Imprimiendo el informe del albarán (PA)" + _vo.Message; return _RestVO; }
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);                
                    // A blank printer name opens the print dialog so the user can choose a
                    // printer; otherwise the report is printed directly to the named printer.
                    if (String.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre)) { _Tool0.PrintDialog(); } else { _Tool0.Print(u.s.ImpresoraPapelNombre); };                    
                }
                else
                {
                    if (_ini0.Ok == false) { _RestVO.Ok = false; _RestVO.Message = "Imprimiendo el informe del albarán (PA)" + _ini0.Message; return _RestVO; }
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);
                    _Tool0.ShowPreview();
                }

                // Reached only when printing or preview finished without an exception.
                _RestVO.Ok = true;
            }
            catch (Exception _e)
            {
                // Exceptions from report creation, Ini, printing or preview all end here; the
                // exception text is appended directly after the prefix.
                _RestVO.Ok = false;
                _RestVO.Message = "Imprimiendo el informe del albarán (PA)" + _e.Message;
                return _RestVO;
            }
            return _RestVO;
        }

        /// <summary>
        /// Prints or previews one PersonaFacturaReport according to the FacturaAccionEn value. Both
        /// Ini calls pass the same fixed arguments after the invoice.
        /// </summary>
        internal static ResultVO PersonaFacturaImprimir(PersonaFacturaVO _Fact, FacturaAccionEn _A, Form _Padre)
        {
            ResultVO _RestVO = new ResultVO();

            _RestVO.Ok = false;
            if (_Fact == null || _Fact.Numero < 1) { _RestVO.Ok = false; _RestVO.Message = "No hay serie_numero para mostrar la factura"; return _RestVO; }

            try
            {
                PersonaFacturaReport Report0 = new PersonaFacturaReport();
                Report0.Name = "Reporte " + _Fact.PersonaCodigo + "-" + _Fact.Numero.ToString("D6");
                ResultVO _ini0 = Report0.Ini(_Fact, true, true, 140, 140);

                // A FacturaAccionEn value other than Imprimir or Ver matches neither branch, so
                // nothing is shown or printed, yet Ok still becomes true.
                if (_A == FacturaAccionEn.Imprimir)
                {
                    ResultVO _vo = Report0.Ini(_Fact, true, true, 140, 140);
                    if (_vo.Ok == false) { _RestVO.Ok = false; _RestVO.Message = "Imprimiendo el informe de la factura (PF)" + _vo.Message; return _RestVO; }
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);
                    if (String.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre)) { _Tool0.PrintDialog(); } else { _Tool0.Print(u.s.ImpresoraPapelNombre); };
                }
                else if (_A == FacturaAccionEn.Ver)
                {
                    if (_ini0.Ok == false) { _RestVO.Ok = false; _RestVO.Message = "Imprimiendo el informe de la factura (PF)" + _ini0.Message; return _RestVO; }
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);
                    _Tool0.ShowPreview();
                }

                _RestVO.Ok = true;
            }
            catch (Exception _e)
            {
                _RestVO.Ok = false;
                _RestVO.Message = "Imprimiendo el informe de la factura (PF)" + _e.Message;
                return _RestVO;
            }
            return _RestVO;

        }
        /// <summary>
        /// This method and the two after it run Ini once, with u.s.SociedadCodigo and
        /// u.c.Usuario.Codigo. They return on an Ini failure before looking at the action, so print
        /// and preview handle an initialisation error the same way.
        /// </summary>
        internal static ResultVO PersonaDistribucionFacturaImprimir(PersonaFacturaVO _Fact, FacturaAccionEn _A, Form _Padre)
        {
            ResultVO _RestVO = new ResultVO();

            _RestVO.Ok = false;
            if (_Fact == null || _Fact.Numero < 1) { _RestVO.Ok = false; _RestVO.Message = "No hay serie_numero para mostrar la factura"; return _RestVO; }

            try
            {
                PersonaDistribucionFacturaV2Report Report0 = new PersonaDistribucionFacturaV2Report();
                // For example, PersonaCodigo P7 with Numero 15 gives "Reporte Distribución
                // P7-000015".
                Report0.Name = "Reporte Distribución " + _Fact.PersonaCodigo + "-" + _Fact.Numero.ToString("D6");
                ResultVO _ini0 = Report0.Ini(_Fact,u.s.SociedadCodigo, u.c.Usuario.Codigo);
                if (_ini0.Ok == false) { _RestVO.Ok = false; _RestVO.Message = "Ini distribución factura: "+ _ini0.Message; return _RestVO; }
                if (_A == FacturaAccionEn.Imprimir)
                {                    
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);
                    if (String.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre)) { _Tool0.PrintDialog(); } else { _Tool0.Print(u.s.ImpresoraPapelNombre); };
                }
                 // This is a separate if, not an else if, but _A holds a single value, so at most
                 // one of the two branches runs.
                 if (_A == FacturaAccionEn.Ver)
                {
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);
                    _Tool0.ShowPreview();
                }

                _RestVO.Ok = true;
            }
            catch (Exception _e)
            {
                _RestVO.Ok = false;
                _RestVO.Message = "Imprimiendo el informe distribución de la factura (PF)" + _e.Message;
                return _RestVO;
            }
            return _RestVO;

        }
        /// <summary>
        /// Follows the same flow as PersonaDistribucionFacturaImprimir, using
        /// PersonaUrbanoDireccionesV2Report instead. Its Ini failure and its catch both use the
        /// same "Ini distribución factura" prefix.
        /// </summary>
        internal static ResultVO PersonaUrbanoDireccionesFacturaImprimir(PersonaFacturaVO _Fact, FacturaAccionEn _A, Form _Padre)
        {
            ResultVO _RestVO = new ResultVO();

            _RestVO.Ok = false;
            if (_Fact == null || _Fact.Numero < 1) { _RestVO.Ok = false; _RestVO.Message = "No hay serie_numero para mostrar la factura"; return _RestVO; }

            try
            {
                PersonaUrbanoDireccionesV2Report Report0 = new PersonaUrbanoDireccionesV2Report();
                Report0.Name = "Reporte Direcciones Urbano " + _Fact.PersonaCodigo + "-" + _Fact.Numero.ToString("D6");
                ResultVO _ini0 = Report0.Ini(_Fact,u.s.SociedadCodigo, u.c.Usuario.Codigo);
                if (_ini0.Ok == false) { _RestVO.Ok = false; _RestVO.Message = "Ini distribución factura: "+ _ini0.Message; return _RestVO; }
                if (_A == FacturaAccionEn.Imprimir)
                {                    
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);
                    if (String.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre)) { _Tool0.PrintDialog(); } else { _Tool0.Print(u.s.ImpresoraPapelNombre); };
                }
                 if (_A == FacturaAccionEn.Ver)
                {
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);
                    _Tool0.ShowPreview();
                }

                _RestVO.Ok = true;
            }
            catch (Exception _e)
            {
                _RestVO.Ok = false;
                _RestVO.Message = "Ini distribución factura: " + _e.Message;
                return _RestVO;
            }
            return _RestVO;

        }
        /// <summary>
        /// Batch entry point. For each invoice, in list order, it runs each report whose flag is
        /// set, in this sequence: invoice, manuales, urbano addresses, then distribution. All of
        /// them use the same action.
        /// </summary>
        internal static ResultVO PersonaFacturaImprimir(BindingList<PersonaFacturaVO> _Lst, Form _Padre,PersonaFacturaImprimirVO _O, FacturaAccionEn _A)
        {
            // Ok starts true, so an empty list, or one with every flag off, returns success with
            // no message. A null list or a null options object throws, because nothing in this
            // method catches exceptions.
            ResultVO _RestVO = new ResultVO(); _RestVO.Ok = true;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_O.FacturaImprimir==true)
                {
                    ResultVO _v0 = PersonaFacturaImprimir(_Lst[i], _A, _Padre);
                    // Each failure message is added with a line break and the loop continues. For
                    // example, two failing reports leave Ok false and two message lines, while
                    // later invoices still print.
                    if (_v0.Ok == false) { _RestVO.Ok = false; _RestVO.Message = _RestVO.Message + _v0.Message + System.Environment.NewLine; }
                }
                if (_O.ManualesImprimir == true)
                {
                    ResultVO _v0 = PersonaDetalleManualesImprimir(_Lst[i], _A, _Padre);
                    if (_v0.Ok == false) { _RestVO.Ok = false; _RestVO.Message = _RestVO.Message + _v0.Message + System.Environment.NewLine; }
                }
                if (_O.UrbanosImprimir == true)
                {
                    ResultVO _v0 = PersonaUrbanoDireccionesFacturaImprimir(_Lst[i], _A, _Padre);
                    if (_v0.Ok == false) { _RestVO.Ok = false; _RestVO.Message = _RestVO.Message + _v0.Message + System.Environment.NewLine; }
                }
                if (_O.DistribucionImprimir == true)
                {
                    ResultVO _v0 = PersonaDistribucionFacturaImprimir(_Lst[i], _A, _Padre);
                    if (_v0.Ok == false) { _RestVO.Ok = false; _RestVO.Message = _RestVO.Message + _v0.Message + System.Environment.NewLine; }
                }
            }
            return _RestVO;

        }
        #region Imprimir Manuales
        /// <summary>
        /// Builds a PersonaManualesReport named "Detalle SMS" plus the person code and the padded
        /// number. It uses the same single-Ini flow as the distribution method, and its errors
        /// carry the "Ini v2 detalle SMS" prefix.
        /// </summary>
        internal static ResultVO PersonaDetalleManualesImprimir(PersonaFacturaVO _Fact, FacturaAccionEn _A, Form _Padre)
        {
            ResultVO _RestVO = new ResultVO();

            _RestVO.Ok = false;
            if (_Fact == null || _Fact.Numero < 1) { _RestVO.Ok = false; _RestVO.Message = "No hay serie_numero para mostrar la factura manuales"; return _RestVO; }

            try
            {
                PersonaManualesReport Report0 = new PersonaManualesReport();
                Report0.Name = "Detalle SMS " + _Fact.PersonaCodigo + "-" + _Fact.Numero.ToString("D6");
                ResultVO _ini0 = Report0.Ini(_Fact,u.s.SociedadCodigo, u.c.Usuario.Codigo);
                if (_ini0.Ok == false) { _RestVO.Ok = false; _RestVO.Message = "Ini v2 detalle SMS: "+ _ini0.Message; return _RestVO; }
                if (_A == FacturaAccionEn.Imprimir)
                {                    
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);
                    if (String.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre)) { _Tool0.PrintDialog(); } else { _Tool0.Print(u.s.ImpresoraPapelNombre); };
                }
                 // As in the methods above, only Imprimir and Ver produce output; any other action
                 // still returns Ok true.
                 if (_A == FacturaAccionEn.Ver)
                {
                    DevExpress.XtraReports.UI.ReportPrintTool _Tool0 = new DevExpress.XtraReports.UI.ReportPrintTool(Report0, false);
                    _Tool0.ShowPreview();
                }

                _RestVO.Ok = true;
            }
            catch (Exception _e)
            {
                _RestVO.Ok = false;
                _RestVO.Message = "Ini v2 detalle SMS: " + _e.Message;
                return _RestVO;
            }
            return _RestVO;

        }
        #endregion
    }
}
