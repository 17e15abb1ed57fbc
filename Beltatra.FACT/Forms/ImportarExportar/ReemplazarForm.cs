/*
 * Dialog that collects a search text, its replacement and whether the replacement applies to the
 * whole column, and hands them to whoever listens to Reemplazo. labelCampo is public so the caller
 * can set its text to name the column.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Pide el texto a buscar y el que lo reemplaza en una columna de la importación.
    /// </summary>
    public class ReemplazarForm : BaseForm
    {
        /// <summary>
        /// Texto buscado, texto nuevo y si se aplica a toda la columna.
        /// </summary>
        public event Action<string, string, bool> Reemplazo;

        public ReemplazarForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this handler raises Reemplazo; Cancelar and Esc close the dialog with Cancel
        /// through the designer settings.
        /// </summary>
        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // An empty search text does nothing and leaves the dialog open, while an empty
            // replacement is passed on as it is.
            if (string.IsNullOrEmpty(this.textEditBuscar.Text)) return;
            // Listeners run before setting DialogResult closes the form.
            Reemplazo?.Invoke(this.textEditBuscar.Text, this.textEditReemplazar.Text, this.checkEditTodaLaColumna.Checked);
            this.DialogResult = DialogResult.OK;
        }

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        public LabelControl labelCampo;
        private LabelControl labelControlBuscar;
        private TextEdit textEditBuscar;
        private LabelControl labelControlReemplazar;
        private TextEdit textEditReemplazar;
        private CheckEdit checkEditTodaLaColumna;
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
            this.labelCampo = new LabelControl();
            this.labelControlBuscar = new LabelControl();
            this.textEditBuscar = new TextEdit();
            this.labelControlReemplazar = new LabelControl();
            this.textEditReemplazar = new TextEdit();
            this.checkEditTodaLaColumna = new CheckEdit();
            this.panelControlBotones = new PanelControl();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelCampo
            // 
            this.labelCampo.Location = new System.Drawing.Point(12, 15);
            this.labelCampo.Name = "labelCampo";
            // 
            // labelControlBuscar
            // 
            this.labelControlBuscar.Location = new System.Drawing.Point(12, 44);
            this.labelControlBuscar.Name = "labelControlBuscar";
            this.labelControlBuscar.Text = "Buscar";
            // 
            // textEditBuscar
            // 
            this.textEditBuscar.Location = new System.Drawing.Point(120, 41);
            this.textEditBuscar.Name = "textEditBuscar";
            this.textEditBuscar.Size = new System.Drawing.Size(280, 20);
            this.textEditBuscar.TabIndex = 0;
            // 
            // labelControlReemplazar
            // 
            this.labelControlReemplazar.Location = new System.Drawing.Point(12, 70);
            this.labelControlReemplazar.Name = "labelControlReemplazar";
            this.labelControlReemplazar.Text = "Reemplazar por";
            // 
            // textEditReemplazar
            // 
            this.textEditReemplazar.Location = new System.Drawing.Point(120, 67);
            this.textEditReemplazar.Name = "textEditReemplazar";
            this.textEditReemplazar.Size = new System.Drawing.Size(280, 20);
            this.textEditReemplazar.TabIndex = 1;
            // 
            // checkEditTodaLaColumna
            // 
            this.checkEditTodaLaColumna.Location = new System.Drawing.Point(120, 93);
            this.checkEditTodaLaColumna.Name = "checkEditTodaLaColumna";
            this.checkEditTodaLaColumna.Size = new System.Drawing.Size(200, 20);
            this.checkEditTodaLaColumna.TabIndex = 2;
            this.checkEditTodaLaColumna.Text = "Toda la columna";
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
            // ReemplazarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.labelCampo);
            this.Controls.Add(this.labelControlBuscar);
            this.Controls.Add(this.textEditBuscar);
            this.Controls.Add(this.labelControlReemplazar);
            this.Controls.Add(this.textEditReemplazar);
            this.Controls.Add(this.checkEditTodaLaColumna);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "ReemplazarForm";
            this.Text = "Reemplazar";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
