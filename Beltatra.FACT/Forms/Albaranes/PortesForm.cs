/*
 * Shows a two-item choice between "Pagado" and "Debidos". Each selection change reports through
 * Cambio whether the first item is chosen, and Grabar closes the dialog with OK.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Beltatra.Commons;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Forms.Albaranes
{    
    public partial class PortesForm : BaseForm
    {
        /// <summary>
        /// Called on every selection change; it may stay null.
        /// </summary>
        public Action<Boolean> Cambio;

        public PortesForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();

            Tag = PesonaVentanaEn.Albaranes_Consultas;
        }

        private void PortesForm_Load(object sender, EventArgs e)
        {
            // Preselects the first item so the dialog opens with a choice; if this changes the
            // index, the handler reports true.
            listBoxControlPortes.SelectedIndex = 0;
        }
  

        //
        // EVENTOS
        //

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void listBoxControlPortes_SelectedIndexChanged(object sender, EventArgs e)
        {
            Boolean r = false;

            // Index 0 gives true; any other index, including -1 for no selection, gives false.
            if (listBoxControlPortes.SelectedIndex == 0)
            {
                r = true;
            }
            else
            {
                r = false;
            }

            if (Cambio != null)
            {
                Cambio(r);
            }
        }
    }
}
