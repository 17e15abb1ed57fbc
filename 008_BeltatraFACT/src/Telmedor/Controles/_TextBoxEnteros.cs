using System.Windows.Forms;

namespace Telmedor.Controles
{
    /// <summary>
    /// Text box for whole numbers: digits, and a minus sign at the start.
    /// </summary>
    public class _TextBoxEnteros : _TextBox
    {
        public _TextBoxEnteros() : base()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        public _TextBoxEnteros(System.ComponentModel.IContainer container) : base(container)
        {
            TextAlign = HorizontalAlignment.Right;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == '-' && SelectionStart == 0 && !Text.Contains("-")) return;
            e.Handled = true;
        }
    }
}
