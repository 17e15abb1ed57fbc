/*
 * Shows the word-to-abbreviation pairs from Herramientas.Abreviaturas as a read-only list and
 * reports the user's answer through AlAbreviar. Accepting raises the event with true and closes
 * with OK. Cancelling closes with Cancel and raises nothing.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Muestra las abreviaturas que se aplicarán y pide confirmación.
    /// </summary>
    public class AbreviaturasForm : BaseForm
    {
        /// <summary>
        /// true cuando se confirma abreviar.
        /// </summary>
        public event Action<bool> AlAbreviar;

        public AbreviaturasForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // The list is filled once, in the constructor, so pairs added later only appear in a
            // new instance; each row reads "Palabra → Abreviatura".
            foreach (VO.AbreviaturaVO a in Beltatra.FACT.Tools.Herramientas.Abreviaturas())
            {
                this.listBoxControlAbreviaturas.Items.Add(a.Palabra + " → " + a.Abreviatura);
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // The event is raised before DialogResult is set, so subscribers run while the form is
            // still open.
            AlAbreviar?.Invoke(true);
            this.DialogResult = DialogResult.OK;
        }

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlAbreviaturas;
        private ListBoxControl listBoxControlAbreviaturas;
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
            this.labelControlAbreviaturas = new LabelControl();
            this.listBoxControlAbreviaturas = new ListBoxControl();
            this.panelControlBotones = new PanelControl();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlAbreviaturas
            // 
            this.labelControlAbreviaturas.Location = new System.Drawing.Point(12, 12);
            this.labelControlAbreviaturas.Name = "labelControlAbreviaturas";
            this.labelControlAbreviaturas.Text = "Se abreviarán estas palabras:";
            // 
            // listBoxControlAbreviaturas
            // 
            this.listBoxControlAbreviaturas.Location = new System.Drawing.Point(12, 34);
            this.listBoxControlAbreviaturas.Name = "listBoxControlAbreviaturas";
            this.listBoxControlAbreviaturas.Size = new System.Drawing.Size(396, 300);
            this.listBoxControlAbreviaturas.TabIndex = 0;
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
            this.simpleButtonAceptar.Text = "Abreviar";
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
            // AbreviaturasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 380);
            this.Controls.Add(this.labelControlAbreviaturas);
            this.Controls.Add(this.listBoxControlAbreviaturas);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "AbreviaturasForm";
            this.Text = "Abreviaturas";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
