/*
 * Edits the value that one rule change puts into a field. Go keeps the ReglaCambioVO it is given,
 * shows the field's name and type, and loads the current value. Aceptar writes the edited text
 * back into that object and closes the form with OK. Cancelar closes without touching it. Nothing
 * is saved here.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.Reglas
{
    /// <summary>
    /// Paso 5 del asistente: valor que la regla pone en un campo del albarán.
    /// </summary>
    public class ReglaPaso5Form : BaseForm
    {
        #region Atributos y Constructor/es

        /// <summary>
        /// Set only by Go and null until then, so Go must run before Aceptar can be clicked.
        /// </summary>
        private ReglaCambioVO Cambio;

        public ReglaPaso5Form()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Reglas_Consultas;
        }

        #endregion

        #region Metodos Publicos

        public void Go(ReglaCambioVO _Cambio)
        {
            this.Cambio = _Cambio;
            // For example, a change named Portes of type Texto shows as "Portes (Texto)".
            this.labelControlCampo.Text = this.Cambio.Nombre + " (" + this.Cambio.Tipo.ToString() + ")";
            this.textEditValor.Text = this.Cambio.Valor;
        }

        #endregion

        #region Eventos

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // The text is stored exactly as typed, with no check, so an empty box stores an empty
            // string.
            this.Cambio.Valor = this.textEditValor.Text;
            // Setting DialogResult closes the modal form. Cancelar closes it instead through its
            // designer DialogResult.Cancel and CancelButton, which also answers Esc.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlCampo;
        private LabelControl labelControlValor;
        private TextEdit textEditValor;
        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;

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
            this.labelControlCampo = new LabelControl();
            this.labelControlValor = new LabelControl();
            this.textEditValor = new TextEdit();
            this.panelControlBotones = new PanelControl();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlCampo
            // 
            this.labelControlCampo.Location = new System.Drawing.Point(12, 15);
            this.labelControlCampo.Name = "labelControlCampo";
            // 
            // labelControlValor
            // 
            this.labelControlValor.Location = new System.Drawing.Point(12, 44);
            this.labelControlValor.Name = "labelControlValor";
            this.labelControlValor.Text = "Nuevo valor";
            // 
            // textEditValor
            // 
            this.textEditValor.Location = new System.Drawing.Point(120, 41);
            this.textEditValor.Name = "textEditValor";
            this.textEditValor.Size = new System.Drawing.Size(280, 20);
            this.textEditValor.TabIndex = 0;
            // 
            // panelControlBotones
            // 
            this.panelControlBotones.Controls.Add(this.simpleButtonAceptar);
            this.panelControlBotones.Controls.Add(this.simpleButtonCancelar);
            this.panelControlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBotones.Name = "panelControlBotones";
            this.panelControlBotones.Size = new System.Drawing.Size(420, 40);
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Location = new System.Drawing.Point(232, 8);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonAceptar.TabIndex = 20;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(325, 8);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonCancelar.TabIndex = 21;
            this.simpleButtonCancelar.Text = "Cancelar";
            // 
            // ReglaPaso5Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 110);
            this.Controls.Add(this.labelControlCampo);
            this.Controls.Add(this.labelControlValor);
            this.Controls.Add(this.textEditValor);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "ReglaPaso5Form";
            this.Text = "Regla: paso 5, nuevo valor del campo";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
