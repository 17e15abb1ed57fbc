using Beltatra.Commons.VO;

namespace Beltatra.FACT.Tools
{
    /// <summary>
    /// Stand-in for sending raw printer code (EPL/ZPL label text) straight to a Windows printer
    /// through the spooler's raw API, which Mono has no equivalent for. A printer is a device:
    /// nothing is sent and the result says so.
    /// </summary>
    internal static class RawPrinterHelper
    {
        internal static ResultVO SendStringToPrinter(string _Impresora, string _Codigo, string _DocumentoNombre)
        {
            return new ResultVO(false, "Impresión directa no disponible en este sistema: " + _Impresora);
        }
    }
}
