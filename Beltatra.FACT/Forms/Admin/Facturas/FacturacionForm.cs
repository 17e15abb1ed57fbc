/*
 * Collects a company, a client filter (a group or a code range), albarán date and number ranges,
 * and an invoice date and starting number, then searches for albaranes not yet invoiced and turns
 * them into invoices. Load clears the fields, wires Eventos, sets defaults and creates the
 * business objects. After that, each edit stores its value in a private field and calls Resume,
 * which rebuilds the text summary and enables or disables the summary button. Choosing a company
 * loads its first, last and free invoice numbers and suggests the next number. The summary button
 * keeps the found albaranes in AlbaranesParaFacturarListado and enables generation if Validar
 * passes; generation hands that list to Procesar and then refreshes everything.
 */
namespace Beltatra.FACT.Forms.Admin.Facturas
{
    using Beltatra.Commons.Convertidores;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.Dvx;
    using Beltatra.Commons.Dvx.DvxTools;
    using Beltatra.Commons.DvxExtensiones;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.BLL.Core;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.Ctrls;
    using Beltatra.FACT.DvxBase;
    using Beltatra.FACT.Properties;
    using Beltatra.FACT.VO;
    using DevExpress.Spreadsheet;
    using DevExpress.Utils.Win;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.Services;
    using DevExpress.XtraSplashScreen;
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.DXErrorProvider;

    public class FacturacionForm : BaseForm
    {
        /// <summary>
        /// Albaranes from the last successful search, replaced on each successful search and handed
        /// unchanged to Procesar by the generate button.
        /// </summary>
        private BindingList<AlbaranVO> AlbaranesParaFacturarListado;
        /// <summary>
        /// Set only by ResumenTotales, from the company lookup by client code.
        /// </summary>
        private SociedadVO Sociedad;
        /// <summary>
        /// Created in Load with three true flags; serves the first, last and free invoice lookups,
        /// the albarán searches and the duplicate-number check.
        /// </summary>
        private FacturacionesBLL FactBLL;
        /// <summary>
        /// Replaced with a new instance on each ResumenTotales run and used there for the
        /// pre-invoicing summary.
        /// </summary>
        private FacturacionesBLL Ft;
        /// <summary>
        /// Used by FacturasPrimeraUltima_y_Libres to read the company's invoice counter; Resume
        /// creates its own instance instead.
        /// </summary>
        private SociedadesBLL SocBLL;
        /// <summary>
        /// Converts the albarán and invoice number texts to long in Resume and in both searches.
        /// </summary>
        private UbConvert Ubc;
        /// <summary>
        /// Created in Load, so Resume and Validar can mark fields only after Load has run.
        /// </summary>
        private DXErrorProvider EP;
        /// <summary>
        /// Albarán date range, written by fechasCtrl1 on selection and on leave; it holds the
        /// default DateTime until either event fires.
        /// </summary>
        private DateTime _fechaI;
        private DateTime _fechaO;
        /// <summary>
        /// Last code reported by the company control; drives Resume, the invoice lookups and the
        /// duplicate check.
        /// </summary>
        private string _SociedadCodigo;
        /// <summary>
        /// Client group text from gruposCtrl1; when set, it takes precedence over the client range
        /// in the summary.
        /// </summary>
        private string _clil;
        /// <summary>
        /// Client codes from the "from" and "to" controls, used by Resume and by ResumenTotales.
        /// </summary>
        private string _cliI;
        private string _cliO;
        /// <summary>
        /// Albarán number texts from the two spin edits, converted with Ubc when searching.
        /// </summary>
        private string _albI;
        private string _albO;
        /// <summary>
        /// Copy of TextBoxFacturaNumero's text, used for the summary line and the duplicate check.
        /// </summary>
        private string _fnu;
        /// <summary>
        /// Starting invoice number for Procesar; it is taken from the text box only when the
        /// generate button is clicked.
        /// </summary>
        private long NumeroSugerido;
        /// <summary>
        /// Invoice date, copied from dateEditFacturaFecha on every EditValueChanged and passed to
        /// Procesar.
        /// </summary>
        private DateTime FechaFactura;
        private GruposClientesCtrl gruposCtrl1;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label5;
        private LabelControl label6;
        private CodigosCtrl codigosCtrlClientesDesde;
        private CodigosCtrl codigosCtrlClientesHasta;
        private GroupControl groupBox1;
        private GroupControl groupBox2;
        private LabelControl label7;
        private GroupControl groupBox3;
        private GroupControl groupBoxFacturas;
        private SimpleButton buttonFacturasPrimeraUltima;
        private LabelControl labelFacturasLibre;
        private LabelControl labelFacturaUltima;
        private LabelControl labelFacturaPrimera;
        private LabelControl label13;
        private LabelControl label12;
        private LabelControl labelFacturasFechas;
        private GroupControl groupBox5;
        private GroupControl groupBox6;
        private SimpleButton buttonResumenTotales;
        private LabelControl label8;
        private TextEdit TextBoxFacturaNumero;
        private LabelControl label4;
        private CodigosCtrl codigosCtrlSociedad;
        private LabelControl label9;
        private SimpleButton buttonGenerarFacturas;
        private GroupControl groupBoxSociedades;
        private TextEdit TextBoxAno;
        private SpinEdit spinEditAlbaranHasta;
        private SpinEdit spinEditAlbaranDesde;
        private DateEdit dateEditFacturaFecha;
        private RichEditControl richEditControlResumen;
        private RichEditControl richEditControlFacturasResumen;
        private RichEditControl richEditControlFacturasLibres;
        private LabelControl labelControl1;
        public BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private LabelControl labelControlCampos;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
        private SpinEdit spinEditEjercicio;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The base class receives DvxFormTipoEn.Complejo, and the control fields are filled by
        /// InitializeComponent before Load runs.
        /// </summary>
        public FacturacionForm() : base(DvxFormTipoEn.Complejo)
        {
            this.components = null;
            this.NumeroSugerido = 0L;
            this.InitializeComponent();
            // The Tag holds this window's value from PesonaVentanaEn.
            base.Tag = Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Facturacion_Clientes;
        }

        /// <summary>
        /// Reloads the first, last and free invoice numbers for the year in spinEditEjercicio
        /// without clearing any other field.
        /// </summary>
        private void buttonFacturasPrimeraUltima_Click(object sender, EventArgs e)
        {
            this.FacturasPrimeraUltima_y_Libres();
        }

        private void buttonGenerarFacturas_Click(object sender, EventArgs e)
        {
            // Validar repeats the company, empty-number and duplicate checks at click time,
            // because the number can be edited after the summary enabled this button.
            if (this.Validar())
            {
                // The typed number overrides any number suggested earlier and is passed to
                // Procesar as the starting number.
                long sugerido = Telmedor.Tools.Tools.ALong(this.TextBoxFacturaNumero.Text);
                if (this.NumeroSugerido != sugerido)
                {
                    this.NumeroSugerido = sugerido;
                }
                // A new FacturacionesV2_2BLL is built on each click, using the shared
                // u.FacturaString.
                FacturacionesV2_2BLL base2 = new FacturacionesV2_2BLL(u.FacturaString);
                // The same progress object is passed to Procesar and then to ReActualizarTodo, so
                // the search that follows reports into it as well.
                ProgresoVO p1 = u.c.ProIni(null, null);
                this.SCWF(p1, this.bindingSourceInfo);

                // The company comes from the control's Valor, and the date from FechaFactura as
                // last set by the date editor.
                ResultVO<List<FacturaVO>> vo = base2.Procesar(this.AlbaranesParaFacturarListado, this.codigosCtrlSociedad.Valor, this.FechaFactura, this.NumeroSugerido, p1);
                this.SCWC(this.bindingSourceInfo);
                if (!vo.Ok)
                {
                    Exts.MsgE(vo);
                }
                // Refresh runs whether Procesar succeeded or failed, so the number, first and last
                // invoice and summary always reflect the stored state.
                this.ReActualizarTodo(p1);
                // Generation needs a new summary run before it can be enabled again.
                this.buttonGenerarFacturas.Enabled = false;
            }
        }

        /// <summary>
        /// Forwards each change on the progress object to the wait form while the parent form stays
        /// locked.
        /// </summary>
        private void SCWF(ProgresoVO _Ps)
        {
            // The wait form locks the parent, and every PropertyChanged on the progress object is
            // forwarded to it as an information command.
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
            // The grid below is bound to bindingSourceInfo, so the progress lines appear in its
            // Tipo, Mensaje, Usuario, Maquina and Hora columns.
            this.bindingSourceInfo.DataSource = _Ps.Listado;
            _Ps.PropertyChanged += delegate {
                SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _Ps);
            };
        }

        private void buttonResumenTotales_Click(object sender, EventArgs e)
        {
            // Disabled first, so the button comes back only if the new search succeeds and Validar
            // passes.
            this.buttonGenerarFacturas.Enabled = false;
            // Passing null makes ResumenTotalesV2 create its own progress object.
            this.ResumenTotalesV2(null);
        }
        /// <summary>
        /// Registers the editable fields with Ct in navigation order, each with the description
        /// that Ct shows while that field is current.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            // Ct's uppercase mode follows the user setting MayusculasTodo.
            this.Ct.Mayuscula = u.s.MayusculasTodo;
            int lineNumber = 0;
            // lineNumber gives each field its position in Ct's sequence, so inserting a field
            // renumbers every field after it.
            this.Ct.Add(this.codigosCtrlSociedad.TextBoxCodigo, lineNumber++, "Codigo de la sociedad", true, "Código", true);
            this.Ct.Add(this.gruposCtrl1.TextBoxCodigosClientes, lineNumber++, "Código de Grupo de Clientes", true);
            this.Ct.Add(this.codigosCtrlClientesDesde.TextBoxCodigo, lineNumber++, "Cliente Desde", true);
            this.Ct.Add(this.codigosCtrlClientesHasta.TextBoxCodigo, lineNumber++, "Cliente Hasta", true);
            // 0x7d0 and 0x866 are 2000 and 2150.
            this.Ct.Add(this.fechasCtrl1.spinEditAno, lineNumber++, "Año de la Fecha de Facturación", true, "Año", 0x7d0, 0x866, TipoEn.Entero, true);
            this.Ct.Add(this.fechasCtrl1.dateEditA1, lineNumber++, "Fecha Desde", true);
            this.Ct.Add(this.fechasCtrl1.dateEditA2, lineNumber++, "Fecha Hasta", true);
            this.Ct.Add(this.spinEditAlbaranDesde, lineNumber++, "Albarán Desde", true);
            this.Ct.Add(this.spinEditAlbaranHasta, lineNumber++, "ALbarán Hasta", true);
            this.Ct.Add(this.spinEditEjercicio, lineNumber++, "Ejercicio a Facturar", true);
            this.Ct.Add(this.buttonFacturasPrimeraUltima, lineNumber++, "Botón para Buscar", true);
            this.Ct.Add(this.dateEditFacturaFecha, lineNumber++, "Fecha que tendra la Factura", true);
            this.Ct.Add(this.buttonResumenTotales, lineNumber++, "Botón para buscar los Albaranes a Facturar", true);
            // Ct reports the description of the current field, which is shown in the bottom label.
            this.Ct.AlDescribirCampo += delegate (string _Descripcion) {
                this.labelControlCampos.Text = _Descripcion;
            };
            this.Ct.AlSerUltimo += delegate (BaseControl a) {
            };
            this.Ct.AlErroresEncontrar += delegate (string _d) {
            };
            this.Ct.Foco();
        }

        private void dateEditAno_Properties_Popup(object sender, EventArgs e)
        {
            DateEdit edit = sender as DateEdit;
            // Switches the calendar popup to the year-group view; the sender has to be a DateEdit
            // whose popup is a PopupDateEditForm.
            PopupDateEditForm popup = ((IPopupControl)edit).PopupWindow as PopupDateEditForm;
            popup.Calendar.View = DevExpress.XtraEditors.Controls.DateEditCalendarViewType.YearsGroupInfo;
        }

        /// <summary>
        /// bindingSourceInfo was created with this container in InitializeComponent, so disposing
        /// the container disposes it too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every input to its backing field, and almost every handler ends in Resume so the
        /// summary text follows each edit.
        /// </summary>
        private void Eventos()
        {
            // The first Resume builds the summary from the fields Limpiar has just emptied, before
            // any handler has run.
            this.Resume();
            this.codigosCtrlSociedad.AlCambiar += delegate (string _Codigo, string _Descripcion) {
                // The code is stored on every change, but the clearing and the reload of invoice
                // numbers happen only when the control resolves a description.
                this._SociedadCodigo = _Codigo;
                if (!_Descripcion.EsNada())
                {
                    // The old range and number fields are cleared before the new company's numbers
                    // are loaded into them.
                    this.Limpiar();
                    this.FacturasPrimeraUltima_y_Libres();
                    this.Resume();
                }
            };
            // Both the selection and the typing events store the group text, so the summary
            // updates while the user types.
            this.gruposCtrl1.Seleccionado += delegate (string _texto) {
                this._clil = _texto;
                this.Resume();
            };
            this.gruposCtrl1.Cambiando += delegate (string _texto) {
                this._clil = _texto;
                this.Resume();
            };
            this.codigosCtrlClientesDesde.AlCambiar += delegate (string _Codigo, string _Descripcion) {
                this._cliI = _Codigo;
                this.Resume();
            };
            this.codigosCtrlClientesHasta.AlCambiar += delegate (string _Codigo, string _Descripcion) {
                this._cliO = _Codigo;
                this.Resume();
            };
            // Both spin edits share one handler, which rereads both texts no matter which one
            // changed.
            this.spinEditAlbaranDesde.ValueChanged += new EventHandler(this.TextBoxAlbaranes_TextChanged);
            this.spinEditAlbaranHasta.ValueChanged += new EventHandler(this.TextBoxAlbaranes_TextChanged);
            this.fechasCtrl1.AlSeleccionar += delegate (DateTime a, DateTime b) {
                this._fechaI = a;
                this._fechaO = b;
                this.Resume();
            };
            this.fechasCtrl1.AlSalir += delegate (DateTime a, DateTime b) {
                this._fechaI = a;
                this._fechaO = b;
                this.Resume();
            };
            // TextChanged only updates _fnu; the summary shows the new number on the next Enter,
            // Leave or other Resume.
            this.TextBoxFacturaNumero.TextChanged += delegate (object a, EventArgs b) {
                this._fnu = this.TextBoxFacturaNumero.Text;
            };
            this.TextBoxFacturaNumero.Enter += delegate (object a, EventArgs b) {
                this._fnu = this.TextBoxFacturaNumero.Text;
                this.Resume();
            };
            // Leaving the number field validates it, so a duplicate is flagged before the user
            // reaches the buttons.
            this.TextBoxFacturaNumero.Leave += delegate (object a, EventArgs b) {
                this._fnu = this.TextBoxFacturaNumero.Text;
                this.Validar();
                this.Resume();
            };
            // Any change of the date, including those made by FacturasPrimeraUltima_y_Libres and
            // by Load, runs Resume.
            this.dateEditFacturaFecha.EditValueChanged += delegate (object a, EventArgs b) {
                this.FechaFactura = this.dateEditFacturaFecha.DateTime;
                // TextBoxAno is read-only and follows the invoice date's year.
                this.TextBoxAno.Text = this.FechaFactura.Year.ToString();
                this.Resume();
            };
        }

        /// <summary>
        /// Stores the displayed texts of both albarán spin edits rather than their numeric values.
        /// </summary>
        private void TextBoxAlbaranes_TextChanged(object sender, EventArgs e)
        {
            this._albI = this.spinEditAlbaranDesde.Text;
            this._albO = this.spinEditAlbaranHasta.Text;
            this.Resume();
        }

        private void FacturacionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Size and location are saved here and restored in Load.
            u.s.VenFactuClnts.Tamano = base.Size;
            u.s.VenFactuClnts.Ubicacion = base.Location;
            // Writes the settings, including the size and location set just above, so the next
            // Load reads them back.
            Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }


        private void FacturacionForm_Load(object sender, EventArgs e)
        {
            base.Size = u.s.VenFactuClnts.Tamano;
            base.Location = u.s.VenFactuClnts.Ubicacion;
            // A stored height under 60 is treated as no usable saved size, and a default of 875 x
            // 713 is used.
            if (base.Size.Height < 60)
            {
                base.Size = new Size(0x36b, 0x2c9);
            }
            this.EP = new DXErrorProvider();
            // Both summary boxes get FacturacionSyntaxHighlightService bound to their own
            // document; the free-numbers box keeps the default service.
            this.richEditControlResumen.ReplaceService<ISyntaxHighlightService>(new FacturacionSyntaxHighlightService(this.richEditControlResumen.Document));
            this.richEditControlFacturasResumen.ReplaceService<ISyntaxHighlightService>(new FacturacionSyntaxHighlightService(this.richEditControlFacturasResumen.Document));
            // TipoListado decides which list each code control looks up: companies for the first
            // control, clients for the other two.
            this.codigosCtrlSociedad.TipoListado = CualEn.Sociedades;
            this.codigosCtrlClientesDesde.TipoListado = CualEn.Clientes;
            this.codigosCtrlClientesHasta.TipoListado = CualEn.Clientes;
            // Client codes are limited to 8 characters in both range controls.
            this.codigosCtrlClientesDesde.TextBoxCodigo.Properties.MaxLength = 8;
            this.codigosCtrlClientesHasta.TextBoxCodigo.Properties.MaxLength = 8;
            // Fields are cleared before Eventos wires the handlers, so the clearing does not run
            // Resume.
            this.Limpiar();
            this.Eventos();
            // From here on the handlers are live: setting EditValue below runs Resume. Resume
            // reaches Ubc only when both albarán texts are set and EP only once a company is
            // resolved, and neither holds yet, which is why FactBLL, SocBLL and Ubc can be created
            // after this.
            this.spinEditEjercicio.Value = DateTime.Now.Year;
            // Setting EditValue raises EditValueChanged, which fills FechaFactura and TextBoxAno
            // before Resume builds the summary.
            this.dateEditFacturaFecha.EditValue = DateTime.Now;
            this.fechasCtrl1.Meses(DateTime.Now.Month);
            // FactBLL has to exist before the company control can report a code, because that
            // handler calls FacturasPrimeraUltima_y_Libres.
            this.FactBLL = new FacturacionesBLL(true, true, true);
            this.SocBLL = new SociedadesBLL();
            this.Ubc = new UbConvert();
        }

        /// <summary>
        /// Runs four lookups in order: first invoice, last invoice, company, free numbers. Each one
        /// runs only if the previous one succeeded, and a failure shows its message and skips the
        /// rest. Along the way it fills the two invoice labels, the suggested number, the year box,
        /// the limits and value of the invoice date, and the free-numbers list.
        /// </summary>
        private void FacturasPrimeraUltima_y_Libres()
        {
            // All three lookups use the Ejercicio spin value together with the current company
            // code.
            int ejercicio = (int) this.spinEditEjercicio.Value;
            ResultVO<FacturaVO> vo = new ResultVO<FacturaVO>();
            // The wait cursor covers only the first-invoice lookup.
            using (new WaitCursor(this))
            {
                vo = this.FactBLL.FacturaPrimera(ejercicio, this._SociedadCodigo);
            }
            if (!vo.Ok)
            {
                Exts.MsgE(vo);
            }
            else
            {
                if (vo.Value.Id == 0L)
                {
                    vo.Value.Fecha = new DateTime(ejercicio, 1, 1);
                    // No invoice found (Id 0): the label shows year * 1,000,000 dated 1 January,
                    // e.g. 2024 gives 2024000000.
                    vo.Value.Numero = ejercicio * 0xf4240;
                }
                // The label shows the number, four spaces and the date, e.g. "2024000001
                // 03/01/2024".
                this.labelFacturaPrimera.Text = vo.Value.Numero.ToString() + "    " + vo.Value.Fecha.ToString("dd/MM/yyyy");
                ResultVO<FacturaVO> generado1 = this.FactBLL.FacturaUltima(ejercicio, this._SociedadCodigo);
                if (!generado1.Ok)
                {
                    Exts.MsgE(generado1);
                }
                else
                {
                    if (generado1.Value.Id == 0L)
                    {
                        generado1.Value.Fecha = new DateTime(ejercicio, 1, 1);
                        generado1.Value.Numero = ejercicio * 0xf4240;
                    }
                    this.labelFacturaUltima.Text = generado1.Value.Numero.ToString() + "    " + generado1.Value.Fecha.ToString("dd/MM/yyyy");
                    // The year is taken from the last invoice's date, not from Ejercicio; when no
                    // invoice exists, the fallback date of 1 January makes the two equal.
                    string txt = generado1.Value.Numero.ToString();
                    int anterior = generado1.Value.Fecha.Year;
                    ResultVO<SociedadVO> vo3;


                    // A ten-digit number whose first four digits equal its own year is read as
                    // year * 1,000,000 + sequence, and only the sequence is suggested, because
                    // TextBoxFacturaNumero takes at most six digits. Example: 2024000137 minus
                    // 2024000000 is 137, so "138" is shown. A ten-digit number with a different
                    // prefix leaves the box unchanged.
                    if (txt.Length == 10)
                    {
                        if (txt.Substring(0, 4) == anterior.ToString())
                        {
                            long anoEnMillones = anterior * 0xF4240;
                            long anteriorLimpia = generado1.Value.Numero - anoEnMillones;
                            this.TextBoxFacturaNumero.Text = (anteriorLimpia + 1L).ToString();
                        }
                    }
                    else this.TextBoxFacturaNumero.Text = (generado1.Value.Numero + 1).ToString();
                    this.TextBoxAno.Text = anterior.ToString();
                    // The invoice date picker is limited to 1 January to 31 December of the last
                    // invoice's year, so TextBoxAno and the date always agree on the year.
                    this.dateEditFacturaFecha.Properties.MaxValue = new DateTime(anterior, 12, 0x1f);
                    this.dateEditFacturaFecha.Properties.MinValue = new DateTime(anterior, 1, 1);
                    // Today's date is proposed only when today falls in that year; otherwise the
                    // last invoice's date is used, and either assignment runs the date handler.
                    if (DateTime.Now.Year == anterior)
                    {
                        this.dateEditFacturaFecha.EditValue = DateTime.Now.Date;
                    }
                    else
                    {
                        this.dateEditFacturaFecha.EditValue = generado1.Value.Fecha;
                    }

                    // The company is read again here to get its FacturaContador.
                    vo3 = this.SocBLL.BuscarPorCodigo(this._SociedadCodigo, null);
                    if (!vo3.Ok)
                    {
                        Exts.MsgE(vo3);
                    }
                    else
                    {
                        // When the company lookup succeeds, this assignment wins over the number
                        // derived from the last invoice above, so the company's FacturaContador +
                        // 1 is what the user sees.
                        this.TextBoxFacturaNumero.Text = (vo3.Value.FacturaContador + 1L).ToString();
                        // Free numbers are read for the Ejercicio year and the current company.
                        ResultVO<BindingList<long>> vo4 = this.FactBLL.FacturaLibres999999Primeras(ejercicio, this._SociedadCodigo);
                        if (!vo4.Ok)
                        {
                            Exts.MsgE(vo4);
                        }
                        else
                        {
                            string str1 = string.Empty;
                            // At most 102 free numbers are listed (indexes 0 to 101), then "..."
                            // is appended; the label still reports the full count.
                            for (int i = 0; i < vo4.Value.Count; i++)
                            {
                                // Each number is followed by " - ", so [5, 9] gives "5 - 9 - ".
                                str1 = str1 + vo4.Value[i].ToString() + " - ";
                                if (i > 100)
                                {
                                    str1 = str1 + "...";
                                    break;
                                }
                            }
                            this.labelFacturasLibre.Text = "Facturas Libres: " + vo4.Value.Count.ToString();
                            // A count of exactly 999,999 is shown as "TODAS" instead of the
                            // number.
                            if (vo4.Value.Count == 0xf423f)
                            {
                                this.labelFacturasLibre.Text = "Facturas Libres: TODAS........";
                            }
                            this.richEditControlFacturasLibres.Text = str1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Designer layout. The form's minimum and maximum size are both 1020 x 781, which Windows
        /// Forms applies as limits to any Size set later, including the one in Load.
        /// spinEditEjercicio accepts 2000 to 9999. TextBoxFacturaNumero uses the RegEx mask
        /// [0-9]{6} with at most six characters. buttonGenerarFacturas starts disabled. The Orden
        /// column is defined in the grid but not visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FacturacionForm));
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlClientesHasta = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.gruposCtrl1 = new Beltatra.FACT.Ctrls.GruposClientesCtrl();
            this.codigosCtrlClientesDesde = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.spinEditAlbaranHasta = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAlbaranDesde = new DevExpress.XtraEditors.SpinEdit();
            this.groupBoxFacturas = new DevExpress.XtraEditors.GroupControl();
            this.spinEditEjercicio = new DevExpress.XtraEditors.SpinEdit();
            this.richEditControlFacturasLibres = new DevExpress.XtraRichEdit.RichEditControl();
            this.buttonFacturasPrimeraUltima = new DevExpress.XtraEditors.SimpleButton();
            this.labelFacturasLibre = new DevExpress.XtraEditors.LabelControl();
            this.labelFacturaUltima = new DevExpress.XtraEditors.LabelControl();
            this.labelFacturaPrimera = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.labelFacturasFechas = new DevExpress.XtraEditors.LabelControl();
            this.groupBox5 = new DevExpress.XtraEditors.GroupControl();
            this.richEditControlResumen = new DevExpress.XtraRichEdit.RichEditControl();
            this.groupBox6 = new DevExpress.XtraEditors.GroupControl();
            this.richEditControlFacturasResumen = new DevExpress.XtraRichEdit.RichEditControl();
            this.dateEditFacturaFecha = new DevExpress.XtraEditors.DateEdit();
            this.TextBoxAno = new DevExpress.XtraEditors.TextEdit();
            this.buttonGenerarFacturas = new DevExpress.XtraEditors.SimpleButton();
            this.buttonResumenTotales = new DevExpress.XtraEditors.SimpleButton();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.TextBoxFacturaNumero = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxSociedades = new DevExpress.XtraEditors.GroupControl();
            this.codigosCtrlSociedad = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlCampos = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlbaranHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlbaranDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFacturas)).BeginInit();
            this.groupBoxFacturas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEjercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox6)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFacturaFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFacturaFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxFacturaNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSociedades)).BeginInit();
            this.groupBoxSociedades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Desde";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(179, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Hasta";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(21, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Desde";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(23, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Hasta";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fechasCtrl1);
            this.groupBox1.Location = new System.Drawing.Point(14, 240);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 70);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.Text = "Fechas de Albaranes De y Hasta";
            // 
            // fechasCtrl1
            // 
            this.fechasCtrl1.Location = new System.Drawing.Point(12, 31);
            this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.MinimumSize = new System.Drawing.Size(425, 20);
            this.fechasCtrl1.Name = "fechasCtrl1";
            this.fechasCtrl1.Size = new System.Drawing.Size(449, 20);
            this.fechasCtrl1.TabIndex = 12;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.codigosCtrlClientesHasta);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.gruposCtrl1);
            this.groupBox2.Controls.Add(this.codigosCtrlClientesDesde);
            this.groupBox2.Location = new System.Drawing.Point(14, 119);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(467, 115);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.Text = "Clientes";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(17, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Grupos";
            // 
            // codigosCtrlClientesHasta
            // 
            this.codigosCtrlClientesHasta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codigosCtrlClientesHasta.ClienteCodigoFiltro = null;
            this.codigosCtrlClientesHasta.CodigoRuta = 0;
            this.codigosCtrlClientesHasta.CompletarConCeros = null;
            this.codigosCtrlClientesHasta.EnMayuscula = false;
            this.codigosCtrlClientesHasta.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlClientesHasta.FormularioPadre = null;
            this.codigosCtrlClientesHasta.Location = new System.Drawing.Point(61, 80);
            this.codigosCtrlClientesHasta.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlClientesHasta.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlClientesHasta.Name = "codigosCtrlClientesHasta";
            this.codigosCtrlClientesHasta.Size = new System.Drawing.Size(389, 20);
            this.codigosCtrlClientesHasta.SociedadCodigoFiltro = null;
            this.codigosCtrlClientesHasta.SoloLectura = false;
            this.codigosCtrlClientesHasta.TabIndex = 13;
            this.codigosCtrlClientesHasta.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlClientesHasta.Valor = "";
            // 
            // gruposCtrl1
            // 
            this.gruposCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gruposCtrl1.Location = new System.Drawing.Point(60, 35);
            this.gruposCtrl1.Name = "gruposCtrl1";
            this.gruposCtrl1.Size = new System.Drawing.Size(390, 20);
            this.gruposCtrl1.SoloLectura = false;
            this.gruposCtrl1.TabIndex = 4;
            this.gruposCtrl1.Titulo = "Clientes";
            // 
            // codigosCtrlClientesDesde
            // 
            this.codigosCtrlClientesDesde.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codigosCtrlClientesDesde.ClienteCodigoFiltro = null;
            this.codigosCtrlClientesDesde.CodigoRuta = 0;
            this.codigosCtrlClientesDesde.CompletarConCeros = null;
            this.codigosCtrlClientesDesde.EnMayuscula = false;
            this.codigosCtrlClientesDesde.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlClientesDesde.FormularioPadre = null;
            this.codigosCtrlClientesDesde.Location = new System.Drawing.Point(61, 58);
            this.codigosCtrlClientesDesde.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlClientesDesde.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlClientesDesde.Name = "codigosCtrlClientesDesde";
            this.codigosCtrlClientesDesde.Size = new System.Drawing.Size(389, 20);
            this.codigosCtrlClientesDesde.SociedadCodigoFiltro = null;
            this.codigosCtrlClientesDesde.SoloLectura = false;
            this.codigosCtrlClientesDesde.TabIndex = 12;
            this.codigosCtrlClientesDesde.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlClientesDesde.Valor = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.spinEditAlbaranHasta);
            this.groupBox3.Controls.Add(this.spinEditAlbaranDesde);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(14, 314);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(467, 71);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.Text = "Albaranes De y Hasta";
            // 
            // spinEditAlbaranHasta
            // 
            this.spinEditAlbaranHasta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAlbaranHasta.Location = new System.Drawing.Point(217, 33);
            this.spinEditAlbaranHasta.Name = "spinEditAlbaranHasta";
            this.spinEditAlbaranHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinEditAlbaranHasta.Properties.IsFloatValue = false;
            this.spinEditAlbaranHasta.Properties.Mask.EditMask = "n0";
            this.spinEditAlbaranHasta.Size = new System.Drawing.Size(120, 20);
            this.spinEditAlbaranHasta.TabIndex = 37;
            // 
            // spinEditAlbaranDesde
            // 
            this.spinEditAlbaranDesde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAlbaranDesde.Location = new System.Drawing.Point(52, 33);
            this.spinEditAlbaranDesde.Name = "spinEditAlbaranDesde";
            this.spinEditAlbaranDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinEditAlbaranDesde.Properties.IsFloatValue = false;
            this.spinEditAlbaranDesde.Properties.Mask.EditMask = "n0";
            this.spinEditAlbaranDesde.Size = new System.Drawing.Size(120, 20);
            this.spinEditAlbaranDesde.TabIndex = 36;
            // 
            // groupBoxFacturas
            // 
            this.groupBoxFacturas.Controls.Add(this.spinEditEjercicio);
            this.groupBoxFacturas.Controls.Add(this.richEditControlFacturasLibres);
            this.groupBoxFacturas.Controls.Add(this.buttonFacturasPrimeraUltima);
            this.groupBoxFacturas.Controls.Add(this.labelFacturasLibre);
            this.groupBoxFacturas.Controls.Add(this.labelFacturaUltima);
            this.groupBoxFacturas.Controls.Add(this.labelFacturaPrimera);
            this.groupBoxFacturas.Controls.Add(this.label13);
            this.groupBoxFacturas.Controls.Add(this.label12);
            this.groupBoxFacturas.Controls.Add(this.labelFacturasFechas);
            this.groupBoxFacturas.Location = new System.Drawing.Point(493, 35);
            this.groupBoxFacturas.Name = "groupBoxFacturas";
            this.groupBoxFacturas.Size = new System.Drawing.Size(513, 162);
            this.groupBoxFacturas.TabIndex = 25;
            this.groupBoxFacturas.Text = "Facturas";
            // 
            // spinEditEjercicio
            // 
            this.spinEditEjercicio.EditValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.spinEditEjercicio.Location = new System.Drawing.Point(10, 33);
            this.spinEditEjercicio.Name = "spinEditEjercicio";
            this.spinEditEjercicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditEjercicio.Properties.MaxLength = 4;
            this.spinEditEjercicio.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditEjercicio.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.spinEditEjercicio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.spinEditEjercicio.Size = new System.Drawing.Size(55, 20);
            this.spinEditEjercicio.TabIndex = 39;
            // 
            // richEditControlFacturasLibres
            // 
            this.richEditControlFacturasLibres.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlFacturasLibres.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditControlFacturasLibres.Location = new System.Drawing.Point(10, 109);
            this.richEditControlFacturasLibres.Name = "richEditControlFacturasLibres";
            this.richEditControlFacturasLibres.ReadOnly = true;
            this.richEditControlFacturasLibres.Size = new System.Drawing.Size(326, 46);
            this.richEditControlFacturasLibres.TabIndex = 38;
            // 
            // buttonFacturasPrimeraUltima
            // 
            this.buttonFacturasPrimeraUltima.Location = new System.Drawing.Point(10, 56);
            this.buttonFacturasPrimeraUltima.Name = "buttonFacturasPrimeraUltima";
            this.buttonFacturasPrimeraUltima.Size = new System.Drawing.Size(55, 22);
            this.buttonFacturasPrimeraUltima.TabIndex = 7;
            this.buttonFacturasPrimeraUltima.Text = "Buscar";
            this.buttonFacturasPrimeraUltima.Click += new System.EventHandler(this.buttonFacturasPrimeraUltima_Click);
            // 
            // labelFacturasLibre
            // 
            this.labelFacturasLibre.Location = new System.Drawing.Point(10, 92);
            this.labelFacturasLibre.Name = "labelFacturasLibre";
            this.labelFacturasLibre.Size = new System.Drawing.Size(133, 13);
            this.labelFacturasLibre.TabIndex = 6;
            this.labelFacturasLibre.Text = "Facturas Libres: 2020999999";
            // 
            // labelFacturaUltima
            // 
            this.labelFacturaUltima.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelFacturaUltima.Appearance.Options.UseFont = true;
            this.labelFacturaUltima.Location = new System.Drawing.Point(113, 65);
            this.labelFacturaUltima.Name = "labelFacturaUltima";
            this.labelFacturaUltima.Size = new System.Drawing.Size(150, 13);
            this.labelFacturaUltima.TabIndex = 4;
            this.labelFacturaUltima.Text = "2020999999    99/99/9999";
            // 
            // labelFacturaPrimera
            // 
            this.labelFacturaPrimera.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelFacturaPrimera.Appearance.Options.UseFont = true;
            this.labelFacturaPrimera.Location = new System.Drawing.Point(113, 51);
            this.labelFacturaPrimera.Name = "labelFacturaPrimera";
            this.labelFacturaPrimera.Size = new System.Drawing.Size(150, 13);
            this.labelFacturaPrimera.TabIndex = 3;
            this.labelFacturaPrimera.Text = "2020999999    99/99/9999";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(71, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Ultima";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(71, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Primera";
            // 
            // labelFacturasFechas
            // 
            this.labelFacturasFechas.Location = new System.Drawing.Point(71, 36);
            this.labelFacturasFechas.Name = "labelFacturasFechas";
            this.labelFacturasFechas.Size = new System.Drawing.Size(92, 13);
            this.labelFacturasFechas.TabIndex = 0;
            this.labelFacturasFechas.Text = "Numero de Factura";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.richEditControlResumen);
            this.groupBox5.Location = new System.Drawing.Point(14, 391);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(467, 207);
            this.groupBox5.TabIndex = 30;
            this.groupBox5.Text = "Resumen de selección";
            // 
            // richEditControlResumen
            // 
            this.richEditControlResumen.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlResumen.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditControlResumen.Location = new System.Drawing.Point(2, 23);
            this.richEditControlResumen.Name = "richEditControlResumen";
            this.richEditControlResumen.ReadOnly = true;
            this.richEditControlResumen.Size = new System.Drawing.Size(463, 182);
            this.richEditControlResumen.TabIndex = 36;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.richEditControlFacturasResumen);
            this.groupBox6.Controls.Add(this.dateEditFacturaFecha);
            this.groupBox6.Controls.Add(this.TextBoxAno);
            this.groupBox6.Controls.Add(this.buttonGenerarFacturas);
            this.groupBox6.Controls.Add(this.buttonResumenTotales);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.TextBoxFacturaNumero);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Location = new System.Drawing.Point(493, 206);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(513, 395);
            this.groupBox6.TabIndex = 31;
            this.groupBox6.Text = "Facturación";
            // 
            // richEditControlFacturasResumen
            // 
            this.richEditControlFacturasResumen.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlFacturasResumen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richEditControlFacturasResumen.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditControlFacturasResumen.Location = new System.Drawing.Point(20, 114);
            this.richEditControlFacturasResumen.Name = "richEditControlFacturasResumen";
            this.richEditControlFacturasResumen.ReadOnly = true;
            this.richEditControlFacturasResumen.Size = new System.Drawing.Size(475, 244);
            this.richEditControlFacturasResumen.TabIndex = 37;
            // 
            // dateEditFacturaFecha
            // 
            this.dateEditFacturaFecha.EditValue = null;
            this.dateEditFacturaFecha.Location = new System.Drawing.Point(182, 36);
            this.dateEditFacturaFecha.Name = "dateEditFacturaFecha";
            this.dateEditFacturaFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFacturaFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFacturaFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateEditFacturaFecha.Size = new System.Drawing.Size(130, 20);
            this.dateEditFacturaFecha.TabIndex = 36;
            // 
            // TextBoxAno
            // 
            this.TextBoxAno.EditValue = "";
            this.TextBoxAno.Location = new System.Drawing.Point(182, 59);
            this.TextBoxAno.Name = "TextBoxAno";
            this.TextBoxAno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TextBoxAno.Properties.Appearance.Options.UseFont = true;
            this.TextBoxAno.Properties.Mask.EditMask = "[0-9]{4}";
            this.TextBoxAno.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TextBoxAno.Properties.MaxLength = 4;
            this.TextBoxAno.Properties.ReadOnly = true;
            this.TextBoxAno.Size = new System.Drawing.Size(43, 22);
            this.TextBoxAno.TabIndex = 15;
            // 
            // buttonGenerarFacturas
            // 
            this.buttonGenerarFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGenerarFacturas.Enabled = false;
            this.buttonGenerarFacturas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.GenerarFacturas16;
            this.buttonGenerarFacturas.Location = new System.Drawing.Point(20, 364);
            this.buttonGenerarFacturas.Name = "buttonGenerarFacturas";
            this.buttonGenerarFacturas.Size = new System.Drawing.Size(475, 23);
            this.buttonGenerarFacturas.TabIndex = 14;
            this.buttonGenerarFacturas.Text = "Aceptar y Proceder a la Generación de las Facturas";
            this.buttonGenerarFacturas.Click += new System.EventHandler(this.buttonGenerarFacturas_Click);
            // 
            // buttonResumenTotales
            // 
            this.buttonResumenTotales.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.buttonResumenTotales.Location = new System.Drawing.Point(20, 84);
            this.buttonResumenTotales.Name = "buttonResumenTotales";
            this.buttonResumenTotales.Size = new System.Drawing.Size(316, 23);
            this.buttonResumenTotales.TabIndex = 11;
            this.buttonResumenTotales.Text = "Resumen para la Facturación";
            this.buttonResumenTotales.Click += new System.EventHandler(this.buttonResumenTotales_Click);
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.Appearance.Options.UseFont = true;
            this.label8.Location = new System.Drawing.Point(36, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 15);
            this.label8.TabIndex = 10;
            this.label8.Text = "Fecha";
            // 
            // TextBoxFacturaNumero
            // 
            this.TextBoxFacturaNumero.EditValue = "";
            this.TextBoxFacturaNumero.Location = new System.Drawing.Point(231, 59);
            this.TextBoxFacturaNumero.Name = "TextBoxFacturaNumero";
            this.TextBoxFacturaNumero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TextBoxFacturaNumero.Properties.Appearance.Options.UseFont = true;
            this.TextBoxFacturaNumero.Properties.Mask.EditMask = "[0-9]{6}";
            this.TextBoxFacturaNumero.Properties.Mask.IgnoreMaskBlank = false;
            this.TextBoxFacturaNumero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TextBoxFacturaNumero.Properties.MaxLength = 6;
            this.TextBoxFacturaNumero.Size = new System.Drawing.Size(81, 22);
            this.TextBoxFacturaNumero.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label4.Appearance.Options.UseFont = true;
            this.label4.Location = new System.Drawing.Point(31, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 15);
            this.label4.TabIndex = 8;
            this.label4.Text = "Factura Número";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 32;
            this.label9.Text = "Código";
            // 
            // groupBoxSociedades
            // 
            this.groupBoxSociedades.Controls.Add(this.codigosCtrlSociedad);
            this.groupBoxSociedades.Controls.Add(this.label9);
            this.groupBoxSociedades.Location = new System.Drawing.Point(13, 35);
            this.groupBoxSociedades.Name = "groupBoxSociedades";
            this.groupBoxSociedades.Size = new System.Drawing.Size(468, 78);
            this.groupBoxSociedades.TabIndex = 34;
            this.groupBoxSociedades.Text = "Sociedad";
            // 
            // codigosCtrlSociedad
            // 
            this.codigosCtrlSociedad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codigosCtrlSociedad.ClienteCodigoFiltro = null;
            this.codigosCtrlSociedad.CodigoRuta = 0;
            this.codigosCtrlSociedad.CompletarConCeros = null;
            this.codigosCtrlSociedad.EnMayuscula = false;
            this.codigosCtrlSociedad.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlSociedad.FormularioPadre = null;
            this.codigosCtrlSociedad.Location = new System.Drawing.Point(65, 38);
            this.codigosCtrlSociedad.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSociedad.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSociedad.Name = "codigosCtrlSociedad";
            this.codigosCtrlSociedad.Size = new System.Drawing.Size(393, 20);
            this.codigosCtrlSociedad.SociedadCodigoFiltro = null;
            this.codigosCtrlSociedad.SoloLectura = false;
            this.codigosCtrlSociedad.TabIndex = 13;
            this.codigosCtrlSociedad.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlSociedad.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(996, 24);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "...";
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(14, 607);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(997, 119);
            this.gridControlInfo.TabIndex = 40;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.gridColumn2});
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nº.";
            this.gridColumn1.FieldName = "Orden";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 1;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 2;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Maquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 3;
            this.colMaquina.Width = 95;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Hora";
            this.gridColumn2.FieldName = "Hora";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 113;
            // 
            // labelControlCampos
            // 
            this.labelControlCampos.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControlCampos.Appearance.Options.UseFont = true;
            this.labelControlCampos.Location = new System.Drawing.Point(17, 729);
            this.labelControlCampos.Name = "labelControlCampos";
            this.labelControlCampos.Size = new System.Drawing.Size(9, 15);
            this.labelControlCampos.TabIndex = 41;
            this.labelControlCampos.Text = "...";
            // 
            // FacturacionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 749);
            this.Controls.Add(this.labelControlCampos);
            this.Controls.Add(this.gridControlInfo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupBoxSociedades);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBoxFacturas);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FacturacionForm.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FacturacionForm.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1020, 781);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1020, 781);
            this.Name = "FacturacionForm";
            this.Text = "Facturación de Clientes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FacturacionForm_FormClosing);
            this.Load += new System.EventHandler(this.FacturacionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlbaranHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlbaranDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFacturas)).EndInit();
            this.groupBoxFacturas.ResumeLayout(false);
            this.groupBoxFacturas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEjercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox6)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFacturaFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFacturaFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxFacturaNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSociedades)).EndInit();
            this.groupBoxSociedades.ResumeLayout(false);
            this.groupBoxSociedades.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Empties the albarán and number editors and the filter fields. _SociedadCodigo, the date
        /// fields, FechaFactura and the controls' displayed client and group values are left as
        /// they are.
        /// </summary>
        private void Limpiar()
        {
            // These text changes run the editors' handlers only if Eventos has already wired them;
            // in Load it has not.
            this.spinEditAlbaranDesde.Text = "";
            this.spinEditAlbaranHasta.Text = "";
            this.TextBoxFacturaNumero.Text = "";
            this._clil = string.Empty;
            this._cliI = string.Empty;
            this._cliO = string.Empty;
            this._albI = string.Empty;
            this._albO = string.Empty;
            this._fnu = string.Empty;
        }

        /// <summary>
        /// Called after Procesar, in this order: empty the number, rebuild the summary, reload the
        /// invoice numbers, then search again using the same progress object, and finally focus the
        /// number field.
        /// </summary>
        private void ReActualizarTodo(ProgresoVO _p1)
        {
            // The number is cleared before the reload, so the next suggestion comes only from
            // FacturasPrimeraUltima_y_Libres.
            this.TextBoxFacturaNumero.Text = "";
            // With a company resolved and the number empty, this Resume marks the number field and
            // disables the summary button.
            this.Resume();
            this.FacturasPrimeraUltima_y_Libres();
            // The new search replaces AlbaranesParaFacturarListado with whatever is still not
            // invoiced.
            this.ResumenTotalesV2(_p1);
            this.TextBoxFacturaNumero.Focus();
        }

        /// <summary>
        /// Rebuilds the text summary from the backing fields and sets the summary button's state
        /// from the invoice number. When a company code is set, the company is looked up on every
        /// call, and a failed lookup, an inactive company or one with no code or name ends the
        /// method early.
        /// </summary>
        private void Resume()
        {
            string str = string.Empty;
            string str2 = string.Empty;
            string str3 = string.Empty;
            string str4 = string.Empty;
            string str5 = string.Empty;
            string str6 = string.Empty;
            // With no company code, the company control and its group box are enabled so a company
            // can be chosen.
            if (string.IsNullOrWhiteSpace(this._SociedadCodigo))
            {
                this.codigosCtrlSociedad.Enabled = true;
                this.groupBoxSociedades.Enabled = true;
            }
            else
            {
                // A new SociedadesBLL is created on each call.
                SociedadesBLL sbll = new SociedadesBLL();
                ResultVO<SociedadVO> vo = sbll.BuscarPorCodigo(this._SociedadCodigo, null);
                if (!vo.Ok)
                {
                    // On a failed lookup the message is shown and neither the summary text nor the
                    // buttons change.
                    Exts.MsgE(vo);
                    return;
                }
                // An inactive or incomplete company stops the summary here, so
                // richEditControlResumen keeps its previous text and buttonResumenTotales keeps
                // its previous state.
                if (!vo.Value.Activo)
                {
                    string texto = $"La sociedad cod: {vo.Value.Codigo}: {vo.Value.RazonSocial} esta marcada como inactiva intenta selccionar otra.";
                    System.Windows.Forms.MessageBox.Show(texto, "Facturación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    codigosCtrlSociedad.Enabled = true;
                    return;
                }
                if (string.IsNullOrWhiteSpace(vo.Value.Codigo) || string.IsNullOrWhiteSpace(vo.Value.RazonSocial))
                {
                    this.codigosCtrlSociedad.Enabled = true;
                    return;
                }
                // Side effect: the resolved company becomes the shared current company in u.c.
                u.c.Sociedad = vo.Value;
                str2 = $"Sociedad: {vo.Value.Codigo}: {vo.Value.RazonSocial}";
            }
            // Client filter precedence: a group overrides a range, and a range is shown only when
            // both ends are filled. With only one end set, the client part of the summary stays
            // empty.
            if ((string.IsNullOrWhiteSpace(this._clil) && string.IsNullOrWhiteSpace(this._cliI)) && string.IsNullOrWhiteSpace(this._cliO))
            {
                str3 = "Todos";
            }
            if (!string.IsNullOrWhiteSpace(this._clil))
            {
                str3 = $"GRUPOS {this._clil}";
            }
            else if (!string.IsNullOrWhiteSpace(this._cliI) && !string.IsNullOrWhiteSpace(this._cliO))
            {
                str3 = $"CLIENTES {this._cliI} Hasta {this._cliO}";
            }
            // The date part is always included and shows the default DateTime until fechasCtrl1
            // has reported a range.
            str4 = $"Albaranes del {this._fechaI.ToShortDateString()} Hasta {this._fechaO.ToShortDateString()}";
            if (string.IsNullOrWhiteSpace(this._albI) || string.IsNullOrWhiteSpace(this._albO))
            {
                // If either albarán end is empty, the summary says all albaranes.
                str5 = "Albaranes Todos";
            }
            // The albarán range is summarised only when "from" is not greater than "to"; a
            // reversed range leaves this part empty.
            if (!string.IsNullOrWhiteSpace(this._albI) && !string.IsNullOrWhiteSpace(this._albO))
            {
                long num = this.Ubc.ALong(this._albI, "");
                long num2 = this.Ubc.ALong(this._albO, "");
                // Example: "10" to "5" gives 10 > 5, so no albarán text is added; "5" to "10"
                // gives "Albaranes 5 Hasta 10".
                if (num <= num2)
                {
                    str5 = $"Albaranes {this._albI} Hasta {this._albO}";
                }
            }
            // The parts are joined in a fixed order: company, clients, albarán dates, albarán
            // numbers, invoice date, number; str6 is always empty.
            str = str + str2;
            str = str + str3;
            str = str + str4;
            str = str + str5;
            str = str + str6;
            str = str + $"Fecha Factura: {this.FechaFactura.ToShortDateString()}";
            str = str + $"Numero: {this._fnu}";
            this.richEditControlResumen.Text = str;
            // The summary button follows the invoice number only once a company is resolved: an
            // empty number or one that converts to 0 disables it and marks the field.
            if (!string.IsNullOrWhiteSpace(str2))
            {
                // Example: "000000" is not blank but converts to 0, so the field is marked and the
                // button is disabled.
                if (string.IsNullOrWhiteSpace(this._fnu) || (this.Ubc.ALong(this._fnu, "") == 0L))
                {
                    this.EP.SetError(this.TextBoxFacturaNumero, "Campo Obligatorio");
                    this.buttonResumenTotales.Enabled = false;
                }
                else
                {
                    this.EP.SetError(this.TextBoxFacturaNumero, "");
                    this.buttonResumenTotales.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Searches un-invoiced albaranes using the _cliI and _cliO codes, then loads the company
        /// by client code. It then asks Ft for a pre-invoicing summary that reports into the given
        /// progress object, or into a new one from ProIni when none is given.
        /// </summary>
        private void ResumenTotales(ProgresoVO p1 = null)
        {
            ResultVO<BindingList<AlbaranVO>> vo = new ResultVO<BindingList<AlbaranVO>>();
            using (new WaitCursor(this))
            {
                // Only albaranes not yet invoiced are requested, limited to the selected company.
                vo = this.FactBLL.AlbaranesBuscar(this._cliI, this._cliO, this.gruposCtrl1.Valores(), this._fechaI, this._fechaO, this.Ubc.ALong(this._albI, ""), this.Ubc.ALong(this._albO, ""), "", new string[0], ALbsConsultFacturadosEn.NoFacturados, false, this.codigosCtrlSociedad.Valor);
            }
            if (!vo.Ok)
            {
                Exts.MsgE(vo);
            }
            else
            {
                this.AlbaranesParaFacturarListado = vo.Value;
                this.Ft = new FacturacionesBLL();
                SociedadesBLL sbll = new SociedadesBLL();
                // The company is looked up by client code, passing the company control's Valor.
                ResultVO<SociedadVO> vo2 = sbll.BuscarPorClienteCodigo(this.codigosCtrlSociedad.Valor);
                if (!vo2.Ok)
                {
                    Exts.MsgE(vo2);
                }
                else
                {
                    this.Sociedad = vo2.Value;
                    if (p1 == null)
                    {
                        // ProIni creates the progress object when the caller passes none.
                        p1 = u.c.ProIni(null, null);
                    }

                    this.SCWF(p1, this.bindingSourceInfo);
                    // The pre-invoicing summary is shown on success, and its message is shown in a
                    // box on failure; in both cases the wait form is closed first.
                    ResultVO<SociedadVO> vo3 = this.Ft.ClientesSociedadesPreFacturar(this.AlbaranesParaFacturarListado, p1);
                    if (!vo3.Ok)
                    {
                        this.SCWC(this.bindingSourceInfo);
                        DevExpress.XtraEditors.XtraMessageBox.Show(vo3.Message, "Facturación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        this.richEditControlFacturasResumen.Text = vo3.Message;
                        if (this.Validar())
                        {
                            this.buttonGenerarFacturas.Enabled = true;
                        }
                        this.SCWC(this.bindingSourceInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Searches un-invoiced albaranes with the current filters, reporting into p1. On success
        /// it stores the list, shows the message returned with it as the invoicing summary, and
        /// enables generation if Validar passes.
        /// </summary>
        private void ResumenTotalesV2(ProgresoVO p1 = null)
        {
            ResultVO<BindingList<AlbaranVO>> vo = new ResultVO<BindingList<AlbaranVO>>();
            using (new WaitCursor(this))
            {
                // A fresh ProgresoVO is used when the caller passes none, so the button path and
                // the post-generation path both supply progress.
                if (p1 == null)
                {
                    p1 = new ProgresoVO();
                }
                // The client range is read from the controls' Valor here rather than from
                // _cliI/_cliO, which hold the last AlCambiar codes.
                vo = this.FactBLL.AlbaranesBuscarV2(this.codigosCtrlClientesDesde.Valor, codigosCtrlClientesHasta.Valor, this.gruposCtrl1.Valores(), this._fechaI, this._fechaO, this.Ubc.ALong(this._albI,""), this.Ubc.ALong(this._albO, ""),"", new string[0], ALbsConsultFacturadosEn.NoFacturados, false, this.codigosCtrlSociedad.Valor,p1);
                // The progress display is closed right after the search, whether it succeeded or
                // not.
                this.SCWC(this.bindingSourceInfo);
            }
            if (!vo.Ok)
            {
                Exts.MsgE(vo);
            }
            else
            {
                // The found albaranes are kept as the exact list that Procesar will invoice; a
                // later filter change has no effect until the search is run again.
                this.AlbaranesParaFacturarListado = vo.Value;
                // The summary text is the message returned by AlbaranesBuscarV2 together with the
                // list.
                this.richEditControlFacturasResumen.Text = vo.Message;
                // Validar repeats the duplicate-number check, so a number taken in the meantime
                // keeps the button disabled.
                if (this.Validar())
                {
                    this.buttonGenerarFacturas.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns false when the company or the number is missing, or when the number already
        /// exists for the company; each failed check marks its field with EP, and each passed check
        /// clears the mark.
        /// </summary>
        private bool Validar()
        {
            bool valida = true;
            // The company is read from the control's Valor, while the duplicate check further down
            // uses _SociedadCodigo.
            if (string.IsNullOrWhiteSpace(this.codigosCtrlSociedad.Valor))
            {
                this.EP.SetError(this.codigosCtrlSociedad.TextBoxCodigo, "Campo Obligatorio");
                valida = false;
            }
            else
            {
                this.EP.SetError(this.codigosCtrlSociedad.TextBoxCodigo, "");
            }
            if (this.TextBoxFacturaNumero.Text.EsNada())
            {
                this.EP.SetError(this.TextBoxFacturaNumero, "El número de factura no puede estar vacio comprueba");
                valida = false;
            }
            else
            {
                this.EP.SetError(this.TextBoxFacturaNumero, "");
            }
            // The duplicate check runs only when company and number are present. It uses _fnu,
            // which TextChanged keeps equal to the text box.
            if (valida)
            {
                // The number is converted with Telmedor.Tools.Tools.ALong, the same conversion the
                // generate button uses for Procesar.
                ResultVO<bool> vo = this.FactBLL.Existe(FacturaTipoEn.Factura, Telmedor.Tools.Tools.ALong(this._fnu), this._SociedadCodigo);
                // If the existence lookup itself fails, the message is shown and the current
                // result, true at this point, is returned.
                if (!vo.Ok)
                {
                    System.Windows.Forms.MessageBox.Show(vo.Message, "Facturación", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return valida;
                }
                // A number already used by this company's invoices blocks generation and is
                // reported on the number field.
                if (vo.Value)
                {
                    string texto = $@"La Sociedad {this._SociedadCodigo} ya tiene una Factura con época/numero:{this._fnu}";
                    this.EP.SetError(this.TextBoxFacturaNumero, texto);
                    valida = false;
                }
                else
                {
                    this.EP.SetError(this.TextBoxFacturaNumero, "");
                }
            }
            return valida;
        }
    }
}
