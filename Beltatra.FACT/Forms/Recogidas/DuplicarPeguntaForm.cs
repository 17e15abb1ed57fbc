/*
 * Dialog that lets the user pick a date, or opt out of choosing one, and hands the result to
 * AlAceptar subscribers. The date navigator and the date editor each copy their value into Fecha
 * and push it to the other control. The check box enables or disables both of them. Load checks
 * the box and seeds today's date.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Recogidas
{
    public partial class DuplicarPeguntaForm : BaseForm
    {
        DateTime _fecha;

        #region Constructor
        public DuplicarPeguntaForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Albaranes_Consultas;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Raised once by buttonGrabar with the final date, just before the dialog closes with OK.
        /// </summary>
        public event Action<DateTime> AlAceptar;
        #endregion

        #region Propiedades
        /// <summary>
        /// Fecha Seleccionada
        /// </summary>
        public DateTime Fecha { get => _fecha; set => _fecha = value; }
        #endregion

        private void FechaForm_Load(object sender, EventArgs e)
        {
            // Both date controls start disabled in the designer; checking the box here raises
            // CheckedChanged, which enables them.
            checkEditFechaCambiar.Checked = true;
            Fecha = DateTime.Now;
            dateEditFecha.DateTime = Fecha;
            dateNavigator1.Focus();
        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            // A date before 2000 leaves the dialog open with no message. This check runs before
            // the opt-out below, so it also applies when the box is unchecked.
            if (Fecha.Year < 2000)
                return;
            if (!checkEditFechaCambiar.Checked)
            {
                // With the box unchecked, subscribers receive 1 January 1900 in place of the
                // chosen date.
                Fecha = new DateTime(1900, 1, 1);
            }
            AlAceptar?.Invoke(Fecha);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dateNavigator1_Click(object sender, EventArgs e)
        {
            Fecha = dateNavigator1.SelectionStart;
            dateEditFecha.DateTime = Fecha;
        }

        private void dateEditFecha_EditValueChanged(object sender, EventArgs e)
        {
            Fecha = dateEditFecha.DateTime;
            dateNavigator1.DateTime = Fecha;
        }

        private void checkEditFechaCambiar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditFechaCambiar.Checked)
            {
                dateNavigator1.Enabled = true;
                dateEditFecha.Enabled = true;
            }
            else
            {
                dateNavigator1.Enabled = false;
                dateEditFecha.Enabled = false;
            }
        }
    }
}
