using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
    /// <summary>
    /// Asks for the body of the mail that goes with the invoices. On Aceptar the text is handed
    /// to AlAceptarHTML and the dialog closes with OK; Cancelar closes it with nothing sent.
    /// </summary>
    public class FacturaCorreoForm : BaseForm
    {
        public event Action<string> AlAceptarHTML;

        public FacturaCorreoForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            AlAceptarHTML?.Invoke(memoEditMensaje.Text);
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
            labelControlMensaje = new LabelControl();
            memoEditMensaje = new MemoEdit();
            simpleButtonAceptar = new SimpleButton();
            simpleButtonCancelar = new SimpleButton();
            SuspendLayout();
            // 
            // labelControlMensaje
            // 
            labelControlMensaje.Location = new System.Drawing.Point(12, 12);
            labelControlMensaje.Name = "labelControlMensaje";
            labelControlMensaje.Text = "Texto del correo";
            // 
            // memoEditMensaje
            // 
            memoEditMensaje.Location = new System.Drawing.Point(12, 31);
            memoEditMensaje.Name = "memoEditMensaje";
            memoEditMensaje.Size = new System.Drawing.Size(460, 200);
            memoEditMensaje.TabIndex = 0;
            // 
            // simpleButtonAceptar
            // 
            simpleButtonAceptar.Location = new System.Drawing.Point(316, 240);
            simpleButtonAceptar.Name = "simpleButtonAceptar";
            simpleButtonAceptar.Size = new System.Drawing.Size(75, 23);
            simpleButtonAceptar.TabIndex = 1;
            simpleButtonAceptar.Text = "Aceptar";
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            // 
            // simpleButtonCancelar
            // 
            simpleButtonCancelar.Location = new System.Drawing.Point(397, 240);
            simpleButtonCancelar.Name = "simpleButtonCancelar";
            simpleButtonCancelar.Size = new System.Drawing.Size(75, 23);
            simpleButtonCancelar.TabIndex = 2;
            simpleButtonCancelar.Text = "Cancelar";
            simpleButtonCancelar.Click += simpleButtonCancelar_Click;
            // 
            // FacturaCorreoForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 275);
            Controls.Add(labelControlMensaje);
            Controls.Add(memoEditMensaje);
            Controls.Add(simpleButtonAceptar);
            Controls.Add(simpleButtonCancelar);
            Name = "FacturaCorreoForm";
            Text = "Correo de facturas";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlMensaje;
        private MemoEdit memoEditMensaje;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;
    }
}
