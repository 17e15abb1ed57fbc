/*
 * Loads the stored configuration record into a multi-tab editing form, lets the user change it,
 * and writes it back. The constructor builds the controls, and the Load handler then fills the
 * enum-based combos and wires the tax-code handler before calling Ini, Ini2 and the two
 * single-record defaults, in that order. Ini creates the business object and loads the record into
 * p through Datos, while Ini2 reads printer, directory and checkbox values from u.s and attaches
 * handlers that write checkbox changes straight back into u.s. Grabar validates, saves the
 * required-fields control, writes the record built by Leer, and on success publishes p to
 * u.c.Configuracion and closes with OK.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Impuestos;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;

#endregion

namespace Beltatra.FACT.Forms.Configuracion
{
    public partial class ConfiguracionForm : BaseForm
    {
        /// <summary>
        /// Created in Ini and used by Datos and Grabar, so neither of them can run before Ini.
        /// </summary>
        private ConfiguracionesBLL Bl;
        private UbConvert Uc;
        /// <summary>
        /// Holds the record from the last successful Buscar in Datos and is handed to
        /// u.c.Configuracion after a successful save; it stays null if the first load fails.
        /// </summary>
        private ConfiguracionVO p;
        /// <summary>
        /// Created lazily and shared by the tax-code change handler and SiSoloHayUnaImpuesto, so
        /// whichever runs first creates the instance.
        /// </summary>
        private ImpuestosBLL ImpuBl;
        /// <summary>
        /// Items for the platform-forms combo, built from the values of
        /// PlataformaFormularioLongitudesEn.
        /// </summary>
        private List<Commons.VO.EnumVO> TransLst;
        private ContadoresBLL ContBLL;
        private ContadorVO Cont;
        /// <summary>
        /// Items for the invoice directory-structure combo, built from the values of
        /// FacturaDirectorioEstructuraEn.
        /// </summary>
        private List<Commons.VO.EnumVO> DirEstrucLst;
        private LabelControl label1;
        private LabelControl label3;
        private LabelControl label2;
        private AlbaranCamposRequeridosCtrl albaranCamposRequeridosCtrl1;
        private TeclasCtrl teclasCtrl1;
        private CodigosCtrl CodigosGestorImpuestos;
        private CheckEdit checkBoxColorearElGrid;
        private CheckEdit checkBoxInformacionEventosRegistrar;
        private CheckEdit checkBoxAlertaEventosRegistar;
        private CheckEdit checkBoxTodoEnMayusculas;
        private CodigosCtrl CodigosSociedades;
        private LabelControl label6;
        private SimpleButton buttonVerificarBD;
        private TextBox textBox1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPageGeneral;
        private XtraTabPage xtraTabPageAlbaranes;
        private XtraTabPage xtraTabPageTeclado;
        private XtraTabPage xtraTabPageBaseDatos;
        private BarManager barManager1;
        public Bar bar2;
        private BarButtonItem barButtonItemGrabar;
        private Bar bar3;
        private BarStaticItem barStaticItem1;
        public BarStaticItem toolLabelId;
        private BarStaticItem barStaticItem2;
        public BarStaticItem toolLabelCreado;
        private BarStaticItem barStaticItem3;
        public BarStaticItem toolLabelModificado;
        public BarCheckItem checkBoxActivoBase;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LabelControl labelControl1;
        private TextEditCodigos textEdirArticulosCodigos;
        private LabelControl labelControl2;
        private TextEditCodigos textEdirZonasCodigos;
        private CheckEdit checkEditCargarInformacionAutomaticamente;
        private CheckEdit checkEditAjustesGrabar;
        private XtraTabPage xtraTabPageColores;
        private ColorPickEdit colorPickEditTareaTerminada;
        private ColorPickEdit colorPickEditPasadoManana;
        private ColorPickEdit colorPickEditManana;
        private ColorPickEdit colorPickEditHoy;
        private LabelControl labelControl3;
        private ColorPickEdit colorPickEditControlFoco;
        private ColorPickEdit colorPickEditDataImportanteVacio;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private CheckEdit checkEditAbrirArchivoAlExportar;
        private XtraTabPage xtraTabPageEmails;
        private DirectorioCtrl directorioCtrlExportaciones;
        private DirectorioCtrl directorioCtrlFacturas;
        private SmtpEmailCtrl smtpEmailCtrlEstados;
        private SmtpEmailCtrl smtpEmailCtrlFacturacion;
        private LabelControl labelControl10;
        private TextEdit textEditClienteCerosCompletar;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private SpinEdit spinEditFacturaMargenInferior;
        private SpinEdit spinEditFacturaMargenSuperior;
        private XtraTabPage xtraTabPageContadores;
        private SimpleButton simpleButtonLLamadaContadorActualizar;
        private SimpleButton simpleButtonAlbaranContadorActualizar;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private SpinEdit spinEditLLamada;
        private SpinEdit spinEditAlbaran;
        private LabelControl labelControlLlamadaContador;
        private LabelControl labelControlAlbaranContador;
        private SimpleButton simpleButtonBackup;
        private LabelControl labelControlRemesaContador;
        private SimpleButton simpleButtonRemesaContadorActualizar;
        private LabelControl labelControl17;
        private SpinEdit spinEditRemesa;
        private SmtpEmailCtrl smtpEmailCtrlServidor;
        private ComboBoxEdit comboBoxImpresoraTermica;
        private ComboBoxEdit comboBoxImpresoraPapel;
        private LabelControl labelControl9;
        private ComboBoxEdit comboBoxEditPlataformaFormularios;
        private ComboBoxEdit comboBoxEditAlbaranA4Formato;
        private LabelControl labelControl18;
        private CheckEdit checkEditCambiarUrbanosMasivamente;
        private XtraTabPage xtraTabPageOtros;
        private SimpleButton simpleButtonBorrarAjustesCuadriculasGrid;
        private LabelControl labelControlRecogidaContador;
        private SimpleButton simpleButtonRecogidaContadorActualizar;
        private LabelControl labelControl19;
        private SpinEdit spinEditRecogida;
        private CheckEdit checkEditCanalizacionAnteriorLimpiar;
        private LabelControl labelControl14;
        private SpinEdit spinEditDecimalesRedondeo;
        private ComboBoxEdit comboBoxEditFacturasDirEstructura;
        private LabelControl labelControl20;
        private LabelControl labelControl22;
        private LabelControl labelControl21;
        private TextEditCodigos textEditCodigosCaracteresPermitidos;
        private CheckEdit checkEditGridCopiarPermitir;
        private LabelControl labelControl23;
        private SimpleButton simpleButtonCallejeroProvincia;
        private TextEdit textEditCallejeroProvincia;
        private SimpleButton simpleButtonCaracteresPermitidospredeterminados;
        private XtraTabPage xtraTabPageLicencia;
        private TextEdit textEditCodigoClienteFACT;
        private LabelControl labelControl24;
        private CheckEdit checkEditPesoCubicadoraManual;
        private CheckEdit checkEditPesoCentralManual;
        private CheckEdit checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios;
        private LabelControl labelControlClienteContador;
        private SimpleButton simpleButtonClienteContadorActualizar;
        private LabelControl labelControl26;
        private SpinEdit spinEditCliente;
        private TextEdit textEditCodTarifaDef;
        private LabelControl labelControl28;
        private TextEdit textEditCodFormaDePagoDef;
        private LabelControl labelControl27;
        private CheckEdit checkEditImprimirAlbaranYEtiqueta;
        private CheckEdit checkEditCopiarIdClienteEnRemitente;
        private LabelControl labelControl29;
        private SpinEdit spinEditCopiasAlbaran;
        private CheckEdit checkEditOmitir000;
        private CodigosCtrl codigosCtrlArticuloRecogidaEnviosDiaCodigo;
        private LabelControl labelControl30;
        private GroupControl groupControlNuevosClientes;
        private CheckEdit checkEditCobroInmediatoPorDefecto;
        private XtraTabPage xtraTabPageIris;
        private GroupControl groupControl1;
        private TextEdit textEditIrisCodSociedad;
        private LabelControl labelControl37;
        private LabelControl labelControl38;
        private TextEdit textEditIrisCodGrupoClientes;
        private CheckEdit checkEditIrisCobroInmediato;
        private TextEdit textEditIrisCodFormaPago;
        private LabelControl labelControl35;
        private LabelControl labelControl36;
        private TextEdit textEditIrisCodTarifa;
        private TextEdit textEditIrisEmailNotificaciones;
        private LabelControl labelControl34;
        private TextEdit textEditIrisEmailConsultaPrecios;
        private LabelControl labelControl33;
        private TextEdit textEditIrisClienteOpen;
        private LabelControl labelControl32;
        private TextEdit textEditIrisTiposDeServicio;
        private LabelControl labelControl31;
        private TextEdit textEditURLIRIS;
        private LabelControl labelControl25;
        private CheckEdit checkEditIrisActivarPagoRedys;
        private CheckEdit checkEditIrisActivarPagoPayPal;
        private TimeEdit timeEditHoraMaxTarde;
        private TimeEdit timeEditHoraMinTarde;
        private TimeEdit timeEditHoraMaxDia;
        private TimeEdit timeEditHoraMinDia;
        private TimeEdit timeEditHoraMaxMañana;
        private TimeEdit timeEditIrisHoraMinMañana;
        private LabelControl labelControl41;
        private LabelControl labelControl42;
        private LabelControl labelControl43;
        private LabelControl labelControl44;
        private CheckEdit checkEditIrisActivarFinDeMes;
        private CheckEdit checkEditIrisActivarReembolso;
        private CheckEdit checkEditIrisPagoFinDeMesPorDefecto;
        private CheckEdit checkEditIrisReembolsoPorDefecto;
        private CheckEdit checkEditIrisRedysPorDefecto;
        private CheckEdit checkEditIrisPaypalPorDefecto;
        private SimpleButton simpleButtonErrorTransmisionCTT;
        private SimpleButton simpleButtonWindowsHosts;
        private CheckEdit checkEditCodigoDeBarraLecturaValidarAgenciaCargo;
        private XtraTabPage xtraTabPageCubicadoras;
        private TextEdit textEditClaveCubicadoras;
        private LabelControl labelControl39;
        private XtraTabPage xtraTabPageFTPs;
        private GroupControl groupControl3;
        private TextEdit textEditFTPGD3URL;
        private LabelControl labelControl50;
        private SimpleButton simpleButtonFTPGD3Probar;
        private TextEdit textEditFTPGD3User;
        private TextEdit textEditFTPGD3Pass;
        private LabelControl labelControl51;
        private LabelControl labelControl52;
        private GroupControl groupControl2;
        private TextEdit textEditFTPGD2URL;
        private LabelControl labelControl47;
        private SimpleButton simpleButtonFTPGD2Probar;
        private TextEdit textEditFTPGD2User;
        private TextEdit textEditFTPGD2Pass;
        private LabelControl labelControl48;
        private LabelControl labelControl49;
        private GroupControl groupControlFTP;
        private TextEdit textEditFTPGD1URL;
        private LabelControl labelControl40;
        private SimpleButton simpleButtonFTPGD1Probar;
        private TextEdit textEditFTPGD1User;
        private TextEdit textEditFTPGD1Pass;
        private LabelControl labelControl45;
        private LabelControl labelControl46;
        private CheckEdit checkEditFTPGD3FTPS;
        private CheckEdit checkEditFTPGD2FTPS;
        private CheckEdit checkEditFTPGD1FTPS;
        private TextEdit textEditAliasCliente1;
        private LabelControl labelControl53;
        private TextEdit textEditAliasCliente2;
        private LabelControl labelControl54;
        private TextEdit textEditAdmin;
        private SimpleButton simpleButtonValoresDefault;
        private CheckBox checkBoxVerTarifaTipo;
        private CheckEdit checkEditServiciosAutomaticosFuenteFact;
        private CheckEdit checkEditDHAGlobales;
        private TextEdit textEditCodZonaFiscaDef;
        private LabelControl labelControl55;
        /// <summary>
        /// Designer container for the components created in InitializeComponent.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Passes DvxFormTipoEn.Nada to BaseForm; the Tag is set only after InitializeComponent has
        /// created the controls.
        /// </summary>
        public ConfiguracionForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Configuracion;
        }

        /// <summary>
        /// The order of steps matters here: the combos get their items and index 0 first, the tax
        /// handler is attached, then the record is loaded, and only after that are empty company
        /// and tax codes filled in.
        /// </summary>
        private void ConfiguracionForm_Load(object sender, EventArgs e)
        {
            CodigosSociedades.TipoListado = CualEn.Sociedades;
            CodigosGestorImpuestos.TipoListado = CualEn.Impuestos;
            TransLst = Beltatra.FACT.Tools.Herramientas.Enum2ListEnumVO<PlataformaFormularioLongitudesEn>();
            comboBoxEditPlataformaFormularios.Properties.Items.AddRange(TransLst);
            // Starts on the first enum value, which stays selected unless loading the record picks
            // another.
            comboBoxEditPlataformaFormularios.SelectedIndex = 0;
            DirEstrucLst = Beltatra.FACT.Tools.Herramientas.Enum2ListEnumVO<FacturaDirectorioEstructuraEn>();
            comboBoxEditFacturasDirEstructura.Properties.Items.AddRange(DirEstrucLst);
            comboBoxEditFacturasDirEstructura.SelectedIndex = 0;

            // Runs whenever the tax code control changes and applies the new tax at once to
            // u.c.ImpuestoGeneral, without waiting for Grabar.
            CodigosGestorImpuestos.AlCambiar += (_Codigo, _Descripcion) =>
            {
                if (ImpuBl == null) ImpuBl = new ImpuestosBLL();
                var r = ImpuBl.BuscarPorCodigo(_Codigo);
                // If the lookup fails, an error is shown and u.c.ImpuestoGeneral keeps its
                // previous value.
                if (!r.Ok)
                {
                    r.MsgE("Error al intentar al impuesto con codigo=" + _Codigo);
                    return;
                }

                u.c.ImpuestoGeneral = r.Value;
            };
            // GetEnumValues returns the enum values as an Array, so the combo items are the enum
            // values themselves rather than EnumVO wrappers as in the two combos above.
            comboBoxEditAlbaranA4Formato.Properties.Items.AddRange(typeof(AlbaranA4FormatoEn).GetEnumValues());
            comboBoxEditAlbaranA4Formato.SelectedIndex = 0;
            // Ini loads the stored record before the single-record defaults run, so those defaults
            // only fill codes that the record left blank.
            Ini();
            Ini2();
            SiSoloHayUnaSociedad();
            SiSoloHayUnaImpuesto();
        }

        /// <summary>
        ///     Cuandos se carga el sistema por primera vez para que se configuren ya los valores no vacios
        /// </summary>
        private void SiSoloHayUnaSociedad()
        {
            // An empty description means no company is selected. If the active list holds exactly
            // 1 company, its Codigo is assigned; with 0 or 2 or more the control stays empty for
            // the user to fill. The result is read through Value without checking Ok.
            if (string.IsNullOrWhiteSpace(CodigosSociedades.Descripcion))
            {
                var r = new SociedadesBLL().ListadoReducidoActivos(null);
                if (r.Value.Count == 1)
                {
                    CodigosSociedades.Valor = r.Value[0].Codigo;
                }
            }
        }

        /// <summary>
        ///     Cuandos se carga el sistema por primera vez para que se configuren ya los valores no vacios
        /// </summary>
        private void SiSoloHayUnaImpuesto()
        {
            // Same rule as SiSoloHayUnaSociedad, applied to taxes: with exactly 1 active tax its
            // Codigo becomes the control value, otherwise nothing changes.
            if (string.IsNullOrWhiteSpace(CodigosGestorImpuestos.Descripcion))
            {
                // Reuses the instance created by the change handler if it already ran.
                if (ImpuBl == null) ImpuBl = new ImpuestosBLL();
                var r = ImpuBl.ListadoReducidoActivos(null);
                if (r.Value.Count == 1)
                {
                    CodigosGestorImpuestos.Valor = r.Value[0].Codigo;
                }
            }
        }

        /// <summary>
        /// Datos needs Bl, so Bl must be created first. The result of Validar is discarded here,
        /// and Grabar calls it again and stops on false.
        /// </summary>
        private void Ini()
        {
            Uc = new UbConvert();
            Bl = new ConfiguracionesBLL();
            Datos();
            Validar();
            // Hides the base form's active checkbox on the toolbar for this window.
            checkBoxActivoBase.Visibility = BarItemVisibility.Never;
        }

        private void Ini2()
        {
            // Marking every keypress as handled blocks typing, so a printer can only be chosen
            // from the list.
            comboBoxImpresoraPapel.KeyPress += (sender, e) => { e.Handled = true; };
            comboBoxImpresoraTermica.KeyPress += (sender, e) => { e.Handled = true; };
            // The saved printer names are assigned as text before the list is filled, so a saved
            // name is shown even if that printer is no longer installed.
            comboBoxImpresoraPapel.Text = u.s.ImpresoraPapelNombre;
            comboBoxImpresoraTermica.Text = u.s.ImpresoraTermicaNombre;
            directorioCtrlExportaciones.Valor = u.s.DirectorioExportacion;
            directorioCtrlFacturas.Valor = u.s.DirectorioFacturas;
            // PrinterSettings.InstalledPrinters lists the names of the printers installed on this
            // machine. Both combos get the same list.
            foreach (string impresoraInstalada in PrinterSettings.InstalledPrinters)
            {
                comboBoxImpresoraPapel.Properties.Items.Add(impresoraInstalada);
            }

            foreach (string impresoraInstalada in PrinterSettings.InstalledPrinters)
            {
                comboBoxImpresoraTermica.Properties.Items.Add(impresoraInstalada);
            }

            checkBoxTodoEnMayusculas.Checked = u.s.MayusculasTodo;
            checkBoxAlertaEventosRegistar.Checked = u.s.AlertaEventosRegistar;
            checkBoxInformacionEventosRegistrar.Checked = u.s.InformacionEventosRegistrar;
            checkBoxColorearElGrid.Checked = u.s.ColorearElGrid;
            textEdirArticulosCodigos.Text = u.s.ArticulosMasUtilizados;
            textEdirZonasCodigos.Text = u.s.ZonasMasUtilizadas;
            // Each handler below writes its checkbox straight into u.s, so these changes take
            // effect even if the form is closed without Grabar. They are attached after the
            // initial values are assigned, so loading does not write back.
            checkBoxTodoEnMayusculas.CheckedChanged += (a, b) => { u.s.MayusculasTodo = checkBoxTodoEnMayusculas.Checked; };
            checkBoxAlertaEventosRegistar.CheckedChanged += (a, b) =>
            {
                u.s.AlertaEventosRegistar = checkBoxAlertaEventosRegistar.Checked;
            };
            checkBoxInformacionEventosRegistrar.CheckedChanged +=
                (a, b) => { u.s.InformacionEventosRegistrar = checkBoxInformacionEventosRegistrar.Checked; };
            checkBoxColorearElGrid.CheckedChanged += (a, b) => { u.s.ColorearElGrid = checkBoxColorearElGrid.Checked; };
            checkEditAjustesGrabar.CheckedChanged += (a, b) => { u.s.GridGrabarAjustes = checkEditAjustesGrabar.Checked; };
            checkEditCargarInformacionAutomaticamente.CheckedChanged +=
                (a, b) => { u.s.GridCargarInformacionAutomaticamente = checkEditCargarInformacionAutomaticamente.Checked; };
        }

        /// <summary>
        /// On success the record goes into p and Poner fills the controls from it. On failure an
        /// error is shown and p keeps its previous value, which is null on first load.
        /// </summary>
        private void Datos()
        {
            ResultVO<ConfiguracionVO> r = Bl.Buscar();

            if (r.Ok)
            {
                p = r.Value;
                Poner();
            }
            else
            {
                r.MsgE("Error al intentar buscar la configuración");
            }
        }

        public override void Grabar()
        {
            // If validation fails, nothing is saved and the SettingsGrabar call at the end is
            // skipped as well.
            if (!Validar()) return;   
            
            // The required-fields control saves its own data first. A failure there only shows a
            // message and does not stop the configuration from being saved.
            var lim = albaranCamposRequeridosCtrl1.Grabar();
            if (!lim.Ok)
            {
                lim.MsgE();
            }
            
            // Leer builds the record to store from the controls, and Bl writes it to the database.
            var r = Bl.Grabar(Leer()); // Escribe en la BD
            if (r.Ok)
            {
                // After saving, u.c.Configuracion receives p, the record loaded by Datos.
                u.c.Configuracion = p;
                // The alerts below depend on the u.s flags: each one that is set to modify weights
                // from the central or the standalone weighing machine adds a warning, and so does
                // turning off the unsaved-changes prompt.
                ProgresoVO pro = u.c.ProIni();
                if (u.s.AlbaranModificarPesosMedidasCentral) pro.AlertaAdd("Se MODIFICARAN los pesos cuando el albarán sea modificado reemplazando los pesos anteriores por los de la Cubicadora Central");
                if (u.s.AlbaranModificarPesosMedidasCubicadora) pro.AlertaAdd("Se MODIFICARAN los pesos cuando el albarán sea modificado reemplazando los pesos anteriores por los de la Cubicadora"); 
                if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios) pro.AlertaAdd("Se están desactivados todos los mensajes de alerta cuando se sale de una ventana sin que se hayan grabado los cambios");
                // Setting OK lets the caller know the configuration was saved before the form
                // closes.
                DialogResult = DialogResult.OK;
                Close();   
            }
            else
            {
                // On a failed save the form stays open, so the user can correct the data and
                // retry.
                r.MsgE("Error al intentar grabar la configuración");
            }
            
            // Runs after both a successful and a failed database save, and also after Close, so
            // the u.s changes made by the checkbox handlers are persisted in either case.
            Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }
    }
}
