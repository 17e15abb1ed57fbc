/*
 * Lets the user pick a date range, loads the non-cancelled delivery notes for the chosen
 * management type, shows a summary with a type-specific total, and on request hands that list to
 * the business layer to generate the management while progress rows fill the grid. Ini must run
 * first: it sets the type and title, creates the business objects and list, and hooks the date
 * control so any date change calls Datos. Datos reads the range, raises AlFecha, queries the notes
 * and calls Resumen. The generate button works on a copy of the current list and subscribes Datos
 * to the progress object's Fin event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
    public partial class OtrasGestionesGenerarForm : BaseForm
    {
        /// <summary>
        /// Range read from the date control, index 0 the start and 1 the end; Resumen reads it, so
        /// Datos must have filled it first.
        /// </summary>
        private DateTime[] F;

        private AlbaranesBLL AlbBll;
        private OtrasGestionesBLL OgBll;

        /// <summary>
        /// Replaced on each successful load in Datos and kept as it was when the query fails.
        /// </summary>
        private BindingList<AlbaranVO> Lista;

        private DXErrorProvider EP;

        /// <summary>
        /// Chooses the title suffix, is passed to the query and to generation, and picks which
        /// amount Resumen sums.
        /// </summary>
        private OtraGetionTipoEn OgTipo;

        //** Eventos.
        //** Evento pasa los datos del Resumen.
        public event Action<DateTime, DateTime> AlFecha;

        public OtrasGestionesGenerarForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        private void RemesaNuevaForm_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Must be called before Datos or the generate button, because AlbBll, OgBll and Lista are
        /// only created here.
        /// </summary>
        public void Ini(OtraGetionTipoEn _Tipo)
        {
            OgTipo = _Tipo;

            //** Titulo del Form.
            Text = Strings.Generar;
            // For a type with no case, the title is just the plain generate text with no suffix.
            switch (OgTipo)
            {
                case OtraGetionTipoEn.Recibos:
                    Text = Text + Strings.Recibos;
                    break;
                case OtraGetionTipoEn.Recordatorio:
                    Text = Text + Strings.Recordatorio;
                    break;
                case OtraGetionTipoEn.Pendientes:
                    Text = Text + Strings.AlbaranesPdtesCliente;
                    break;
                case OtraGetionTipoEn.Anticipos:
                    Text = Text + Strings.Anticipos;
                    break;
                default:
                    Text = Strings.Generar;
                    break;
            }
            labelControl1.Text = Text;
            //** BLL
            AlbBll = new AlbaranesBLL();
            OgBll = new OtrasGestionesBLL();
            Lista = new BindingList<AlbaranVO>();
            EP = new DXErrorProvider();
            // Four date-control events all lead to Datos, so the summary follows the range however
            // the user changes it.
            fechasCtrlFechas.AlFechaFinEnter += (_f1, _f2) => { Datos(); };
            fechasCtrlFechas.AlSalir += (_f1, _f2) => { Datos(); };
            fechasCtrlFechas.AlSeleccionar += (_f1, _f2) => { Datos(); };
            fechasCtrlFechas.AlUnDia += (_f1, _f2) => { Datos(); };
        }


        /// <summary>
        /// Carga Datos..
        /// </summary>
        private void simpleButtonResumenActualizar_Click(object sender, EventArgs e)
        {
            Datos();
        }

        private void Datos()
        {

            F = fechasCtrlFechas.Valor();
            // Listeners receive the range before the query runs, so they are told even when the
            // query then fails.
            AlFecha?.Invoke(F[0], F[1]);

            var r = AlbBll.ListadoPorFechasNoAnulados(F[0], F[1], OgTipo, null);
            // On failure the error is shown and Lista and the summary keep their previous
            // contents.
            if (r.Ok == false)
            {
                XtraMessageBox.Show(r.Message, Beltatra.Commons.Tools.Strings.NoDatos, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Lista = r.Value;
            Resumen();
        }



        /// <summary>
        /// Resumen.
        /// </summary>
        private void Resumen()
        {
            int RemesaNumero = 0;

            int RemesasCliente = 0;
            decimal Total = 0;

            // With a null list the counts and total stay zero, but the dates are still printed.
            if (Lista != null)
            {
                RemesaNumero = Lista.Count;

                var lgc = new List<AlbaranVO>(Lista);

                // Grouping by client code gives the distinct-client count: notes for clients A, A,
                // B, C, C give 5 notes and 3 groups.
                var lg = lgc.GroupBy(x => x.ClienteCodigo).ToList();

                RemesasCliente = lg.Count;

                // Each type sums a different amount; a type with no case leaves the total at 0.
                switch (OgTipo)
                {
                    case OtraGetionTipoEn.Recibos:
                        Total = lgc.Sum(x => x.Total);
                        break;
                    case OtraGetionTipoEn.Recordatorio:
                        Total = lgc.Sum(x => x.Reembolso);
                        break;
                    case OtraGetionTipoEn.Pendientes:
                        Total = lgc.Sum(x => x.CobrarCuentaCliente);
                        break;
                    case OtraGetionTipoEn.Anticipos:
                        Total = lgc.Sum(x => x.Anticipo);
                        break;
                    default:
                        break;
                }
            }

            // Built as HTML for the read-only editor; the total uses N2 with culture separators
            // and both dates use dd-MM-yyyy.
            var resumen = $"<span style=\"font-size:11pt; font - weight:700;\">Total albaranes.: {RemesaNumero} </span><br/>" +
                $"<span style=\"font-size:11pt; font - weight:700;\">Total={Total.ToString("N2")} </span><br/>" +
                $"<span style=\"font-size:11pt; font - weight:700;\">Albaranes distintos={RemesasCliente} </span><br/>" +
                $"<span style=\"font-size:11pt; font - weight:700;\">Desde={F[0].ToString("dd-MM-yyyy")} </span><br/>" +
                $"<span style=\"font-size:11pt; font - weight:700;\">Hasta={F[1].ToString("dd-MM-yyyy")} </spa>";

            richEditControlResumen.HtmlText = resumen;
        }

        /// <summary>
        /// Generar Remesa.
        /// </summary>
        private void buttonGenerarRemesa_Click(object sender, EventArgs e)
        {
            // Snapshot of the list, so generation keeps its input even if Datos replaces Lista
            // while it runs.
            var ll = new List<AlbaranVO>(Lista);

            var pv = u.c.ProIni();
            // Datos reloads the list and summary when the progress object raises Fin.
            pv.Fin += () => Datos();
            SCWF(pv, bindingSourceInfo);

            OgBll.OtraGestionGenerar(ll, OgTipo, pv);

            SCWC(bindingSourceInfo);
        }


        #region "Controles."

        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;
            // The start and end editors of the date control get indexes 0 and 1, then the refresh
            // and generate buttons take 2 and 3.
            Ct.Add(fechasCtrlFechas.dateEditA1, 0, General.Desde, true, General.Desde, 1, TipoEn.Texto, true);
            Ct.Add(fechasCtrlFechas.dateEditA2, 1, General.Hasta, true, General.Hasta, 1, TipoEn.Texto, true);
            Ct.Add(simpleButtonResumenActualizar, 2, Strings.ActualizarInfo);
            Ct.Add(buttonGenerarGestion, 3, "Avisos");
            Ct.AlDescribirCampo += (_d) =>
            {
            };
            Ct.AlSerUltimo += _c =>
            {
            };
            Ct.Foco();
        }
        #endregion

        /// <summary>
        /// Shows the WaitFormInfo splash locked over this form, binds the info grid to the progress
        /// listing, and sends the splash an information command with the progress object on each of
        /// its property changes.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            TelmedorLog.Trace(Strings.ProgesoIniciar);
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
            bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += (a, b) => { SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1); };
        }


    }
}
