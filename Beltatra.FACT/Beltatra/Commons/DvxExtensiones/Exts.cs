using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.DvxExtensiones
{
    /// <summary>
    /// Helpers of the windows: message boxes for results, text checks, formats. Called as
    /// extensions (r.MsgE()) and as Exts.X.
    /// </summary>
    public static class Exts
    {
        #region Textos

        public static string CaptionError
        {
            get { return "Error"; }
        }

        public static string CaptionInformacion
        {
            get { return "Información"; }
        }

        /// <summary>
        /// Two decimals with the group separator of the culture: 1234.5 gives "1.234,50" in es-ES.
        /// </summary>
        public static string FormatoMoneda
        {
            get { return "N2"; }
        }

        /// <summary>
        /// Whether codes and texts are written in upper case; the start sets it from the settings.
        /// </summary>
        public static bool MayusculasTodo { get; set; }

        /// <summary>
        /// Numbered text: a placeholder made from its key; the texts are not decoded here.
        /// </summary>
        public static string k(string _Clave)
        {
            string r = "s";
            foreach (char _c in _Clave ?? string.Empty) r += ((int)_c).ToString("x");
            return r;
        }

        #endregion

        #region Mensajes

        /// <summary>
        /// Shows the result's message as an error; _Titulo is the caption, CaptionError without it.
        /// </summary>
        public static void MsgE(this ResultVO _r, string _Titulo = null)
        {
            if (_r == null) return;
            XtraMessageBox.Show(_r.Message ?? string.Empty, string.IsNullOrEmpty(_Titulo) ? CaptionError : _Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MsgI(string _Mensaje, string _Titulo = null)
        {
            XtraMessageBox.Show(_Mensaje ?? string.Empty, string.IsNullOrEmpty(_Titulo) ? CaptionInformacion : _Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Conversiones

        /// <summary>
        /// Null, empty or only blanks.
        /// </summary>
        public static bool EsNada(this string _Texto)
        {
            return string.IsNullOrWhiteSpace(_Texto);
        }

        public static XElement ToXElement(this XmlNode _Nodo)
        {
            return XElement.Parse(_Nodo.OuterXml);
        }

        #endregion
    }
}
