/*
 * Collects a date and a trimmed description for marking records as collected or paid. Callers call
 * Ini to set the title and count, subscribe to AlAceptar, then show the form modally. Aceptar
 * raises the event first and only then sets OK, while Cancelar just sets Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
    /// <summary>
    /// Asks for the date and the description of the collection (or payment) set on the selected
    /// other charges. Aceptar hands both to AlAceptar and closes with OK; any other close fires
    /// nothing.
    /// </summary>
    public class OtraGestionPagoCobroForm : BaseForm
    {
        public event Action<DateTime, string> AlAceptar;

        public OtraGestionPagoCobroForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // Defaults to today with no time part, so accepting without touching the date uses the
            // current day.
            dateEditFecha.DateTime = DateTime.Today;
        }

        /// <summary>
        /// _Cobro picks the wording (collection or payment); _Cantidad is how many records it
        /// applies to and is only shown.
        /// </summary>
        public void Ini(bool _Cobro, int _Cantidad)
        {
            Text = _Cobro ? "Poner como cobrado" : "Poner como pagado";
            // For 5 records the label reads "Registros seleccionados: 5".
            labelControlCantidad.Text = "Registros seleccionados: " + _Cantidad;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // The event fires while the form is still open, and with no subscriber the form still
            // closes with OK. Surrounding whitespace is trimmed, and an empty description is
            // passed on as an empty string.
            AlAceptar?.Invoke(dateEditFecha.DateTime, textEditDescripcion.Text.Trim());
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
            labelControlCantidad = new LabelControl { Location = new System.Drawing.Point(12, 12), Name = "labelControlCantidad", Text = "Registros seleccionados" };
            labelControlFecha = new LabelControl { Location = new System.Drawing.Point(12, 41), Name = "labelControlFecha", Text = "Fecha" };
            dateEditFecha = new DateEdit { Location = new System.Drawing.Point(100, 38), Name = "dateEditFecha", Size = new System.Drawing.Size(120, 20), TabIndex = 0 };
            labelControlDescripcion = new LabelControl { Location = new System.Drawing.Point(12, 67), Name = "labelControlDescripcion", Text = "Descripción" };
            textEditDescripcion = new TextEdit { Location = new System.Drawing.Point(100, 64), Name = "textEditDescripcion", Size = new System.Drawing.Size(260, 20), TabIndex = 1 };
            simpleButtonAceptar = new SimpleButton { Location = new System.Drawing.Point(204, 96), Name = "simpleButtonAceptar", Size = new System.Drawing.Size(75, 23), TabIndex = 2, Text = "Aceptar" };
            simpleButtonCancelar = new SimpleButton { Location = new System.Drawing.Point(285, 96), Name = "simpleButtonCancelar", Size = new System.Drawing.Size(75, 23), TabIndex = 3, Text = "Cancelar" };
            SuspendLayout();
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            simpleButtonCancelar.Click += simpleButtonCancelar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(372, 131);
            Controls.AddRange(new Control[] { labelControlCantidad, labelControlFecha, dateEditFecha, labelControlDescripcion, textEditDescripcion, simpleButtonAceptar, simpleButtonCancelar });
            Name = "OtraGestionPagoCobroForm";
            Text = "Poner como cobrado";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlCantidad;
        private LabelControl labelControlFecha;
        private DateEdit dateEditFecha;
        private LabelControl labelControlDescripcion;
        private TextEdit textEditDescripcion;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;
    }
}
