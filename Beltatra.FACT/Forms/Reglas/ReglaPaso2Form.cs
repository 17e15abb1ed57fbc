/*
 * Edits the operator and value with which a rule checks one field. Ini must be called before the
 * form is shown. Aceptar writes straight into the ReglaCampoVO passed in, so the caller sees the
 * change through its own reference, while Cancelar leaves that object as it was.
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
    /// Paso 2 del asistente: operador y valor con que la regla comprueba un campo.
    /// </summary>
    public class ReglaPaso2Form : BaseForm
    {
        #region Atributos y Constructor/es

        /// <summary>
        /// The field being edited; it is the same object the caller holds.
        /// </summary>
        private ReglaCampoVO Campo;

        public ReglaPaso2Form()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Reglas_Consultas;
            // Every CampoOperadorEn value is added as an item, which is why the selected item can
            // be cast back to the enum on Aceptar.
            this.comboBoxEditOperador.Properties.Items.AddRange(Enum.GetValues(typeof(CampoOperadorEn)));
        }

        #endregion

        #region Metodos Publicos

        public void Ini(ReglaCampoVO _Campo)
        {
            this.Campo = _Campo;
            // The label reads as the field name followed by its type in brackets.
            this.labelControlCampo.Text = this.Campo.Nombre + " (" + this.Campo.Tipo.ToString() + ")";
            this.comboBoxEditOperador.SelectedItem = this.Campo.Operador;
            this.textEditValor.Text = this.Campo.Valor;
        }

        #endregion

        #region Eventos

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // With no operator chosen the field keeps its previous one, but Valor is always
            // overwritten, even with empty text.
            if (this.comboBoxEditOperador.SelectedItem != null)
                this.Campo.Operador = (CampoOperadorEn)this.comboBoxEditOperador.SelectedItem;
            this.Campo.Valor = this.textEditValor.Text;
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlCampo;
        private LabelControl labelControlOperador;
        private ComboBoxEdit comboBoxEditOperador;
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
            this.labelControlOperador = new LabelControl();
            this.comboBoxEditOperador = new ComboBoxEdit();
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
            // labelControlOperador
            // 
            this.labelControlOperador.Location = new System.Drawing.Point(12, 44);
            this.labelControlOperador.Name = "labelControlOperador";
            this.labelControlOperador.Text = "Operador";
            // 
            // comboBoxEditOperador
            // 
            this.comboBoxEditOperador.Location = new System.Drawing.Point(120, 41);
            this.comboBoxEditOperador.Name = "comboBoxEditOperador";
            this.comboBoxEditOperador.Size = new System.Drawing.Size(280, 20);
            this.comboBoxEditOperador.TabIndex = 0;
            // 
            // labelControlValor
            // 
            this.labelControlValor.Location = new System.Drawing.Point(12, 70);
            this.labelControlValor.Name = "labelControlValor";
            this.labelControlValor.Text = "Valor";
            // 
            // textEditValor
            // 
            this.textEditValor.Location = new System.Drawing.Point(120, 67);
            this.textEditValor.Name = "textEditValor";
            this.textEditValor.Size = new System.Drawing.Size(280, 20);
            this.textEditValor.TabIndex = 1;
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
            // ReglaPaso2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 140);
            this.Controls.Add(this.labelControlCampo);
            this.Controls.Add(this.labelControlOperador);
            this.Controls.Add(this.comboBoxEditOperador);
            this.Controls.Add(this.labelControlValor);
            this.Controls.Add(this.textEditValor);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "ReglaPaso2Form";
            this.Text = "Regla: paso 2, condición del campo";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
