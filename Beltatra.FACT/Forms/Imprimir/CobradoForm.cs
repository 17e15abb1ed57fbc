/*
 * Dialog for the concept and date of a payment. The date starts at today, and Ini puts the record
 * count in a label. Aceptar checks the concept, raises AlAceptar with the trimmed concept and the
 * date, and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Imprimir
{
    /// <summary>
    /// Asks for the concept and the date of a payment that marks the selected receipts or
    /// advances as collected. Aceptar hands both to AlAceptar and closes with OK; closing any
    /// other way fires nothing, so the caller records nothing.
    /// </summary>
    public class CobradoForm : BaseForm
    {
        public event Action<string, DateTime> AlAceptar;

        public CobradoForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // The date defaults to today, so the user only needs to change it for a different day.
            dateEditFecha.DateTime = DateTime.Today;
        }

        /// <summary>
        /// _Cantidad is how many records the payment will be applied to; it is only shown.
        /// </summary>
        public void Ini(int _Cantidad)
        {
            labelControlCantidad.Text = "Registros seleccionados: " + _Cantidad;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only concept shows a warning and keeps the dialog open.
            if (string.IsNullOrWhiteSpace(textEditConcepto.Text))
            {
                XtraMessageBox.Show(this, "Falta el concepto del cobro", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The date is passed without its time part, so 14:30 on a given day becomes midnight
            // of that day. Listeners run before the form closes.
            AlAceptar?.Invoke(textEditConcepto.Text.Trim(), dateEditFecha.DateTime.Date);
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
            labelControlCantidad = new LabelControl();
            labelControlConcepto = new LabelControl();
            textEditConcepto = new TextEdit();
            labelControlFecha = new LabelControl();
            dateEditFecha = new DateEdit();
            simpleButtonAceptar = new SimpleButton();
            simpleButtonCancelar = new SimpleButton();
            SuspendLayout();
            // 
            // labelControlCantidad
            // 
            labelControlCantidad.Location = new System.Drawing.Point(12, 12);
            labelControlCantidad.Name = "labelControlCantidad";
            labelControlCantidad.Text = "Registros seleccionados:";
            // 
            // labelControlConcepto
            // 
            labelControlConcepto.Location = new System.Drawing.Point(12, 41);
            labelControlConcepto.Name = "labelControlConcepto";
            labelControlConcepto.Text = "Concepto";
            // 
            // textEditConcepto
            // 
            textEditConcepto.Location = new System.Drawing.Point(90, 38);
            textEditConcepto.Name = "textEditConcepto";
            textEditConcepto.Size = new System.Drawing.Size(260, 20);
            textEditConcepto.TabIndex = 0;
            // 
            // labelControlFecha
            // 
            labelControlFecha.Location = new System.Drawing.Point(12, 67);
            labelControlFecha.Name = "labelControlFecha";
            labelControlFecha.Text = "Fecha cobro";
            // 
            // dateEditFecha
            // 
            dateEditFecha.Location = new System.Drawing.Point(90, 64);
            dateEditFecha.Name = "dateEditFecha";
            dateEditFecha.Size = new System.Drawing.Size(120, 20);
            dateEditFecha.TabIndex = 1;
            // 
            // simpleButtonAceptar
            // 
            simpleButtonAceptar.Location = new System.Drawing.Point(194, 96);
            simpleButtonAceptar.Name = "simpleButtonAceptar";
            simpleButtonAceptar.Size = new System.Drawing.Size(75, 23);
            simpleButtonAceptar.TabIndex = 2;
            simpleButtonAceptar.Text = "Aceptar";
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            // 
            // simpleButtonCancelar
            // 
            simpleButtonCancelar.Location = new System.Drawing.Point(275, 96);
            simpleButtonCancelar.Name = "simpleButtonCancelar";
            simpleButtonCancelar.Size = new System.Drawing.Size(75, 23);
            simpleButtonCancelar.TabIndex = 3;
            simpleButtonCancelar.Text = "Cancelar";
            simpleButtonCancelar.Click += simpleButtonCancelar_Click;
            // 
            // CobradoForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(364, 131);
            Controls.Add(labelControlCantidad);
            Controls.Add(labelControlConcepto);
            Controls.Add(textEditConcepto);
            Controls.Add(labelControlFecha);
            Controls.Add(dateEditFecha);
            Controls.Add(simpleButtonAceptar);
            Controls.Add(simpleButtonCancelar);
            Name = "CobradoForm";
            Text = "Cobrado";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlCantidad;
        private LabelControl labelControlConcepto;
        private TextEdit textEditConcepto;
        private LabelControl labelControlFecha;
        private DateEdit dateEditFecha;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;
    }
}
