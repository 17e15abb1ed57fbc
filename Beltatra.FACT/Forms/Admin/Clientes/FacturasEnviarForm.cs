/*
 * Dialog that lets the user tick which invoice formats to send: physical, PDF or Excel, summary or
 * detailed, with Excel offered only as detailed. Pressing Cambiar copies the five check states
 * into a new ClienteVO, raises AlCambiar with it, and closes the form. Nothing in this form
 * presets the boxes.
 */
using DevExpress.XtraEditors;
using System;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    /// <summary>
    /// Summary description for FacturasEnviarForm.
    /// </summary>
    public class FacturasEnviarForm : Beltatra.FACT.DvxBase.BaseForm
    {
        private DevExpress.XtraEditors.CheckEdit CheckBoxFacturaFisica;
        private DevExpress.XtraEditors.CheckEdit CheckBoxFacturaPDFDetalle;
        private DevExpress.XtraEditors.CheckEdit CheckBoxFacturaPDF;
        private DevExpress.XtraEditors.CheckEdit CheckBoxFacturaFisicaDetalle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCambiar;
        private DevExpress.XtraEditors.CheckEdit CheckBoxFacturaExcelDetalle;

        private System.ComponentModel.IContainer components = null;

        public FacturasEnviarForm() : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Tag = Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Clientes;

        }

        /// <summary>
        /// Raised once per Cambiar click. With no subscriber the selection is lost, but the form
        /// still closes.
        /// </summary>
        public event Action<Beltatra.FACT.VO.ClienteVO> AlCambiar;

        private void FacturasEnviarForm_Load(object sender, EventArgs e)
        {
            
        }

        private void simpleButtonCambiar_Click(object sender, EventArgs e)
        {
            // A fresh object, so every property other than the five flags below keeps its default.
            // Receivers should copy only these flags onto their own client.
            Beltatra.FACT.VO.ClienteVO a = new Beltatra.FACT.VO.ClienteVO();
            a.FacturaFisica = CheckBoxFacturaFisica.Checked;
            a.FacturaFisicaDetalle = CheckBoxFacturaFisicaDetalle.Checked;
            a.FacturaElectronica = CheckBoxFacturaPDF.Checked;
            a.FacturaElectronicaDetalle = CheckBoxFacturaPDFDetalle.Checked;
            a.FacturaExcelDetalle = CheckBoxFacturaExcelDetalle.Checked;
            this.AlCambiar?.Invoke(a);
            this.Close();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on explicit disposal, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            CheckBoxFacturaFisica = new DevExpress.XtraEditors.CheckEdit();
            CheckBoxFacturaPDFDetalle = new DevExpress.XtraEditors.CheckEdit();
            CheckBoxFacturaPDF = new DevExpress.XtraEditors.CheckEdit();
            CheckBoxFacturaFisicaDetalle = new DevExpress.XtraEditors.CheckEdit();
            simpleButtonCambiar = new DevExpress.XtraEditors.SimpleButton();
            CheckBoxFacturaExcelDetalle = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaFisica.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaPDFDetalle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaPDF.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaFisicaDetalle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaExcelDetalle.Properties).BeginInit();
            SuspendLayout();
            // 
            // checkBoxFacturaFisica
            // 
            CheckBoxFacturaFisica.Location = new System.Drawing.Point(45, 34);
            CheckBoxFacturaFisica.Name = "checkBoxFacturaFisica";
            CheckBoxFacturaFisica.Properties.Caption = "Factura Física Resumida";
            CheckBoxFacturaFisica.Size = new System.Drawing.Size(249, 19);
            CheckBoxFacturaFisica.TabIndex = 71;
            // 
            // checkBoxFacturaPDFDetalle
            // 
            CheckBoxFacturaPDFDetalle.Location = new System.Drawing.Point(45, 94);
            CheckBoxFacturaPDFDetalle.Name = "checkBoxFacturaPDFDetalle";
            CheckBoxFacturaPDFDetalle.Properties.Caption = "Factura PDF Detallada";
            CheckBoxFacturaPDFDetalle.Size = new System.Drawing.Size(249, 19);
            CheckBoxFacturaPDFDetalle.TabIndex = 74;
            // 
            // checkBoxFacturaPDF
            // 
            CheckBoxFacturaPDF.Location = new System.Drawing.Point(45, 74);
            CheckBoxFacturaPDF.Name = "checkBoxFacturaPDF";
            CheckBoxFacturaPDF.Properties.Caption = "Factura PDF Resumida";
            CheckBoxFacturaPDF.Size = new System.Drawing.Size(249, 19);
            CheckBoxFacturaPDF.TabIndex = 73;
            // 
            // checkBoxFacturaFisicaDetalle
            // 
            CheckBoxFacturaFisicaDetalle.Location = new System.Drawing.Point(45, 54);
            CheckBoxFacturaFisicaDetalle.Name = "checkBoxFacturaFisicaDetalle";
            CheckBoxFacturaFisicaDetalle.Properties.Caption = "Factura Física Detallada";
            CheckBoxFacturaFisicaDetalle.Size = new System.Drawing.Size(249, 19);
            CheckBoxFacturaFisicaDetalle.TabIndex = 72;
            // 
            // simpleButtonCambiar
            // 
            simpleButtonCambiar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            simpleButtonCambiar.Image = Beltatra.FACT.Properties.Resources.Cambiar16;
            simpleButtonCambiar.Location = new System.Drawing.Point(223, 156);
            simpleButtonCambiar.Name = "simpleButtonCambiar";
            simpleButtonCambiar.Size = new System.Drawing.Size(75, 23);
            simpleButtonCambiar.TabIndex = 75;
            simpleButtonCambiar.Text = "Cambiar";
            simpleButtonCambiar.Click += new System.EventHandler(simpleButtonCambiar_Click);
            // 
            // checkBoxFacturaExcelDetalle
            // 
            CheckBoxFacturaExcelDetalle.Location = new System.Drawing.Point(45, 114);
            CheckBoxFacturaExcelDetalle.Name = "checkBoxFacturaExcelDetalle";
            CheckBoxFacturaExcelDetalle.Properties.Caption = "Factura Excel Detallada";
            CheckBoxFacturaExcelDetalle.Size = new System.Drawing.Size(249, 19);
            CheckBoxFacturaExcelDetalle.TabIndex = 76;
            // 
            // FacturasEnviarForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(310, 191);
            Controls.Add(CheckBoxFacturaExcelDetalle);
            Controls.Add(simpleButtonCambiar);
            Controls.Add(CheckBoxFacturaFisica);
            Controls.Add(CheckBoxFacturaPDFDetalle);
            Controls.Add(CheckBoxFacturaPDF);
            Controls.Add(CheckBoxFacturaFisicaDetalle);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FacturasEnviarForm";
            Text = "Facturas a Enviar";
            Load += new System.EventHandler(FacturasEnviarForm_Load);
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaFisica.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaPDFDetalle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaPDF.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaFisicaDetalle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxFacturaExcelDetalle.Properties).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}
