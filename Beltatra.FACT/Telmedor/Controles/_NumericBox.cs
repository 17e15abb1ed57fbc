/*
 * A NumericUpDown that right-aligns its text, shows a shared number of decimals, selects all its
 * text on entry, and turns the '.' key into the culture's currency decimal separator. The decimal
 * count is static, so changing DecimalesCantidadMostrada affects every box the next time its
 * visibility changes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Telmedor.Controles
{
    public class _NumericBox : NumericUpDown
    {
        public _NumericBox()
        {
            VisibleChanged += _NumericBox_VisibleChanged;
            KeyPress += _NumericBox_KeyPress;

            Enter += delegate { Select(0, Text.Length); };

        }

        /// <summary>
        /// Shared by all instances; defaults to 2.
        /// </summary>
        private static int _DecimalesCantidadMostrada = 2;
        public static int DecimalesCantidadMostrada
        {
            get { return _DecimalesCantidadMostrada; }
            set
            {
                _DecimalesCantidadMostrada = value;
            }
        }

        private void _NumericBox_VisibleChanged(object sender, EventArgs e)
        {
            // Only boxes already using decimals take the shared count; boxes with DecimalPlaces 0
            // keep showing whole numbers.
            if (DecimalPlaces != 0) DecimalPlaces = DecimalesCantidadMostrada;
            TextAlign = HorizontalAlignment.Right;
        }

        private void _NumericBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A '.' key is replaced by the culture's currency decimal separator. Under the
            // invariant culture, or where that separator is a period, the key passes through.
            if (e.KeyChar == '.' && !(Thread.CurrentThread.CurrentCulture == CultureInfo.InvariantCulture))
            {
                if (CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator != ".")
                {
                    // The separator is sent as a new keystroke and the original '.' is marked
                    // handled, so only the separator reaches the text.
                    SendKeys.Send(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
                    e.Handled = true;
                }
            }
        }
    }
}
