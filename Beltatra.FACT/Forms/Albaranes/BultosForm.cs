/*
 * A count-entry dialog. Its spin editor starts at 1 and is limited to 1 through 999999999, so
 * every value fits an int. Each change is reported through Cambio, and the button closes the
 * dialog with OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class BultosForm : BaseForm
    {
        public BultosForm(): base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Albaranes_Consultas;
        }

        #region Eventos publicos
        /// <summary>
        /// This is a public delegate field, not an event, so assigning it replaces any earlier
        /// handler. Left null, changes go unreported.
        /// </summary>
        public Action<int> Cambio = null;
        #endregion

        #region Carga del formulario
        private void BultosForm_Load(object sender, EventArgs e)
        {
            spinEditBultos.Focus();
        }
        #endregion

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void spinEditBultos_EditValueChanged(object sender, EventArgs e)
        {
            Cambio?.Invoke((int)this.spinEditBultos.Value);
        }
    }
}
