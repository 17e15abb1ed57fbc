using System;
using System.Windows.Forms;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    /// <summary>
    /// Cursor and log helpers of Dinapaq's town-kilometre download (DinapWS.Poblaciones.cs).
    /// </summary>
    internal static class Tools
    {
        public static void SetCursorDefault()
        {
            Cursor.Current = Cursors.Default;
        }

        public static void LogError(Exception _ex)
        {
            TelmedorLog.Error(_ex);
        }
    }
}
