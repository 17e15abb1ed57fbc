/*
 * Asks whether the albaranes should be valued manually. The label shows its designer text while
 * the box is checked and a warning otherwise. Aceptar reports the box state through AlAceptar
 * before setting the dialog result.
 */
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Forms.Admin.Personal;
using System;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class ValoracionManualForm : BaseForm
    {
        /// <summary>
        /// Designer text of labelControl1, captured at load so it can be restored after the warning
        /// has replaced it.
        /// </summary>
        private string Info;

        public ValoracionManualForm() 
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Albaranes_Consultas;
        }

        public event Action<Boolean> AlAceptar;
        private void Form_Load(object sender, EventArgs e)
        {
            // Must be read before Informacion runs; otherwise Info would hold the warning text.
            Info = labelControl1.Text;
            Informacion();
        }


        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            // Subscribers get true for manual valuation, and with none attached the call is
            // skipped. DialogResult OK then closes the form when it is shown modally.
            AlAceptar?.Invoke(this.checkEditValoracionManual.Checked);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Informacion()
        {
            if (this.checkEditValoracionManual.Checked)
            {
                this.labelControl1.Text = Info;
            }
            else
            {
                this.labelControl1.Text = "ATENCIÓN. SE VALORARÁN LOS ALBARANES EN CADA GRUPO POR EL TIPO DE SERVICIO DEL PRIMER ALBARÁN DEL GRUPO. SI EL MATERIAL ES DISTINTO DE DOCUMENTOS HAY QUE PERDIR EL CÁLCULO POR MATERIALES";
            }
        }

        private void checkEditValoracionManual_CheckedChanged(object sender, EventArgs e)
        {
            Informacion();
        }
    }
}
