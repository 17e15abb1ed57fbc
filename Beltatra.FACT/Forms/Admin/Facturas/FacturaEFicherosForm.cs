using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
    /// <summary>
    /// Asks for the folder and the file-name mask of the Facturae files written for the selected
    /// invoices. The mask takes #FacturaNumero#, #Fecha#, #ClienteCodigo#, #RazonSocial# and
    /// #ClienteNIF#. Aceptar hands the folder (ending in a separator) and the mask to AlAceptar
    /// and closes with OK.
    /// </summary>
    public class FacturaEFicherosForm : BaseForm
    {
        public event Action<string, string> AlAceptar;

        public FacturaEFicherosForm() : this("Ficheros Facturae", "#FacturaNumero#_#ClienteCodigo#.xml") { }

        protected FacturaEFicherosForm(string _Titulo, string _Mascara) : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Text = _Titulo;
            textEditNombre.Text = _Mascara;
            textEditDirectorio.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        private void simpleButtonDirectorio_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog { SelectedPath = textEditDirectorio.Text })
            {
                if (d.ShowDialog(this) == DialogResult.OK) textEditDirectorio.Text = d.SelectedPath;
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            string _Dir = textEditDirectorio.Text.Trim();
            if (string.IsNullOrWhiteSpace(_Dir) || !Directory.Exists(_Dir))
            {
                XtraMessageBox.Show(this, "La carpeta no existe", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (string.IsNullOrWhiteSpace(textEditNombre.Text))
            {
                XtraMessageBox.Show(this, "Falta el nombre de los ficheros", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!_Dir.EndsWith(Path.DirectorySeparatorChar.ToString())) _Dir += Path.DirectorySeparatorChar;
            AlAceptar?.Invoke(_Dir, textEditNombre.Text.Trim());
            DialogResult = DialogResult.OK;
        }

        private void simpleButtonCancelar_Click(object sender, EventArgs e) { DialogResult = DialogResult.Cancel; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelControlDirectorio = new LabelControl { Location = new System.Drawing.Point(12, 15), Name = "labelControlDirectorio", Text = "Carpeta" };
            textEditDirectorio = new TextEdit { Location = new System.Drawing.Point(90, 12), Name = "textEditDirectorio", Size = new System.Drawing.Size(330, 20), TabIndex = 0 };
            simpleButtonDirectorio = new SimpleButton { Location = new System.Drawing.Point(426, 10), Name = "simpleButtonDirectorio", Size = new System.Drawing.Size(30, 23), TabIndex = 1, Text = "..." };
            labelControlNombre = new LabelControl { Location = new System.Drawing.Point(12, 41), Name = "labelControlNombre", Text = "Nombre" };
            textEditNombre = new TextEdit { Location = new System.Drawing.Point(90, 38), Name = "textEditNombre", Size = new System.Drawing.Size(366, 20), TabIndex = 2 };
            labelControlCampos = new LabelControl { Location = new System.Drawing.Point(90, 64), Name = "labelControlCampos", Text = "#FacturaNumero# #Fecha# #ClienteCodigo# #RazonSocial# #ClienteNIF#" };
            simpleButtonAceptar = new SimpleButton { Location = new System.Drawing.Point(300, 90), Name = "simpleButtonAceptar", Size = new System.Drawing.Size(75, 23), TabIndex = 3, Text = "Aceptar" };
            simpleButtonCancelar = new SimpleButton { Location = new System.Drawing.Point(381, 90), Name = "simpleButtonCancelar", Size = new System.Drawing.Size(75, 23), TabIndex = 4, Text = "Cancelar" };
            SuspendLayout();
            simpleButtonDirectorio.Click += simpleButtonDirectorio_Click;
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            simpleButtonCancelar.Click += simpleButtonCancelar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(468, 125);
            Controls.AddRange(new Control[] { labelControlDirectorio, textEditDirectorio, simpleButtonDirectorio, labelControlNombre, textEditNombre, labelControlCampos, simpleButtonAceptar, simpleButtonCancelar });
            Name = "FacturaEFicherosForm";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlDirectorio;
        private TextEdit textEditDirectorio;
        private SimpleButton simpleButtonDirectorio;
        private LabelControl labelControlNombre;
        private TextEdit textEditNombre;
        private LabelControl labelControlCampos;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;
    }
}
