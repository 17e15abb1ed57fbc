/*
 * A dialog for choosing how the time between addresses is set: a global time, an individual time,
 * or a start and end time. Load creates the shared value object and selects Global mode. Each mode
 * button goes through Controles, which records the mode in p and enables only that mode's labels
 * and editors. Aceptar turns the chosen editor or editors into total minutes, validates the
 * result, passes p to AlAceptar and closes with OK.
 */
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.Commons.Dvx;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Trafico
{
    public partial class HorasMinutosForm : BaseForm
    {
        #region private

        /// <summary>
        /// Receives the filled value object on a valid accept. It may be null, in which case the
        /// dialog still closes with OK.
        /// </summary>
        internal Action<UrbanoDireccionTiempoVO> AlAceptar;

        /// <summary>
        /// Created in Load, its Tipo is set by Controles and read by Aceptar, so Aceptar relies on
        /// Load having run first.
        /// </summary>
        private UrbanoDireccionTiempoVO p;

        #endregion private

        public HorasMinutosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        private void HorasMinutosForm_Load(object sender, EventArgs e)
        {
            p = new UrbanoDireccionTiempoVO();
            // Global is the starting mode, matching the designer, where only the global editor
            // starts enabled.
            Controles(UrbanoDireccionTiempoEn.Global);
        }

        #region botones

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Hours and minutes become total minutes, for example 01:30 gives 30 + 60 = 90.
            // Seconds and the date part are ignored.
            switch (p.Tipo)
            {
                case UrbanoDireccionTiempoEn.Global:
                    p.Minutos = timeEditGlobal.Time.Minute + (timeEditGlobal.Time.Hour * 60);
                    break;
                case UrbanoDireccionTiempoEn.Individual:
                    p.Minutos = timeEditIndividual.Time.Minute + (timeEditIndividual.Time.Hour * 60);
                    break;
                case UrbanoDireccionTiempoEn.InicioFin:
                    // The span from start to end, for example 08:15 (495) to 09:00 (540) gives 45.
                    // An end at or before the start gives zero or less.
                    p.Minutos = timeEditFin.Time.Minute + (timeEditFin.Time.Hour * 60) - (timeEditInicio.Time.Minute + (timeEditInicio.Time.Hour * 60));
                    break;
            }
            // Start and end are copied in every mode, not only in InicioFin.
            p.Inicio = timeEditInicio.Time;
            p.Fin = timeEditFin.Time;

            // Validation runs after p has already been changed, so a rejected attempt keeps the
            // dialog open with p updated.
            if (!Validar()) return;

            AlAceptar?.Invoke(p);

            DialogResult = DialogResult.OK;
            Close();
        }

        private bool Validar()
        {
            bool rr = true;

            // Zero or negative minutes are rejected, such as 00:00 in any mode.
            if (!((p.Minutos) > 0))
            {
                XtraMessageBox.Show(this, "Seleccione un tiempo.", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                rr = false;
            }

            return rr;
        }

        #endregion botones


        #region control

        /// <summary>
        /// Storing the mode first makes the next Aceptar read its minutes from the editors enabled
        /// here.
        /// </summary>
        private void Controles(UrbanoDireccionTiempoEn _v)
        {
            p.Tipo = _v;

            switch (_v)
            {
                case UrbanoDireccionTiempoEn.Global:
                    labelControlGlobal.Enabled = true;
                    timeEditGlobal.Enabled = true;

                    labelControlIndividual.Enabled = false;
                    timeEditIndividual.Enabled = false;

                    labelControlInicialYFinal.Enabled = false;
                    timeEditInicio.Enabled = false;
                    timeEditFin.Enabled = false;
                    break;
                case UrbanoDireccionTiempoEn.Individual:
                    labelControlGlobal.Enabled = false;
                    timeEditGlobal.Enabled = false;

                    labelControlIndividual.Enabled = true;
                    timeEditIndividual.Enabled = true;

                    labelControlInicialYFinal.Enabled = false;
                    timeEditInicio.Enabled = false;
                    timeEditFin.Enabled = false;
                    break;
                case UrbanoDireccionTiempoEn.InicioFin:
                    labelControlGlobal.Enabled = false;
                    timeEditGlobal.Enabled = false;

                    labelControlIndividual.Enabled = false;
                    timeEditIndividual.Enabled = false;

                    labelControlInicialYFinal.Enabled = true;
                    timeEditInicio.Enabled = true;
                    timeEditFin.Enabled = true;
                    break;
            }
        }

        private void simpleButtonTiempoGlobal_Click(object sender, EventArgs e)
        {
            Controles(UrbanoDireccionTiempoEn.Global);
        }

        private void simpleButtonTiempoIndividual_Click(object sender, EventArgs e)
        {
            Controles(UrbanoDireccionTiempoEn.Individual);
        }

        private void simpleButtonTiempoInicialFinal_Click(object sender, EventArgs e)
        {
            Controles(UrbanoDireccionTiempoEn.InicioFin);
        }

        #endregion control
    }
}
