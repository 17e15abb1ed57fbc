/*
 * Asks whether to invoice the advance. Aceptar passes the check box state to the AlAceptar
 * subscribers and then sets DialogResult to OK. Cancelar only sets DialogResult to Cancel, so
 * subscribers are never called.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Pregunta si el anticipo de los albaranes seleccionados se factura o no.
    /// </summary>
    public partial class AnticiposFacturarForm : BaseForm
    {
        public AnticiposFacturarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Albaranes_Consultas;
        }

        #region Eventos publicos
        /// <summary>
        /// Subscribers get true only when the box is checked, and the box starts unchecked.
        /// </summary>
        public event Action<bool> AlAceptar;
        #endregion

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            AlAceptar?.Invoke(checkEditAnticipoFacturar.Checked);
            DialogResult = DialogResult.OK;
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
