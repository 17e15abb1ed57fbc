using System.Windows.Forms;

namespace Telmedor.Controles
{
    /// <summary>
    /// Text box whose keys follow Format: letters, numbers with or without sign, with a decimal
    /// separator (DecSeparator; the fixed-point formats allow at most Decimals digits after it),
    /// hexadecimal, octal or binary digits, or only the characters of UserValues.
    /// </summary>
    public class _TextBoxFormatos : _TextBox
    {
        public _TextBoxFormatos() : base()
        {
            Format = tbFormats.SpacedAlphaNumeric;
            DecSeparator = ',';
            UserValues = string.Empty;
        }

        public tbFormats Format { get; set; }
        public char DecSeparator { get; set; }
        public int Decimals { get; set; }
        public string UserValues { get; set; }

        /// <summary>
        /// True when the character may be typed at the caret with the current Format.
        /// </summary>
        public bool Admite(char _c)
        {
            bool Inicio = SelectionStart == 0 && !Text.Contains("-");
            bool HaySeparador = Text.IndexOf(DecSeparator) >= 0;
            switch (Format)
            {
                case tbFormats.SpacedAlphaNumeric: return char.IsLetterOrDigit(_c) || _c == ' ';
                case tbFormats.NoSpacedAlphaNumeric: return char.IsLetterOrDigit(_c);
                case tbFormats.SpacedAlphabetic: return char.IsLetter(_c) || _c == ' ';
                case tbFormats.NoSpacedAlphabetic: return char.IsLetter(_c);
                case tbFormats.UnsignedNumber: return char.IsDigit(_c);
                case tbFormats.SignedNumber: return char.IsDigit(_c) || (_c == '-' && Inicio);
                case tbFormats.UnsignedFloatingPointNumber: return char.IsDigit(_c) || (_c == DecSeparator && !HaySeparador);
                case tbFormats.SignedFloatingPointNumber: return char.IsDigit(_c) || (_c == DecSeparator && !HaySeparador) || (_c == '-' && Inicio);
                case tbFormats.UnsignedFixedPointNumber: return Decimal(_c, HaySeparador);
                case tbFormats.SignedFixedPointNumber: return Decimal(_c, HaySeparador) || (_c == '-' && Inicio);
                case tbFormats.HexadecNumber: return char.IsDigit(_c) || "abcdefABCDEF".IndexOf(_c) >= 0;
                case tbFormats.OctalNumber: return _c >= '0' && _c <= '7';
                case tbFormats.BynaryNumber: return _c == '0' || _c == '1';
                case tbFormats.UserDefined: return (UserValues ?? string.Empty).IndexOf(_c) >= 0;
            }
            return true;
        }

        private bool Decimal(char _c, bool _HaySeparador)
        {
            if (_c == DecSeparator) return !_HaySeparador && Decimals > 0;
            if (!char.IsDigit(_c)) return false;
            int s = Text.IndexOf(DecSeparator);
            // Digits after the separator stop at Decimals.
            return s < 0 || SelectionStart <= s || Text.Length - s - 1 < Decimals;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (char.IsControl(e.KeyChar)) return;
            if (!Admite(e.KeyChar)) e.Handled = true;
        }
    }
}
