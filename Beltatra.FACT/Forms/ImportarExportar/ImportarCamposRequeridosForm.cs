/*
 * Dialog around the required-fields control: Grabar saves through the control, reports a failure
 * and stays open, and otherwise passes the control's value to Cambio subscribers and closes with
 * OK.
 */
using System;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class ImportarCamposRequeridosForm : BaseForm
    {
        public ImportarCamposRequeridosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only after a successful save, with the control's current value.
        /// </summary>
        public event Action<AlbaranCamposRequeridosVO> Cambio; 

        private void ImportarCamposRequeridosForm_Load(object sender, EventArgs e)
        {
        }

        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            var r = albaranCamposRequeridosCtrl1.Grabar();
            if (!r.Ok)
            {
                r.MsgE();
                return;
            }

            // Skipped when no handler is attached; the dialog still closes with OK.
            if (Cambio != null)
                Cambio(albaranCamposRequeridosCtrl1.Valor);

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
