/*
 * Runs up to ten BackgroundWorkers at once. Each worker asks ContadoresBLL.AlbaranNumeroObtener
 * for as many numbers as its paired numeric box holds, and every number obtained is listed in the
 * grid. The button click records a start time and a stopwatch, then starts each idle worker.
 * DoWork loops on a background thread, and ReportProgress carries each number to the matching
 * Progress handler on the UI thread, which moves that worker's bar and appends a BorrarVO to
 * Listado. Each Completed handler fills its bar and adds one to Final, and the tenth completion
 * makes Mostrar show the timings plus any failure messages collected in msgs.
 */
using Beltatra.Commons.BLL;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Ensayo
{
    public partial class IncrementosForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Backing store for Final: the count of workers that have finished. Nothing shown resets
        /// it; once it reaches ten, Mostrar disables the button.
        /// </summary>
        private int _final = 0;
        /// <summary>
        /// Created in the click handler and stopped in Mostrar, so Mostrar depends on a click
        /// having started it.
        /// </summary>
        private System.Diagnostics.Stopwatch sw;
        /// <summary>
        /// Wall-clock start of the run, compared with DateTime.Now in Mostrar to get the elapsed
        /// span.
        /// </summary>
        private DateTime TInicio;
        /// <summary>
        /// Failure messages from all workers, each prefixed with a line break, shown after the
        /// timing line in Mostrar. It is appended from the worker threads.
        /// </summary>
        private string msgs = string.Empty;
        /// <summary>
        /// Created in Load and bound through bindingSource1 to the grid, so each BorrarVO that
        /// Control adds appears as a row.
        /// </summary>
        private BindingList<BorrarVO>   Listado;

        public IncrementosForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Completion counter whose setter also triggers the summary, so each Completed handler
        /// must go through the property and not _final.
        /// </summary>
        public int Final
        {
            get
            {
                return _final;
            }
            set
            {
                _final = value;

                // Ten matches the number of workers, so the summary waits for all of them: after
                // nine completions Final is 9, and the tenth sets it to 10 and calls Mostrar.
                // Because the test is >=, any later increment would call Mostrar again.
                if (_final >= 10)
                {
                    Mostrar();
                }
            }
        }
        /// <summary>
        /// Prepares the grid's list and subscribes the worker events once, before the button can be
        /// used.
        /// </summary>
        private void IncrementosForm_Load(object sender, EventArgs e)
        {
            // Skips the setup when the form is hosted in the designer.
            if (DesignMode == true) return;

            // Listado must exist before any worker reports, because every progress event adds to
            // it through Control.
            Listado = new BindingList<BorrarVO>();
            bindingSource1.DataSource = Listado;

            // Must run only once per form. A second subscription would fire each handler twice, so
            // every number would be added twice and Final would count double.
            Eventos();
        }
        /// <summary>
        /// Builds and shows the timing summary after all ten workers have finished, then disables
        /// the button.
        /// </summary>
        private void Mostrar()
        {
            BorraresBLL bll = new BorraresBLL();
            // Only the Ok flag of this result is consulted here.
            var Result = bll.Listado();
            if (!Result.Ok)
            {
                // On failure the error is shown and the method returns early, so the stopwatch
                // keeps running and the button stays enabled.
                Result.MsgE();
                return;
            }

            DateTime FFin = DateTime.Now;
            // Wall-clock duration of the run, from the click to the tenth completion.
            var span = FFin - TInicio;

            sw.Stop();

            // The span is formatted as days.hours:minutes:seconds. TotalMinutes and TotalSeconds
            // each express the whole stopwatch time in a different unit, so 90 seconds shows as
            // 1.5 minutos 90 segundos, not a sum of minutes and seconds.
            String s = string.Format("Inicio={0} Fin={1} {2} {3} minutos {4} segundos",TInicio,FFin,span.ToString(@"dd\.hh\:mm\:ss"),sw.Elapsed.TotalMinutes,sw.Elapsed.TotalSeconds);
            XtraMessageBox.Show(s + msgs,"Tiempos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Blocks a second run, since Final and msgs keep their values from this one.
            buttonObtenerNumeros.Enabled = false;
            

            return;
        }
        /// <summary>
        /// Wraps one obtained number in a BorrarVO and appends it to the bound list. It is called
        /// only from the Progress handlers, so it runs on the UI thread where the binding can
        /// update the grid.
        /// </summary>
        private void Control(Int64 _Numero)
        {
            BorraresBLL bll = new BorraresBLL();

            BorrarVO VO = new BorrarVO(_Numero);
            Listado.Add(VO);

            return;
        }
        /// <summary>
        /// Pairs each worker with the DoWork, Progress and Completed handlers of the same suffix. A
        /// mismatched suffix would drive the wrong progress bar and loop count.
        /// </summary>
        private void Eventos()
        {
            backgroundWorker_001.DoWork += DoWork_001;
            backgroundWorker_001.ProgressChanged += Progress_001;
            backgroundWorker_001.RunWorkerCompleted += Completed_001;

            backgroundWorker_002.DoWork += DoWork_002;
            backgroundWorker_002.ProgressChanged += Progress_002;
            backgroundWorker_002.RunWorkerCompleted += Completed_002;

            backgroundWorker_003.DoWork += DoWork_003;
            backgroundWorker_003.ProgressChanged += Progress_003;
            backgroundWorker_003.RunWorkerCompleted += Completed_003;


            backgroundWorker_004.DoWork += DoWork_004;
            backgroundWorker_004.ProgressChanged += Progress_004;
            backgroundWorker_004.RunWorkerCompleted += Completed_004;


            backgroundWorker_005.DoWork += DoWork_005;
            backgroundWorker_005.ProgressChanged += Progress_005;
            backgroundWorker_005.RunWorkerCompleted += Completed_005;


            backgroundWorker_006.DoWork += DoWork_006;
            backgroundWorker_006.ProgressChanged += Progress_006;
            backgroundWorker_006.RunWorkerCompleted += Completed_006;


            backgroundWorker_007.DoWork += DoWork_007;
            backgroundWorker_007.ProgressChanged += Progress_007;
            backgroundWorker_007.RunWorkerCompleted += Completed_007;

            backgroundWorker_008.DoWork += DoWork_008;
            backgroundWorker_008.ProgressChanged += Progress_008;
            backgroundWorker_008.RunWorkerCompleted += Completed_008;

            backgroundWorker_009.DoWork += DoWork_009;
            backgroundWorker_009.ProgressChanged += Progress_009;
            backgroundWorker_009.RunWorkerCompleted += Completed_009;

            backgroundWorker_010.DoWork += DoWork_010;
            backgroundWorker_010.ProgressChanged += Progress_010;
            backgroundWorker_010.RunWorkerCompleted += Completed_010;
        }
        /// <summary>
        /// Starts a timed run across all ten workers.
        /// </summary>
        private void buttonObtenerNumeros_Click(object sender, EventArgs e)
        {
            // Timing starts before any worker is launched, so worker start-up is part of the
            // measured time.
            TInicio = DateTime.Now;
            sw = System.Diagnostics.Stopwatch.StartNew();

            // The ten starts run one after another on the UI thread but return at once; the
            // workers themselves run concurrently.
            Adelante_001();
            Adelante_002();
            Adelante_003();
            Adelante_004();
            Adelante_005();
            Adelante_006();
            Adelante_007();
            Adelante_008();
            Adelante_009();
            Adelante_010();
        }

        #region Primero
        /// <summary>
        /// Starts worker 1 with the count from its numeric box, limited by the designer to 1 to
        /// 1000. The value is read here on the UI thread, so DoWork never touches the control. A
        /// worker that is already busy is left alone, and no new run starts for it.
        /// </summary>
        private void Adelante_001()
        {
            if (!backgroundWorker_001.IsBusy)
            {
                backgroundWorker_001.RunWorkerAsync((int)_NumericBox_001.Value);
            }

        }
        /// <summary>
        /// Runs on a thread-pool thread, with its own ContadoresBLL instance.
        /// </summary>
        private void DoWork_001(object sender, DoWorkEventArgs e)
        {
            ContadoresBLL bllContador = new ContadoresBLL();

            // The argument is the int boxed by Adelante_001, so this unboxing cast matches.
            int iCantidad = (int)e.Argument;
            for (int i = 0; i < iCantidad; i++)
            {
                // One counter request per iteration, so a box value of 1000 means up to 1000
                // numbers from this worker.
                var Result1 = bllContador.AlbaranNumeroObtener();
                if (!Result1.Ok)
                {
                    // A failed draw does not stop the loop. Its message is appended for the
                    // summary, and nothing is reported for it.
                    msgs += "\r\n" + Result1.Message;
                    continue;
                }

                // Integer percent of iterations already started. With iCantidad 1000, i 0 gives 0
                // and i 999 gives 99, so progress never reaches 100 here. The largest product,
                // 99,900, stays well inside int.
                int percent = i * 100 / iCantidad;
                // Hands the number over as UserState, so the handler that adds it to the list runs
                // on the UI thread.
                backgroundWorker_001.ReportProgress(percent, Result1.Value);
            }

            return;
        }
        private void Progress_001(object sender, ProgressChangedEventArgs e)
        {
            progressBar_001.Value = e.ProgressPercentage;
            // The unboxing cast to long succeeds only if the boxed counter value is exactly a
            // long.
            Control((long)e.UserState);
        }
        /// <summary>
        /// Runs on the UI thread when DoWork ends. It does not inspect e.Error or e.Cancelled, so
        /// every finish counts toward the ten.
        /// </summary>
        private void Completed_001(object sender, RunWorkerCompletedEventArgs e)
        {
            // Fills the bar because the last reported percent is at most 99.
            progressBar_001.Value = 100;
            Final += 1;
            return;
        }
        #endregion
        #region Segundo
        /// <summary>
        /// Same start rule as Adelante_001, using the second box.
        /// </summary>
        private void Adelante_002()
        {
            if (!backgroundWorker_002.IsBusy)
            {
                backgroundWorker_002.RunWorkerAsync((int)_NumericBox_002.Value);
            }
        }
        /// <summary>
        /// Same loop as DoWork_001. Failures only add to the shared msgs, and successes are
        /// reported through backgroundWorker_002.
        /// </summary>
        private void DoWork_002(object sender, DoWorkEventArgs e)
        {
            ContadoresBLL bllContador = new ContadoresBLL();

            int iCantidad = (int)e.Argument;
            for (int i = 0; i < iCantidad; i++)
            {
                var Result1 = bllContador.AlbaranNumeroObtener();
                if (!Result1.Ok)
                {
                    msgs += "\r\n" + Result1.Message;
                    continue;
                }

                int percent = i * 100 / iCantidad;
                backgroundWorker_002.ReportProgress(percent, Result1.Value);
            }

            return;
        }
        private void Progress_002(object sender, ProgressChangedEventArgs e)
        {
            progressBar_002.Value = e.ProgressPercentage;
            // Adds the number to the shared list, mixed in arrival order with the numbers from the
            // other workers.
            Control((long)e.UserState);
        }
        private void Completed_002(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar_002.Value = 100;
            // Second of the ten completions Final waits for.
            Final += 1;
            return;
        }
        #endregion
        #region Tercero
        /// <summary>
        /// Same start rule, using the third box.
        /// </summary>
        private void Adelante_003()
        {
            if (!backgroundWorker_003.IsBusy)
            {
                backgroundWorker_003.RunWorkerAsync((int)_NumericBox_003.Value);
            }
        }
        /// <summary>
        /// Same loop. Each worker calls AlbaranNumeroObtener concurrently with the others.
        /// </summary>
        private void DoWork_003(object sender, DoWorkEventArgs e)
        {
            ContadoresBLL bllContador = new ContadoresBLL();

            int iCantidad = (int)e.Argument;
            for (int i = 0; i < iCantidad; i++)
            {
                var Result1 = bllContador.AlbaranNumeroObtener();
                if (!Result1.Ok)
                {
                    msgs += "\r\n" + Result1.Message;
                    continue;
                }

                int percent = i * 100 / iCantidad;
                backgroundWorker_003.ReportProgress(percent, Result1.Value);
            }

            return;
        }
        private void Progress_003(object sender, ProgressChangedEventArgs e)
        {
            progressBar_003.Value = e.ProgressPercentage;
            Control((long)e.UserState);
        }
        private void Completed_003(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar_003.Value = 100;
            Final += 1;
            return;
        }
        #endregion
        #region Cuarto
        /// <summary>
        /// Same start rule, using the fourth box.
        /// </summary>
        private void Adelante_004()
        {
            if (!backgroundWorker_004.IsBusy)
            {
                backgroundWorker_004.RunWorkerAsync((int)_NumericBox_004.Value);
            }
        }
        /// <summary>
        /// Same loop, reporting through backgroundWorker_004.
        /// </summary>
        private void DoWork_004(object sender, DoWorkEventArgs e)
        {
            ContadoresBLL bllContador = new ContadoresBLL();

            int iCantidad = (int)e.Argument;
            for (int i = 0; i < iCantidad; i++)
            {
                var Result1 = bllContador.AlbaranNumeroObtener();
                if (!Result1.Ok)
                {
                    msgs += "\r\n" + Result1.Message;
                    continue;
                }

                int percent = i * 100 / iCantidad;
                backgroundWorker_004.ReportProgress(percent, Result1.Value);
            }

            return;
        }
        private void Progress_004(object sender, ProgressChangedEventArgs e)
        {
            progressBar_004.Value = e.ProgressPercentage;
            Control((long)e.UserState);
        }
        private void Completed_004(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar_004.Value = 100;
            Final += 1;
            return;
        }
        #endregion
        #region Quinto
        /// <summary>
        /// Same start rule, using the fifth box.
        /// </summary>
        private void Adelante_005()
        {
            if (!backgroundWorker_005.IsBusy)
            {
                backgroundWorker_005.RunWorkerAsync((int)_NumericBox_005.Value);
            }
        }
        /// <summary>
        /// Same loop, reporting through backgroundWorker_005.
        /// </summary>
        private void DoWork_005(object sender, DoWorkEventArgs e)
        {
            ContadoresBLL bllContador = new ContadoresBLL();

            int iCantidad = (int)e.Argument;
            for (int i = 0; i < iCantidad; i++)
            {
                var Result1 = bllContador.AlbaranNumeroObtener();
                if (!Result1.Ok)
                {
                    msgs += "\r\n" + Result1.Message;
                    continue;
                }

                int percent = i * 100 / iCantidad;
                backgroundWorker_005.ReportProgress(percent, Result1.Value);
            }

            return;
        }
        private void Progress_005(object sender, ProgressChangedEventArgs e)
        {
            progressBar_005.Value = e.ProgressPercentage;
            Control((long)e.UserState);
        }
        private void Completed_005(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar_005.Value = 100;
            Final += 1;
            return;
        }
        #endregion
        #region Sexto
        /// <summary>
        /// Same start rule, using the sixth box.
        /// </summary>
        private void Adelante_006()
        {
            if (!backgroundWorker_006.IsBusy)
            {
                backgroundWorker_006.RunWorkerAsync((int)_NumericBox_006.Value);
            }
        }
        /// <summary>
        /// Same loop, reporting through backgroundWorker_006.
        /// </summary>
        private void DoWork_006(object sender, DoWorkEventArgs e)
        {
            ContadoresBLL bllContador = new ContadoresBLL();

            int iCantidad = (int)e.Argument;
            for (int i = 0; i < iCantidad; i++)
            {
                var Result1 = bllContador.AlbaranNumeroObtener();
                if (!Result1.Ok)
                {
                    msgs += "\r\n" + Result1.Message;
                    continue;
                }

                int percent = i * 100 / iCantidad;
                backgroundWorker_006.ReportProgress(percent, Result1.Value);
            }

            return;
        }
        private void Progress_006(object sender, ProgressChangedEventArgs e)
        {
            progressBar_006.Value = e.ProgressPercentage;
            Control((long)e.UserState);
        }
        private void Completed_006(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar_006.Value = 100;
            Final += 1;
            return;
        }
        #endregion
        #region Septimo
        /// <summary>
        /// Same start rule, using the seventh box. In the panel, rows 7 to 10 are laid out in
        /// reverse, so this box and bar are the lowest on screen.
        /// </summary>
        private void Adelante_007()
        {
            if (!backgroundWorker_007.IsBusy)
            {
                backgroundWorker_007.RunWorkerAsync((int)_NumericBox_007.Value);
            }
        }
        /// <summary>
        /// Same loop, reporting through backgroundWorker_007.
        /// </summary>
        private void DoWork_007(object sender, DoWorkEventArgs e)
        {
            ContadoresBLL bllContador = new ContadoresBLL();

            int iCantidad = (int)e.Argument;
            for (int i = 0; i < iCantidad; i++)
            {
                var Result1 = bllContador.AlbaranNumeroObtener();
                if (!Result1.Ok)
                {
                    msgs += "\r\n" + Result1.Message;
                    continue;
                }

                int percent = i * 100 / iCantidad;
                backgroundWorker_007.ReportProgress(percent, Result1.Value);
            }

            return;
        }
        private void Progress_007(object sender, ProgressChangedEventArgs e)
        {
            progressBar_007.Value = e.ProgressPercentage;
            Control((long)e.UserState);
        }
        private void Completed_007(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar_007.Value = 100;
            Final += 1;
            return;
        }
        #endregion
        #region Octavo
        /// <summary>
        /// Same start rule, using the eighth box, which sits just above the seventh on screen.
        /// </summary>
        private void Adelante_008()
        {
            if (!backgroundWorker_008.IsBusy)
            {
                backgroundWorker_008.RunWorkerAsync((int)_NumericBox_008.Value);
            }
        }
        /// <summary>
        /// Same loop, reporting through backgroundWorker_008.
        /// </summary>
        private void DoWork_008(object sender, DoWorkEventArgs e)
        {
            ContadoresBLL bllContador = new ContadoresBLL();

            int iCantidad = (int)e.Argument;
            for (int i = 0; i < iCantidad; i++)
            {
                var Result1 = bllContador.AlbaranNumeroObtener();
                if (!Result1.Ok)
                {
                    msgs += "\r\n" + Result1.Message;
                    continue;
                }

                int percent = i * 100 / iCantidad;
                backgroundWorker_008.ReportProgress(percent, Result1.Value);
            }

            return;
        }
        private void Progress_008(object sender, ProgressChangedEventArgs e)
        {
            progressBar_008.Value = e.ProgressPercentage;
            Control((long)e.UserState);
        }
        private void Completed_008(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar_008.Value = 100;
            Final += 1;
            return;
        }
        #endregion
        #region Noveno
        /// <summary>
        /// Same start rule, using the ninth box.
        /// </summary>
        private void Adelante_009()
        {
            if (!backgroundWorker_009.IsBusy)
            {
                backgroundWorker_009.RunWorkerAsync((int)_NumericBox_009.Value);
            }
        }
        /// <summary>
        /// Same loop, reporting through backgroundWorker_009.
        /// </summary>
        private void DoWork_009(object sender, DoWorkEventArgs e)
        {
            ContadoresBLL bllContador = new ContadoresBLL();

            int iCantidad = (int)e.Argument;
            for (int i = 0; i < iCantidad; i++)
            {
                var Result1 = bllContador.AlbaranNumeroObtener();
                if (!Result1.Ok)
                {
                    msgs += "\r\n" + Result1.Message;
                    continue;
                }

                int percent = i * 100 / iCantidad;
                backgroundWorker_009.ReportProgress(percent, Result1.Value);
            }

            return;
        }
        private void Progress_009(object sender, ProgressChangedEventArgs e)
        {
            progressBar_009.Value = e.ProgressPercentage;
            Control((long)e.UserState);
        }
        private void Completed_009(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar_009.Value = 100;
            Final += 1;
            return;
        }
        #endregion
        #region Decimo
        /// <summary>
        /// Same start rule, using the tenth box, which sits directly below the sixth row on screen.
        /// </summary>
        private void Adelante_010()
        {
            if (!backgroundWorker_010.IsBusy)
            {
                backgroundWorker_010.RunWorkerAsync((int)_NumericBox_010.Value);
            }
        }
        /// <summary>
        /// Same loop, reporting through backgroundWorker_010.
        /// </summary>
        private void DoWork_010(object sender, DoWorkEventArgs e)
        {
            ContadoresBLL bllContador = new ContadoresBLL();

            int iCantidad = (int)e.Argument;
            for (int i = 0; i < iCantidad; i++)
            {
                var Result1 = bllContador.AlbaranNumeroObtener();
                if (!Result1.Ok)
                {
                    msgs += "\r\n" + Result1.Message;
                    continue;
                }

                int percent = i * 100 / iCantidad;
                backgroundWorker_010.ReportProgress(percent, Result1.Value);
            }

            return;
        }
        private void Progress_010(object sender, ProgressChangedEventArgs e)
        {
            // Moves only the tenth bar. Each handler is tied to its own bar, even though the list
            // is shared.
            progressBar_010.Value = e.ProgressPercentage;
            Control((long)e.UserState);
        }
        private void Completed_010(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar_010.Value = 100;
            // Whichever worker finishes last, not necessarily this one, brings Final to ten and
            // triggers Mostrar.
            Final += 1;
            return;
        }
        #endregion
    }
}
