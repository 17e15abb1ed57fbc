/*
 * Declares a report table cell subclass that adds no behavior of its own.
 */
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using SkiaSharp;

namespace Beltatra.FACT.Reportes
{

    /// <summary>
    /// Without an access modifier this class is internal to its assembly.
    /// </summary>
    class XRTableCellBool: XRTableCell
    {
        public XRTableCellBool()
        {
        }
    }
}
