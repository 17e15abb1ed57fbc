/*
 * Runs expedition synchronisation for one route on a background task and shows its progress. Ini
 * must be called first to set the route code and create the business objects. A click reads the
 * date range and creates a ProgresoVO whose Listado feeds the grid. Its property changes update
 * the counter label and progress bar, marshalled to the UI thread when needed. Errors are shown
 * through BeginInvoke.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;

using System;
using System.Threading.Tasks;

namespace Beltatra.FACT.Forms.Rutas {
    public partial class RutasSincronizarExpedicionesForm : Beltatra.FACT.DvxBase.BaseForm {
        #region Campos
        /// <summary>
        /// Raised from the progress object's Fin handler directly, with no marshalling to the UI
        /// thread.
        /// </summary>
        public event Action AlFinalizar;
        RutasBLL Bl;
        /// <summary>
        /// Stays 0 until Ini runs; Sincronizar passes it to PlaBll.
        /// </summary>
        int RutaCodigo = 0;
        RutaVO Rut;
        PlataformaBLL PlaBll;
        #endregion

        #region Constructor
        public RutasSincronizarExpedicionesForm() : base(Commons.Dvx.DvxFormTipoEn.Nada) {
            InitializeComponent();
        }
        #endregion

        #region IniciarDatos
        public void Ini(int _RutaCodigo) {
            RutaCodigo = _RutaCodigo;
            // Both business objects are created once and reused if Ini is called again.
            if (Bl == null)
                Bl = new RutasBLL();
            if (PlaBll == null)
                PlaBll = new PlataformaBLL();

            codigosCtrlRutas.TipoListado = Ctrls.CualEn.Rutas;
            codigosCtrlRutas.SoloLectura = true;
            codigosCtrlRutas.Valor = RutaCodigo.ToString();
            var r = Bl.BuscarPorRutaCodigo(RutaCodigo);
            // A failed lookup only shows the message; RutaCodigo remains set, so synchronising is
            // still possible.
            if (!r.Ok)
                DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, "Beltatra FACT", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            else
                Rut = r.Value;
        }
        #endregion

        #region Eventos
        private void RutasSincronizarExpedicionesForm_Load(object sender, EventArgs e) {
            // Turns off DevExpress's detection of data-controller access from other threads; the
            // grid's source is the Listado of a progress object handed to the background task.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
        }
        private void simpleButtonSincronizar_Click(object _sender, EventArgs _e) {
            // Dates are read here on the UI thread, before the task starts.
            var fechas = fechasCtrl2.Valor();
            var p = ProgresoVO.ProIni(null, null);
            bindingSourceInfo.DataSource = p.Listado;
            p.Fin += () => {
                AlFinalizar?.Invoke();
            };
            p.PropertyChanged += (sender, e) => {
                if (IsDisposed || Disposing)
                    return;
                if (e.PropertyName == nameof(ProgresoVO.Maximo)) {
                    if (InvokeRequired && !IsDisposed) {
                        Invoke(new Action(() => progressBarControlEstados.Properties.Maximum = p.Maximo));
                    } else {
                        progressBarControlEstados.Properties.Maximum = p.Maximo;
                    }
                }
                // With Contador 3, Maximo 12 and Porcentaje 25 the label reads "3 / 12 --- 25 %".
                if (e.PropertyName == nameof(ProgresoVO.Contador)) {
                    if (InvokeRequired && !IsDisposed) {
                        Invoke(new Action(() => labelControlContador.Text = p.Contador + " / " + p.Maximo + " --- " + p.Porcentaje + " %"));
                    } else {
                        labelControlContador.Text = p.Contador + " / " + p.Maximo + " --- " + p.Porcentaje + " %";
                    }
                }
                if (e.PropertyName == nameof(ProgresoVO.Porcentaje)) {
                    if (InvokeRequired && !IsDisposed) {
                        Invoke(new Action(() => progressBarControlEstados.Position = p.Porcentaje));
                    } else {
                        progressBarControlEstados.Position = p.Porcentaje;
                    }
                }
            };
            // The task is not awaited, so the click returns at once and another click can start a
            // second run.
            var task = new Task(() => {
                try {
                    Sincronizar(fechas, p);
                } catch (Exception ex) {
                    MostrarError(ex.Message);
                }
            });
            task.Start();
        }
        #endregion

        #region Metodos
        void Sincronizar(DateTime[] _f, ProgresoVO p) {
            var r = PlaBll.ExpedicionesSincronizar(RutaCodigo, _f, p);
            if (!r.Ok)
                MostrarError(r.Message);
        }
        private void MostrarError(string _msg) {
            // Skips the message if the form is closed or has no handle; BeginInvoke does not block
            // the worker.
            if (IsDisposed || Disposing || !IsHandleCreated)
                return;
            BeginInvoke(new Action(() => DevExpress.XtraEditors.XtraMessageBox.Show(_msg, "Beltatra FACT", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error)));
        }
        #endregion
    }
}
