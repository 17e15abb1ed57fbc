/*
 * Lists the delivery notes pending transmission for a chosen date and route, and sends them with
 * live progress shown in the grid, counter and progress bar. On Shown the saved route is restored
 * (or chosen), and the count is refreshed by dateEditFecha_TextChanged, which every button reuses
 * and which enables the Transmitir button only when the count is above zero. The ruta field is
 * shared by all handlers: until it is set, listing and transmitting return early. On closing, the
 * excluded-client text and the route code are written back to the settings they were read from.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;
using static Beltatra.FACT.u;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class AlbaranesTransmitirForm : BaseForm
    {
        RutasBLL RutBll;
        PlataformaBLL PlaBll;
        UbConvert ub;
        ConfiguracionesBLL ConfBl;
        /// <summary>
        /// Selected route. It is null until RutasRevisar assigns it, and every handler that lists
        /// or transmits checks it first.
        /// </summary>
        RutaVO ruta;

        public AlbaranesTransmitirForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            // Turns off DevExpress's detection of cross-thread data access, because progress
            // changes arrive from another thread (see the InvokeRequired checks below).
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true; // Chapuza DX
        }

        /// <summary>
        /// Raised from the progress object's Fin notification once a transmission finishes.
        /// </summary>
        public event Action AlFinalizar;

        private void AlbaranesTransmitirForm_Load(object sender, EventArgs e)
        {
            ConfBl = new ConfiguracionesBLL();
            PlaBll = new PlataformaBLL();
            ub = new UbConvert();
            RutBll = new RutasBLL();
            // Only dates from the server's current time up to seven days later can be picked.
            dateEditFecha.Properties.MinValue = c.ServidorFechaHora;
            dateEditFecha.Properties.MaxValue = c.ServidorFechaHora.AddDays(7);
            // The handler is attached before EditValue is set, so setting it fires the handler,
            // but that call returns at once because ruta is still null.
            dateEditFecha.TextChanged += new EventHandler(dateEditFecha_TextChanged);
            dateEditFecha.EditValue = c.ServidorFechaHora;
            var r = ConfBl.Buscar();
            // If the configuration lookup fails, the excluded-clients memo is left empty.
            if (!r.Ok)
            {
                XtraMessageBox.Show(r.MessageText, "Buscar",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            memoEditClientesExcluidos.Text= s.TransmisionPuentesClientesExcluidos;
        }

        private void AlbaranesTransmitirForm_Shown(object sender, EventArgs e)
        {
            // Restores the saved route, then refreshes the count. This is the first refresh that
            // runs with a route, and since sender is not null it reports when there is nothing to
            // send.
            RutasRevisar(s.TransmisionPuentesRuta);
            dateEditFecha_TextChanged(sender, e);
        }

        void RutasRevisar(int _ruta = 0)
        {
            var l = new List<int>();
            var r1 = RutBll.ListadoRutasConPlataformayActivos();
            if (!r1.Ok)
            {
                XtraMessageBox.Show(r1.Message, "Buscar",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            foreach (var rviewItem in r1.Value) l.Add(rviewItem.RutaCodigo);
            // A non-zero code is used only if it matches one of the active routes with a platform;
            // otherwise selection falls through to the cases below.
            if (_ruta != 0)
            {
                foreach (var RutaDatosVO in r1.Value)
                {
                    if (RutaDatosVO.RutaCodigo == _ruta)
                    {
                        ruta = RutaDatosVO;
                        labelControlAgencia.Text = ruta.RutaCodigo.ToString() + "-" + ruta.Nombre + "-" + ruta.AgenciaCodigo + " ";
                        return;
                    }
                }
            }
            // With exactly one candidate route, it is chosen without asking.
            if (r1.Value.Count == 1)
            {
                labelControlAgencia.Text = r1.Value[0].RutaCodigo.ToString() + "-" + r1.Value[0].Nombre + "-" + r1.Value[0].AgenciaCodigo + " ";
                ruta = r1.Value[0];
            }
            else
            {
                // ruta is given an empty RutaVO so that its AgenciaCodigo can be passed as the
                // preselection. If the dialog is closed without AlSeleccionar firing, ruta keeps
                // the value it had before.
                if (ruta == null ) ruta = new RutaVO();
                RutaSeleccionarForm f = new RutaSeleccionarForm();
                f.Owner = this;
                f.Ini( r1.Value, ruta.AgenciaCodigo);
                f.StartPosition = FormStartPosition.CenterParent;
                f.AlSeleccionar += delegate (RutaVO _r)
                {
                    ruta = _r;
                    labelControlAgencia.Text = ruta.RutaCodigo.ToString() + "-" + ruta.Nombre + "-" + ruta.AgenciaCodigo + " ";
                };
                f.FormClosed += delegate (Object a, FormClosedEventArgs b)
                {
                    if (ruta==null)
                    {
                        ruta = r1.Value[0];
                    }
                };
                if (!(f.ShowDialog() == DialogResult.OK))
                {
                }
            }
        }

        private void RutaTransmitirForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the memo text and the route code, which Load and Shown read back the next time
            // the form opens.
            s.TransmisionPuentesClientesExcluidos = memoEditClientesExcluidos.Text;
            if (ruta != null) s.TransmisionPuentesRuta = ruta.RutaCodigo;
        }

        private void simpleButtonTransmitir_Click(object sender, EventArgs e)
        {
            if (ruta == null) return;
            simpleButtonTransmitir.Enabled = false;
            // Refreshes the count first. This may re-enable the button, since that handler enables
            // it whenever the list is not empty.
            dateEditFecha_TextChanged(sender, e);
            // Splits on single spaces, so "C1  C2" gives "C1", "", "C2".
            var listaCodClientesExcluidos = new List<string>(memoEditClientesExcluidos.Text.Split(' '));
            var fecha = dateEditFecha.DateTime.Date;
            var result = PlaBll.AlbaranesTransmitirListado(fecha, listaCodClientesExcluidos, ruta.RutaCodigo);
            if (!result.Ok)
            {
                XtraMessageBox.Show(result.Message, "Buscar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                simpleButtonTransmitir.Enabled = true;
                return;
            }

            var p = c.ProIni();
		    p.Fin += delegate()
		    {
                if (AlFinalizar != null) AlFinalizar(); // Evento al finalizar transmitir Albaranes
            };
            bindingSourceInfo.DataSource = p.Listado;
		    p.AlAdd += delegate(ProgresoLinVO _o)
		    {
		    };
            // Each UI update runs through Invoke only when raised off the UI thread and the form
            // is not disposed. For example, Contador 5, Maximo 20 and Porcentaje 25 give "5 de 20
            // 25%".
            p.PropertyChanged += delegate(object o, PropertyChangedEventArgs args)
		    {
			    if (args.PropertyName == "Maximo")
			    {
                    if (InvokeRequired && !IsDisposed) { Invoke(new Action(() => progressBarControlEstados.Properties.Maximum = p.Maximo)); Application.DoEvents(); }
			    }
			    if (args.PropertyName == "Contador")
			    {
                    if (InvokeRequired && !IsDisposed) { Invoke(new Action(() => labelControlContador.Text = p.Contador + " de " + p.Maximo + " " + p.Porcentaje + "%")); Application.DoEvents(); }
			    }
			    if (args.PropertyName == "Porcentaje")
			    {
                    if (InvokeRequired && !IsDisposed) { Invoke(new Action(() => progressBarControlEstados.Position = p.Porcentaje)); Application.DoEvents(); }
			    }
		    };

		    var pro = p;
            SCWF(pro, bindingSourceInfo);
		    var r = PlaBll.AlbaranesTransmitir(result.Value,pro);
            SCWC(bindingSourceInfo);
		    if (!r.Ok)
		    {
                XtraMessageBox.Show(r.Message, "Buscar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		    else
		    {
                XtraMessageBox.Show("Finalizado!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // r.Value holds the notes that failed, and the message changes to singular when
                // there is exactly one.
                if (r.Value.Count>0)
                {
                    var men = $"Se ha producido algún fallo al transmitir {r.Value.Count} albarán(es), revise el monitor.";
                    if (r.Value.Count==1) men= "Se ha producido algún fallo al transmitir el albarán, revise el monitor";

                    MessageBox.Show(men, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                simpleButtonTransmitir.Enabled = true;
                // A null sender refreshes the count without the "no delivery notes" message box.
                dateEditFecha_TextChanged(null, null);
            }
        }

        private void dateEditFecha_TextChanged(object sender, EventArgs e)
        {
            // With no route selected nothing is listed, and the button and counter stay as they
            // were.
            if (ruta == null) return;
            var listaCodClientesExcluidos = new List<string>(memoEditClientesExcluidos.Text.Split(' '));
            var fecha = dateEditFecha.DateTime.Date;

            var result = PlaBll.AlbaranesTransmitirListado(fecha, listaCodClientesExcluidos,ruta.RutaCodigo);
            if (!result.Ok)
            {
                XtraMessageBox.Show(result.Message, "Buscar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            labelControlContador.Text = result.Value.Count.ToString();
            // An empty list disables the button. The message box appears only when sender is not
            // null.
            if (result.Value.Count == 0)
            {
                simpleButtonTransmitir.Enabled = false;
                if (sender!=null)XtraMessageBox.Show("No existen albaranes para transmitir el día:" + fecha.ToString(c.FormatoFecha) + " ruta " + ruta.RutaCodigo.ToString()+"("+ruta.AgenciaCodigo, "Buscar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else simpleButtonTransmitir.Enabled = true;
        }

        private void simpleButtonActualizar_Click(object sender, EventArgs e)
        {
            dateEditFecha_TextChanged(sender, e);
        }

        private void simpleButtonControlDeTransmision_Click(object sender, EventArgs e)
        {
            ControlDeTransmisionForm f = new ControlDeTransmisionForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // Opened modeless, so this form stays usable while it is open.
            f.Show();
        }

        private void simpleButtonRuta_Click(object sender, EventArgs e)
        {
            // The old code is kept so the refresh below runs only when the route actually changes.
            // RutasRevisar is called with 0, so the saved-route shortcut is skipped.
            var vieja = ruta.RutaCodigo;
            RutasRevisar();
            if (vieja != ruta.RutaCodigo) dateEditFecha_TextChanged(sender, e);
        }
    }
}
