/*
 * Lets the user pick a transit type from a lookup list and reports each choice or an automatic
 * change through events. Load fills the list and selects the first row. Every selection change
 * raises AlCambio right away, so the manual button only closes the form with OK. The automatic
 * button raises AlAutomatico and then closes with OK, so callers must subscribe before showing the
 * form.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class TransitoForm : BaseForm
    {
        public TransitoForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Albaranes_Consultas;
        }

        private void TransitoForm_Load(object sender, EventArgs e)
        {
            // The lookup reads the Enumerado and Texto members from each row in this list.
            bindingSource1.DataSource = Herramientas.TransitoListado();
            lookUpEditTransito.ItemIndex = 0;
            lookUpEditTransito.Focus();
        }

        public event Action<TransitoTipoEn> AlCambio;
        public event Action AlAutomatico;
        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void buttonCambioAutomatico_Click(object sender, EventArgs e)
        {
            AlAutomatico?.Invoke();
            // Subscribers run before the form closes.
            DialogResult = DialogResult.OK;
        }

        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            var lookupItem = lookUpEditTransito.GetSelectedDataRow();
            if (lookupItem == null) return;
            // The check uses the exact type, so rows of any other type, subclasses included, raise
            // no event.
            if (lookupItem.GetType() != typeof(EnumVO)) return;
            EnumVO item = (EnumVO) lookupItem;
            AlCambio?.Invoke((TransitoTipoEn)item.Enumerado);
        }
    }
}
