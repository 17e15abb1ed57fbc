/*
 * Lets the user pick a numeric weight in a spin editor. Each change is passed straight to the
 * public Cambio callback, if one is set. The button only closes the dialog with OK, and the editor
 * gets focus when the form loads.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace Beltatra.FACT.Forms.WebManager
{
    public partial class PesoDefectoForm : DvxBase.BaseForm
    {    
        public PesoDefectoForm(): base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = Admin.Personal.PesonaVentanaEn.WebManager;
        }
        private void PesoForm_Load(object sender, EventArgs e)
        {
            spinEditPeso.Focus();
        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog, so callers using ShowDialog get OK; the
            // chosen value comes only through Cambio.
            this.DialogResult = DialogResult.OK;
        }

        private void spinEditPeso_EditValueChanged(object sender, EventArgs e)
        {
            // Cambio is a public field that callers may leave unset, so the null check lets the
            // form run without a listener.
            if (Cambio != null)
                Cambio(this.spinEditPeso.Value);
        }
    }
}
