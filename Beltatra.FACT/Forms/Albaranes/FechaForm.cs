/*
 * A date-picking dialog. The calendar navigator and the date editor are kept in step through
 * Fecha. Load sets Fecha to the current moment, and accepting raises AlAceptar with that date
 * before closing with OK.
 */
using System;
using System.Windows.Forms;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class FechaForm : BaseForm
    {
        public FechaForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Albaranes_Consultas;
        }

        #region Eventos publicos
        public event Action<DateTime> AlAceptar;
        #endregion

        #region Propiedades
        private DateTime _fecha;
        public DateTime Fecha { get => _fecha; set => _fecha = value; }
        #endregion

        #region Carga
        private void FechaForm_Load(object sender, EventArgs e)
        {
            // Load overwrites any Fecha the caller set before showing, so the dialog always opens
            // on the current date and time.
            Fecha = DateTime.Now;
            dateEditFecha.DateTime = Fecha;
            dateNavigator1.Focus();
        }
        #endregion

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            // A date before the year 2000 leaves the dialog open without raising AlAceptar or
            // setting DialogResult.
            if (Fecha.Year < 2000) return;
            AlAceptar?.Invoke(Fecha);
            DialogResult = DialogResult.OK;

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
    }
}
