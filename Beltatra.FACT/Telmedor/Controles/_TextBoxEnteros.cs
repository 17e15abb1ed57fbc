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

        /// <summary>
        /// Al salir del control, si el texto no es un número entero (vacío, o solo el signo) pasa a "0".
        /// </summary>
        public bool CeroAlSalir { get; set; }

        protected override void OnLeave(System.EventArgs e)
        {
            if (CeroAlSalir && !long.TryParse(Text, out _)) Text = "0";
            base.OnLeave(e);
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
