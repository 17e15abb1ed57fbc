using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Editor of a code. Letters and digits can always be typed; Mascara holds the other
    /// characters a code may have (the configured CaracteresPermitidosParaCrearCodigos, to which
    /// a list of codes adds "*"). A Mascara written as a class between brackets, such as "[0-9]",
    /// allows only the characters of that class.
    /// </summary>
    public class TextEditCodigo : TextEdit
    {
        private string _Mascara = string.Empty;

        public TextEditCodigo()
        {
            MaskBox.KeyPress += MaskBox_KeyPress;
        }

        public string Mascara
        {
            get { return _Mascara; }
            set { _Mascara = value ?? string.Empty; }
        }

        /// <summary>
        /// True when the character may stand in a code with the current Mascara.
        /// </summary>
        public bool Permitido(char _c)
        {
            if (_Mascara.Length > 2 && _Mascara[0] == '[' && _Mascara.IndexOf(']') > 0)
                return System.Text.RegularExpressions.Regex.IsMatch(_c.ToString(), _Mascara.Substring(0, _Mascara.IndexOf(']') + 1));
            return char.IsLetterOrDigit(_c) || _Mascara.IndexOf(_c) >= 0;
        }

        private void MaskBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys (backspace, copy and paste) pass.
            if (char.IsControl(e.KeyChar)) return;
            if (!Permitido(e.KeyChar)) e.Handled = true;
        }
    }
}
