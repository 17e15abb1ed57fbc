/*
 * Lets the user pick a bank society, a date range and client groups, preview the receipts that
 * would go into a new bank remittance, and then generate it under a chosen number. Ini wires the
 * society and date controls so that any change runs Datos, which validates, reloads the receipt
 * list and rebuilds the HTML summary through Resumen. Load proposes the next remittance number,
 * and Validar2 checks that number whenever the field is left and again before generating.
 * Generation filters the loaded list, shows a progress wait form bound to the info grid, and
 * reloads the data once progress ends.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.Properties;
using Uc = Telmedor.Tools.Tools;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.BLL;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Remesas
{
    public partial class RemesaNuevaForm : DvxBase.BaseForm
    {
        /// <summary>
        /// Raised by Datos with the start and end dates each time a reload passes validation.
        /// </summary>
        public event Action<DateTime, DateTime> AlFecha;                
        /// <summary>
        /// Raised with true from the progress end handler after a generation has reloaded the data.
        /// </summary>
        public event Action<bool> AlTerminar;

        /// <summary>
        /// Set by Datos before Resumen reads both entries, so Resumen always runs after a value has
        /// been assigned.
        /// </summary>
        private DateTime[] F;

        private RecibosBLL Fbll;

        private RemesasBLL Rbll;

        private SociedadesBLL Sbll;

        /// <summary>
        /// Replaced by each successful Datos call and left as it was when the listing fails.
        /// </summary>
        private BindingList<ReciboVO> Lista;
        
        /// <summary>
        /// Replaced only when a society lookup succeeds.
        /// </summary>
        private SociedadVO Sociedad;

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;

        public RemesaNuevaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();

            Ini();
        }

        private void RemesaNuevaForm_Load(object sender, EventArgs e)
        {
            // Proposes the next number from the last stored counter; for example, a counter of 41
            // fills the field with 42.
            var resultUltimoNumero = Rbll.RemesaContadorUltimo();

            if (resultUltimoNumero.Ok == false)
            {
                XtraMessageBox.Show(resultUltimoNumero.Message, "¡Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // This early return also skips attaching the Enter handler below, so the field
                // stays empty and Enter does not jump to the button.
                return;
            }

            TextBoxRemesaNumero.Text = (resultUltimoNumero.Value + 1).ToString();

            codigosCtrlSociedad.TextBoxCodigo.Focus();

            TextBoxRemesaNumero.KeyDown += (sndr, z) =>
            {
                if (z.KeyCode == Keys.Return || z.KeyCode == Keys.Return)
                {
                    buttonGenerarRemesa.Focus();
                }
            };


        }
        /// <summary>
        /// Runs from the constructor after InitializeComponent, because it subscribes to designer
        /// controls that must already exist.
        /// </summary>
        public void Ini()
        {
            Fbll = new RecibosBLL();
            Rbll = new RemesasBLL();
            Sbll = new SociedadesBLL();
            Lista = new BindingList<ReciboVO>();
            Sociedad = new SociedadVO();
            EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

            
            codigosCtrlSociedad.TipoListado = CualEn.Sociedades;
            codigosCtrlSociedad.AlCambiar += (_Codigo, _Descripcion) =>
            {
                var resultSociedad = Sbll.BuscarPorCodigo(_Codigo);

                if (resultSociedad.Ok == false)
                {
                    XtraMessageBox.Show(resultSociedad.Message, "¡Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                Sociedad = resultSociedad.Value;

                Datos();
            };

            // All four date events lead to the same reload, so the summary follows the range
            // whichever way it was changed.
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


        private long RemesaNumero()
        {
            return Uc.ALong(TextBoxRemesaNumero.Text);
        }

        private void Datos()
        {
            // A missing society stops the reload before the dates are read or any listing is
            // requested.
            if (!Validar()) return;

            F = fechasCtrlFechas.Valor();

            AlFecha?.Invoke(F[0], F[1]);

            // The listing is always asked for a single society, the one currently selected.
            string[] Sociedades = { Sociedad.Codigo };

            var resultListado = Fbll.ListadoPorFechaIOClientesSociedades(F[0], F[1], Sociedades, gruposCtrlClientes.Valores(), true, 0);
                                        
            if (!resultListado.Ok)
            {
                XtraMessageBox.Show(resultListado.Message, "¡Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Lista = resultListado.Value;

            Resumen();
        }

        /// <summary>
        /// Only the society is checked here, and the error icon is cleared again once a code is
        /// present.
        /// </summary>
        private bool Validar()
        {

            bool Valido = true;

            if (string.IsNullOrWhiteSpace(codigosCtrlSociedad.Valor) || Sociedad == null || Sociedad.Codigo.Length < 1)
            {
                EP.SetError(codigosCtrlSociedad.TextBoxCodigo, "Obligatoria");
                Valido = false;
            }
            else
            {
                EP.SetError(codigosCtrlSociedad.TextBoxCodigo, "");
            }

            return Valido;
        }
        
        /// <summary>
        /// Checks the typed number against stored remittances. A failed check shows a message, and
        /// a count of Procesados above zero marks the field as already used.
        /// </summary>
        private bool Validar2()
        {
            bool Valido = true;

            var result = Rbll.RemesaNumeroRevision(RemesaNumero());
            if (!result.Item1.Ok)
            {
                XtraMessageBox.Show(result.Item1.Message, "¡Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Valido = false;
            }
            else
            {
                if (result.Item1.Procesados > 0)
                {
                    EP.SetError(TextBoxRemesaNumero, "El número de remesa ya usado.");
                    Valido = false;
                }
                else
                {
                    EP.SetError(TextBoxRemesaNumero, "");
                }
            }

            

            return Valido;
        }

        private void Resumen()
        {
            int CountTotal = 0;
            int CountClientes = 0;
            decimal Suma = 0;

            if (Lista != null)
            {
                var Lista2 = new List<ReciboVO>(Lista);
                // This filter must match the one in buttonGenerarRemesa so the totals shown equal
                // what is sent. For pendings of 100, 0 and 50, all flagged for bank remittance,
                // CountTotal is 3, CountClientes is 2 and Suma is 150.
                var Lista3 = Lista2.Where(x => x.Pendiente != 0 && x.RemesaBancaria == true).ToList();

                CountTotal = Lista.Count;
                CountClientes = Lista3.Count();
                // The sum covers only the filtered receipts, while the heading count uses the
                // whole list.
                Suma = Lista3.Sum(x => x.Pendiente);
            }

            string Info = "";
            // Suma is formatted as currency in the current culture, and both dates are formatted
            // as day/month/year.
            Info += "<h2> Emitidos "  
                + CountTotal.ToString() +  " recibos pendientes del banco <b>" + Sociedad.RazonSocial + "</b> por un total de <b>" 
                + Suma.ToString("C2") + " </b></h2>"
                + "<h3>Código banco: " 
                + Sociedad.Codigo + " - Remesas emitidas = " 
                + CountClientes.ToString() + "</h3>"
                + "<table border=1><tr><td><h3>CIF: " + Sociedad.CIF + "<td><h3>Rango de fechas: " + F[0].ToString("dd/MM/yyyy") + "<tr><td><h3>Banco: "
                + Sociedad.Direccion.BancoNombre + "<td><h3>" + F[1].ToString("dd/MM/yyyy") + " - Nº cuenta: " + Sociedad.Direccion.BancoCuenta + "</table>";

            richEditControlResumen.HtmlText = Info;
        }

        private void buttonGenerarRemesa_Click(object sender, EventArgs e)
        {
            // Both checks run again here because the society or number may have changed since the
            // last Leave or reload.
            if (!Validar()) return;

            if (!Validar2()) return;

            long RemesaNumero = Uc.ALong(TextBoxRemesaNumero.Text);

            var Lista3 = new List<ReciboVO>(Lista);
            var Lista4 = Lista3.Where(x => x.Pendiente != 0 && x.RemesaBancaria == true).ToList();

            // The end handler is attached before generation starts, so the reload and AlTerminar
            // follow the progress reaching its end.
            ProgresoVO Progreso = u.c.ProIni(null, null);

            Progreso.Fin += () => 
            {
                Datos();

                AlTerminar?.Invoke(true);
            };
            SCWF(Progreso, bindingSourceInfo);

            // The receipts passed are the filtered subset of the list from the last successful
            // reload, not a fresh query.
            Rbll.RemesaGenerar(Lista4, Sociedad, checkEditImputarCobro.Checked, RemesaNumero, Progreso);

            SCWC(bindingSourceInfo);
        }

        private void simpleButtonResumenActualizar_Click(object sender, EventArgs e)
        {
            Datos();
        }

        #region Validar y controles

        /// <summary>
        /// Calls the base first, then registers the two dates, the society code and both buttons in
        /// order 0 to 4.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;

            Ct.Add(fechasCtrlFechas.dateEditA1, 0, "Inicio:", true, "Fecha de inicio del rango", 1);
            Ct.Add(fechasCtrlFechas.dateEditA2, 1, "Fin:", true, "Fecha de fin del rango", 1);
            Ct.Add(codigosCtrlSociedad.TextBoxCodigo, 2, "Sociedad:", true, "Código de la Sociedad/Banco a Utilizar", true);
            Ct.Add(simpleButtonResumenActualizar, 3, "Actualizar Resumen", true);
            Ct.Add(buttonGenerarRemesa, 4, "Generar Remesa", true);

            Ct.AlDescribirCampo += _d =>
            {
            };
            Ct.AlSerUltimo += _c =>
            {
            };
            Ct.Foco();

        }
        #endregion

        private void TextBoxRemesaNumero_Leave(object sender, EventArgs e)
        {
            Validar2();
        }

        /// <summary>
        /// Shows the info wait form with the parent locked and binds the grid to the progress
        /// listing. Each later property change of the progress is then forwarded to the wait form.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            TelmedorLog.Trace("Mostrando progreso de la remesa");

            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);

            bindingSourceInfo.DataSource = _p1.Listado;

            _p1.PropertyChanged += (sender, e) => { SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1); };
        }
    }
}
