/*
 * Ini must run before the form is shown. It fixes NombreBase, which becomes Exportacion in the
 * user's documents when blank, and its selection of XLSX goes through the format handler, which
 * writes NombreBase plus the lower-case extension into the file box. After that the format combo
 * rewrites only the extension, the button opens a save dialog, and Exportar hands format, path and
 * the open flag to AlExportar listeners.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Asks how to export a grid: format, file and whether to open it afterwards. Exportar raises
    /// AlExportar with the choice; the caller closes the window and writes the file.
    /// </summary>
    public class GCExportForm : XtraForm
    {
        public event Action<GridControlExportacionFormatoEn, string, bool> AlExportar;

        private ComboBoxEdit comboBoxEditFormato;
        private ButtonEdit buttonEditArchivo;
        private CheckEdit checkEditAbrir;
        private SimpleButton simpleButtonExportar;
        private SimpleButton simpleButtonCancelar;
        private LabelControl labelControlFormato;
        private LabelControl labelControlArchivo;

        private string NombreBase = string.Empty;

        public GCExportForm()
        {
            InitializeComponent();
            foreach (GridControlExportacionFormatoEn _f in Enum.GetValues(typeof(GridControlExportacionFormatoEn)))
                comboBoxEditFormato.Properties.Items.Add(_f);
        }

        /// <summary>
        /// _NombreBase is the file name without extension, in the user's documents unless it
        /// carries a folder.
        /// </summary>
        public void Ini(string _NombreBase, bool _AbrirAlExportar)
        {
            // Example: Ini("Clientes", true) gives NombreBase = <Documents>\Clientes and the file
            // box then shows <Documents>\Clientes.xlsx; a rooted name such as D:\out\Clientes is
            // kept as it is.
            NombreBase = string.IsNullOrWhiteSpace(_NombreBase) ? "Exportacion" : _NombreBase;
            if (!Path.IsPathRooted(NombreBase))
                NombreBase = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), NombreBase);
            checkEditAbrir.Checked = _AbrirAlExportar;
            comboBoxEditFormato.SelectedItem = GridControlExportacionFormatoEn.XLSX;
        }

        private GridControlExportacionFormatoEn Formato
        {
            // Falls back to XLSX while nothing, or something not of the enum, is selected.
            get { return comboBoxEditFormato.SelectedItem is GridControlExportacionFormatoEn ? (GridControlExportacionFormatoEn)comboBoxEditFormato.SelectedItem : GridControlExportacionFormatoEn.XLSX; }
        }

        private void comboBoxEditFormato_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The extension follows the format; a name typed by hand keeps its folder and name.
            string Actual = string.IsNullOrWhiteSpace(buttonEditArchivo.Text) ? NombreBase : Path.Combine(Path.GetDirectoryName(buttonEditArchivo.Text) ?? string.Empty, Path.GetFileNameWithoutExtension(buttonEditArchivo.Text));
            // For a typed D:\out\lista.csv with XLSX chosen, Actual is D:\out\lista and the box
            // becomes D:\out\lista.xlsx; a bare lista has no folder and stays relative.
            buttonEditArchivo.Text = Actual + "." + Formato.ToString().ToLower();
        }

        private void buttonEditArchivo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (SaveFileDialog d = new SaveFileDialog())
            {
                d.FileName = buttonEditArchivo.Text;
                // The filter shows the format name and allows only its extension, for example
                // XLSX|*.xlsx; cancelling the dialog leaves the box unchanged.
                d.Filter = Formato + "|*." + Formato.ToString().ToLower();
                if (d.ShowDialog(this) == DialogResult.OK) buttonEditArchivo.Text = d.FileName;
            }
        }

        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            // A blank path raises nothing; the path is not checked for existence or extension, and
            // the form stays open either way.
            if (string.IsNullOrWhiteSpace(buttonEditArchivo.Text)) return;
            AlExportar?.Invoke(Formato, buttonEditArchivo.Text, checkEditAbrir.Checked);
        }

        private void simpleButtonCancelar_Click(object sender, EventArgs e)
        {
            // Closes without raising AlExportar.
            Close();
        }

        private void InitializeComponent()
        {
            this.labelControlFormato = new LabelControl();
            this.comboBoxEditFormato = new ComboBoxEdit();
            this.labelControlArchivo = new LabelControl();
            this.buttonEditArchivo = new ButtonEdit();
            this.checkEditAbrir = new CheckEdit();
            this.simpleButtonExportar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            this.labelControlFormato.Location = new System.Drawing.Point(12, 15);
            this.labelControlFormato.Text = "Formato:";
            this.comboBoxEditFormato.Location = new System.Drawing.Point(80, 12);
            this.comboBoxEditFormato.Name = "comboBoxEditFormato";
            this.comboBoxEditFormato.Size = new System.Drawing.Size(120, 20);
            this.comboBoxEditFormato.SelectedIndexChanged += new EventHandler(this.comboBoxEditFormato_SelectedIndexChanged);
            this.labelControlArchivo.Location = new System.Drawing.Point(12, 41);
            this.labelControlArchivo.Text = "Archivo:";
            this.buttonEditArchivo.Location = new System.Drawing.Point(80, 38);
            this.buttonEditArchivo.Name = "buttonEditArchivo";
            this.buttonEditArchivo.Size = new System.Drawing.Size(360, 20);
            this.buttonEditArchivo.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.buttonEditArchivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditArchivo_ButtonClick);
            this.checkEditAbrir.Location = new System.Drawing.Point(80, 64);
            this.checkEditAbrir.Name = "checkEditAbrir";
            this.checkEditAbrir.Size = new System.Drawing.Size(200, 20);
            this.checkEditAbrir.Text = "Abrir al exportar";
            this.simpleButtonExportar.Location = new System.Drawing.Point(284, 94);
            this.simpleButtonExportar.Name = "simpleButtonExportar";
            this.simpleButtonExportar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonExportar.Text = "Exportar";
            this.simpleButtonExportar.Click += new EventHandler(this.simpleButtonExportar_Click);
            this.simpleButtonCancelar.Location = new System.Drawing.Point(365, 94);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancelar.Text = "Cancelar";
            this.simpleButtonCancelar.Click += new EventHandler(this.simpleButtonCancelar_Click);
            this.ClientSize = new System.Drawing.Size(452, 129);
            this.Controls.Add(this.labelControlFormato);
            this.Controls.Add(this.comboBoxEditFormato);
            this.Controls.Add(this.labelControlArchivo);
            this.Controls.Add(this.buttonEditArchivo);
            this.Controls.Add(this.checkEditAbrir);
            this.Controls.Add(this.simpleButtonExportar);
            this.Controls.Add(this.simpleButtonCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GCExportForm";
            this.Text = "Exportar";
            this.ResumeLayout(false);
        }
    }
}
