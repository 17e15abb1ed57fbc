/*
 * Lets the user pick one field from the list given to Ini, type a fixed value and mark it as a
 * yes/no flag. It then reports the four answers through AlSeleccionar and closes with OK.
 * Cancelling closes without raising the event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Añade a la importación una columna que falta, con un valor fijo.
    /// </summary>
    public class ColumnaAddForm : BaseForm
    {
        /// <summary>
        /// Campo, valor, si es lógico y, siendo lógico, si va activo.
        /// </summary>
        public event Action<string, string, bool, bool> AlSeleccionar;

        public ColumnaAddForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Recibe los campos que aún no tienen columna.
        /// </summary>
        public void Ini(List<string> _Campos)
        {
            // Clearing first lets the same instance be reused with a fresh field list without
            // keeping earlier entries.
            this.comboBoxEditCampo.Properties.Items.Clear();
            this.comboBoxEditCampo.Properties.Items.AddRange(_Campos.ToArray());
            // With an empty list nothing is selected, so Aceptar does nothing and only Cancel
            // closes the form.
            if (_Campos.Count > 0) this.comboBoxEditCampo.SelectedIndex = 0;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            if (this.comboBoxEditCampo.SelectedItem == null) return;
            // The value is passed exactly as typed, without trimming. The Activo state is passed
            // even when EsLogico is unchecked.
            AlSeleccionar?.Invoke(this.comboBoxEditCampo.SelectedItem.ToString(), this.textEditValor.Text,
                                  this.checkEditEsLogico.Checked, this.checkEditActivo.Checked);
            this.DialogResult = DialogResult.OK;
        }

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlCampo;
        private ComboBoxEdit comboBoxEditCampo;
        private LabelControl labelControlValor;
        private TextEdit textEditValor;
        private CheckEdit checkEditEsLogico;
        private CheckEdit checkEditActivo;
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
            this.comboBoxEditCampo = new ComboBoxEdit();
            this.labelControlValor = new LabelControl();
            this.textEditValor = new TextEdit();
            this.checkEditEsLogico = new CheckEdit();
            this.checkEditActivo = new CheckEdit();
            this.panelControlBotones = new PanelControl();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlCampo
            // 
            this.labelControlCampo.Location = new System.Drawing.Point(12, 15);
            this.labelControlCampo.Name = "labelControlCampo";
            this.labelControlCampo.Text = "Campo";
            // 
            // comboBoxEditCampo
            // 
            this.comboBoxEditCampo.Location = new System.Drawing.Point(120, 12);
            this.comboBoxEditCampo.Name = "comboBoxEditCampo";
            this.comboBoxEditCampo.Size = new System.Drawing.Size(280, 20);
            this.comboBoxEditCampo.TabIndex = 0;
            // 
            // labelControlValor
            // 
            this.labelControlValor.Location = new System.Drawing.Point(12, 41);
            this.labelControlValor.Name = "labelControlValor";
            this.labelControlValor.Text = "Valor";
            // 
            // textEditValor
            // 
            this.textEditValor.Location = new System.Drawing.Point(120, 38);
            this.textEditValor.Name = "textEditValor";
            this.textEditValor.Size = new System.Drawing.Size(280, 20);
            this.textEditValor.TabIndex = 1;
            // 
            // checkEditEsLogico
            // 
            this.checkEditEsLogico.Location = new System.Drawing.Point(120, 64);
            this.checkEditEsLogico.Name = "checkEditEsLogico";
            this.checkEditEsLogico.Size = new System.Drawing.Size(140, 20);
            this.checkEditEsLogico.TabIndex = 2;
            this.checkEditEsLogico.Text = "Es un sí/no";
            // 
            // checkEditActivo
            // 
            this.checkEditActivo.Location = new System.Drawing.Point(120, 90);
            this.checkEditActivo.Name = "checkEditActivo";
            this.checkEditActivo.Size = new System.Drawing.Size(140, 20);
            this.checkEditActivo.TabIndex = 3;
            this.checkEditActivo.Text = "Sí";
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
            // ColumnaAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.labelControlCampo);
            this.Controls.Add(this.comboBoxEditCampo);
            this.Controls.Add(this.labelControlValor);
            this.Controls.Add(this.textEditValor);
            this.Controls.Add(this.checkEditEsLogico);
            this.Controls.Add(this.checkEditActivo);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "ColumnaAddForm";
            this.Text = "Añadir columna";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
