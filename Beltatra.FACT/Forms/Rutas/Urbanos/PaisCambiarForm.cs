/*
 * Dialog that lets the user pick a country code and hands it to the caller. The code goes through
 * a CodigosCtrl set to list countries. Clicking Aceptar with a non-empty code raises AlAceptar
 * with that code, then closes the dialog with an OK result.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    public class PaisCambiarForm: BaseForm
    {
        private LabelControl labelControlCodigo;
        private LabelControl labelControl3;
        private CodigosCtrl codigosCtrlPais;
        private SimpleButton simpleButtonAceptar;
        private LabelControl labelControl1;
        private IContainer components = null;

        /// <summary>
        /// Subscribers run with the entered code before DialogResult is set and the form closes.
        /// </summary>
        public event Action<string> AlAceptar;

        public PaisCambiarForm() :base( DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        private void ZonaForm_Load(object sender, EventArgs e)
        {
            codigosCtrlPais.TipoListado = CualEn.Pais;
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Runs the base setup first, then switches Ct to uppercase and registers the country code
        /// text box with it before calling Ct.Foco.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = true;
            Ct.Add(codigosCtrlPais.TextBoxCodigo, 3, "País:", true, "", 3u, TipoEn.Texto, true);
            Ct.Foco();
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            string paisCodigo = codigosCtrlPais.TextBoxCodigo.Text;
            // With an empty code the dialog stays open, AlAceptar is not raised and DialogResult
            // is left unchanged.
            if (string.IsNullOrEmpty(paisCodigo))
                return;

            AlAceptar?.Invoke(paisCodigo);
            // DialogResult is set before Close so a caller using ShowDialog receives OK.
            DialogResult = DialogResult.OK;
            Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaisCambiarForm));
            labelControlCodigo = new LabelControl();
            labelControl3 = new LabelControl();
            codigosCtrlPais = new CodigosCtrl();
            simpleButtonAceptar = new SimpleButton();
            labelControl1 = new LabelControl();
            SuspendLayout();
            labelControlCodigo.Appearance.Font = new Font("Arial", 12F, FontStyle.Bold);
            labelControlCodigo.Appearance.Options.UseFont = true;
            labelControlCodigo.Location = new Point(56, 27);
            labelControlCodigo.Name = "labelControlCodigo";
            labelControlCodigo.Size = new Size(127, 19);
            labelControlCodigo.TabIndex = 78;
            labelControlCodigo.Text = "Cambiar de país";
            labelControl3.Appearance.Font = new Font("Arial", 9F);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new Point(26, 66);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(20, 14);
            labelControl3.TabIndex = 104;
            labelControl3.Text = "País:";
            codigosCtrlPais.ClienteCodigoFiltro = null;
            codigosCtrlPais.CodigoRuta = 0;
            codigosCtrlPais.CompletarConCeros = null;
            codigosCtrlPais.EnMayuscula = false;
            codigosCtrlPais.EstadoTipo = EstadosTiposEn.SinFiltro;
            codigosCtrlPais.FormularioPadre = null;
            codigosCtrlPais.Location = new Point(56, 64);
            codigosCtrlPais.MaximumSize = new Size(1000, 20);
            codigosCtrlPais.MinimumSize = new Size(100, 20);
            codigosCtrlPais.Name = "codigosCtrlPais";
            codigosCtrlPais.Size = new Size(391, 20);
            codigosCtrlPais.SoloLectura = false;
            codigosCtrlPais.TabIndex = 103;
            codigosCtrlPais.TipoListado = CualEn.Pais;
            codigosCtrlPais.Valor = "";
            simpleButtonAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            simpleButtonAceptar.ImageOptions.Image = Resources.Aceptar16;
            simpleButtonAceptar.Location = new Point(384, 103);
            simpleButtonAceptar.Name = "simpleButtonAceptar";
            simpleButtonAceptar.Size = new Size(75, 23);
            simpleButtonAceptar.TabIndex = 108;
            simpleButtonAceptar.Text = "Aceptar";
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            labelControl1.Appearance.Font = new Font("Arial", 9F);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new Point(56, 90);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(139, 14);
            labelControl1.TabIndex = 78;
            labelControl1.Text = "(Doble clic para buscar)";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(471, 138);
            Controls.Add(simpleButtonAceptar);
            Controls.Add(labelControl3);
            Controls.Add(codigosCtrlPais);
            Controls.Add(labelControl1);
            Controls.Add(labelControlCodigo);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.Icon = (Icon)resources.GetObject("$this.IconOptions.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PaisCambiarForm";
            Text = "Cambiar de país";
            Load += ZonaForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
