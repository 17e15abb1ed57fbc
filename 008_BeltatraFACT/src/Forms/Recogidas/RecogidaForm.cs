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
        private RecogidaVO _Rec;
        private ClienteVO Cli;
        private RecogidasBLL recBll;
        private DXErrorProvider EP;
        private RecogidaCanalizarControlesTools Can;
        private ContadoresBLL ConBll;
        private EstadosGridTools Rec_gtEst;
        private BindingList<EstadoVO> EstadosListado;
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
        private long Id = 0;
        private DateTime FechaNuevaRecogida = DateTime.Now;
        private IContainer components = null;
        public RecogidaForm() : base(DvxFormTipoEn.Complejo)
        {
            this.InitializeComponent();
            Tag = PesonaVentanaEn.Recogidas;
        }

        public event Action<bool> AlImprimir;

        public event Action<RecogidaVO> AlGrabar;

        private void RecogidassForm_Load(object sender, EventArgs e)
        {
            // In the designer the saved window settings are not read.
            if ((this.Site != null && this.Site.DesignMode) == true) return;
            this.Size = u.s.VenRecogidaSolicitud.Tamano;
            this.Location = u.s.VenRecogidaSolicitud.Ubicacion;
            // A saved height below 60 is treated as unusable, and the default 1093 x 691 is used.
            if (this.Size.Height < 60)
            {
                this.Size = new Size(1093, 691);
            }
            // A negative saved position moves the window to the top-left corner. This also happens
            // for a window last placed on a screen left of or above the primary one.
            if (this.Location.X < 0 || this.Location.Y < 0)
            {
                this.Location = new Point(0, 0);
            }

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
            this.Id = _Id;
            this._Rec = new RecogidaVO();
            this.Cli = new ClienteVO();
            this.recBll = new RecogidasBLL();
            this.ConBll = new ContadoresBLL();
            this.EP = new DXErrorProvider();
            this.Can = new RecogidaCanalizarControlesTools();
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
            this.Can.AlCanalizarDestino += (CanalizacionVO _o, AgenciaRutaVO _AgeCargo) =>
            {
                this.Destino(_o, _AgeCargo);
            };
            this.Can.AlCanalizarOrigen += (CanalizacionVO _o, AgenciaRutaVO _AgeCargo) =>
            {
                this.Origen(_o, _AgeCargo);
            };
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

            this.codigosCtrlClientes.TipoListado = Ctrls.CualEn.Clientes;
            this.codigosCtrlDptos.TipoListado = Ctrls.CualEn.Departamentos;
            this.codigosCtrlCeCos.TipoListado = Ctrls.CualEn.CeCos;
            this.codigosCtrlArticulos.TipoListado = Ctrls.CualEn.ArticulosPuente;
            this.codigosCtrlVehiculos.TipoListado = Ctrls.CualEn.Vehiculos;

            this.codigosCtrlClientes.AlCambiar += this.codigosCtrlCliente_Cambio;
            this.codigosCtrlDptos.AlCambiar += this.CodigosCtrlDepartamentos_AlCambiar;

            this.EstadosListado = new BindingList<EstadoVO>();
            this.Rec_gtEst = new EstadosGridTools();
            // The grid is bound to the list itself, so items added to EstadosListado later appear
            // without rebinding.
            this.gridControlEstados.DataSource = this.EstadosListado;
            // Zero and negative ids both mean a new pickup.
            if (_Id < 1)
            {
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
                this._Rec.Recogida = r.Value;
                // The counter value is shown in the same format as delivery note numbers
                // (u.AlbaranString).
                this.TextBoxRecogida.Text = this._Rec.Recogida.ToString(u.AlbaranString);
                this.dateEditAnuladoFecha.Value(new DateTime(1900, 1, 1));
                // New pickups entered here are marked as coming from the application.
                this._Rec.FuenteDeDatos = FuenteDeDatosEn.App;
            }
            else
            {
                this.Datos();
            }
            this.xtraTabControlPrincipal.SelectedTabPageIndex = 0;
            this.labelControlMsg.Ini(codigosCtrlClientes);
        }

        /// <summary>
        /// Loads the pickup for Id. On failure only a message is shown, and _Rec stays the empty
        /// RecogidaVO created in Ini.
        /// </summary>
        private void Datos()
        {
            ResultVO<RecogidaVO> r = this.recBll.BuscarPorId(this.Id);
            if (!r.Ok)
                XtraMessageBox.Show(r.Message, u.s.AlbaranRecogida.TituloForm, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                this._Rec = r.Value;
                // The loaded record is copied before Poner fills the controls, so the copy holds
                // the values as read, not as later edited.
                this.Clonar(_Rec);
                this.Poner();
            }
        }

    }
}
