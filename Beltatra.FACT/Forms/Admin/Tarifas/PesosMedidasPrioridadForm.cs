/*
 * Small dialog that shows a tarifa count the caller passes to Ini and loads a priority picker when
 * the form loads. On the button click it passes the picked value as a string to AlCambiar and then
 * closes with OK.
 */
using System;
using System.Windows.Forms;
using Beltatra.FACT.Ctrls.Prioridad;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class PesosMedidasPrioridadForm : BaseForm
    {
        public event Action<string> AlCambiar;
        public PesosMedidasPrioridadForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Tarifas_Clientes;
        }

        public void Ini(int _Cantidad)
        {
            this.labelControlTarifaCantidad.Text = _Cantidad.ToString();
        }
        private void PesosMedidasPrioridadForm_Load(object sender, EventArgs e)
        {
            this.prioridad4NCtrl1.Go("PrioridadD_PM");
        }

        private void simpleButtonCambiar_Click(object sender, EventArgs e)
        {
            // Subscribers run before DialogResult is set, so they get the value while the form is
            // still open.
            AlCambiar?.Invoke(this.prioridad4NCtrl1.Valor());
            DialogResult = DialogResult.OK;
        }
        
    }
}
