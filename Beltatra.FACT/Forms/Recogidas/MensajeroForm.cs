/*
 * Shows a small dialog with a code picker set to the Mensajero listing. Pressing the button passes
 * the picker's current Valor string to the Cambio delegate. It then sets DialogResult to OK, which
 * ends the dialog when it is shown modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Recogidas
{
	public class MensajeroForm : BaseForm
	{
		/// <summary>
		/// This is a public delegate field, not an event, so any caller can replace or invoke it
		/// directly.
		/// </summary>
		public Action<string> Cambio;

		public SimpleButton buttonGrabar;

		private CodigosCtrl codigosCtrlMensajero;

		private System.ComponentModel.IContainer components = null;

		public MensajeroForm()
			: base(DvxFormTipoEn.Nada)
		{
			InitializeComponent();
		}

		private void MensajeroForm_Load(object sender, EventArgs e)
		{
			// Focus is given to the picker so the user can type a code at once.
			codigosCtrlMensajero.Focus();
		}

		private void buttonGrabar_Click(object sender, EventArgs e)
		{
			this.Cambio?.Invoke(codigosCtrlMensajero.Valor);
			base.DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
			this.codigosCtrlMensajero = new Beltatra.FACT.Ctrls.CodigosCtrl();
			base.SuspendLayout();
			this.buttonGrabar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.buttonGrabar.Image = Resources.Seleccionar16;
			this.buttonGrabar.Location = new System.Drawing.Point(170, 61);
			this.buttonGrabar.Name = "buttonGrabar";
			this.buttonGrabar.Size = new System.Drawing.Size(124, 23);
			this.buttonGrabar.TabIndex = 84;
			this.buttonGrabar.Text = "Cambiar Mensajero";
			this.buttonGrabar.Click += new System.EventHandler(buttonGrabar_Click);
			this.codigosCtrlMensajero.ClienteCodigoFiltro = null;
			this.codigosCtrlMensajero.CodigoRuta = 0;
			this.codigosCtrlMensajero.CompletarConCeros = null;
			this.codigosCtrlMensajero.EnMayuscula = false;
			this.codigosCtrlMensajero.EstadoTipo = EstadosTiposEn.NoProcesado;
			this.codigosCtrlMensajero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.codigosCtrlMensajero.FormularioPadre = null;
			this.codigosCtrlMensajero.Location = new System.Drawing.Point(24, 25);
			this.codigosCtrlMensajero.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlMensajero.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlMensajero.Name = "codigosCtrlMensajero";
			this.codigosCtrlMensajero.Size = new System.Drawing.Size(270, 20);
			this.codigosCtrlMensajero.SoloLectura = false;
			this.codigosCtrlMensajero.TabIndex = 244;
			this.codigosCtrlMensajero.TipoListado = CualEn.Mensajero;
			this.codigosCtrlMensajero.Valor = "";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(313, 105);
			base.Controls.Add(this.codigosCtrlMensajero);
			base.Controls.Add(this.buttonGrabar);
			base.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(350, 182);
			base.MinimizeBox = false;
			base.Name = "MensajeroForm";
			this.Text = "Mensajero";
			base.Load += new System.EventHandler(MensajeroForm_Load);
			base.ResumeLayout(false);
		}
	}
}
