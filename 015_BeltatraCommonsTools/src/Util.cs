using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Security.Cryptography;

using SkiaSharp;

using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Tools {
    public static partial class Util {
        private static readonly String nl = "\r\n";

        #region Telmedor.Util (las mismas utilidades, con los nombres que usan los llamadores de Commons)
        public static string FiltrarAcentos(string s) => Telmedor.Util.EliminarAcentos(s);
        public static string LimpiarCodigoAlfaNumerico(string s) => Telmedor.Util.LimpiarCodigoAlfaNumerico(s);
        #endregion
        private static Random rdn = new Random();
        /// <summary>
        /// One-character strings, kept in the same order as español2 so index i of each array
        /// refers to the same character.
        /// </summary>
        private static String[] español1 = "ñáéíóúàäÄöÖüÜÁÉÍÓÚß¿¡".Select(c => String.Format("{0}", c)).ToArray();
        /// <summary>
        /// Each character becomes its decimal HTML entity, e.g. 'ñ' (code 241) becomes
        /// "&amp;#241;".
        /// </summary>
        private static String[] español2 = "ñáéíóúàäÄöÖüÜÁÉÍÓÚß¿¡".Select(c => String.Format("&#{0};", (Int32)c)).ToArray();

        private static String[] UTF8Errors = "Ã±;Ã¡;Ã©;Ã*;Ã­;Ã*³;Ãº;Ã¹;Ã¼;Ã *;Ã¨;Ã¡;Ã±;Ã*±;Ã¡;Ã©;Ã*­;Ã*³;Ã*º;Ã*÷;Ã*ö;Ã*·;Ã*¡;Ã*¸;".Split(';');
        private static String[] UTF8Ok = "ñ;á;é;í;ó;ú;ù;ü;à;è;á;ñ;Ñ;á;é;í;ó;ú;ß;¿;¡;".Split(';');
    }
}
