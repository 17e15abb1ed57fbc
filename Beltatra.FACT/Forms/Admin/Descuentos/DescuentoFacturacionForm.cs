/*
 * Loads one invoice discount by Id when the form loads, shows it in the editors, and on Grabar
 * copies the editors back into the same object, checks the client code and saves it through Bl.
 * Ini must be called before the form is shown, because the Load handler reads the Id and client
 * code it stores. DescuentosFacturacionForm.Entrar does this and reloads its list when the dialog
 * ends with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Descuentos
{
    /// <summary>
    /// Edits one invoice discount: from an invoice amount on, a client gets a percentage off.
    /// Closes with OK once the record is saved.
    /// </summary>
    public class DescuentoFacturacionForm : BaseForm
    {
        /// <summary>
        /// Stays 0 unless Ini sets it, and Datos passes 0 to Bl.BuscarPorId to get a new, empty
        /// record.
        /// </summary>
        private long IdActual = 0L;
        private string ClienteCodigo;
        private DescuentoFacturacionesBLL Bl;
        private DescuentoFacturacionVO p;

        public DescuentoFacturacionForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = Personal.PesonaVentanaEn.Tarifas_Clientes;
        }

        /// <summary>
        /// Must run before the form is shown, since the Load handler reads both values. A null or
        /// empty code leaves the client editable on a new record.
        /// </summary>
        public void Ini(long _Id, string _ClienteCodigo)
        {
            IdActual = _Id;
            ClienteCodigo = _ClienteCodigo;
        }

        private void DescuentoFacturacionForm_Load(object sender, EventArgs e)
        {
            // Bl has to exist before Datos calls it, so this order is required.
            Bl = new DescuentoFacturacionesBLL();
            Datos();
        }

        private void Datos()
        {
            // Id 0 gives a new, empty record.
            ResultVO<DescuentoFacturacionVO> resultVO = Bl.BuscarPorId(IdActual);
            if (!resultVO.Ok) { resultVO.MsgE("Error leyendo el descuento"); return; }
            p = resultVO.Value;
            Poner();
        }

        /// <summary>
        /// A new record takes its client code from the one passed to Ini; the code can be typed
        /// only when none was passed. An existing record keeps its own.
        /// </summary>
        private void Poner()
        {
            if (p.Id < 1 && !string.IsNullOrEmpty(ClienteCodigo)) p.ClienteCodigo = ClienteCodigo;
            textEditCliente.Text = p.ClienteCodigo;
            textEditCliente.Properties.ReadOnly = p.Id > 0 || !string.IsNullOrEmpty(ClienteCodigo);
            spinEditDesdeImporte.Value = p.DesdeImporte;
            spinEditPorcentaje.Value = p.Porcentaje;
            // A new record always shows Activo ticked, and an existing one shows its stored flag.
            checkEditActivo.Checked = p.Id < 1 || p.Activo;
        }

        private DescuentoFacturacionVO Leer()
        {
            // The same p object is updated in place, so its Id and any fields without an editor
            // keep the values read in Datos. The client code is trimmed, so " C01 " becomes "C01".
            p.ClienteCodigo = textEditCliente.Text.Trim();
            p.DesdeImporte = spinEditDesdeImporte.Value;
            p.Porcentaje = spinEditPorcentaje.Value;
            p.Activo = checkEditActivo.Checked;
            return p;
        }

        public override void Grabar()
        {
            Leer();
            // This check comes after the trim, so a code of only spaces counts as missing and
            // nothing is sent to Bl.
            if (string.IsNullOrEmpty(p.ClienteCodigo))
            {
                XtraMessageBox.Show(this, "Falta el cliente", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ResultVO<DescuentoFacturacionVO> resultVO = Bl.Grabar(p);
            if (!resultVO.Ok) { resultVO.MsgE("Error grabando el descuento"); return; }
            // p takes the record returned by Bl.Grabar before the dialog closes.
            p = resultVO.Value;
            // OK is what makes DescuentosFacturacionForm.Entrar reload its list. A failed save
            // returns before this line and leaves the dialog open.
            DialogResult = DialogResult.OK;
        }

        private void simpleButtonGrabar_Click(object sender, EventArgs e) { Grabar(); }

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
            labelControlCliente = new LabelControl();
            textEditCliente = new TextEdit();
            labelControlDesdeImporte = new LabelControl();
            spinEditDesdeImporte = new SpinEdit();
            labelControlPorcentaje = new LabelControl();
            spinEditPorcentaje = new SpinEdit();
            checkEditActivo = new CheckEdit();
            simpleButtonGrabar = new SimpleButton();
            SuspendLayout();
            // 
            // labelControlCliente
            // 
            labelControlCliente.Location = new System.Drawing.Point(12, 15);
            labelControlCliente.Name = "labelControlCliente";
            labelControlCliente.Text = "Cliente";
            // 
            // textEditCliente
            // 
            textEditCliente.Location = new System.Drawing.Point(120, 12);
            textEditCliente.Name = "textEditCliente";
            textEditCliente.Size = new System.Drawing.Size(150, 20);
            textEditCliente.TabIndex = 0;
            // 
            // labelControlDesdeImporte
            // 
            labelControlDesdeImporte.Location = new System.Drawing.Point(12, 41);
            labelControlDesdeImporte.Name = "labelControlDesdeImporte";
            labelControlDesdeImporte.Text = "Desde importe";
            // 
            // spinEditDesdeImporte
            // 
            spinEditDesdeImporte.Location = new System.Drawing.Point(120, 38);
            spinEditDesdeImporte.Name = "spinEditDesdeImporte";
            spinEditDesdeImporte.Size = new System.Drawing.Size(150, 20);
            spinEditDesdeImporte.TabIndex = 1;
            // 
            // labelControlPorcentaje
            // 
            labelControlPorcentaje.Location = new System.Drawing.Point(12, 67);
            labelControlPorcentaje.Name = "labelControlPorcentaje";
            labelControlPorcentaje.Text = "Porcentaje";
            // 
            // spinEditPorcentaje
            // 
            spinEditPorcentaje.Location = new System.Drawing.Point(120, 64);
            spinEditPorcentaje.Name = "spinEditPorcentaje";
            spinEditPorcentaje.Size = new System.Drawing.Size(150, 20);
            spinEditPorcentaje.TabIndex = 2;
            // 
            // checkEditActivo
            // 
            checkEditActivo.Location = new System.Drawing.Point(118, 90);
            checkEditActivo.Name = "checkEditActivo";
            checkEditActivo.Properties.Caption = "Activo";
            checkEditActivo.Size = new System.Drawing.Size(150, 19);
            checkEditActivo.TabIndex = 3;
            // 
            // simpleButtonGrabar
            // 
            simpleButtonGrabar.Location = new System.Drawing.Point(195, 120);
            simpleButtonGrabar.Name = "simpleButtonGrabar";
            simpleButtonGrabar.Size = new System.Drawing.Size(75, 23);
            simpleButtonGrabar.TabIndex = 4;
            simpleButtonGrabar.Text = "Grabar";
            simpleButtonGrabar.Click += simpleButtonGrabar_Click;
            // 
            // DescuentoFacturacionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 155);
            Controls.Add(labelControlCliente);
            Controls.Add(textEditCliente);
            Controls.Add(labelControlDesdeImporte);
            Controls.Add(spinEditDesdeImporte);
            Controls.Add(labelControlPorcentaje);
            Controls.Add(spinEditPorcentaje);
            Controls.Add(checkEditActivo);
            Controls.Add(simpleButtonGrabar);
            Name = "DescuentoFacturacionForm";
            Text = "Descuento de facturación";
            Load += DescuentoFacturacionForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlCliente;
        private TextEdit textEditCliente;
        private LabelControl labelControlDesdeImporte;
        private SpinEdit spinEditDesdeImporte;
        private LabelControl labelControlPorcentaje;
        private SpinEdit spinEditPorcentaje;
        private CheckEdit checkEditActivo;
        private SimpleButton simpleButtonGrabar;
    }
}
