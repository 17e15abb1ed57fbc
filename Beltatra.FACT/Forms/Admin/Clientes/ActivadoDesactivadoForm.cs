/*
 * Small dialog that asks whether the selected clients become active or inactive, reports the
 * choice through AlCambiar and then closes with OK; Cancelar closes without raising the event.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    /// <summary>
    /// Elige el estado (activo o no activo) que se pondrá a los clientes seleccionados.
    /// </summary>
    public class ActivadoDesactivadoForm : BaseForm
    {
        #region Eventos publicos
        /// <summary>
        /// Se lanza al aceptar, con true para activar y false para desactivar.
        /// </summary>
        public event Action<bool> AlCambiar;
        #endregion

        private RadioGroup radioGroupActivo;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;

        public ActivadoDesactivadoForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Clientes;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Index 0 is "Activo", index 1 "No activo".
            AlCambiar?.Invoke(radioGroupActivo.SelectedIndex == 0);
            // AlCambiar runs before DialogResult is set, so subscribers act while the dialog is
            // still open; setting DialogResult then closes a modal dialog.
            DialogResult = DialogResult.OK;
        }

        #region Diseño
        private void InitializeComponent()
        {
            this.radioGroupActivo = new RadioGroup();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // radioGroupActivo
            // 
            this.radioGroupActivo.Location = new System.Drawing.Point(12, 12);
            this.radioGroupActivo.Name = "radioGroupActivo";
            this.radioGroupActivo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Activo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No activo")});
            this.radioGroupActivo.SelectedIndex = 0;
            this.radioGroupActivo.Size = new System.Drawing.Size(196, 60);
            this.radioGroupActivo.TabIndex = 0;
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Location = new System.Drawing.Point(12, 84);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(94, 24);
            this.simpleButtonAceptar.TabIndex = 1;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.DialogResult = DialogResult.Cancel;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(114, 84);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(94, 24);
            this.simpleButtonCancelar.TabIndex = 2;
            this.simpleButtonCancelar.Text = "Cancelar";
            // 
            // ActivadoDesactivadoForm
            // 
            this.AcceptButton = this.simpleButtonAceptar;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(220, 120);
            this.Controls.Add(this.radioGroupActivo);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.simpleButtonCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivadoDesactivadoForm";
            this.Text = "Activar / desactivar";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
