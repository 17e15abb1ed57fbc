/*
 * A modal dialog that collects a state, a date and a free-text detail, and hands them back through
 * properties with private setters. Loading fills the state combo with every value of
 * EstadoPropioEn and sets the date editor to the current moment. Accept copies the three inputs
 * into the properties and closes with OK, but only when a state is chosen. The caller should read
 * the properties only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Diálogo para elegir el estado, la fecha y el detalle que se ponen a mano a los registros
    /// seleccionados.
    /// </summary>
    public partial class EstadosForm : BaseForm
    {
        public EstadosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Albaranes_Consultas;
        }

        #region Propiedades
        /// <summary>
        /// Set only by the accept handler. Before an OK result these hold their defaults: the
        /// enum's zero value, DateTime.MinValue and null.
        /// </summary>
        public EstadoPropioEn EstadoSeleccionado { get; private set; }
        public DateTime FechaEstado { get; private set; }
        public string DetalleEstado { get; private set; }
        #endregion

        #region Carga
        private void EstadosForm_Load(object sender, EventArgs e)
        {
            comboBoxEditEstado.Properties.Items.Clear();
            // Enum.GetValues returns the values sorted by their underlying number, so the list
            // follows the enum without further changes.
            foreach (EstadoPropioEn _Estado in Enum.GetValues(typeof(EstadoPropioEn)))
                comboBoxEditEstado.Properties.Items.Add(_Estado);
            // This is the full current date and time, not midnight, so FechaEstado keeps the time
            // of day unless the user edits it.
            dateEditFecha.DateTime = DateTime.Now;
        }
        #endregion

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // Sin estado elegido el diálogo sigue abierto.
            if (!(comboBoxEditEstado.SelectedItem is EstadoPropioEn)) return;
            // The type test above guarantees this cast cannot fail.
            EstadoSeleccionado = (EstadoPropioEn)comboBoxEditEstado.SelectedItem;
            FechaEstado = dateEditFecha.DateTime;
            DetalleEstado = memoEditDetalle.Text;
            // Setting DialogResult on a modal form closes it and makes ShowDialog return this
            // value.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
