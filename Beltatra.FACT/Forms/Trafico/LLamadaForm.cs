/*
 * Edits a single call record: it either creates a new call with a number reserved from the counter
 * service or loads a saved one by Id, and shows it together with its addresses and delivery notes.
 * Ini creates the business objects, configures the code pickers and wires the grid helpers, then
 * calls Datos, which fills the shared field p that every later handler reads and writes. Changing
 * the client code writes it into p, filters the department and cost-centre pickers, and disables
 * the client-dependent action buttons. Date and time edits push the limit time forward for unsaved
 * calls and revalidate. A loaded call whose delivery note is already invoiced is switched to
 * read-only, except for a few viewing, attachment and print actions.
 */
namespace Beltatra.FACT.Forms.Trafico
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Beltatra.Commons.Convertidores;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.Dvx;
    using Beltatra.Commons.DvxExtensiones;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.Tools;
    using Beltatra.FACT.VO;
    using Beltatra.Commons.Tools;
    using Beltatra.FACT.DvxBase;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.Ctrls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraTab;
    using System.IO;
    using SkiaSharp;
    using Newtonsoft.Json.Linq;

    public partial class LLamadaForm : BaseForm
    {
        #region "Campos"

        private static String nl = Environment.NewLine; // Atajo para meter en campos memo

        private LLamadasBLL Bl;
        private LLamadaDireccionesBLL llBl;
        private UbConvert Uc;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;

        /// <summary>
        /// The call being edited. Datos and LlamadaNueva replace it, and the client picker handler
        /// writes into it directly. If a lookup fails, it is set to an empty LLamadaVO so that
        /// later handlers still have an object to read.
        /// </summary>
        private LLamadaVO p;
        /// <summary>
        /// Filled through Clonar only on the load path in Datos, never for a new call.
        /// </summary>
        private LLamadaVO Clon;

        /// <summary>
        /// Zero makes Datos build a new call. Any other value is looked up through Bl.BuscarPorId.
        /// </summary>
        private Int64 Id = 0;

        /// <summary>
        /// Optional preset codes passed to Ini. LlamadaNueva applies them only when creating a
        /// call, and only the non-empty ones.
        /// </summary>
        private String CodCli= null;
        private String CodDep = null;
        private String CodCeco = null;
        private String codArt = null;

        private ClientesBLL CliBll;

        private ClienteVO Cli;
        /// <summary>
        /// Address rows bound to bindingSourceDirecciones. The same instance is handed to the grid
        /// helper gt, and it is emptied when a new call starts.
        /// </summary>
        private BindingList<LLamadaDireccionVO> Listado;
        private BindingList<AlbaranVO> ListadoAlbaranes;
        private LLamadaDireccionesGridTools gt;
        private LLamadaDireccionesOrdenGridTools OrGt;
        private LLamadaDireccionesAlbaranesGridTools AlbGt;

        public event Action<LLamadaVO,bool,bool> AlGrabar;

        private PersonalBLL PerBll;
        private AlbaranesBLL AlbBll;
        private DistanciasBLL dstBll;

        /// <summary>
        /// Initial states for the two "save and continue" check items. Ini keeps the two items
        /// mutually exclusive after that.
        /// </summary>
        bool GrabarYContinuar = false;
        bool GrabarYContinuarCliDep = false;

        bool ModificarDep = false;
        bool ModificarCeco = false;

        #endregion

        #region "Controles"

        private System.ComponentModel.IContainer components = null;

        private CodigosCtrl codigosCtrlCliente;
        private CodigosCtrl codigosCtrlDepartamentos;
        private CodigosCtrl codigosCtrlMensajero;
        private CodigosCtrl codigosCtrlVehiculo;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label4;
        private LabelControl label5;
        private TextEdit textEditReferencia;
        private TextEdit textEditObservaciones;
        private LabelControl label6;
        private LabelControl label7;
        private CheckEdit checkEditFinalizada;
        private LabelControl label8;
        private LabelControl label9;
        private LabelControl label10;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemGrabar;
        private Bar bar3;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItemId;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItemCreado;
        private BarStaticItem barStaticItem5;
        private BarStaticItem barStaticItemModificado;
        private BarCheckItem barCheckItemActivo;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private DateEdit dateEditFecha;
        private TimeEdit timeEditServicioHoraLimite;
        private TimeEdit timeEditHora;
        private LabelControl labelControl1;
        private TimeEdit timeEditServicioHora;
        private DateEdit dateEditServicioFecha;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private GridControl gridControl1;
        private BindingSource bindingSourceDirecciones;
        private GridView gridView1;
        private GridColumn colId;
        private GridColumn colNombre;
        private GridColumn colPoblacion;
        private GridColumn colCodigoPostal;
        private GridColumn colVia;
        private GridColumn colDireccion;
        private GridColumn colNumero;
        private GridColumn colPiso;
        private GridColumn colTelefono;
        private GridColumn colZona;
        private GridColumn colContacto;
        private GridColumn colMovil;
        private BarButtonItem barButtonItemDireccionNueva;
        private GridColumn colLLamadaNumero;
        private GridColumn colKm;
        private GridColumn colDirTipo;
        private BarButtonItem barButtonItemAbrir;
        private BarButtonItem barButtonItemBorrar;
        private BarStaticItem barStaticItemSeleccion;
        private BarButtonItem barButtonItemActualizar;
        private BarButtonItem barButtonItemVer;
        private BarButtonItem barButtonItemImprimir;
        private MsgLabelCtrl labelControlMsg;
        private TimeEdit timeEditFinalizadaFechaHora;
        private TextEdit textEditNumero;
        private TextEdit textEditAlbFact;
        private LabelControl labelControl4;
        private GridColumn colOrden;
        private SimpleButton simpleButtonBajar;
        private SimpleButton simpleButtonSubir;
        private GridColumn colFinalizada;
        private GridColumn colFinalizadaHora;
        private SpinEdit spinEditMozoCantidad;
        private LabelControl labelControl5;
        private BarButtonItem barButtonItemValorar;
        private GridColumn colServicioHora;
        private GridColumn colServicioHoraLimite;
        private GridColumn colUsuarioCodigo;
        private SimpleButton simpleButtonSolicitudRecogidaNueva;
        private SimpleButton simpleButtonEnvioNuevo;
        private SimpleButton simpleButtonNuevaDireccionUrbano;
        private BarStaticItem barStaticItem2;
        private BarStaticItem barStaticItemUsuario;
        private BarButtonItem barButtonItemImportarDirecciones;
        private BarButtonItem barButtonItemFormatoImportacion;
        private SimpleButton simpleButtonAlbaranUrbanoAbri;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPageDirecciones;
        private XtraTabPage xtraTabPageResumen;
        private SpinEdit spinEditExcesoPesoCantidad;
        private LabelControl lblCntrlDAgenciaKm;
        private SpinEdit spinEditKilometrosCantidad;
        private LabelControl labelControl6;
        private SpinEdit spinEditExcesoVolumenCantidad;
        private LabelControl labelControl7;
        private SpinEdit spinEditMozoCantidadTotal;
        private LabelControl labelControl9;
        private SpinEdit spinEditDireccionesCantidad;
        private LabelControl labelControl8;
        private SpinEdit spinEditTiempoEsperaCantidad;
        private LabelControl labelControl10;
        private SpinEdit spinEditExtraRadioCantidad;
        private LabelControl labelControl11;
        private SpinEdit spinEditLLuviaCantidad;
        private LabelControl labelControl12;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private SpinEdit spinEditSabadoCantidad;
        private LabelControl labelControl13;
        private BarButtonItem barButtonItemTiempo;
        private LabelControl labelControl16;
        private CodigosCtrl codigosCtrlArticulo;
        private BarButtonItem barButtonItemDocumentosAdjuntos;
        private BarButtonItem barButtonItemAdjuntarDocumento;
        private BarButtonItem barButtonItem2;
        private BarSubItem barSubItemAdjuntos;
        private BarButtonItem barButtonItemAdjuntarDoc;
        private BarButtonItem barButtonItemVerAdjuntos;
        private BarCheckItem barCheckItemGrabarYContinuar;
        private BarCheckItem barCheckItemGrabarYContinuarCliente;
        private LabelControl labelControlRechazoFechaHora;
        private CheckEdit checkEditRechazado;
        public BindingSource bindingSourceInfo;
        public GridControl gridControlInfo;
        private GridView gridViewInfo;
        private GridColumn gridColumn1;
        private GridColumn colTipo;
        private GridColumn colMensaje;
        private GridColumn colUsuario;
        private GridColumn colMaquina;
        private GridColumn colFecha;
        private LabelControl labelControl17;
        private LabelControl labelControl19;
        private TextEdit textEditBultosCantidad;
        private LabelControl labelControl18;
        private TextEdit textEditAlbaranesCantidad;
        private XtraTabPage xtraTabPageAlbaranes;
        private GridControl gridControl2;
        private BindingSource bindingSourceAlbaranes;
        private GridView gridView2;
        private GridColumn colFecha1;
        private GridColumn colBultos;
        private GridColumn colAlto;
        private GridColumn colAncho;
        private GridColumn colLargo;
        private GridColumn colPeso;
        private GridColumn colFuenteDeDatos;
        private GridColumn colClienteCodigo;
        private GridColumn colDepartamentoCodigo;
        private GridColumn colMensajeroCodigo;
        private SimpleButton simpleButtonBorrarDireccion;
        private GridColumn colDNombre;
        private GridColumn colDPoblacion;
        private GridColumn colRNombre;
        private GridColumn colRPoblacion;
        private GridColumn colDCodigoPostal;
        private GridColumn colRCodigoPostal;
        private GridColumn colArticuloCodigo;
        private BarButtonItem barButtonItemKilometros;
        private LabelControl labelControl20;
        private CodigosCtrl codigosCtrlCecos;
        private GridColumn colAlbaran1;

        #endregion

        public LLamadaForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is used, because it creates Bl, the binding lists and the grid
        /// helpers that Datos and the handlers depend on. Every parameter except the id is optional
        /// and only seeds a new call or the check items.
        /// </summary>
        public void Ini(Int64 _Id, bool _GrabarYContinuar = false, bool _GrabarYContinuarCliDep = false, string _CodCli = null, string _CodDep = null, string _CodCeco = null, string _CodArt = null,
            bool _ModificarDep = false, bool _ModificarCeco = false)
        {
            Id = _Id;
            Uc = new UbConvert();
            Bl = new LLamadasBLL();
            llBl = new LLamadaDireccionesBLL();
            EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            CliBll = new ClientesBLL();
            AlbBll = new Beltatra.FACT.BLL.AlbaranesBLL();
            dstBll = new Beltatra.FACT.BLL.DistanciasBLL();
            CodCli = _CodCli;
            CodDep = _CodDep;
            ModificarDep = _ModificarDep;
            ModificarCeco = _ModificarCeco;
            GrabarYContinuar = _GrabarYContinuar;
            GrabarYContinuarCliDep = _GrabarYContinuarCliDep;
            CodCeco = _CodCeco;
            codArt = _CodArt;

            // The buttons that need a client start disabled. codigosCtrlCliente_Cambio turns them
            // off again on every client change.
            ControlesActivo(false);

            codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.Clientes;
            codigosCtrlCliente.TextBoxCodigo.Properties.MaxLength = 8;
            codigosCtrlDepartamentos.TipoListado = Beltatra.FACT.Ctrls.CualEn.Departamentos;
            codigosCtrlMensajero.TipoListado = Beltatra.FACT.Ctrls.CualEn.Mensajero;
            codigosCtrlArticulo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosUrbanos;

            codigosCtrlVehiculo.TipoListado = Beltatra.FACT.Ctrls.CualEn.Vehiculos;
            codigosCtrlCecos.TipoListado = Beltatra.FACT.Ctrls.CualEn.CeCos;

            // Inicializamos, cuando lo ponemos en el diseñador, se van acumumlando los valores
            textEditReferencia.Text = String.Empty;
            textEditObservaciones.Text = String.Empty;
            checkEditFinalizada.Checked = false;

            dateEditFecha.EditValue = DateTime.Now;
            timeEditHora.Time = DateTime.Now;
            timeEditServicioHoraLimite.Time = DateTime.Now;

            codigosCtrlCliente.TextBoxCodigo.Properties.MaxLength = 8;
            codigosCtrlCliente.AlCambiar += codigosCtrlCliente_Cambio;
            codigosCtrlDepartamentos.AlCambiar += CodigosCtrlDepartamentos_AlCambiar;
            codigosCtrlMensajero.TextBoxCodigo.Properties.MaxLength = 10;
            codigosCtrlMensajero.AlCambiar += CodigosCtrlMensajero_AlCambiar;

            // The lists replace whatever the designer set. The grid helpers below receive these
            // same instances, so grid edits and the lists stay in step.
            Listado = new BindingList<LLamadaDireccionVO>();
            bindingSourceDirecciones.DataSource = Listado;

            ListadoAlbaranes = new BindingList<AlbaranVO>();
            bindingSourceAlbaranes.DataSource = ListadoAlbaranes;

            // Each reorder in gridView1 is stored at once through llBl.ActualizarOrden. It is not
            // held back until the call is saved.
            OrGt = new LLamadaDireccionesOrdenGridTools();
            OrGt.Ini(gridView1);
            OrGt.AlCambiar += (_Idx, _Orden) =>
            {
                llBl.ActualizarOrden(_Idx, _Orden);
            };
            // Only writes a trace line to the console with the service times of the two rows
            // involved.
            OrGt.AlRegistros += (_Inter, _Sel) =>
            {
                Console.WriteLine($"Migrando {_Inter.ServicioHora} con {_Sel.ServicioHora}");
            };

            gt = new LLamadaDireccionesGridTools();
            gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true);
            // Entering a row opens it through Entrar. Selecting a row shows "name -> address" in
            // the status bar, for example "Warehouse -> Main St".
            gt.AlEntrar += (_p) =>
            {
                Entrar(_p);
            };
            gt.AlSeleccionar += (_p) =>
            {
                barStaticItemSeleccion.Caption = _p.Nombre + " -> " + _p.Direccion;
            };

            // Same pattern for the delivery-note grid: entering a row opens it through
            // EntrarAlbaran.
            AlbGt = new LLamadaDireccionesAlbaranesGridTools();
            AlbGt.Ini(gridView2, ListadoAlbaranes, u.c.AdminGrdiCopiar, true);
            AlbGt.AlEntrar += (_p) =>
            {
                EntrarAlbaran(_p);
            };

            // Runs after every helper is wired and the lists are bound, so loading a call fills
            // grids that are already attached.
            Datos();

            labelControlMsg.Ini(codigosCtrlCliente);

            // Checking "finalized" stamps the current time. Unchecking resets the time to
            // 1900-01-01 00:00 instead of leaving the old value.
            checkEditFinalizada.CheckedChanged += (a,b) =>
            {
                if (checkEditFinalizada.Checked)
                {
                    timeEditFinalizadaFechaHora.Time = DateTime.Now;
                }
                else
                {
                    timeEditFinalizadaFechaHora.Time = new DateTime(1900,1,1,0,0,0);
                }
            };

            // The initial values are set before the handlers below are attached. From then on,
            // checking either item unchecks the other.
            barCheckItemGrabarYContinuar.Checked = GrabarYContinuar;
            barCheckItemGrabarYContinuarCliente.Checked = GrabarYContinuarCliDep;

            barCheckItemGrabarYContinuarCliente.CheckedChanged += (a, b) =>
            {
                if (barCheckItemGrabarYContinuarCliente.Checked) barCheckItemGrabarYContinuar.Checked = false;
            };
            barCheckItemGrabarYContinuar.CheckedChanged += (a, b) =>
            {
                if (barCheckItemGrabarYContinuar.Checked) barCheckItemGrabarYContinuarCliente.Checked = false;
            };
        }

        /// <summary>
        /// Ignores blank codes. Otherwise it looks up the courier and shows an error if the lookup
        /// fails. On success, it copies the courier's vehicle code into the vehicle picker, but
        /// only when that code is non-empty, so an already chosen vehicle stays when the courier
        /// has none.
        /// </summary>
        private void CodigosCtrlMensajero_AlCambiar(string _Codigo, string arg2)
        {
            if (String.IsNullOrWhiteSpace(_Codigo)) return;

            PerBll = new Beltatra.FACT.BLL.PersonalBLL();

            var pMensajero = PerBll.BuscarPorCodigo(_Codigo);
            if (!pMensajero.Ok)
            {
                XtraMessageBox.Show(this, "Error buscando mensajero: " + pMensajero.Message, "Error en dato", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (!String.IsNullOrEmpty(pMensajero.Value.VehiculoCodigo)) codigosCtrlVehiculo.Valor = pMensajero.Value.VehiculoCodigo;
            }
        }

        /// <summary>
        /// Contaremos las direcciones para completar si esta cada una finalizada o no
        /// </summary>
        /// <returns></returns>
        private int ContarDireccionesSinFinalizar()
        {
            // Returns 0 for a null or empty list. For example, three addresses with one finalized
            // gives 2.
            int i = 0;
            if (Listado != null && Listado.Count > 0)
            {
                for (int ixd = 0; ixd < Listado.Count; ixd++)
                {
                    if (!Listado[ixd].Finalizada) i++;
                }
            }
            return i;
        }

        private void LLamadaForm_Load(object sender, EventArgs e)
        {
            // Nothing is loaded while the form is hosted by the designer.
            if (this.Site != null && this.Site.DesignMode) return;

            // Si el ajuste del grid esta rellenado, cargamos.
            if (u.s.GridGrabarAjustes)
                if (System.IO.File.Exists(u.c.LLamadaDireccionesGridCnfg))
                    gridView1.RestoreLayoutFromXml(u.c.LLamadaDireccionesGridCnfg);

            // recupero restricciones de tamaño
            this.Size = u.s.VenLLamada.Tamano;
            // Restores the saved window size and position. A width under 200 counts as no usable
            // size, so a saved 0x0 falls back to 880x600.
            this.Location = u.s.VenLLamada.Ubicacion;
            if (this.Size.Width < 200)
            {
                this.Size = new Size(880, 600);
            }

            // Actualiza la hora limite cuando cambian la hora de inicio o la fecha
            dateEditServicioFecha.EditValueChanged += (a, b) => { Arreglar(); Validar(); };
            // Every change to the service date, start time or limit time first lets Arreglar
            // adjust the limit, then revalidates.
            timeEditServicioHora.EditValueChanged += (a, b) => { Arreglar(); Validar(); };
            timeEditServicioHoraLimite.EditValueChanged += (a, b) => { Arreglar(); Validar(); };

            // The street directory cache is static and shared. It is read from XML only when it is
            // null or empty, so later forms reuse it.
            if (Beltatra.FACT.Tools.Herramientas.CallejeroCache == null || Beltatra.FACT.Tools.Herramientas.CallejeroCache.Count <1)
                Beltatra.FACT.Tools.Herramientas.XMLLeer();
        }

        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Actualiza la hora limite segun la hora de inicio
        /// </summary>
        private void Arreglar()
        {
            // Only unsaved calls (Id below 1) get their limit adjusted. With a start of 10:30 and
            // a limit of 10:15, the limit becomes 10:30. Equal times and saved calls are left
            // alone.
            if (p.Id < 1)
            {
                if (timeEditServicioHora.Time > timeEditServicioHoraLimite.Time)
                {
                    timeEditServicioHoraLimite.Time = timeEditServicioHora.Time;
                }
            }
        }

        /// <summary>
        /// Valida los datos cuando se muestra la ventana.
        /// </summary>
        private void LLamadaForm_Shown(object sender, EventArgs e)
        {
            Validar();
        }

        private void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
        {
            // Reads the picker's current value instead of the arguments, which is why LlamadaNueva
            // can call this with nulls. The department and cost-centre pickers are filtered to the
            // chosen client.
            p.ClienteCodigo = codigosCtrlCliente.Valor;
            codigosCtrlDepartamentos.ClienteCodigoFiltro = codigosCtrlCliente.Valor;
            codigosCtrlCecos.ClienteCodigoFiltro = codigosCtrlCliente.Valor;

            // Every client change disables the dependent buttons before ClienteDatosMinimos
            // reloads the client data.
            ControlesActivo(false);
            ClienteDatosMinimos();
        }

        private void ControlesActivo(bool _p)
        {
            simpleButtonNuevaDireccionUrbano.Enabled = _p;
            simpleButtonEnvioNuevo.Enabled = _p;
            simpleButtonSolicitudRecogidaNueva.Enabled = _p;
            barButtonItemImportarDirecciones.Enabled = _p;
            barButtonItemImprimir.Enabled = _p;
            barButtonItemVer.Enabled = _p;
            barButtonItemValorar.Enabled = _p;
            barButtonItemTiempo.Enabled = _p;
        }

        private void CodigosCtrlDepartamentos_AlCambiar(string _Codigo, string _Descripcion)
        {
            // Blank department codes are ignored. Any other code triggers revalidation.
            if (String.IsNullOrWhiteSpace(_Codigo)) return;
            Validar();
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Actualizar();
        }

        private void LlamadaNueva()
        {
            // The call number is reserved before the record is built. On failure, a message is
            // shown and the method returns before p is replaced.
            Beltatra.FACT.BLL.ContadoresBLL contBll = new Beltatra.FACT.BLL.ContadoresBLL();
            var pr = contBll.LLamadaNumeroObtener();
            if (!pr.Ok)
            {
                pr.MsgE("Obtención del número de solicitud");
                return;
            }
            p = new LLamadaVO();
            p.Numero = pr.Value;

            // New calls open a service window from now to five minutes later, for example 09:00 to
            // 09:05. The creator is the current user.
            p.ServicioFecha = DateTime.Now;
            p.Hora = DateTime.Now;
            p.ServicioFecha = DateTime.Now;
            p.ServicioHora = DateTime.Now;
            p.ServicioHoraLimite = DateTime.Now.AddMinutes(5);

            p.UsuarioCodigo = u.c.Usuario.Codigo;

            // These fields are enabled explicitly for a new call, whatever state the form was left
            // in.
            codigosCtrlCliente.Enabled = true;
            dateEditServicioFecha.Enabled = true;
            timeEditFinalizadaFechaHora.Enabled = true;
            timeEditServicioHora.Enabled = true;
            timeEditServicioHoraLimite.Enabled = true;

            // Poner shows the blank call first. The presets below are then written both into p and
            // into the pickers, so both agree without a second Poner.
            Poner();
            Listado.Clear();
            if (!String.IsNullOrEmpty(CodCli))
            {
                p.ClienteCodigo = CodCli;
                codigosCtrlCliente.Valor = CodCli;
                codigosCtrlDepartamentos.ClienteCodigoFiltro = CodCli;
                codigosCtrlCecos.ClienteCodigoFiltro = CodCli;
            }
            if (!String.IsNullOrEmpty(CodDep))
            {
                p.DepartamentoCodigo = CodDep;
                codigosCtrlDepartamentos.Valor = CodDep;
            }
            if (!String.IsNullOrEmpty(CodCeco))
            {
                p.CecoCodigo = CodCeco;
                codigosCtrlCecos.Valor = CodCeco;
            }
            if (!String.IsNullOrEmpty(codArt))
            {
                p.ArticuloCodigo = codArt;
                codigosCtrlArticulo.Valor = codArt;
            }

            // Called with nulls so that p.ClienteCodigo and the picker filters match the picker
            // even when no client was preset.
            codigosCtrlCliente_Cambio(null,null);
            ClienteDatosMinimos();

            // Puts the cursor on the client code, the first field to fill in for a new call.
            codigosCtrlCliente.TextBoxCodigo.Focus();
        }

        private void Datos()
        {
            if (Id == 0)
            {
                LlamadaNueva();
                return;
            }
            var pr = Bl.BuscarPorId(Id);
            // On a missing call, p becomes an empty record and nothing is displayed, so later
            // handlers still find an object.
            if (!pr.Ok)
            {
                pr.MsgE($"Recuperando la llamada internamente. {nl}No existe la llamada, es que se he borrado de otro puesto?");
                p = new LLamadaVO();
                return;
            }
            // Load order: keep a clone, display the call, load its addresses by call number
            // through Datos2, then apply MinMax and reload the client data.
            p = pr.Value;
            Clonar(p);
            Poner();

            Datos2(p.Numero);

            MinMax();

            ClienteDatosMinimos();

            // A delivery note with an invoice number above 0 locks the form through LecturaSolo.
            // The open, attachment and print actions are then re-enabled afterwards. If the lookup
            // fails, no lock is applied.
            var pN = Bl.BuscarPorAlbaranFacturado(p.Albaran);
            if (pN.Ok)
            {
                if (pN.Value.Factura > 0)
                {
                    XtraMessageBox.Show(this, "No se puede modificar este albarán ya que se ha incluido en la factura: " + pN.Value.Factura.ToString(), "Albarán bloqueado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LecturaSolo = true;
                    simpleButtonAlbaranUrbanoAbri.Enabled = true;
                    barButtonItemDocumentosAdjuntos.Enabled = true;
                    barButtonItemAdjuntarDocumento.Enabled = true;
                    barButtonItemImprimir.Enabled = true;
                    barSubItemAdjuntos.Enabled = true;
                }
            }
        }
    }
}
