/*
 * Holds the main part of the pickup editing form: the constructor, the save and print events,
 * window restore on Load, set-up in Ini and a plain control layout. The caller builds the form and
 * then calls Ini once. Ini creates the record, the business objects and the routing helper Can,
 * and wires Can's events back into the form. For a new pickup, Ini fills defaults and takes a
 * number from the counter. For an existing one, Datos loads the record, keeps a copy through
 * Clonar and fills the controls with Poner. Leer and Grabar2 in the data part then read those same
 * controls and shared fields.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Controles;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
#pragma warning disable CS0219, CS0612, CS1591
namespace Beltatra.FACT.Forms.Recogidas
{
    public partial class RecogidaForm : BaseForm
    {
        /// <summary>
        /// The pickup being edited. Ini creates it empty, Datos replaces it with the loaded record,
        /// Leer writes the controls into it in place, and Grabar2 swaps in the stored value after a
        /// successful save. It is null until Ini runs, so Poner and Leer must not be called before
        /// then.
        /// </summary>
        private RecogidaVO _Rec;
        /// <summary>
        /// Created in Ini as an empty ClienteVO.
        /// </summary>
        private ClienteVO Cli;
        /// <summary>
        /// Serves both loading by id in Datos and storing in Grabar2.
        /// </summary>
        private RecogidasBLL recBll;
        private DXErrorProvider EP;
        /// <summary>
        /// Routing helper shared with Poner and Leer. Poner seeds its origin, destination and main
        /// routing, and Leer takes CanalizacionPrincipal back from it. Its events, wired in Ini,
        /// call Leer, Origen, Destino and the two clearing methods.
        /// </summary>
        private RecogidaCanalizarControlesTools Can;
        /// <summary>
        /// Supplies the pickup number for a new pickup in Ini.
        /// </summary>
        private ContadoresBLL ConBll;
        private EstadosGridTools Rec_gtEst;
        /// <summary>
        /// The status list bound to gridControlEstados in Ini.
        /// </summary>
        private BindingList<EstadoVO> EstadosListado;
        /// <summary>
        /// Left null until the first save that needs a route lookup, where Grabar2 creates it and
        /// keeps it.
        /// </summary>
        private RutasBLL rBll;
        private RecogidaVO Clon;
        private RecogidaDireccionVO OriClon;
        private RecogidaDireccionVO DesClon;
        private TextEdit textEditExpedicion;
        private TextEdit textEditExpedicionInternacional;
        private TextEdit textEditExpedicionRecogida;
        private DateEdit dateEditFechaRecogida;
        private TextEdit textEditAgenciaCargo;
        private TextEdit textEditClienteReferencia;
        private CheckEdit checkEditGestionDestino;
        private CheckEdit checkEditGestionOrigen;
        private CheckEdit checkEditControlCon;
        private CheckEdit checkEditPODEscaneoRequerido;
        private CheckEdit checkEditPODcon;
        private TextEdit textEditRetornoCodigoBarra;
        private CheckEdit checkEditRetornoCon;
        private CheckEdit checkEditSabado;
        private TextEdit textEditReferencia;
        private CheckEdit checkEditAnulado;
        private LabelControl lblCntrlExpedicion;
        private LabelControl lblCntrlExpedicionInternacional;
        private LabelControl lblCntrlExpedicionRecogida;
        private LabelControl lblCntrlFechaEnvio;
        private LabelControl lblCntrlAgenciaCargo;
        private LabelControl lblCntrlClienteCodigo;
        private LabelControl lblCntrlDptoCodigo;
        private LabelControl lblCntrlArticuloCodigo;
        private LabelControl lblCntrlClienteReferencia;
        private LabelControl lblCntrlHoraMaxima;
        private LabelControl lblCntrlHoraMaxima2;
        private LabelControl lblCntrlHoraMinima;
        private LabelControl lblCntrlHoraMinima2;
        private LabelControl lblCntrlRetornoCodigoBarra;
        private LabelControl lblCntrlVehiculoCodigo;
        private LabelControl lblCntrlReferencia;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemGrabar;
        private Bar bar3;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItemId;
        private BarCheckItem barCheckItemActivo;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItemCreado;
        private BarStaticItem barStaticItem5;
        private BarStaticItem barStaticItemModificado;
        private BarStaticItem barStaticItemCampo;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private CodigosCtrl codigosCtrlArticulos;
        private CodigosCtrl codigosCtrlVehiculos;
        private CodigosCtrl codigosCtrlCeCos;
        private LabelControl labelControl1;
        private TimeEdit timeEditHoraMaxima2;
        private TimeEdit timeEditHoraMaxima;
        private TimeEdit timeEditHoraMinima2;
        private TimeEdit timeEditHoraMinima;
        private TextEdit textEditRuta;
        private LabelControl labelControl11;
        private TextEdit TextBoxRecogida;
        private LabelControl label15;
        private BarButtonItem barButtonItemGrabarImprimir;
        private BarButtonItem barButtonItemImprimir;
        private MsgLabelCtrl labelControlMsg;
        private BarButtonItem barButtonItemOperativa;
        private DateEditCtrl dateEditAnuladoFecha;
        internal CodigosCtrl codigosCtrlClientes;
        public CodigosCtrl codigosCtrlDptos;
        private SimpleButton simpleButtonAlbReexpedicion;
        private TextEdit textEditReexpedicion;
        private LabelControl labelControl4;
        private XtraTabControl xtraTabControlPrincipal;
        private XtraTabPage xtraTabPage1;
        private GroupControl groupControl4;
        private DireccionRecogidaCtrl direccionCtrlOrigen;
        private SimpleButton simpleButtonCargarDireccionClienteOrigen;
        private SimpleButton buttonOrigenGrabarDireccionHabitual;
        private SimpleButton buttonOrigenCargarDireccionHabitual;
        private CanalizacionCtrl canalizacionCtrlOrigen;
        private SimpleButton simpleButtonGrabar;
        private SimpleButton simpleButtonGrabarImprimir;
        private CanalizacionCtrl canalizacionCtrlDestino;
        private GroupControl groupControl3;
        private DireccionRecogidaCtrl direccionCtrlDestino;
        private SimpleButton simpleButtonCargarDireccionClienteDestino;
        private SimpleButton buttonDestinoGrabarDireccionHabitual;
        private SimpleButton buttonDestinoCargarDireccionHabitual;
        private GroupControl groupControl6;
        private LabelControl lblCntrlBultos;
        private SpinEdit spinEditLargo;
        private SpinEdit spinEditBultos;
        private LabelControl lblCntrlPeso;
        private SpinEdit spinEditReembolso;
        private LabelControl lblCntrlAlto;
        private SpinEdit spinEditPeso;
        private LabelControl lblCntrlAncho;
        private LabelControl lblCntrlReembolso;
        private LabelControl lblCntrlLargo;
        private SpinEdit spinEditAlto;
        private LabelControl lblCntrlReembolsoComisionCargoDestino;
        private SpinEdit spinEditReembolsoComisionCargoDestino;
        private SpinEdit spinEditAncho;
        private SpinEdit spinEditValorMercancia;
        private LabelControl lblCntrlValorMercancia;
        private LabelControl lblCntrlPortesDebidosValor;
        private SpinEdit spinEditPortesDebidosValor;
        private SpinEdit spinEditAnticipo;
        private LabelControl lblCntrlAnticipo;
        private SpinEdit spinEditDuaValor;
        private LabelControl lblCntrlDuaValor;
        private XtraTabPage xtraTabPage2;
        public GridControl gridControlEstados;
        public GridView gridViewEstados;
        private GridColumn colAlbaran1;
        private GridColumn colEstado;
        private GridColumn colEstadoFecha;
        private GridColumn colEstadoDetalle;
        private GridColumn colId1;
        private GridColumn colCreado;
        private GridColumn colModificado;
        private GridColumn colActivo;
        private GridColumn colGUID;
        private GridColumn colEstadoCentral;
        private GroupControl groupControl1;
        private TextEdit textEditEstadoCentral;
        private TextEdit textEditEstadoActual;
        private TextEdit textEditEstadoFecha;
        private TextEdit textEditEstadoActualDetalle;
        private GridView gridView1;
        private BarSubItem barSubItem1;
        private BarSubItem barSubItem2;
        private BarSubItem barSubItemAdjuntos;
        private BarButtonItem barButtonItemAdjuntarDocumentos;
        private BarButtonItem barButtonItemVerAdjuntos;
        private BarButtonItem barButtonItem1;
        private SimpleButton simpleButtonAgregarEstado;
        private SimpleButton ButtonActualizarEstados;
        private XtraTabPage xtraTabPage3;
        private LabelControl labelControl2;
        private MemoEdit textEditAlbaranesAsociados;
        private SimpleButton simpleButtonModificarExpRecogida;
        private SimpleButton simpleButtonModificarExpEnvio;
        private TextEdit textEditExpEnvio;
        private LabelControl labelControl13;
        private TextEdit textEditExpRecogida;
        private LabelControl labelControl3;
        private TextEdit textEditUsuario;
        private LabelControl labelControl26;
        private TextEdit textEditOrigenDeDatos;
        private LabelControl labelControl25;
        private TextEdit textEditCodigoSeguimiento;
        private LabelControl labelControl24;
        private SimpleButton simpleButtonEnvioAsociadoGenerar;
        private TextEdit textEditEnvioAsociado;
        private LabelControl labelControl5;
        private SimpleButton simpleButtonCalculadoraBultosMedidas;
        private SimpleButton simpleButtonModificarExpPreasignada;
        private TextEdit textEditAlbaranPreasignado;
        private LabelControl labelControl20;
        private GroupControl groupControlTransaccionIris;
        private TextEdit textEditIrisTotal;
        private LabelControl labelControl14;
        private TextEdit textEditIrisImpuestos;
        private LabelControl labelControl12;
        private TextEdit textEditIrisBaseImponible;
        private LabelControl labelControl10;
        private TextEdit textEditIrisFechaTransaccion;
        private LabelControl labelControl9;
        private TextEdit textEditIrisTransaccion;
        private LabelControl labelControl8;
        private TextEdit textEditIrisPlataforma;
        private LabelControl labelControl7;
        private TextEdit textEditIrisUsuario;
        private LabelControl labelControl6;
        private TextEdit textEditExpOrigen;
        private LabelControl labelControl15;
        private BindingSource estadoVOBindingSource;
        private GridColumn colUsuarioCodigo;
        private CheckEdit checkEditEsDistribucion;
        private CodigosCtrl codigosCtrlMensajero;
        private LabelControl label1;
        private CodigosCtrl codigosCtrlMensajeroEntrega;
        private CodigosCtrl codigosCtrlMensajeroRecogida;
        private LabelControl labelControl33;
        private LabelControl labelControl16;
        private BarButtonItem barButtonItemGenerarAlbaranes;
        /// <summary>
        /// Set by Ini from its argument and used by Datos to load the record. Values below 1 mean a
        /// new pickup, so Datos is not called for them.
        /// </summary>
        private long Id = 0;
        /// <summary>
        /// Ini applies this date to both the record and the date editor of a new pickup.
        /// </summary>
        private DateTime FechaNuevaRecogida = DateTime.Now;
        /// <summary>
        /// Owns the bar manager and the binding source created in InitializeComponent.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The constructor builds only the controls. No record, business object or handler from Ini
        /// exists until Ini is called.
        /// </summary>
        public RecogidaForm() : base(DvxFormTipoEn.Complejo)
        {
            this.InitializeComponent();
            // Set after InitializeComponent, so it is in place before any handler of the form can
            // run.
            Tag = PesonaVentanaEn.Recogidas;
        }

        public event Action<bool> AlImprimir;

        /// <summary>
        /// Raised by Grabar2 with the stored record, and only after a successful save. It is not
        /// raised when validation or storing fails.
        /// </summary>
        public event Action<RecogidaVO> AlGrabar;

        /// <summary>
        /// Wired as the form's Load handler at the end of InitializeComponent.
        /// </summary>
        private void RecogidaForm_Load(object sender, EventArgs e)
        {
            // In the designer the saved window settings are not read.
            if ((this.Site != null && this.Site.DesignMode) == true) return;
            // The saved size and position are applied first, and then the two checks below correct
            // them.
            this.Size = u.s.VenRecogidaSolicitud.Tamano;
            this.Location = u.s.VenRecogidaSolicitud.Ubicacion;
            // A saved height below 60 is treated as unusable, and the default 1093 x 691 is used.
            if (this.Size.Height < 60)
            {
                // For example, a saved size of 800 x 40 becomes 1093 x 691. A saved height of 60
                // or more is kept as it is.
                this.Size = new Size(1093, 691);
            }
            // A negative saved position moves the window to the top-left corner. This also happens
            // for a window last placed on a screen left of or above the primary one.
            if (this.Location.X < 0 || this.Location.Y < 0)
            {
                // For example, a saved position of (-8, 120) becomes (0, 0). Both coordinates are
                // reset even if only one of them is negative.
                this.Location = new Point(0, 0);
            }

            // Only the origin address control hides its identification-required check box. The
            // destination control keeps its own.
            direccionCtrlOrigen.checkEditIdentificacionRequerida.Visible = false;
        }

        /// <summary>
        /// Sets up a form for an existing pickup (_Id of 1 or more) or a new one (_Id below 1).
        /// Call it once per form: each call adds the client and department change handlers again,
        /// so a second call would run them twice.
        /// </summary>
        public void Ini(long _Id, DateTime? _FechaNuevaRecogida = null)
        {
            // A null date is replaced by the time of this call. This value overrides the one the
            // field got when the form was built.
            FechaNuevaRecogida = _FechaNuevaRecogida == null ? DateTime.Now : (DateTime)_FechaNuevaRecogida;
            // Every helper below is created anew here. Datos, Leer and the routing handlers all
            // depend on these instances.
            this.Id = _Id;
            this._Rec = new RecogidaVO();
            this.Cli = new ClienteVO();
            this.recBll = new RecogidasBLL();
            this.ConBll = new ContadoresBLL();
            this.EP = new DXErrorProvider();
            this.Can = new RecogidaCanalizarControlesTools();
            // The flag passed to Ini tells the origin address control (true) from the destination
            // one (false).
            this.direccionCtrlOrigen.Ini(true);
            this.direccionCtrlDestino.Ini(false);
            // Can is initialised with both address controls before its events are subscribed.
            this.Can.Ini(this.direccionCtrlOrigen, this.direccionCtrlDestino, this, -1);
            this.Can.AlLeerInformacion += () =>
            {
                // Before each routing run, the router gets a fresh read of the form's current
                // values through Leer.
                this.Can.Rec = this.Leer();
            };
            // A routing result for the destination goes to Destino, with the routing found and the
            // agency in charge.
            this.Can.AlCanalizarDestino += (CanalizacionVO _o, AgenciaRutaVO _AgeCargo) =>
            {
                this.Destino(_o, _AgeCargo);
            };
            this.Can.AlCanalizarOrigen += (CanalizacionVO _o, AgenciaRutaVO _AgeCargo) =>
            {
                this.Origen(_o, _AgeCargo);
            };
            // When no origin routing is found, only a message is shown. The user is told to check
            // the postal code, and nothing is cleared here.
            this.Can.AlNoHaberCanalizacionOrigen += (string _o) =>
            {
                XtraMessageBox.Show(_o + "\r\n\r\nComprueba los datos de código postal y llévala en la casilla 'Origen' en Datos Habituales.", u.s.AlbaranRecogida.TituloForm, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            };
            this.Can.AlNoHaberCanalizacionDestino += (string _o) =>
            {
                // Automatic re-forwarding is offered only when an origin agency is set, a route
                // code is present and no re-forwarding delivery note exists yet. Otherwise the
                // user can only correct the postal code.
                if (_Rec.AgeOrigen != null && _Rec.RutaCodigo != 0 && _Rec.ReexpedicionAlbaranNumero==0)
                {
                    // The destination is cleared before the question is asked, so it stays empty
                    // even if the user answers No.
                    LimpiarDestino();
                    // The message shows the routing text followed by the route code. For route 12
                    // it ends with "...AGENCIA:", a line break, "12" and then the question.
                    DialogResult j = XtraMessageBox.Show(_o + " en el código de ruta de AGENCIA:\r\n" + _Rec.RutaCodigo.ToString() + "\r\n\r\n¿Desea hacer una reexpedición automática?", u.s.AlbaranRecogida.TituloForm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (j != DialogResult.Yes)
                        return;
                    // The re-forwarding form opens only if generation succeeds. On failure the
                    // error is shown and the destination remains cleared.
                    ResultVO r = GeneraReexpedicion();
                    if (!r.Ok)
                        r.MsgE(r.Message);
                    else
                        AbrirReexpedicion();
                }
                else XtraMessageBox.Show(_o + "\r\n\r\nNo es posible continuar con el albaran de reexpedición.\r\nUse [Canalizar CP] para modificar el código postal o prueba a recuperar albarán en modo oscuro para localizar y cerrar el albarán activo que está en curso", u.s.AlbaranRecogida.TituloForm, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            };
            // Clearing is delegated to the form, so Can itself does not touch the origin controls.
            this.Can.AlLimpiarCanalizacionOrigen += () =>
            {
                this.LimpiarOrigen();
            };
            this.Can.AlLimpiarCanalizacionDestino += () =>
            {
                this.LimpiarDestino();
            };
            // The two routing controls share a type; this flag is what tells them apart.
            this.canalizacionCtrlDestino.Origen = false;
            this.canalizacionCtrlOrigen.Origen = true;

            // Each lookup control is told which list it serves. The two that share a meaning,
            // clients and departments, are linked by the handlers wired next.
            this.codigosCtrlClientes.TipoListado = Ctrls.CualEn.Clientes;
            this.codigosCtrlDptos.TipoListado = Ctrls.CualEn.Departamentos;
            this.codigosCtrlCeCos.TipoListado = Ctrls.CualEn.CeCos;
            this.codigosCtrlArticulos.TipoListado = Ctrls.CualEn.ArticulosPuente;
            this.codigosCtrlVehiculos.TipoListado = Ctrls.CualEn.Vehiculos;

            // Changes to the client and the department run form handlers. Poner sets the
            // department filter from the client code directly, so a loaded record also gets a
            // filtered department list.
            this.codigosCtrlClientes.AlCambiar += this.codigosCtrlCliente_Cambio;
            this.codigosCtrlDptos.AlCambiar += this.CodigosCtrlDepartamentos_AlCambiar;

            // The status list and the grid helper start empty for both new and existing pickups.
            this.EstadosListado = new BindingList<EstadoVO>();
            this.Rec_gtEst = new EstadosGridTools();
            // The grid is bound to the list itself, so items added to EstadosListado later appear
            // without rebinding.
            this.gridControlEstados.DataSource = this.EstadosListado;
            // Zero and negative ids both mean a new pickup.
            if (_Id < 1)
            {
                // The record keeps the full time here. Leer later keeps only the date part taken
                // from the editor, so the time is lost on the first read.
                this._Rec.FechaRecogida = FechaNuevaRecogida;
                this.dateEditFechaRecogida.DateTime = FechaNuevaRecogida;
                // The date part is fixed at 1 Jan 2000; only the time of day differs. The defaults
                // give two windows, 09:00–13:00 and 15:00–18:00.
                this.timeEditHoraMinima.EditValue = new DateTime(2000, 1, 1, 9, 0, 0);
                this.timeEditHoraMaxima.EditValue = new DateTime(2000, 1, 1, 13, 0, 0);
                this.timeEditHoraMinima2.EditValue = new DateTime(2000, 1, 1, 15, 0, 0);
                this.timeEditHoraMaxima2.EditValue = new DateTime(2000, 1, 1, 18, 0, 0);
                // A new pickup is recorded under the user of the current session.
                this._Rec.UsuarioCodigo = u.c.Usuario.Codigo;
                // A new pickup starts with one package.
                this.spinEditBultos.EditValue = 1;
                // A new pickup takes its number from the counter. If that fails, the method
                // returns here, so the tab selection and message label set-up at the end of Ini
                // are not run for this form.
                ResultVO<long> r = this.ConBll.RecogidaContadorObtener();
                if (!r.Ok)
                {
                    r.MsgE();
                    return;
                }
                // The counter value becomes the pickup number. Leer never reads TextBoxRecogida
                // back, so editing that box does not change the number.
                this._Rec.Recogida = r.Value;
                // The counter value is shown in the same format as delivery note numbers
                // (u.AlbaranString).
                this.TextBoxRecogida.Text = this._Rec.Recogida.ToString(u.AlbaranString);
                // For a new pickup, the annulment date starts at 1 Jan 1900 instead of being left
                // empty.
                this.dateEditAnuladoFecha.Value(new DateTime(1900, 1, 1));
                // New pickups entered here are marked as coming from the application.
                this._Rec.FuenteDeDatos = FuenteDeDatosEn.App;
            }
            else
            {
                this.Datos();
            }
            // For an existing pickup, this runs even when Datos fails, so the form opens on the
            // first tab with empty controls.
            this.xtraTabControlPrincipal.SelectedTabPageIndex = 0;
            // The message label is tied to the client lookup control.
            this.labelControlMsg.Ini(codigosCtrlClientes);
        }

        /// <summary>
        /// Loads the pickup for Id. On failure only a message is shown, and _Rec stays the empty
        /// RecogidaVO created in Ini.
        /// </summary>
        private void Datos()
        {
            // A failed load leaves Id and the empty record in place, so a later save would work on
            // that empty record.
            ResultVO<RecogidaVO> r = this.recBll.BuscarPorId(this.Id);
            if (!r.Ok)
                XtraMessageBox.Show(r.Message, u.s.AlbaranRecogida.TituloForm, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                // The loaded record replaces the empty one from Ini, and Leer writes into this
                // instance from then on.
                this._Rec = r.Value;
                // The loaded record is copied before Poner fills the controls, so the copy holds
                // the values as read, not as later edited.
                this.Clonar(_Rec);
                this.Poner();
            }
        }

        #region Designer
        /// <summary>
        /// The form's controls, in a plain layout (its designer piece is not part of the sources).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textEditExpedicion = new TextEdit();
            this.textEditExpedicionInternacional = new TextEdit();
            this.textEditExpedicionRecogida = new TextEdit();
            this.dateEditFechaRecogida = new DateEdit();
            this.textEditAgenciaCargo = new TextEdit();
            this.textEditClienteReferencia = new TextEdit();
            this.checkEditGestionDestino = new CheckEdit();
            this.checkEditGestionOrigen = new CheckEdit();
            this.checkEditControlCon = new CheckEdit();
            this.checkEditPODEscaneoRequerido = new CheckEdit();
            this.checkEditPODcon = new CheckEdit();
            this.textEditRetornoCodigoBarra = new TextEdit();
            this.checkEditRetornoCon = new CheckEdit();
            this.checkEditSabado = new CheckEdit();
            this.textEditReferencia = new TextEdit();
            this.checkEditAnulado = new CheckEdit();
            this.lblCntrlExpedicion = new LabelControl();
            this.lblCntrlExpedicionInternacional = new LabelControl();
            this.lblCntrlExpedicionRecogida = new LabelControl();
            this.lblCntrlFechaEnvio = new LabelControl();
            this.lblCntrlAgenciaCargo = new LabelControl();
            this.lblCntrlClienteCodigo = new LabelControl();
            this.lblCntrlDptoCodigo = new LabelControl();
            this.lblCntrlArticuloCodigo = new LabelControl();
            this.lblCntrlClienteReferencia = new LabelControl();
            this.lblCntrlHoraMaxima = new LabelControl();
            this.lblCntrlHoraMaxima2 = new LabelControl();
            this.lblCntrlHoraMinima = new LabelControl();
            this.lblCntrlHoraMinima2 = new LabelControl();
            this.lblCntrlRetornoCodigoBarra = new LabelControl();
            this.lblCntrlVehiculoCodigo = new LabelControl();
            this.lblCntrlReferencia = new LabelControl();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barButtonItemGrabar = new BarButtonItem();
            this.bar3 = new Bar();
            this.barStaticItem1 = new BarStaticItem();
            this.barStaticItemId = new BarStaticItem();
            this.barCheckItemActivo = new BarCheckItem();
            this.barStaticItem3 = new BarStaticItem();
            this.barStaticItemCreado = new BarStaticItem();
            this.barStaticItem5 = new BarStaticItem();
            this.barStaticItemModificado = new BarStaticItem();
            this.barStaticItemCampo = new BarStaticItem();
            this.barDockControl1 = new BarDockControl();
            this.barDockControl2 = new BarDockControl();
            this.barDockControl3 = new BarDockControl();
            this.barDockControl4 = new BarDockControl();
            this.codigosCtrlArticulos = new CodigosCtrl();
            this.codigosCtrlVehiculos = new CodigosCtrl();
            this.codigosCtrlCeCos = new CodigosCtrl();
            this.labelControl1 = new LabelControl();
            this.timeEditHoraMaxima2 = new TimeEdit();
            this.timeEditHoraMaxima = new TimeEdit();
            this.timeEditHoraMinima2 = new TimeEdit();
            this.timeEditHoraMinima = new TimeEdit();
            this.textEditRuta = new TextEdit();
            this.labelControl11 = new LabelControl();
            this.TextBoxRecogida = new TextEdit();
            this.label15 = new LabelControl();
            this.barButtonItemGrabarImprimir = new BarButtonItem();
            this.barButtonItemImprimir = new BarButtonItem();
            this.labelControlMsg = new MsgLabelCtrl();
            this.barButtonItemOperativa = new BarButtonItem();
            this.dateEditAnuladoFecha = new DateEditCtrl();
            this.codigosCtrlClientes = new CodigosCtrl();
            this.codigosCtrlDptos = new CodigosCtrl();
            this.simpleButtonAlbReexpedicion = new SimpleButton();
            this.textEditReexpedicion = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.xtraTabControlPrincipal = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.groupControl4 = new GroupControl();
            this.direccionCtrlOrigen = new DireccionRecogidaCtrl();
            this.simpleButtonCargarDireccionClienteOrigen = new SimpleButton();
            this.buttonOrigenGrabarDireccionHabitual = new SimpleButton();
            this.buttonOrigenCargarDireccionHabitual = new SimpleButton();
            this.canalizacionCtrlOrigen = new CanalizacionCtrl();
            this.simpleButtonGrabar = new SimpleButton();
            this.simpleButtonGrabarImprimir = new SimpleButton();
            this.canalizacionCtrlDestino = new CanalizacionCtrl();
            this.groupControl3 = new GroupControl();
            this.direccionCtrlDestino = new DireccionRecogidaCtrl();
            this.simpleButtonCargarDireccionClienteDestino = new SimpleButton();
            this.buttonDestinoGrabarDireccionHabitual = new SimpleButton();
            this.buttonDestinoCargarDireccionHabitual = new SimpleButton();
            this.groupControl6 = new GroupControl();
            this.lblCntrlBultos = new LabelControl();
            this.spinEditLargo = new SpinEdit();
            this.spinEditBultos = new SpinEdit();
            this.lblCntrlPeso = new LabelControl();
            this.spinEditReembolso = new SpinEdit();
            this.lblCntrlAlto = new LabelControl();
            this.spinEditPeso = new SpinEdit();
            this.lblCntrlAncho = new LabelControl();
            this.lblCntrlReembolso = new LabelControl();
            this.lblCntrlLargo = new LabelControl();
            this.spinEditAlto = new SpinEdit();
            this.lblCntrlReembolsoComisionCargoDestino = new LabelControl();
            this.spinEditReembolsoComisionCargoDestino = new SpinEdit();
            this.spinEditAncho = new SpinEdit();
            this.spinEditValorMercancia = new SpinEdit();
            this.lblCntrlValorMercancia = new LabelControl();
            this.lblCntrlPortesDebidosValor = new LabelControl();
            this.spinEditPortesDebidosValor = new SpinEdit();
            this.spinEditAnticipo = new SpinEdit();
            this.lblCntrlAnticipo = new LabelControl();
            this.spinEditDuaValor = new SpinEdit();
            this.lblCntrlDuaValor = new LabelControl();
            this.xtraTabPage2 = new XtraTabPage();
            this.gridControlEstados = new GridControl();
            this.gridViewEstados = new GridView();
            this.colAlbaran1 = new GridColumn();
            this.colEstado = new GridColumn();
            this.colEstadoFecha = new GridColumn();
            this.colEstadoDetalle = new GridColumn();
            this.colId1 = new GridColumn();
            this.colCreado = new GridColumn();
            this.colModificado = new GridColumn();
            this.colActivo = new GridColumn();
            this.colGUID = new GridColumn();
            this.colEstadoCentral = new GridColumn();
            this.groupControl1 = new GroupControl();
            this.textEditEstadoCentral = new TextEdit();
            this.textEditEstadoActual = new TextEdit();
            this.textEditEstadoFecha = new TextEdit();
            this.textEditEstadoActualDetalle = new TextEdit();
            this.gridView1 = new GridView();
            this.barSubItem1 = new BarSubItem();
            this.barSubItem2 = new BarSubItem();
            this.barSubItemAdjuntos = new BarSubItem();
            this.barButtonItemAdjuntarDocumentos = new BarButtonItem();
            this.barButtonItemVerAdjuntos = new BarButtonItem();
            this.barButtonItem1 = new BarButtonItem();
            this.simpleButtonAgregarEstado = new SimpleButton();
            this.ButtonActualizarEstados = new SimpleButton();
            this.xtraTabPage3 = new XtraTabPage();
            this.labelControl2 = new LabelControl();
            this.textEditAlbaranesAsociados = new MemoEdit();
            this.simpleButtonModificarExpRecogida = new SimpleButton();
            this.simpleButtonModificarExpEnvio = new SimpleButton();
            this.textEditExpEnvio = new TextEdit();
            this.labelControl13 = new LabelControl();
            this.textEditExpRecogida = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.textEditUsuario = new TextEdit();
            this.labelControl26 = new LabelControl();
            this.textEditOrigenDeDatos = new TextEdit();
            this.labelControl25 = new LabelControl();
            this.textEditCodigoSeguimiento = new TextEdit();
            this.labelControl24 = new LabelControl();
            this.simpleButtonEnvioAsociadoGenerar = new SimpleButton();
            this.textEditEnvioAsociado = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.simpleButtonCalculadoraBultosMedidas = new SimpleButton();
            this.simpleButtonModificarExpPreasignada = new SimpleButton();
            this.textEditAlbaranPreasignado = new TextEdit();
            this.labelControl20 = new LabelControl();
            this.groupControlTransaccionIris = new GroupControl();
            this.textEditIrisTotal = new TextEdit();
            this.labelControl14 = new LabelControl();
            this.textEditIrisImpuestos = new TextEdit();
            this.labelControl12 = new LabelControl();
            this.textEditIrisBaseImponible = new TextEdit();
            this.labelControl10 = new LabelControl();
            this.textEditIrisFechaTransaccion = new TextEdit();
            this.labelControl9 = new LabelControl();
            this.textEditIrisTransaccion = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.textEditIrisPlataforma = new TextEdit();
            this.labelControl7 = new LabelControl();
            this.textEditIrisUsuario = new TextEdit();
            this.labelControl6 = new LabelControl();
            this.textEditExpOrigen = new TextEdit();
            this.labelControl15 = new LabelControl();
            this.estadoVOBindingSource = new BindingSource(this.components);
            this.colUsuarioCodigo = new GridColumn();
            this.checkEditEsDistribucion = new CheckEdit();
            this.codigosCtrlMensajero = new CodigosCtrl();
            this.label1 = new LabelControl();
            this.codigosCtrlMensajeroEntrega = new CodigosCtrl();
            this.codigosCtrlMensajeroRecogida = new CodigosCtrl();
            this.labelControl33 = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.barButtonItemGenerarAlbaranes = new BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoVOBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar3 });
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItemGrabar, this.barStaticItem1, this.barStaticItemId, this.barCheckItemActivo, this.barStaticItem3, this.barStaticItemCreado, this.barStaticItem5, this.barStaticItemModificado, this.barStaticItemCampo, this.barButtonItemGrabarImprimir, this.barButtonItemImprimir, this.barButtonItemOperativa, this.barSubItem1, this.barSubItem2, this.barSubItemAdjuntos, this.barButtonItemAdjuntarDocumentos, this.barButtonItemVerAdjuntos, this.barButtonItem1, this.barButtonItemGenerarAlbaranes });
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.StatusBar = this.bar3;
            this.barSubItemAdjuntos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdjuntarDocumentos), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVerAdjuntos) });
            this.bar1.BarName = "bar1";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGrabar), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGrabarImprimir), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOperativa), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAdjuntos), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGenerarAlbaranes) });
            this.bar3.BarName = "bar3";
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId), new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo) });
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barCheckItemActivo.Caption = "Activo";
            this.barButtonItemGrabarImprimir.Caption = "Grabar Imprimir";
            this.barButtonItemImprimir.Caption = "Imprimir";
            this.barButtonItemOperativa.Caption = "Operativa";
            this.barSubItem1.Caption = "";
            this.barSubItem2.Caption = "";
            this.barSubItemAdjuntos.Caption = "Adjuntos";
            this.barButtonItemAdjuntarDocumentos.Caption = "Adjuntar Documentos";
            this.barButtonItemVerAdjuntos.Caption = "Ver Adjuntos";
            this.barButtonItem1.Caption = "";
            this.barButtonItemGenerarAlbaranes.Caption = "Generar Albaranes";
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Manager = this.barManager1;
            // 
            // Plain layout: the fields of each tab page (or of the form) one under another,
            // wrapping into columns, each editor under its caption.
            // 
            var flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            flowLayoutPanel1.Height = 260;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.WrapContents = true;
            var flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel2.AutoScroll = true;
            flowLayoutPanel2.WrapContents = true;
            var flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel3.AutoScroll = true;
            flowLayoutPanel3.WrapContents = true;
            var flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel4.AutoScroll = true;
            flowLayoutPanel4.WrapContents = true;
            this.lblCntrlExpedicion.Text = "Expedicion";
            flowLayoutPanel1.Controls.Add(this.lblCntrlExpedicion);
            this.textEditExpedicion.Size = new System.Drawing.Size(250, 20);
            this.textEditExpedicion.Name = "textEditExpedicion";
            flowLayoutPanel1.Controls.Add(this.textEditExpedicion);
            this.lblCntrlExpedicionInternacional.Text = "Expedicion Internacional";
            flowLayoutPanel1.Controls.Add(this.lblCntrlExpedicionInternacional);
            this.textEditExpedicionInternacional.Size = new System.Drawing.Size(250, 20);
            this.textEditExpedicionInternacional.Name = "textEditExpedicionInternacional";
            flowLayoutPanel1.Controls.Add(this.textEditExpedicionInternacional);
            this.lblCntrlExpedicionRecogida.Text = "Expedicion Recogida";
            flowLayoutPanel1.Controls.Add(this.lblCntrlExpedicionRecogida);
            this.textEditExpedicionRecogida.Size = new System.Drawing.Size(250, 20);
            this.textEditExpedicionRecogida.Name = "textEditExpedicionRecogida";
            flowLayoutPanel1.Controls.Add(this.textEditExpedicionRecogida);
            this.lblCntrlFechaEnvio.Text = "Fecha Recogida";
            flowLayoutPanel1.Controls.Add(this.lblCntrlFechaEnvio);
            this.dateEditFechaRecogida.Size = new System.Drawing.Size(250, 20);
            this.dateEditFechaRecogida.Name = "dateEditFechaRecogida";
            flowLayoutPanel1.Controls.Add(this.dateEditFechaRecogida);
            this.lblCntrlAgenciaCargo.Text = "Agencia Cargo";
            flowLayoutPanel1.Controls.Add(this.lblCntrlAgenciaCargo);
            this.textEditAgenciaCargo.Size = new System.Drawing.Size(250, 20);
            this.textEditAgenciaCargo.Name = "textEditAgenciaCargo";
            flowLayoutPanel1.Controls.Add(this.textEditAgenciaCargo);
            this.lblCntrlClienteCodigo.Text = "Cliente Referencia";
            flowLayoutPanel1.Controls.Add(this.lblCntrlClienteCodigo);
            this.textEditClienteReferencia.Size = new System.Drawing.Size(250, 20);
            this.textEditClienteReferencia.Name = "textEditClienteReferencia";
            flowLayoutPanel1.Controls.Add(this.textEditClienteReferencia);
            this.checkEditGestionDestino.Size = new System.Drawing.Size(250, 20);
            this.checkEditGestionDestino.Text = "Gestion Destino";
            this.checkEditGestionDestino.Name = "checkEditGestionDestino";
            flowLayoutPanel1.Controls.Add(this.checkEditGestionDestino);
            this.checkEditGestionOrigen.Size = new System.Drawing.Size(250, 20);
            this.checkEditGestionOrigen.Text = "Gestion Origen";
            this.checkEditGestionOrigen.Name = "checkEditGestionOrigen";
            flowLayoutPanel1.Controls.Add(this.checkEditGestionOrigen);
            this.checkEditControlCon.Size = new System.Drawing.Size(250, 20);
            this.checkEditControlCon.Text = "Control Con";
            this.checkEditControlCon.Name = "checkEditControlCon";
            flowLayoutPanel1.Controls.Add(this.checkEditControlCon);
            this.checkEditPODEscaneoRequerido.Size = new System.Drawing.Size(250, 20);
            this.checkEditPODEscaneoRequerido.Text = "PODEscaneo Requerido";
            this.checkEditPODEscaneoRequerido.Name = "checkEditPODEscaneoRequerido";
            flowLayoutPanel1.Controls.Add(this.checkEditPODEscaneoRequerido);
            this.checkEditPODcon.Size = new System.Drawing.Size(250, 20);
            this.checkEditPODcon.Text = "PODcon";
            this.checkEditPODcon.Name = "checkEditPODcon";
            flowLayoutPanel1.Controls.Add(this.checkEditPODcon);
            this.lblCntrlDptoCodigo.Text = "Retorno Codigo Barra";
            flowLayoutPanel1.Controls.Add(this.lblCntrlDptoCodigo);
            this.textEditRetornoCodigoBarra.Size = new System.Drawing.Size(250, 20);
            this.textEditRetornoCodigoBarra.Name = "textEditRetornoCodigoBarra";
            flowLayoutPanel1.Controls.Add(this.textEditRetornoCodigoBarra);
            this.checkEditRetornoCon.Size = new System.Drawing.Size(250, 20);
            this.checkEditRetornoCon.Text = "Retorno Con";
            this.checkEditRetornoCon.Name = "checkEditRetornoCon";
            flowLayoutPanel1.Controls.Add(this.checkEditRetornoCon);
            this.checkEditSabado.Size = new System.Drawing.Size(250, 20);
            this.checkEditSabado.Text = "Sabado";
            this.checkEditSabado.Name = "checkEditSabado";
            flowLayoutPanel1.Controls.Add(this.checkEditSabado);
            this.lblCntrlArticuloCodigo.Text = "Referencia";
            flowLayoutPanel1.Controls.Add(this.lblCntrlArticuloCodigo);
            this.textEditReferencia.Size = new System.Drawing.Size(250, 20);
            this.textEditReferencia.Name = "textEditReferencia";
            flowLayoutPanel1.Controls.Add(this.textEditReferencia);
            this.checkEditAnulado.Size = new System.Drawing.Size(250, 20);
            this.checkEditAnulado.Text = "Anulado";
            this.checkEditAnulado.Name = "checkEditAnulado";
            flowLayoutPanel1.Controls.Add(this.checkEditAnulado);
            this.lblCntrlClienteReferencia.Text = "Articulos";
            flowLayoutPanel1.Controls.Add(this.lblCntrlClienteReferencia);
            this.codigosCtrlArticulos.Name = "codigosCtrlArticulos";
            flowLayoutPanel1.Controls.Add(this.codigosCtrlArticulos);
            this.lblCntrlHoraMaxima.Text = "Vehiculos";
            flowLayoutPanel1.Controls.Add(this.lblCntrlHoraMaxima);
            this.codigosCtrlVehiculos.Name = "codigosCtrlVehiculos";
            flowLayoutPanel1.Controls.Add(this.codigosCtrlVehiculos);
            this.lblCntrlHoraMaxima2.Text = "Ce Cos";
            flowLayoutPanel1.Controls.Add(this.lblCntrlHoraMaxima2);
            this.codigosCtrlCeCos.Name = "codigosCtrlCeCos";
            flowLayoutPanel1.Controls.Add(this.codigosCtrlCeCos);
            this.lblCntrlHoraMinima.Text = "Hora Maxima";
            flowLayoutPanel1.Controls.Add(this.lblCntrlHoraMinima);
            this.timeEditHoraMaxima2.Size = new System.Drawing.Size(250, 20);
            this.timeEditHoraMaxima2.Name = "timeEditHoraMaxima2";
            flowLayoutPanel1.Controls.Add(this.timeEditHoraMaxima2);
            this.lblCntrlHoraMinima2.Text = "Hora Maxima";
            flowLayoutPanel1.Controls.Add(this.lblCntrlHoraMinima2);
            this.timeEditHoraMaxima.Size = new System.Drawing.Size(250, 20);
            this.timeEditHoraMaxima.Name = "timeEditHoraMaxima";
            flowLayoutPanel1.Controls.Add(this.timeEditHoraMaxima);
            this.lblCntrlRetornoCodigoBarra.Text = "Hora Minima";
            flowLayoutPanel1.Controls.Add(this.lblCntrlRetornoCodigoBarra);
            this.timeEditHoraMinima2.Size = new System.Drawing.Size(250, 20);
            this.timeEditHoraMinima2.Name = "timeEditHoraMinima2";
            flowLayoutPanel1.Controls.Add(this.timeEditHoraMinima2);
            this.lblCntrlVehiculoCodigo.Text = "Hora Minima";
            flowLayoutPanel1.Controls.Add(this.lblCntrlVehiculoCodigo);
            this.timeEditHoraMinima.Size = new System.Drawing.Size(250, 20);
            this.timeEditHoraMinima.Name = "timeEditHoraMinima";
            flowLayoutPanel1.Controls.Add(this.timeEditHoraMinima);
            this.lblCntrlReferencia.Text = "Ruta";
            flowLayoutPanel1.Controls.Add(this.lblCntrlReferencia);
            this.textEditRuta.Size = new System.Drawing.Size(250, 20);
            this.textEditRuta.Name = "textEditRuta";
            flowLayoutPanel1.Controls.Add(this.textEditRuta);
            this.labelControl1.Text = "Recogida";
            flowLayoutPanel1.Controls.Add(this.labelControl1);
            this.TextBoxRecogida.Size = new System.Drawing.Size(250, 20);
            this.TextBoxRecogida.Name = "TextBoxRecogida";
            flowLayoutPanel1.Controls.Add(this.TextBoxRecogida);
            this.labelControlMsg.Name = "labelControlMsg";
            flowLayoutPanel1.Controls.Add(this.labelControlMsg);
            this.labelControl11.Text = "Anulado Fecha";
            flowLayoutPanel1.Controls.Add(this.labelControl11);
            this.dateEditAnuladoFecha.Name = "dateEditAnuladoFecha";
            flowLayoutPanel1.Controls.Add(this.dateEditAnuladoFecha);
            this.label15.Text = "Clientes";
            flowLayoutPanel1.Controls.Add(this.label15);
            this.codigosCtrlClientes.Name = "codigosCtrlClientes";
            flowLayoutPanel1.Controls.Add(this.codigosCtrlClientes);
            this.labelControl4.Text = "Dptos";
            flowLayoutPanel1.Controls.Add(this.labelControl4);
            this.codigosCtrlDptos.Name = "codigosCtrlDptos";
            flowLayoutPanel1.Controls.Add(this.codigosCtrlDptos);
            this.simpleButtonAlbReexpedicion.Text = "Alb Reexpedicion";
            this.simpleButtonAlbReexpedicion.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonAlbReexpedicion.Name = "simpleButtonAlbReexpedicion";
            flowLayoutPanel1.Controls.Add(this.simpleButtonAlbReexpedicion);
            this.lblCntrlBultos.Text = "Reexpedicion";
            flowLayoutPanel1.Controls.Add(this.lblCntrlBultos);
            this.textEditReexpedicion.Size = new System.Drawing.Size(250, 20);
            this.textEditReexpedicion.Name = "textEditReexpedicion";
            flowLayoutPanel1.Controls.Add(this.textEditReexpedicion);
            this.direccionCtrlOrigen.Name = "direccionCtrlOrigen";
            flowLayoutPanel2.Controls.Add(this.direccionCtrlOrigen);
            this.simpleButtonCargarDireccionClienteOrigen.Text = "Cargar Direccion Cliente Origen";
            this.simpleButtonCargarDireccionClienteOrigen.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonCargarDireccionClienteOrigen.Name = "simpleButtonCargarDireccionClienteOrigen";
            flowLayoutPanel2.Controls.Add(this.simpleButtonCargarDireccionClienteOrigen);
            this.buttonOrigenGrabarDireccionHabitual.Text = "Origen Grabar Direccion Habitual";
            this.buttonOrigenGrabarDireccionHabitual.Size = new System.Drawing.Size(160, 23);
            this.buttonOrigenGrabarDireccionHabitual.Name = "buttonOrigenGrabarDireccionHabitual";
            flowLayoutPanel2.Controls.Add(this.buttonOrigenGrabarDireccionHabitual);
            this.buttonOrigenCargarDireccionHabitual.Text = "Origen Cargar Direccion Habitual";
            this.buttonOrigenCargarDireccionHabitual.Size = new System.Drawing.Size(160, 23);
            this.buttonOrigenCargarDireccionHabitual.Name = "buttonOrigenCargarDireccionHabitual";
            flowLayoutPanel2.Controls.Add(this.buttonOrigenCargarDireccionHabitual);
            this.canalizacionCtrlOrigen.Name = "canalizacionCtrlOrigen";
            flowLayoutPanel2.Controls.Add(this.canalizacionCtrlOrigen);
            this.simpleButtonGrabar.Text = "Grabar";
            this.simpleButtonGrabar.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonGrabar.Name = "simpleButtonGrabar";
            flowLayoutPanel2.Controls.Add(this.simpleButtonGrabar);
            this.simpleButtonGrabarImprimir.Text = "Grabar Imprimir";
            this.simpleButtonGrabarImprimir.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonGrabarImprimir.Name = "simpleButtonGrabarImprimir";
            flowLayoutPanel2.Controls.Add(this.simpleButtonGrabarImprimir);
            this.canalizacionCtrlDestino.Name = "canalizacionCtrlDestino";
            flowLayoutPanel2.Controls.Add(this.canalizacionCtrlDestino);
            this.direccionCtrlDestino.Name = "direccionCtrlDestino";
            flowLayoutPanel2.Controls.Add(this.direccionCtrlDestino);
            this.simpleButtonCargarDireccionClienteDestino.Text = "Cargar Direccion Cliente Destino";
            this.simpleButtonCargarDireccionClienteDestino.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonCargarDireccionClienteDestino.Name = "simpleButtonCargarDireccionClienteDestino";
            flowLayoutPanel2.Controls.Add(this.simpleButtonCargarDireccionClienteDestino);
            this.buttonDestinoGrabarDireccionHabitual.Text = "Destino Grabar Direccion Habitual";
            this.buttonDestinoGrabarDireccionHabitual.Size = new System.Drawing.Size(160, 23);
            this.buttonDestinoGrabarDireccionHabitual.Name = "buttonDestinoGrabarDireccionHabitual";
            flowLayoutPanel2.Controls.Add(this.buttonDestinoGrabarDireccionHabitual);
            this.buttonDestinoCargarDireccionHabitual.Text = "Destino Cargar Direccion Habitual";
            this.buttonDestinoCargarDireccionHabitual.Size = new System.Drawing.Size(160, 23);
            this.buttonDestinoCargarDireccionHabitual.Name = "buttonDestinoCargarDireccionHabitual";
            flowLayoutPanel2.Controls.Add(this.buttonDestinoCargarDireccionHabitual);
            this.lblCntrlPeso.Text = "Largo";
            flowLayoutPanel2.Controls.Add(this.lblCntrlPeso);
            this.spinEditLargo.Size = new System.Drawing.Size(250, 20);
            this.spinEditLargo.Name = "spinEditLargo";
            flowLayoutPanel2.Controls.Add(this.spinEditLargo);
            this.lblCntrlAlto.Text = "Bultos";
            flowLayoutPanel2.Controls.Add(this.lblCntrlAlto);
            this.spinEditBultos.Size = new System.Drawing.Size(250, 20);
            this.spinEditBultos.Name = "spinEditBultos";
            flowLayoutPanel2.Controls.Add(this.spinEditBultos);
            this.lblCntrlAncho.Text = "Reembolso";
            flowLayoutPanel2.Controls.Add(this.lblCntrlAncho);
            this.spinEditReembolso.Size = new System.Drawing.Size(250, 20);
            this.spinEditReembolso.Name = "spinEditReembolso";
            flowLayoutPanel2.Controls.Add(this.spinEditReembolso);
            this.lblCntrlReembolso.Text = "Peso";
            flowLayoutPanel2.Controls.Add(this.lblCntrlReembolso);
            this.spinEditPeso.Size = new System.Drawing.Size(250, 20);
            this.spinEditPeso.Name = "spinEditPeso";
            flowLayoutPanel2.Controls.Add(this.spinEditPeso);
            this.lblCntrlLargo.Text = "Alto";
            flowLayoutPanel2.Controls.Add(this.lblCntrlLargo);
            this.spinEditAlto.Size = new System.Drawing.Size(250, 20);
            this.spinEditAlto.Name = "spinEditAlto";
            flowLayoutPanel2.Controls.Add(this.spinEditAlto);
            this.lblCntrlReembolsoComisionCargoDestino.Text = "Reembolso Comision Cargo Destino";
            flowLayoutPanel2.Controls.Add(this.lblCntrlReembolsoComisionCargoDestino);
            this.spinEditReembolsoComisionCargoDestino.Size = new System.Drawing.Size(250, 20);
            this.spinEditReembolsoComisionCargoDestino.Name = "spinEditReembolsoComisionCargoDestino";
            flowLayoutPanel2.Controls.Add(this.spinEditReembolsoComisionCargoDestino);
            this.lblCntrlValorMercancia.Text = "Ancho";
            flowLayoutPanel2.Controls.Add(this.lblCntrlValorMercancia);
            this.spinEditAncho.Size = new System.Drawing.Size(250, 20);
            this.spinEditAncho.Name = "spinEditAncho";
            flowLayoutPanel2.Controls.Add(this.spinEditAncho);
            this.lblCntrlPortesDebidosValor.Text = "Valor Mercancia";
            flowLayoutPanel2.Controls.Add(this.lblCntrlPortesDebidosValor);
            this.spinEditValorMercancia.Size = new System.Drawing.Size(250, 20);
            this.spinEditValorMercancia.Name = "spinEditValorMercancia";
            flowLayoutPanel2.Controls.Add(this.spinEditValorMercancia);
            this.lblCntrlAnticipo.Text = "Portes Debidos Valor";
            flowLayoutPanel2.Controls.Add(this.lblCntrlAnticipo);
            this.spinEditPortesDebidosValor.Size = new System.Drawing.Size(250, 20);
            this.spinEditPortesDebidosValor.Name = "spinEditPortesDebidosValor";
            flowLayoutPanel2.Controls.Add(this.spinEditPortesDebidosValor);
            this.lblCntrlDuaValor.Text = "Anticipo";
            flowLayoutPanel2.Controls.Add(this.lblCntrlDuaValor);
            this.spinEditAnticipo.Size = new System.Drawing.Size(250, 20);
            this.spinEditAnticipo.Name = "spinEditAnticipo";
            flowLayoutPanel2.Controls.Add(this.spinEditAnticipo);
            this.labelControl2.Text = "Dua Valor";
            flowLayoutPanel2.Controls.Add(this.labelControl2);
            this.spinEditDuaValor.Size = new System.Drawing.Size(250, 20);
            this.spinEditDuaValor.Name = "spinEditDuaValor";
            flowLayoutPanel2.Controls.Add(this.spinEditDuaValor);
            this.gridControlEstados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl13.Text = "Estado Central";
            flowLayoutPanel3.Controls.Add(this.labelControl13);
            this.textEditEstadoCentral.Size = new System.Drawing.Size(250, 20);
            this.textEditEstadoCentral.Name = "textEditEstadoCentral";
            flowLayoutPanel3.Controls.Add(this.textEditEstadoCentral);
            this.labelControl3.Text = "Estado Actual";
            flowLayoutPanel3.Controls.Add(this.labelControl3);
            this.textEditEstadoActual.Size = new System.Drawing.Size(250, 20);
            this.textEditEstadoActual.Name = "textEditEstadoActual";
            flowLayoutPanel3.Controls.Add(this.textEditEstadoActual);
            this.labelControl26.Text = "Estado Fecha";
            flowLayoutPanel3.Controls.Add(this.labelControl26);
            this.textEditEstadoFecha.Size = new System.Drawing.Size(250, 20);
            this.textEditEstadoFecha.Name = "textEditEstadoFecha";
            flowLayoutPanel3.Controls.Add(this.textEditEstadoFecha);
            this.labelControl25.Text = "Estado Actual Detalle";
            flowLayoutPanel3.Controls.Add(this.labelControl25);
            this.textEditEstadoActualDetalle.Size = new System.Drawing.Size(250, 20);
            this.textEditEstadoActualDetalle.Name = "textEditEstadoActualDetalle";
            flowLayoutPanel3.Controls.Add(this.textEditEstadoActualDetalle);
            this.simpleButtonAgregarEstado.Text = "Agregar Estado";
            this.simpleButtonAgregarEstado.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonAgregarEstado.Name = "simpleButtonAgregarEstado";
            flowLayoutPanel3.Controls.Add(this.simpleButtonAgregarEstado);
            this.ButtonActualizarEstados.Text = "Actualizar Estados";
            this.ButtonActualizarEstados.Size = new System.Drawing.Size(160, 23);
            this.ButtonActualizarEstados.Name = "ButtonActualizarEstados";
            flowLayoutPanel3.Controls.Add(this.ButtonActualizarEstados);
            this.labelControl24.Text = "Albaranes Asociados";
            flowLayoutPanel4.Controls.Add(this.labelControl24);
            this.textEditAlbaranesAsociados.Size = new System.Drawing.Size(400, 60);
            this.textEditAlbaranesAsociados.Name = "textEditAlbaranesAsociados";
            flowLayoutPanel4.Controls.Add(this.textEditAlbaranesAsociados);
            this.simpleButtonModificarExpRecogida.Text = "Modificar Exp Recogida";
            this.simpleButtonModificarExpRecogida.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonModificarExpRecogida.Name = "simpleButtonModificarExpRecogida";
            flowLayoutPanel4.Controls.Add(this.simpleButtonModificarExpRecogida);
            this.simpleButtonModificarExpEnvio.Text = "Modificar Exp Envio";
            this.simpleButtonModificarExpEnvio.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonModificarExpEnvio.Name = "simpleButtonModificarExpEnvio";
            flowLayoutPanel4.Controls.Add(this.simpleButtonModificarExpEnvio);
            this.labelControl5.Text = "Exp Envio";
            flowLayoutPanel4.Controls.Add(this.labelControl5);
            this.textEditExpEnvio.Size = new System.Drawing.Size(250, 20);
            this.textEditExpEnvio.Name = "textEditExpEnvio";
            flowLayoutPanel4.Controls.Add(this.textEditExpEnvio);
            this.labelControl20.Text = "Exp Recogida";
            flowLayoutPanel4.Controls.Add(this.labelControl20);
            this.textEditExpRecogida.Size = new System.Drawing.Size(250, 20);
            this.textEditExpRecogida.Name = "textEditExpRecogida";
            flowLayoutPanel4.Controls.Add(this.textEditExpRecogida);
            this.labelControl14.Text = "Usuario";
            flowLayoutPanel4.Controls.Add(this.labelControl14);
            this.textEditUsuario.Size = new System.Drawing.Size(250, 20);
            this.textEditUsuario.Name = "textEditUsuario";
            flowLayoutPanel4.Controls.Add(this.textEditUsuario);
            this.labelControl12.Text = "Origen De Datos";
            flowLayoutPanel4.Controls.Add(this.labelControl12);
            this.textEditOrigenDeDatos.Size = new System.Drawing.Size(250, 20);
            this.textEditOrigenDeDatos.Name = "textEditOrigenDeDatos";
            flowLayoutPanel4.Controls.Add(this.textEditOrigenDeDatos);
            this.labelControl10.Text = "Codigo Seguimiento";
            flowLayoutPanel4.Controls.Add(this.labelControl10);
            this.textEditCodigoSeguimiento.Size = new System.Drawing.Size(250, 20);
            this.textEditCodigoSeguimiento.Name = "textEditCodigoSeguimiento";
            flowLayoutPanel4.Controls.Add(this.textEditCodigoSeguimiento);
            this.simpleButtonEnvioAsociadoGenerar.Text = "Envio Asociado Generar";
            this.simpleButtonEnvioAsociadoGenerar.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonEnvioAsociadoGenerar.Name = "simpleButtonEnvioAsociadoGenerar";
            flowLayoutPanel4.Controls.Add(this.simpleButtonEnvioAsociadoGenerar);
            this.labelControl9.Text = "Envio Asociado";
            flowLayoutPanel4.Controls.Add(this.labelControl9);
            this.textEditEnvioAsociado.Size = new System.Drawing.Size(250, 20);
            this.textEditEnvioAsociado.Name = "textEditEnvioAsociado";
            flowLayoutPanel4.Controls.Add(this.textEditEnvioAsociado);
            this.simpleButtonCalculadoraBultosMedidas.Text = "Calculadora Bultos Medidas";
            this.simpleButtonCalculadoraBultosMedidas.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonCalculadoraBultosMedidas.Name = "simpleButtonCalculadoraBultosMedidas";
            flowLayoutPanel4.Controls.Add(this.simpleButtonCalculadoraBultosMedidas);
            this.simpleButtonModificarExpPreasignada.Text = "Modificar Exp Preasignada";
            this.simpleButtonModificarExpPreasignada.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonModificarExpPreasignada.Name = "simpleButtonModificarExpPreasignada";
            flowLayoutPanel4.Controls.Add(this.simpleButtonModificarExpPreasignada);
            this.labelControl8.Text = "Albaran Preasignado";
            flowLayoutPanel4.Controls.Add(this.labelControl8);
            this.textEditAlbaranPreasignado.Size = new System.Drawing.Size(250, 20);
            this.textEditAlbaranPreasignado.Name = "textEditAlbaranPreasignado";
            flowLayoutPanel4.Controls.Add(this.textEditAlbaranPreasignado);
            this.labelControl7.Text = "Iris Total";
            flowLayoutPanel4.Controls.Add(this.labelControl7);
            this.textEditIrisTotal.Size = new System.Drawing.Size(250, 20);
            this.textEditIrisTotal.Name = "textEditIrisTotal";
            flowLayoutPanel4.Controls.Add(this.textEditIrisTotal);
            this.labelControl6.Text = "Iris Impuestos";
            flowLayoutPanel4.Controls.Add(this.labelControl6);
            this.textEditIrisImpuestos.Size = new System.Drawing.Size(250, 20);
            this.textEditIrisImpuestos.Name = "textEditIrisImpuestos";
            flowLayoutPanel4.Controls.Add(this.textEditIrisImpuestos);
            this.labelControl15.Text = "Iris Base Imponible";
            flowLayoutPanel4.Controls.Add(this.labelControl15);
            this.textEditIrisBaseImponible.Size = new System.Drawing.Size(250, 20);
            this.textEditIrisBaseImponible.Name = "textEditIrisBaseImponible";
            flowLayoutPanel4.Controls.Add(this.textEditIrisBaseImponible);
            this.label1.Text = "Iris Fecha Transaccion";
            flowLayoutPanel4.Controls.Add(this.label1);
            this.textEditIrisFechaTransaccion.Size = new System.Drawing.Size(250, 20);
            this.textEditIrisFechaTransaccion.Name = "textEditIrisFechaTransaccion";
            flowLayoutPanel4.Controls.Add(this.textEditIrisFechaTransaccion);
            this.labelControl33.Text = "Iris Transaccion";
            flowLayoutPanel4.Controls.Add(this.labelControl33);
            this.textEditIrisTransaccion.Size = new System.Drawing.Size(250, 20);
            this.textEditIrisTransaccion.Name = "textEditIrisTransaccion";
            flowLayoutPanel4.Controls.Add(this.textEditIrisTransaccion);
            this.labelControl16.Text = "Iris Plataforma";
            flowLayoutPanel4.Controls.Add(this.labelControl16);
            this.textEditIrisPlataforma.Size = new System.Drawing.Size(250, 20);
            this.textEditIrisPlataforma.Name = "textEditIrisPlataforma";
            flowLayoutPanel4.Controls.Add(this.textEditIrisPlataforma);
            this.textEditIrisUsuario.Size = new System.Drawing.Size(250, 20);
            this.textEditIrisUsuario.Name = "textEditIrisUsuario";
            flowLayoutPanel4.Controls.Add(this.textEditIrisUsuario);
            this.textEditExpOrigen.Size = new System.Drawing.Size(250, 20);
            this.textEditExpOrigen.Name = "textEditExpOrigen";
            flowLayoutPanel4.Controls.Add(this.textEditExpOrigen);
            this.checkEditEsDistribucion.Size = new System.Drawing.Size(250, 20);
            this.checkEditEsDistribucion.Text = "Es Distribucion";
            this.checkEditEsDistribucion.Name = "checkEditEsDistribucion";
            flowLayoutPanel4.Controls.Add(this.checkEditEsDistribucion);
            this.codigosCtrlMensajero.Name = "codigosCtrlMensajero";
            flowLayoutPanel4.Controls.Add(this.codigosCtrlMensajero);
            this.codigosCtrlMensajeroEntrega.Name = "codigosCtrlMensajeroEntrega";
            flowLayoutPanel4.Controls.Add(this.codigosCtrlMensajeroEntrega);
            this.codigosCtrlMensajeroRecogida.Name = "codigosCtrlMensajeroRecogida";
            flowLayoutPanel4.Controls.Add(this.codigosCtrlMensajeroRecogida);
            this.gridControlEstados.MainView = this.gridViewEstados;
            this.gridViewEstados.GridControl = this.gridControlEstados;
            this.gridViewEstados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colAlbaran1, this.colEstado, this.colEstadoFecha, this.colEstadoDetalle, this.colId1, this.colCreado, this.colModificado, this.colActivo, this.colGUID, this.colEstadoCentral, this.colUsuarioCodigo });
            this.colAlbaran1.FieldName = "Albaran";
            this.colAlbaran1.Visible = true;
            this.colAlbaran1.VisibleIndex = 0;
            this.colEstado.FieldName = "Estado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 1;
            this.colEstadoFecha.FieldName = "EstadoFecha";
            this.colEstadoFecha.Visible = true;
            this.colEstadoFecha.VisibleIndex = 2;
            this.colEstadoDetalle.FieldName = "EstadoDetalle";
            this.colEstadoDetalle.Visible = true;
            this.colEstadoDetalle.VisibleIndex = 3;
            this.colId1.FieldName = "Id";
            this.colId1.Visible = true;
            this.colId1.VisibleIndex = 4;
            this.colCreado.FieldName = "Creado";
            this.colCreado.Visible = true;
            this.colCreado.VisibleIndex = 5;
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Visible = true;
            this.colModificado.VisibleIndex = 6;
            this.colActivo.FieldName = "Activo";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 7;
            this.colGUID.FieldName = "GUID";
            this.colGUID.Visible = true;
            this.colGUID.VisibleIndex = 8;
            this.colEstadoCentral.FieldName = "EstadoCentral";
            this.colEstadoCentral.Visible = true;
            this.colEstadoCentral.VisibleIndex = 9;
            this.colUsuarioCodigo.FieldName = "UsuarioCodigo";
            this.colUsuarioCodigo.Visible = true;
            this.colUsuarioCodigo.VisibleIndex = 10;
            this.xtraTabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3 });
            this.xtraTabPage1.Text = "";
            this.xtraTabPage1.Controls.Add(flowLayoutPanel2);
            this.xtraTabPage2.Text = "";
            this.xtraTabPage2.Controls.Add(flowLayoutPanel3);
            this.xtraTabPage2.Controls.Add(this.gridControlEstados);
            this.xtraTabPage3.Text = "";
            this.xtraTabPage3.Controls.Add(flowLayoutPanel4);
            // 
            // RecogidaForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.xtraTabControlPrincipal);
            this.Controls.Add(flowLayoutPanel1);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Name = "RecogidaForm";
            this.Text = "Recogida";
            this.FormClosing += this.RecogidaForm_FormClosing;
            this.barButtonItemImprimir.ItemClick += this.barButtonItemImprimir_ItemClick;
            this.checkEditAnulado.CheckedChanged += this.checkEditAnulado_CheckedChanged;
            this.spinEditPeso.EditValueChanged += this.spinEditPeso_EditValueChanged;
            this.simpleButtonAlbReexpedicion.Click += this.simpleButtonAlbReexpedicion_Click;
            this.simpleButtonAgregarEstado.Click += this.simpleButtonAgregarEstado_Click;
            this.simpleButtonModificarExpRecogida.Click += this.simpleButtonModificarExpRecogida_Click;
            this.simpleButtonModificarExpEnvio.Click += this.simpleButtonModificarExpEnvio_Click;
            this.simpleButtonEnvioAsociadoGenerar.Click += this.simpleButtonEnvioAsociadoGenerar_Click;
            this.simpleButtonCalculadoraBultosMedidas.Click += this.simpleButtonCalculadoraBultosMedidas_Click;
            this.simpleButtonModificarExpPreasignada.Click += this.simpleButtonModificarExpPreasignada_Click;
            this.barButtonItemAdjuntarDocumentos.ItemClick += this.barButtonItemAdjuntarDocumentos_ItemClick;
            this.barButtonItemVerAdjuntos.ItemClick += this.barButtonItemVerAdjuntos_ItemClick;
            this.buttonOrigenCargarDireccionHabitual.Click += this.buttonOrigenCargarDireccionHabitual_Click;
            this.buttonDestinoCargarDireccionHabitual.Click += this.buttonDestinoCargarDireccionHabitual_Click;
            this.barButtonItemGrabar.ItemClick += this.barButtonItemGrabar_ItemClick;
            this.simpleButtonGrabarImprimir.Click += this.simpleButtonGrabarImprimir_Click;
            this.barButtonItemGrabarImprimir.ItemClick += this.barButtonItemGrabarImprimir_ItemClick;
            this.simpleButtonGrabar.Click += this.simpleButtonGrabar_Click;
            this.direccionCtrlDestino.Load += this.direccionCtrlDestino_Load;
            this.direccionCtrlOrigen.Load += this.direccionCtrlOrigen_Load;
            this.ButtonActualizarEstados.Click += this.ButtonActualizarEstados_Click;
            this.buttonOrigenGrabarDireccionHabitual.Click += this.buttonOrigenGrabarDireccionHabitual_Click;
            this.buttonDestinoGrabarDireccionHabitual.Click += this.buttonDestinoGrabarDireccionHabitual_Click;
            this.xtraTabControlPrincipal.SelectedPageChanged += this.xtraTabControlPrincipal_SelectedPageChanged;
            this.barButtonItemOperativa.ItemClick += this.barButtonItemOperativa_ItemClick;
            this.simpleButtonCargarDireccionClienteOrigen.Click += this.simpleButtonCargarDireccionClienteOrigen_Click;
            this.simpleButtonCargarDireccionClienteDestino.Click += this.simpleButtonCargarDireccionClienteDestino_Click;
            this.Load += this.RecogidaForm_Load;
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoVOBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
