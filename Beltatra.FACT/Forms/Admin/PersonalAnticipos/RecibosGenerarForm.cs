/*
 * Builds a dialog for generating receipts from invoices over a company and a date range. Ini wires
 * the company lookup and the date control so that each change calls Datos. Datos validates the
 * company, reads the dates, notifies listeners through AlFecha and loads invoices into Lista.
 * Resumen then renders Lista as an HTML table in the summary editor. The generate button starts a
 * progress run whose Fin handler calls Datos again, so the summary is refreshed once the run ends.
 */
namespace Beltatra.FACT.Forms.Admin.PersonalAnticipos {
  using BLL;
  using VO;
  using DvxBase;
      using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows.Forms;
  using Beltatra.Commons.Data;
  using Beltatra.Commons.Log;
  using Beltatra.Commons.VO;
  using Beltatra.Commons.Tools;
  using Beltatra.Commons.Dvx;
  using Beltatra.Commons.BLL;
  using DevExpress.XtraBars;
  using DevExpress.XtraEditors;
  using DevExpress.XtraTab;
  using DevExpress.XtraEditors.DXErrorProvider;
  using DevExpress.XtraRichEdit;
  using Ctrls;
  using DevExpress.XtraSplashScreen;

  public partial class RecibosGenerarForm : BaseForm {
    /// <summary>
    /// Date range returned by fechasCtrlFechas.Valor(): [0] is the start and [1] is the end. It
    /// stays unset until Datos passes validation, and Resumen reads both entries.
    /// </summary>
    private DateTime[] F;
    private FacturasBLL Fbll;
    private SociedadesBLL Sbll;
    private PersonaAnticiposBLL Rbll;
    private BindingList<FacturaVO> Lista;
    /// <summary>
    /// Starts as an empty SociedadVO and is replaced only by a successful code lookup, so a failed
    /// lookup leaves the previous company in place.
    /// </summary>
    private SociedadVO Sociedad;
    private DXErrorProvider EP;
    /// <summary>
    /// Para informar al principal de lo que se está seleccionando
    /// </summary>
    public event Action<DateTime, DateTime> AlFecha;

    /// <summary>Constructor</summary>
    ///
    public RecibosGenerarForm() : base(DvxFormTipoEn.Complejo) {
      // Ini must run after InitializeComponent, because it subscribes to events on the
      // designer-created controls.
      this.InitializeComponent();
      this.Ini();
    }

    private void RemesaNuevaForm_Load(object sender, EventArgs e) {
      this.codigosCtrlSociedad.TextBoxCodigo.Focus();
    }

    public void Ini() {
      this.Fbll = new FacturasBLL();
      this.Sbll = new SociedadesBLL();
      this.Rbll = new PersonaAnticiposBLL();
      this.Lista = new BindingList<FacturaVO>();
      this.Sociedad = new SociedadVO();
      this.EP = new DXErrorProvider();
      this.codigosCtrlSociedad.TipoListado = CualEn.Sociedades;
      // Looks up the typed company code. On error it shows the message and returns, so neither
      // Sociedad nor the summary changes.
      this.codigosCtrlSociedad.AlCambiar += (_Codigo, _Descripcion) => {
        ResultVO<SociedadVO> r = this.Sbll.BuscarPorCodigo(_Codigo);
        if (!r.Ok) {
          XtraMessageBox.Show(r.Message, Varios.TItuloVentanas, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        this.Sociedad = r.Value;
        this.Datos();
      };
      // All four date-control events lead to the same reload, whichever way the range is edited.
      this.fechasCtrlFechas.AlFechaFinEnter += (_f1, _f2) => {
        this.Datos();
      };
      this.fechasCtrlFechas.AlSalir += (_f1, _f2) => {
        this.Datos();
      };
      this.fechasCtrlFechas.AlSeleccionar += (_f1, _f2) => {
        this.Datos();
      };
      this.fechasCtrlFechas.AlUnDia += (_f1, _f2) => {
        this.Datos();
      };
    }

    private void simpleButtonResumenActualizar_Click(object sender, EventArgs e) {
      this.Datos();
    }

    /// <summary>
    /// Rebuilds the invoice list and summary, and stops quietly when Validar fails.
    /// </summary>
    private void Datos() {
      if (!this.Validar())
        return;
      this.F = this.fechasCtrlFechas.Valor();
      // Copies the event to a local before the null check, so a handler removed between the check
      // and the call cannot cause a null invocation.
      Action<DateTime, DateTime> action = this.AlFecha;
      if (action != null)
        action(this.F[0], this.F[1]);
      // Filters by company code, the client groups selected in gruposCtrlClientes and the
      // inclusive-looking F[0]..F[1] pair. On failure the old Lista is kept and the summary is not
      // redrawn.
      ResultVO<BindingList<FacturaVO>> r = this.Fbll.FacturasSinRecibos(this.Sociedad.Codigo, this.gruposCtrlClientes.Valores(), this.F[0], this.F[1]);
      if (!r.Ok) {
        XtraMessageBox.Show(r.Message, Varios.TItuloVentanas, MessageBoxButtons.OK, MessageBoxIcon.Error);
      } else {
        this.Lista = r.Value;
        this.Resumen();
      }
    }

    /// <summary>
    /// Marks the company code box with "*" through EP when the text is blank or Sociedad has no
    /// code, and clears the mark otherwise.
    /// </summary>
    private bool Validar() {
      bool ok = true;
      // The null test comes before Sociedad.Codigo is read, so a null Sociedad fails validation
      // instead of throwing.
      if (string.IsNullOrWhiteSpace(this.codigosCtrlSociedad.Valor) || this.Sociedad == null || this.Sociedad.Codigo.Length < 1) {
        this.EP.SetError((Control)this.codigosCtrlSociedad.TextBoxCodigo, "*");
        ok = false;
      } else
        this.EP.SetError((Control)this.codigosCtrlSociedad.TextBoxCodigo, "");
      return ok;
    }
    /// <summary>
    /// Counts invoices, distinct ClienteCodigo values and the sum of Total. With a null Lista, all
    /// three stay 0.
    /// </summary>
    private void Resumen() {
      int iFacturas = 0;
      int iClientes = 0;
      decimal importe = 0;
      if (this.Lista != null) {
        iFacturas = this.Lista.Count;
        List<FacturaVO> lFacturas = new List<FacturaVO>(this.Lista);
        // Example: invoices for clients A, A and B with totals 100, 50 and 25.50 give 3 invoices,
        // 2 clients and 175.50, formatted with "C2" in the current culture.
        List<IGrouping<string, FacturaVO>> lClientes = lFacturas.GroupBy(x => x.ClienteCodigo).ToList();
        iClientes = lClientes.Count;
        importe = lFacturas.Sum(x => x.Total);
      }
      string s2 = "<table border=\"0\" width=\"100%\">" +
                    "<tr>" +
                      "<td colspan=\"3\"><b>RECIBOS</b></td>" +
                      "<td colspan=\"2\">Generados</td>" +
                    "</tr>" +
                    "<tr>" +
                      "<td ><b>Facturas</b></td>" + "<td colspan=\"2\">" + iFacturas.ToString() + "</td>" + "<td colspan=\"2\"></td>" +
                    "</tr>" +
                    "<tr>" +
                      "<td><b>Sociedad</b></td>" + "<td colspan=\"2\">" + this.Sociedad.RazonSocial + "</td>" + "<td></td>" +
                    "</tr>" +
                    "<tr>" +
                      "<td><b>Total</b></td>" + "<td colspan=\"2\">" + importe.ToString("C2") + "</td>" + "<td></td>" +
                    "</tr>" +
                    "<tr>" +
                      "<td><b>Clientes</b></td>" + "<td colspan=\"2\">" + this.Sociedad.Codigo + "</td>" + "<td></td>" +
                    "</tr>" +
                    "<tr>" +
                      "<td><b>Clientes</b></td>" + "<td colspan=\"2\">" + iClientes.ToString() + "</td>" + "<td></td>" +
                    "</tr>" +
                    "<tr>" +
                      "<td><b>CIF</b></td>" + "<td colspan=\"2\">" + this.Sociedad.CIF + "</td>" + "<td></td>" +
                    "</tr>" +
                    "<tr>" +
                      "<td><b>De</b></td>" + "<td>" + this.F[0].ToString("dd/MM/yyyy") + "</td>" + "<td></td>" +
                    "</tr>" +
                    "<tr>" +
                      "<td><b>Banco</b></td>" + "<td>" + this.Sociedad.Direccion.BancoNombre + "</td>" + "<td></td>" +
                    "</tr>" +
                    "<tr>" +
                      "<td><b>A</b></td>" + "<td>" + this.F[1].ToString("dd/MM/yyyy") + "</td>" + "<td></td>" +
                    "</tr>" +
                    "<tr>" +
                      "<td><b>Cuenta</b></td>" + "<td>" + this.Sociedad.Direccion.BancoCuenta + "</td>" + "<td></td>" +
                    "</tr>" +
                  "</table>";
      // Replaces the whole summary on each call; the editor is read-only, so this is the only way
      // its content changes.
      this.richEditControlResumen.HtmlText = s2;
    }

    private void buttonGenerarRemesa_Click(object sender, EventArgs e) {
      if (!this.Validar())
        return;
      List<FacturaVO> lista = new List<FacturaVO>(this.Lista);
      ProgresoVO p = u.c.ProIni(null, null);
      // When the progress run signals Fin, Datos reloads the list and summary from the data
      // source.
      p.Fin += () => { this.Datos(); };
      this.SCWF(p, this.bindingSourceInfo);
      this.SCWC(this.bindingSourceInfo);
    }

    /// <summary>
    /// Rellenar los controles para validad
    /// </summary>
    public override void Cntrls() {
      // The base setup runs first, then the two date editors, the company code box and both
      // buttons are registered with indexes 0 to 4 and their captions.
      base.Cntrls();
      Ct.Mayuscula  = u.s.MayusculasTodo;
      Ct.Limpiar    = true;
      Ct.Add(this.fechasCtrlFechas.dateEditA1, 0, "Fechas", true, "Fecha de Inicio", 1, TipoEn.Texto, true);
      Ct.Add(this.fechasCtrlFechas.dateEditA2, 1, "Fechas", true, "Fecha de Fin", 1, TipoEn.Texto, true);
      Ct.Add(this.codigosCtrlSociedad.TextBoxCodigo, 2, "Sociedad", true, "Código de la Sociedad", true);
      Ct.Add(this.simpleButtonResumenActualizar, 3, "Actualizar Resumen", true);
      Ct.Add(this.buttonGenerarRemesa, 4, "Generar Nuevos Recibos", true);
      Ct.AlDescribirCampo += (_d) => {};
      Ct.AlSerUltimo += (_c) => {};
      Ct.Foco();
    }

    /// <summary>
    /// Shows WaitFormInfo and locks this form while progress runs, and binds the progress listing
    /// to the grid through bindingSourceInfo.
    /// </summary>
    private void SCWF(ProgresoVO _p1) {
      TelmedorLog.Trace("SCWF", (Exception)null);
      SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
      this.bindingSourceInfo.DataSource = _p1.Listado;
      // Each property change on the progress object is forwarded to the active splash as an
      // Informacion command. The splash is shown first so that SplashScreenManager.Default refers
      // to it.
      _p1.PropertyChanged += (a, b) => { SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1); };
    }
  }
}
