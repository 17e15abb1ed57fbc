/*
 * Lets the user pick a code in a single Mensajero picker and, on Aceptar, hands it to the Cambio
 * callback before closing with OK.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
	public partial class MensajeroForm : BaseForm
	{
		public Action<string> Cambio;

		public MensajeroForm()
			: base(DvxFormTipoEn.Nada)
		{
			InitializeComponent();
		}

		private void MensajeroForm_Load(object sender, EventArgs e)
		{
			this.codigosCtrlMensajero.Focus();
		}

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
			// Cambio runs before DialogResult is set, and is skipped when no handler is attached.
			Cambio?.Invoke(codigosCtrlMensajero.Valor);
			this.DialogResult = DialogResult.OK;
		}
	}
}
