/*
 * Reads a positive whole number from a text box and passes it to AlNumero subscribers when Enter
 * is pressed or the button is clicked, both paths going through Buscar. Only digits and control
 * keys can be typed into the box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Ctrls
{
    /// <summary>
    /// Search by number: a caption and a box for digits; Enter or the button raises AlNumero with
    /// the number typed. An empty box or a number below 1 raises nothing.
    /// </summary>
    public class NumeroBuscarCtrl : XtraUserControl
    {
        public event Action<long> AlNumero;

        private LabelControl labelControlTitulo;
        private TextEdit textEditNumero;
        private SimpleButton simpleButtonBuscar;

        public NumeroBuscarCtrl()
        {
            InitializeComponent();
        }

        public string Titulo
        {
            get { return labelControlTitulo.Text; }
            set { labelControlTitulo.Text = value; }
        }

        /// <summary>
        /// Hides the inherited ToolTip so one hint lands on both the box and the button; the getter
        /// reads the box's.
        /// </summary>
        public new string ToolTip
        {
            get { return textEditNumero.ToolTip; }
            set { textEditNumero.ToolTip = value; simpleButtonBuscar.ToolTip = value; }
        }

        private void Buscar()
        {
            long n;
            // The text is trimmed and must parse as a long of at least 1: "0", "" or a number past
            // long.MaxValue returns without raising the event.
            if (!long.TryParse(textEditNumero.Text.Trim(), out n) || n < 1) return;
            AlNumero?.Invoke(n);
        }

        private void textEditNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps Enter from being processed further once the search
                // has run.
                e.Handled = true;
                Buscar();
            }
        }

        private void textEditNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass; letters, signs and spaces are
            // dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
        }

        private void simpleButtonBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void InitializeComponent()
        {
            this.labelControlTitulo = new LabelControl();
            this.textEditNumero = new TextEdit();
            this.simpleButtonBuscar = new SimpleButton();
            this.SuspendLayout();
            this.labelControlTitulo.Dock = DockStyle.Left;
            this.labelControlTitulo.AutoSize = true;
            this.labelControlTitulo.Name = "labelControlTitulo";
            this.labelControlTitulo.Text = "Número:";
            this.textEditNumero.Dock = DockStyle.Fill;
            this.textEditNumero.Name = "textEditNumero";
            this.textEditNumero.KeyDown += new KeyEventHandler(this.textEditNumero_KeyDown);
            this.textEditNumero.MaskBox.KeyPress += new KeyPressEventHandler(this.textEditNumero_KeyPress);
            this.simpleButtonBuscar.Dock = DockStyle.Right;
            this.simpleButtonBuscar.Name = "simpleButtonBuscar";
            this.simpleButtonBuscar.Size = new System.Drawing.Size(60, 20);
            this.simpleButtonBuscar.Text = "Buscar";
            this.simpleButtonBuscar.Click += new EventHandler(this.simpleButtonBuscar_Click);
            this.Controls.Add(this.textEditNumero);
            this.Controls.Add(this.simpleButtonBuscar);
            this.Controls.Add(this.labelControlTitulo);
            this.Name = "NumeroBuscarCtrl";
            this.Size = new System.Drawing.Size(220, 22);
            this.ResumeLayout(false);
        }
    }
}
