using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.GestorDocumental.Forms
{
    /// <summary>
    /// Asks for the file to attach to the document that _ai describes. Closes with OK only when
    /// Archivo names a file that exists; GestorDocumentalTools.SubirAdjuntoConForm then uploads it.
    /// </summary>
    public class SubirAdjuntoForm : DvxBaseForm
    {
        public string Archivo { get; private set; }

        public SubirAdjuntoForm(ArchivoInfoVO _ai) : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            labelControlDocumento.Text = GestorDocumentalBLL.Mensaje(_ai);
        }

        private void simpleButtonExaminar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                if (d.ShowDialog(this) == DialogResult.OK) textEditArchivo.Text = d.FileName;
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            if (!File.Exists(textEditArchivo.Text))
            {
                XtraMessageBox.Show(this, "El archivo no existe", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Archivo = textEditArchivo.Text;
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
            labelControlDocumento = new LabelControl { Location = new System.Drawing.Point(12, 12), Name = "labelControlDocumento", Text = "Documento" };
            textEditArchivo = new TextEdit { Location = new System.Drawing.Point(12, 36), Name = "textEditArchivo", Size = new System.Drawing.Size(400, 20) };
            simpleButtonExaminar = new SimpleButton { Location = new System.Drawing.Point(418, 34), Name = "simpleButtonExaminar", Size = new System.Drawing.Size(75, 23), Text = "Examinar" };
            simpleButtonAceptar = new SimpleButton { Location = new System.Drawing.Point(337, 70), Name = "simpleButtonAceptar", Size = new System.Drawing.Size(75, 23), Text = "Aceptar" };
            simpleButtonCancelar = new SimpleButton { Location = new System.Drawing.Point(418, 70), Name = "simpleButtonCancelar", Size = new System.Drawing.Size(75, 23), Text = "Cancelar" };
            SuspendLayout();
            simpleButtonExaminar.Click += simpleButtonExaminar_Click;
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            simpleButtonCancelar.Click += simpleButtonCancelar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(505, 105);
            Controls.AddRange(new Control[] { labelControlDocumento, textEditArchivo, simpleButtonExaminar, simpleButtonAceptar, simpleButtonCancelar });
            Name = "SubirAdjuntoForm";
            Text = "Subir adjunto";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlDocumento;
        private TextEdit textEditArchivo;
        private SimpleButton simpleButtonExaminar;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;
    }
}
