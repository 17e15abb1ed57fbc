/*
 * Fills a combo box with the installed printers when the form is built. The caller subscribes to
 * AlAceptar and shows the form, and only a selected printer lets Aceptar close it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Tools
{
    /// <summary>
    /// Asks which installed printer a paper report goes to, when the settings name none.
    /// Aceptar hands the chosen printer's name to AlAceptar and closes.
    /// </summary>
    public class ImpresoraPapelForm : DvxBaseForm
    {
        public event Action<string> AlAceptar;

        public ImpresoraPapelForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // The names come from the system's printer list. With no printer installed the list
            // stays empty, and Aceptar can never close the form.
            foreach (string impresora in PrinterSettings.InstalledPrinters)
            {
                comboBoxImpresoraPapel.Properties.Items.Add(impresora);
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // With no selection the dialog stays open and no event is raised, so the user must
            // pick a printer or cancel.
            if (comboBoxImpresoraPapel.SelectedItem == null) return;
            // The handler runs before DialogResult is set, so the form is still open while it
            // runs. Setting DialogResult afterwards closes the form when it was shown with
            // ShowDialog.
            if (AlAceptar != null) AlAceptar(comboBoxImpresoraPapel.SelectedItem.ToString());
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
            labelControlImpresora = new LabelControl { Location = new System.Drawing.Point(12, 15), Name = "labelControlImpresora", Text = "Impresora de papel" };
            comboBoxImpresoraPapel = new ComboBoxEdit { Location = new System.Drawing.Point(120, 12), Name = "comboBoxImpresoraPapel", Size = new System.Drawing.Size(250, 20) };
            simpleButtonAceptar = new SimpleButton { Location = new System.Drawing.Point(214, 46), Name = "simpleButtonAceptar", Size = new System.Drawing.Size(75, 23), Text = "Aceptar" };
            simpleButtonCancelar = new SimpleButton { Location = new System.Drawing.Point(295, 46), Name = "simpleButtonCancelar", Size = new System.Drawing.Size(75, 23), Text = "Cancelar" };
            SuspendLayout();
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            simpleButtonCancelar.Click += simpleButtonCancelar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(382, 81);
            Controls.AddRange(new Control[] { labelControlImpresora, comboBoxImpresoraPapel, simpleButtonAceptar, simpleButtonCancelar });
            Name = "ImpresoraPapelForm";
            Text = "Impresora";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlImpresora;
        private ComboBoxEdit comboBoxImpresoraPapel;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;
    }
}
