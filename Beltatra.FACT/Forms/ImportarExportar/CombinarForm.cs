/*
 * Lists the given column names and reports the one chosen as destination through Selecciono, then
 * closes with OK. Cancel closes without raising the event.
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
    /// Elige la columna que recibe el resultado al combinar varias columnas.
    /// </summary>
    public class CombinarForm : BaseForm
    {
        /// <summary>
        /// Columna de destino elegida.
        /// </summary>
        public event Action<string> Selecciono;

        public CombinarForm(List<string> _Columnas)
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // Names are shown in the order given and the first is preselected, so pressing Aceptar
            // straight away picks _Columnas[0].
            this.listBoxControlColumnas.Items.AddRange(_Columnas.ToArray());
            if (_Columnas.Count > 0) this.listBoxControlColumnas.SelectedIndex = 0;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // With an empty list nothing is selected and the button does nothing; only Cancel
            // closes the form.
            if (this.listBoxControlColumnas.SelectedItem == null) return;
            Selecciono?.Invoke(this.listBoxControlColumnas.SelectedItem.ToString());
            // The event fires before DialogResult is set, so the handler runs while the dialog is
            // still open.
            this.DialogResult = DialogResult.OK;
        }

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlColumnas;
        private ListBoxControl listBoxControlColumnas;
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
            this.labelControlColumnas = new LabelControl();
            this.listBoxControlColumnas = new ListBoxControl();
            this.panelControlBotones = new PanelControl();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlColumnas
            // 
            this.labelControlColumnas.Location = new System.Drawing.Point(12, 12);
            this.labelControlColumnas.Name = "labelControlColumnas";
            this.labelControlColumnas.Text = "Columna que recibe la combinación";
            // 
            // listBoxControlColumnas
            // 
            this.listBoxControlColumnas.Location = new System.Drawing.Point(12, 34);
            this.listBoxControlColumnas.Name = "listBoxControlColumnas";
            this.listBoxControlColumnas.Size = new System.Drawing.Size(396, 200);
            this.listBoxControlColumnas.TabIndex = 0;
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
            // CombinarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 280);
            this.Controls.Add(this.labelControlColumnas);
            this.Controls.Add(this.listBoxControlColumnas);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "CombinarForm";
            this.Text = "Combinar columnas: columna de destino";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
