/*
 * A weight-entry dialog. Its spin editor starts at 1, each edit is passed to Cambio as a decimal,
 * and the button closes the dialog with OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class PesoForm : BaseForm
    {
        public PesoForm(): base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Albaranes_Consultas;
        }

        #region Eventos publicos
        /// <summary>
        /// This is a public delegate field, not an event, so assignment replaces any earlier
        /// handler. Left null, edits go unreported.
        /// </summary>
        public Action<decimal> Cambio = null;
        #endregion

        #region Carga del formulario
        private void PesoForm_Load(object sender, EventArgs e)
        {
            spinEditPeso.Focus();
        }
        #endregion

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void spinEditPeso_EditValueChanged(object sender, EventArgs e)
        {
            Cambio?.Invoke(this.spinEditPeso.Value);
        }
    }
}
