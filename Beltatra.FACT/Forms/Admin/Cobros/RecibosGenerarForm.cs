/*
 * Windows form that lists invoices for a chosen company and date range, summarises them, and
 * generates receipts from that list. Picking a company or changing dates calls Datos, which
 * validates, reads the date range, queries the invoices into Lista and rebuilds the HTML summary
 * through Resumen. The generate button hands a copy of Lista to RecibosBLL with a progress object,
 * then Datos runs again when that progress finishes. Lista, Sociedad and F are shared state:
 * Resumen relies on F being set first by Datos.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using NPOI.Util;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telmedor.VO;
using Beltatra.Commons;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Cobros
{
    public partial class RecibosGenerarForm : BaseForm
    {
        /// <summary>
        /// InitializeComponent must run before Ini, because Ini subscribes to events of the
        /// designer-created controls.
        /// </summary>
        public RecibosGenerarForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Ini();
        }

        public event Action<DateTime, DateTime>? AlFecha;

        private void RemesaNuevaForm_Load(object sender, EventArgs e)
        {
            codigosCtrlSociedad.TextBoxCodigo.Focus();
        }

        #region Vars

        /// <summary>
        /// Holds the two dates from fechasCtrlFechas.Valor(); index 0 is the start and index 1 the
        /// end of the range, shown as emission and collection dates in the summary.
        /// </summary>
        private DateTime[] F = null!;
        private FacturasBLL Fbll = null!;
        private SociedadesBLL Sbll = null!;
        private RecibosBLL Rbll = null!;
        private BindingList<FacturaVO> Lista = null!;
        private SociedadVO Sociedad = null!;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP = null!;

        /// <summary>
        /// Creates the business objects and an empty invoice list, so generating before any query
        /// works on zero invoices. The company and date controls are wired so every change triggers
        /// Datos.
        /// </summary>
        public void Ini()
        {
            Fbll = new FacturasBLL();
            Sbll = new SociedadesBLL();
            Rbll = new RecibosBLL();
            Lista = new BindingList<FacturaVO>();
            Sociedad = new SociedadVO();
            EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

            codigosCtrlSociedad.TipoListado = CualEn.Sociedades;
            codigosCtrlSociedad.AlCambiar += (_Codigo, _Descripcion) =>
            {
                // On a failed lookup the previous Sociedad stays in place and no query runs.
                var rc = Sbll.BuscarPorCodigo(_Codigo);
                if (!rc.Ok)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(rc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.Sociedad = rc.Value!;
                Datos();
            };
            fechasCtrlFechas.AlFechaFinEnter += (_f1, _f2) =>
            {
                Datos();
            };
            fechasCtrlFechas.AlSalir += (_f1, _f2) =>
            {
                Datos();
            };
            fechasCtrlFechas.AlSeleccionar += (_f1, _f2) =>
            {
                Datos();
            };
            fechasCtrlFechas.AlUnDia += (_f1, _f2) =>
            {
                Datos();
            };
        }

        private void simpleButtonResumenActualizar_Click(object sender, EventArgs e)
        {
            Datos();
        }


        /// <summary>
        /// Validar runs first, so no query is made without a company. AlFecha is raised with the
        /// range before the query, even if the query then fails. On failure Lista and the summary
        /// keep their previous contents.
        /// </summary>
        private void Datos()
        {
            if (!Validar()) return;

            F = fechasCtrlFechas.Valor();
            AlFecha?.Invoke(F[0], F[1]);

            var rc = Fbll.FacturasSinRecibos(Sociedad.Codigo, gruposCtrlClientes.Valores(), F[0], F[1]);
            if (!rc.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(rc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Lista = rc.Value;
            Resumen();
        }

        /// <summary>
        /// Sets or clears the error marker on the company code box, so a valid entry removes an
        /// earlier warning.
        /// </summary>
        private bool Validar()
        {
            bool rc = true;
            if (string.IsNullOrWhiteSpace(codigosCtrlSociedad.Valor) || Sociedad == null || Sociedad.Codigo.Length < 1)
            {
                EP.SetError(codigosCtrlSociedad.TextBoxCodigo, "La sociedad es un dato obligatorio");
                rc = false;
            }
            else
                EP.SetError(codigosCtrlSociedad.TextBoxCodigo, "");

            return rc;
        }


        /// <summary>
        /// Counts distinct clients by grouping on ClienteCodigo: three invoices for clients A, A
        /// and B give Facturas 3 and Clientes 2. A null Lista leaves all three totals at zero.
        /// </summary>
        private void Resumen()
        {
            int FacturasTotal = 0;
            int ClientesTotal = 0;
            decimal TotalEUR = 0;

            if (Lista != null)
            {
                FacturasTotal = Lista.Count;
                var items = new List<FacturaVO>(Lista);
                var groupped = items.GroupBy(x => x.ClienteCodigo).ToList();
                ClientesTotal = groupped.Count;
                TotalEUR = items.Sum(x => x.Total);
            }

            // The total is written with two decimals, so 1234.5 appears as 1234.50 EUR.
            string txt = "<html>" +
                "<p style=\"font-family: Arial;\"><b>Facturas: </b> " + FacturasTotal.ToString() + "<p/>" +
                "<p style=\"font-family: Arial;\"><b>Sociedad: </b> " + Sociedad.RazonSocial + "<p/>" +
                "<p style=\"font-family: Arial;\"><b>Total: </b> " + TotalEUR.ToString("0.00") + " EUR</p>" +
                "<p style=\"font-family: Arial;\"><b>Código: </b> " + Sociedad.Codigo + "<p/>" +
                "<p style=\"font-family: Arial;\"><b>Clientes: </b> " + ClientesTotal.ToString() + "<p/>" +
                "<p style=\"font-family: Arial;\"><b>CIF: </b> " + Sociedad.CIF + "<p/>" +
                "<p style=\"font-family: Arial;\"><b>Fecha emisión: </b> " + F[0].ToString("dd/MM/yyyy") + "<p/>" +
                "<p style=\"font-family: Arial;\"><b>Banco: </b> " + Sociedad.Direccion.BancoNombre + "<p/>" +
                "<p style=\"font-family: Arial;\"><b>Fecha cobro: </b> " + F[1].ToString("dd/MM/yyyy") + "<p/>" +
                "<p style=\"font-family: Arial;\"><b>Cuenta: </b> " + Sociedad.Direccion.BancoCuenta + "</p>" +
                "</html>";
            richEditControlResumen.HtmlText = txt;
        }

        /// <summary>
        /// Uses the Lista from the last Datos call, not a fresh query; it is copied first so the
        /// generation works on a snapshot.
        /// </summary>
        private void buttonGenerarRemesa_Click(object sender, EventArgs e)
        {
            if (!Validar()) return;
            var Items = new List<FacturaVO>(Lista);

            var P = u.c.ProIni();
            // When the progress object signals its end, Datos re-runs the query and rebuilds the
            // summary.
            P.Fin += new Action(() =>
            {
                Datos();
            });
            SCWF(P, bindingSourceInfo);
            Rbll.RecibosGenerar(Items, Sociedad!, P);
            SCWC(bindingSourceInfo);
        }

        #endregion Vars

        public override void Cntrls()
        {
            base.Cntrls();

            // Registers the date editors, company code box and both buttons in positions 0 to 4,
            // with the labels and prompts given.
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;
            Ct.Add(fechasCtrlFechas.dateEditA1, 0, "Desde fecha", true, "Seleccione fecha inicial", 1, TipoEn.Texto, true);
            Ct.Add(fechasCtrlFechas.dateEditA2, 1, "Hasta fecha", true, "Seleccione fecha final", 1, TipoEn.Texto, true);
            Ct.Add(codigosCtrlSociedad.TextBoxCodigo, 2, "Sociedad", true, "Seleccione una sociedad", true);
            Ct.Add(simpleButtonResumenActualizar, 3, "Actualizar", true);
            Ct.Add(buttonGenerarRemesa, 4, "Generar remesa", true);

            Ct.AlDescribirCampo += (_d) =>
            {
            };
            Ct.AlSerUltimo += (_c) =>
            {
            };

            // Called after every control has been registered.
            Ct.Foco();
        }


        #region SplashScreen

        /// <summary>
        /// Shows the wait form with the parent form locked and binds the info grid to the progress
        /// list. Every property change on the progress object is forwarded to the wait form as an
        /// information command carrying that object.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            TelmedorLog.Trace("");
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
            bindingSourceInfo.DataSource = _p1.Listado;

            _p1.PropertyChanged += (sender, args) =>
            {
                SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }

        #endregion SplashScreen


    }
}
