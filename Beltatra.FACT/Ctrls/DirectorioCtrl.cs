/*
 * Shows a folder path in a ButtonEdit whose button opens a FolderBrowserDialog. The chosen path is
 * written back through Valor, and every text change, typed or picked, is passed on to AlCambiar
 * subscribers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Ctrls
{
    /// <summary>
    /// A folder: its path, and a button that opens the folder picker. AlCambiar is raised with
    /// the new path each time it changes.
    /// </summary>
    public class DirectorioCtrl : XtraUserControl
    {
        public event Action<string> AlCambiar;

        private ButtonEdit buttonEditDirectorio;

        public DirectorioCtrl()
        {
            InitializeComponent();
            // Starts empty so the dialog description is never null.
            Titulo = string.Empty;
        }

        /// <summary>
        /// Description shown by the folder picker.
        /// </summary>
        public string Titulo { get; set; }

        public string Valor
        {
            get { return buttonEditDirectorio.Text; }
            // Null is stored as an empty string, so reading Valor after setting it to null gives
            // "".
            set { buttonEditDirectorio.Text = value ?? string.Empty; }
        }

        private void buttonEditDirectorio_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                d.Description = Titulo;
                // The dialog opens at the current path.
                d.SelectedPath = Valor;
                // Cancel leaves the text untouched; on OK the assignment raises TextChanged and so
                // AlCambiar.
                if (d.ShowDialog(this) == DialogResult.OK) Valor = d.SelectedPath;
            }
        }

        private void buttonEditDirectorio_TextChanged(object sender, EventArgs e)
        {
            AlCambiar?.Invoke(Valor);
        }

        private void InitializeComponent()
        {
            this.buttonEditDirectorio = new ButtonEdit();
            this.SuspendLayout();
            this.buttonEditDirectorio.Dock = DockStyle.Fill;
            this.buttonEditDirectorio.Name = "buttonEditDirectorio";
            this.buttonEditDirectorio.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.buttonEditDirectorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditDirectorio_ButtonClick);
            this.buttonEditDirectorio.TextChanged += new EventHandler(this.buttonEditDirectorio_TextChanged);
            this.Controls.Add(this.buttonEditDirectorio);
            this.Name = "DirectorioCtrl";
            this.Size = new System.Drawing.Size(300, 20);
            this.ResumeLayout(false);
        }
    }
}
