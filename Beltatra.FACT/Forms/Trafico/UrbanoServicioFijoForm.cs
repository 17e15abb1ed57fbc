/*
 * Edits one fixed urban service record and the list of addresses under it. Ini creates the
 * business objects and wires the controls and grid tools, then Datos either takes a new number
 * from the counter and saves a default record at once, or loads the record by Id. Poner copies the
 * record into the controls, Datos2 fills the grid and ClienteDatosMinimos loads the client. The
 * shared record p is read back from the controls by Leer before saving, adding an address or
 * closing, and is compared with the baseline copy Clon to detect unsaved changes. The address
 * actions (new, edit, reorder, delete, import, time reassignment) need a saved record and a
 * resolved client Cli, and each one reloads the grid when it finishes.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Beltatra.Commons.Aplicacion;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Recogidas;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    public partial class UrbanoServicioFijoForm : BaseForm
    {
        /// <summary>
        /// Id of the record to load; 0 makes Datos create a new record, and LlamadaNueva then
        /// replaces it with the Id of the saved record.
        /// </summary>
        long Id = 0;

        /// <summary>
        /// Cleared once Grabar saves successfully.
        /// </summary>
        bool HayQueBorrarAlSalir = true;

        /// <summary>
        /// Raised after a successful save with the record returned by Bl.Grabar, after p and the
        /// clone have been refreshed.
        /// </summary>
        public event Action<UrbanoServicioFijoVO> AlGrabar;

        /// <summary>
        /// Raised from FormClosing with p.Id when the record has no client, no article code and no
        /// addresses.
        /// </summary>
        public event Action<long> AlBorrarPorNoUtil;

        public UrbanoServicioFijoForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is used: it creates the business objects and the error provider
        /// that every other method reads. The binding list and grid tools must exist before Datos,
        /// because Datos2 refills Listado and MinMax reads it.
        /// </summary>
        public void Ini(long _Id)
        {
            Id = _Id;

            this.Uc = new UbConvert();
            this.Bl = new UrbanoServiciosFijosBLL();
            this.llBl = new UrbanoServicioFijoDireccionesBLL();
            this.EP = new DXErrorProvider();
            this.CliBll = new ClientesBLL();

            // Address actions stay disabled until ClienteDatosMinimos resolves a client.
            ControlesActivo(false);

            this.codigosCtrlCliente.TipoListado = CualEn.Clientes;
            this.codigosCtrlCliente.TextBoxCodigo.Properties.MaxLength = 8;

            this.codigosCtrlDepartamentos.TipoListado = CualEn.Departamentos;
            this.codigosCtrlMensajero.TipoListado = CualEn.Mensajero;
            this.codigosCtrlArticulo.TipoListado = CualEn.ArticulosUrbanos;
            this.codigosCtrlVehiculo.TipoListado = CualEn.Vehiculos;

            this.textEditReferencia.Text = string.Empty;
            this.textEditObservaciones.Text = string.Empty;

            // Temporary value; Poner later overwrites both time editors with the record's own
            // times.
            this.timeEditServicioHoraLimite.Time = DateTime.Now;

            this.codigosCtrlCliente.TextBoxCodigo.Properties.MaxLength = 8;
            this.codigosCtrlCliente.AlCambiar += codigosCtrlCliente_Cambio;

            this.codigosCtrlDepartamentos.AlCambiar += CodigosCtrlDepartamentos_AlCambiar;
            this.codigosCtrlMensajero.AlCambiar += CodigosCtrlMensajero_AlCambiar;

            #region Direccioned de la llamada, GridControl
            // Listado is the only collection the grid shows; Datos2 clears and refills it in
            // place, so the binding source never has to be rebound.
            this.Listado = new BindingList<UrbanoServicioFijoDireccionVO>();
            this.bindingSourceDirecciones.DataSource = Listado;
            this.OrGt = new UrbanoServicioFijosFormOrdenGridTools();
            this.OrGt.Ini(this.gridView1);
            // The reorder tool reports each moved row's Id and new Orden, and each one is saved
            // immediately, one row per call.
            this.OrGt.AlCambiar += (long _Idx, int _Orden) => this.llBl.ActualizarOrden(_Idx, _Orden);
            this.OrGt.AlRegistros += (UrbanoServicioFijoDireccionVO _Inter, UrbanoServicioFijoDireccionVO _Sel) =>
            {
                // Only writes the two service times to the console.
                System.Console.WriteLine($"{_Inter.ServicioHora} {_Sel.ServicioHora}");
            };


            this.gt = new UrbanoServicioFijosFormGridTools();
            // The grid tool shares the same Listado; AlEntrar opens the address dialog for a row
            // and AlSeleccionar shows its name and address in the status bar.
            this.gt.Ini(this.gridView1, this.Listado, u.c.AdminGrdiCopiar, true);
            this.gt.AlEntrar += (UrbanoServicioFijoDireccionVO _p) => Entrar(_p);
            this.gt.AlSeleccionar += (UrbanoServicioFijoDireccionVO _p) =>
            {
                this.barStaticItemSeleccion.Caption = _p.Nombre + " - " + _p.Direccion;
            };
            #endregion

            this.Datos();

            labelControlMsg.Ini(this.codigosCtrlCliente);
        }

        /// <summary>
        /// When the messenger code changes, looks the person up and copies their usual vehicle code
        /// into the vehicle control. An empty code returns early and leaves the vehicle untouched,
        /// and a failed lookup shows the message without changing anything.
        /// </summary>
        private void CodigosCtrlMensajero_AlCambiar(string _Codigo, string arg2)
        {
            if (string.IsNullOrWhiteSpace(_Codigo))
                return;

            this.PerBll = new PersonalBLL();
            var rPer = this.PerBll.BuscarPorCodigo(_Codigo);
            if (!rPer.Ok)
            {
                XtraMessageBox.Show(this, $"No se han podido recuperar los datos personales del mensajero: {rPer.Message}",
                    u.c.MsgBoxTitulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                codigosCtrlVehiculo.Valor = rPer.Value.VehiculoCodigo;
            }
        }

        /// <summary>
        /// Does nothing in the designer. Restores the grid layout when the setting is on and the
        /// file exists, restores the window size and position, and hooks both time editors so any
        /// change runs Arreglar and then Validar.
        /// </summary>
        private void LLamadaForm_Load(object sender, EventArgs e)
        {
            if (this.Site != null && this.Site.DesignMode)
                return;

            #region Grid dirrecciones
            if (u.s.GridGrabarAjustes)
                if (System.IO.File.Exists(u.c.LLamadaDireccionesGridCnfg))
                    this.gridView1.RestoreLayoutFromXml(u.c.LLamadaDireccionesGridCnfg);
            #endregion

            #region Arregla el tamaño y la posicion del las llamadas
            this.Size = u.s.VenLLamada.Tamano;
            this.Location = u.s.VenLLamada.Ubicacion;

            // A stored width under 200 (for example 0 when nothing was saved yet) is treated as
            // unusable and replaced by 880x600.
            if (this.Size.Width < 200)
            {
                this.Size = new System.Drawing.Size(880, 600);
            }
            #endregion

            timeEditServicioHora.EditValueChanged += (a, b) =>
            {
                Arreglar();
                Validar();
            };
            
            timeEditServicioHoraLimite.EditValueChanged += (a, b) =>
            {
                Arreglar();
                Validar();
            };

            #region Leer archivo XML para la validacion de direcciones
            // The street cache is read from XML only while it is null or empty, so later openings
            // reuse the cached list.
            if (Herramientas.CallejeroCache == null || Herramientas.CallejeroCache.Count < 1)
                Herramientas.XMLLeer();
            #endregion
        }

        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        #region Logica interna de la llamada
        /// <summary>
        /// Applies only to an unsaved record (Id below 1): if the start is later than the limit,
        /// the limit is moved up to the start, so 10:30 with a 10:00 limit becomes 10:30 to 10:30.
        /// Saved records are left alone and Validar flags the conflict instead.
        /// </summary>
        private void Arreglar()
        {
            if (this.p.Id < 1)
            {
                if (timeEditServicioHora.Time > timeEditServicioHoraLimite.Time)
                {
                    timeEditServicioHoraLimite.Time = timeEditServicioHora.Time;
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs validation once the form is visible, so error icons for a loaded record appear at
        /// once.
        /// </summary>
        private void LLamadaForm_Shown(object sender, EventArgs e)
        {
            if (p != null)
                Validar();
        }

        /// <summary>
        /// Stores the new client in p, limits the department list to that client, and disables the
        /// address actions until the client lookup succeeds.
        /// </summary>
        private void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
        {
            this.p.ClienteCodigo = this.codigosCtrlCliente.Valor;
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = this.codigosCtrlCliente.Valor;
            ControlesActivo(false);
            ClienteDatosMinimos();
        }

        /// <summary>
        /// Toggles the three controls that need a resolved client: the new-address button, import
        /// and time reassignment.
        /// </summary>
        private void ControlesActivo(bool _p)
        {
            this.simpleButtonNuevaDireccionUrbano.Enabled = _p;
            this.barButtonItemImportarDirecciones.Enabled = _p;
            this.barButtonItemTiempo.Enabled = _p;
        }

        /// <summary>
        /// An empty department code is skipped; otherwise validation reruns so the
        /// mandatory-department icon is updated.
        /// </summary>
        private void CodigosCtrlDepartamentos_AlCambiar(string _Codigo, string _Descripcion)
        {
            if(string.IsNullOrWhiteSpace(_Codigo))
                return;

            Validar();
        }

        #region Menus
        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Actualizar();
        }
        #endregion

        #region Nueva, Datos, Poner, Leer y Clonar
        /// <summary>
        /// Takes the next number from the counter; if that fails it shows a message and returns
        /// with p unchanged. Builds a record that starts now and ends five minutes later, with
        /// Monday to Friday set, and saves it at once so address rows have a stored parent. On
        /// success p becomes the saved copy, Id is updated and the clone becomes the baseline.
        /// </summary>
        void LlamadaNueva()
        {
            ContadoresBLL cBll = new ContadoresBLL();
            ResultVO<long> r = cBll.UrbanoServicioFijoContadorObtener();
            if (!r.Ok)
            {
                r.MsgE("Problema al obtener el numero de la llamada");
                return;
            }

            p = new UrbanoServicioFijoVO();
            p.UrbanoFijoNumero = r.Value;
            p.ServicioHora = DateTime.Now;
            p.ServicioHoraLimite = DateTime.Now.AddMinutes(5);
            p.UsuarioCodigo = u.c.Usuario.Codigo;
            p.Lunes = true;
            p.Martes = true;
            p.Miercoles = true;
            p.Jueves = true;
            p.Viernes = true;

            var r2 = this.Bl.Grabar(p);

            if (r2.Ok)
            {
                 this.p = r2.Value;
                 this.Id = this.p.Id;
                 Clonar(p);
            }
            else
            {
                XtraMessageBox.Show(this, r2.Message, u.c.MsgBoxTitulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed first save marks the form as aborted, but Poner still runs below with
                // the unsaved record.
                this.DialogResult = DialogResult.Abort;
            }

            Poner();
        }

        /// <summary>
        /// Id 0 creates a new record. Otherwise the record is loaded, and a failed load shows a
        /// message and leaves p as it was. Clonar runs before Poner so the baseline holds the
        /// stored values. Then the addresses are loaded, MinMax overrides the header times from
        /// them, and the client is loaded, which enables the address actions.
        /// </summary>
        void Datos()
        {
            if (this.Id == 0)
            {
                LlamadaNueva();
            }
            else
            {
                var r = Bl.BuscarPorId(Id);
                if (!r.Ok)
                {
                    r.MsgE("No se ha podido recuperar los datos de la llamada");
                    return;
                }
                p = r.Value;
                Clonar(p);
                Poner();

                Datos2(this.p.UrbanoFijoNumero);
                MinMax();
                ClienteDatosMinimos();
            }
        }

        /// <summary>
        /// Loads the addresses by record number; if that fails the current list is kept. Each row
        /// passes through Revisar before it is added, in the order the business layer returns them.
        /// </summary>
        void Datos2(long _Numero)
        {
            var rDirecciones = this.llBl.ListadoPorLLamadaNumero(_Numero);
            if (!rDirecciones.Ok)
            {
                rDirecciones.MsgE("No se han podido recuperar las direcciones de la llamada");
                return;
            }

            {// Arreglar el orden, ahroa esta gardado en BD el campo orden
                this.Listado.Clear();
                for (int i = 0; i < rDirecciones.Value.Count; i++)
                {
                    this.Listado.Add(Revisar(rDirecciones.Value[i], i));
                }
            }
        }

        /// <summary>
        /// A row whose Orden is below 1 gets its position plus one, and that value is saved. For
        /// example, the third row (i = 2) with Orden 0 becomes 3. Rows that already have an Orden
        /// are kept as they are, even if values repeat or skip.
        /// </summary>
        UrbanoServicioFijoDireccionVO Revisar(UrbanoServicioFijoDireccionVO _LL, int _i)
        {
            if (_LL.Orden < 1)
            {
                _LL.Orden = _i + 1;
                this.llBl.ActualizarOrden(_LL.Id, _LL.Orden);
            }

            return _LL;
        }

        /// <summary>
        /// Toma de referencia la hora inicial y la final y la pone en el cliente
        /// </summary>
        void MinMax()
        {
            // With no addresses, the time editors keep the header values.
            if (this.Listado == null || Listado.Count < 1)
                return;

            // The earliest start and the latest limit across all addresses define the header's
            // time window.
            var min = Listado.Min(x => x.ServicioHora);
            var max = Listado.Max(x => x.ServicioHoraLimite);

            // A time of exactly 00:00 is treated as unset and skipped, so an earliest start of
            // 08:15 is applied but one of 00:00 leaves the editor unchanged. Seconds are ignored
            // in this check.
            if (min.Hour > 0 || min.Minute > 0)
            {
                this.timeEditServicioHora.EditValue = min;
            }

            if (max.Hour > 0 || max.Minute > 0)
            {
                this.timeEditServicioHoraLimite.EditValue = max;
            }
        }

        /// <summary>
        /// Reloads only the address list; header fields, client and time editors are not touched.
        /// </summary>
        public override void Actualizar()
        {
            Datos2(p.UrbanoFijoNumero);
        }

        /// <summary>
        /// In read-only mode it closes with OK without saving. Otherwise Leer copies the controls
        /// into p, and any control errors collected by Ct block the save with their combined
        /// message. Validar then checks the client, the time order and the mandatory department. On
        /// success p and the clone are refreshed before AlGrabar fires and the form closes with OK.
        /// On failure the form stays open.
        /// </summary>
        public override void Grabar()
        {
            if (this.LecturaSolo)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }

            Leer();
            if (this.Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(this, this.Ct.CMsg, u.c.MsgBoxTitulo, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            if (!this.Validar())
                return;

            ResultVO<UrbanoServicioFijoVO> r = Bl.Grabar(this.p);

            if (r.Ok)
            {
                HayQueBorrarAlSalir = false;
                u.c.RegistroGrabar(r.Value);
                this.p = r.Value;
                Clonar(p);
                this.AlGrabar?.Invoke(this.p);
                u.c.RegistroGrabar(r.Value);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                r.MsgE("Problema al grabar la llamada");
                return;
            }
        }

        /// <summary>
        /// Copies p into every control. The department filter is set before the department value so
        /// the code is resolved among that client's departments. The created and modified stamps
        /// are shown as dd/MM/yyyy HH:mm:ss.
        /// </summary>
        private void Poner()
        {
            this.codigosCtrlCliente.Valor = p.ClienteCodigo;
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = p.ClienteCodigo;
            this.codigosCtrlDepartamentos.Valor = p.DepartamentoCodigo;
            this.codigosCtrlMensajero.Valor = p.MensajeroCodigo;
            this.codigosCtrlArticulo.Valor = p.ArticuloCodigo;
            this.codigosCtrlVehiculo.Valor = p.VehiculoCodigo;
            this.textEditReferencia.Text = p.Referencia;
            this.textEditObservaciones.Text = p.Observaciones;
            this.timeEditServicioHora.Time = p.ServicioHora;
            this.timeEditServicioHoraLimite.Time = p.ServicioHoraLimite;
            this.barCheckItemActivo.Checked = p.Activo;
            this.barStaticItemId.Caption = p.Id.ToString();
            this.barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy HH:mm:ss");
            this.barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy HH:mm:ss");
            this.spinEditMozoCantidad.EditValue = p.MozoCantidad;
            this.codigosCtrlCliente.Focus();
            this.barStaticItemUsuario.Caption = p.UsuarioCodigo;

            this.checkBoxLunes.Checked = p.Lunes;
            this.checkBoxMartes.Checked = p.Martes;
            this.checkBoxMiercoles.Checked = p.Miercoles;
            this.checkBoxJueves.Checked = p.Jueves;
            this.checkBoxViernes.Checked = p.Viernes;
            this.checkBoxSabado.Checked = p.Sabado;
            this.checkBoxDomingo.Checked = p.Domingo;
        }

        /// <summary>
        /// Takes the date from the first argument and the hour, minute and second from the second
        /// one, dropping milliseconds; a time of 14:20:07.500 becomes 14:20:07 on the first
        /// argument's date.
        /// </summary>
        DateTime FechaYHoraJuntos(DateTime _Fs, DateTime _Hs)
        {
            return new DateTime(_Fs.Year, _Fs.Month, _Fs.Day, _Hs.Hour, _Hs.Minute, _Hs.Second);
        }

        /// <summary>
        /// Writes every editable control back into the same p instance and returns it, without
        /// validating anything.
        /// </summary>
        UrbanoServicioFijoVO Leer()
        {
            this.p.ClienteCodigo = this.codigosCtrlCliente.Valor;
            this.p.DepartamentoCodigo = this.codigosCtrlDepartamentos.Valor;
            this.p.MensajeroCodigo = this.codigosCtrlMensajero.Valor;
            this.p.ArticuloCodigo = this.codigosCtrlArticulo.Valor;
            this.p.VehiculoCodigo = this.codigosCtrlVehiculo.Valor;
            this.p.Referencia = this.textEditReferencia.Text;
            this.p.Observaciones = this.textEditObservaciones.Text;
            this.p.ServicioHora = timeEditServicioHora.Time;
            this.p.ServicioHoraLimite = timeEditServicioHoraLimite.Time;
            this.p.Activo = barCheckItemActivo.Checked;
            // The spin value is a decimal capped at 9999 by the designer and is cast to int here.
            this.p.MozoCantidad = (int)spinEditMozoCantidad.Value;

            this.p.Lunes = this.checkBoxLunes.Checked;
            this.p.Martes = this.checkBoxMartes.Checked;
            this.p.Miercoles = this.checkBoxMiercoles.Checked;
            this.p.Jueves = this.checkBoxJueves.Checked;
            this.p.Viernes = this.checkBoxViernes.Checked;
            this.p.Sabado = this.checkBoxSabado.Checked;
            this.p.Domingo = this.checkBoxDomingo.Checked;

            return this.p;
        }

        /// <summary>
        /// Loads the client named in p. On failure Cli becomes null, a message is shown and the
        /// address actions stay disabled. On success the actions are enabled and the client is
        /// passed to the message label. Validar's department rule and every address action depend
        /// on Cli.
        /// </summary>
        void ClienteDatosMinimos()
        {
            this.CliBll = new ClientesBLL();
            var rCli = this.CliBll.BuscarPorCodigo(p.ClienteCodigo);
            if (!rCli.Ok)
            {
                Cli = null;
                rCli.MsgE();
                return;
            }
            Cli = rCli.Value;

            ControlesActivo(true);

            this.labelControlMsg.Valor(Cli);
        }

        /// <summary>
        /// Checks every rule without stopping at the first failure, so each error icon is set or
        /// cleared on every call. The client check reads p.ClienteCodigo, so it only sees a new
        /// client after codigosCtrlCliente_Cambio or Leer has run. The time check reads the editors
        /// directly.
        /// </summary>
        bool Validar()
        {
            bool Ok = true;

            if (string.IsNullOrWhiteSpace(p.ClienteCodigo))
            {
                this.EP.SetError(this.codigosCtrlCliente.TextBoxCodigo, "Se necesita el código del Cliente", ErrorType.Critical);
                Ok = false;
            }
            else
            {
                this.EP.SetError(this.codigosCtrlCliente.TextBoxCodigo, "");
            }

            // Equal times pass: 09:00 and 09:00 is accepted, while 09:30 against a 09:00 limit is
            // flagged as a warning.
            if (this.timeEditServicioHora.Time > this.timeEditServicioHoraLimite.Time)
            {
                this.EP.SetError(this.timeEditServicioHoraLimite, "La hora de finalizar no puede ser posterior a la de inicio",
                        DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                Ok = false;
            }
            else
            {
                this.EP.SetError(this.timeEditServicioHoraLimite, "");
            }

            // The department is only required when a client is loaded and that client has its
            // department flag set.
            if (Cli != null)
            {
                if (Cli.DepartamentoObligatorio && this.codigosCtrlDepartamentos.Valor.EsNada())
                {
                    this.EP.SetError(this.codigosCtrlDepartamentos.TextBoxCodigo, u.c.MsgErrorObligatorio);
                    Ok = false;
                }
                else
                {
                    this.EP.SetError(this.codigosCtrlDepartamentos.TextBoxCodigo, "");
                }
            }

            return Ok;
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }
        #endregion

        /// <summary>
        /// Registers the editors with Ct in navigation order 0 to 7, then 9 and 10, and applies
        /// upper case according to the settings. Ct.ErroresListado, which Grabar and FormClosing
        /// read, comes from these registrations.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;

            Ct.Add(this.codigosCtrlCliente.TextBoxCodigo, 0, "Cliente", true, null, 1, Beltatra.Commons.Dvx.TipoEn.Texto, true);
            Ct.Add(this.codigosCtrlDepartamentos.TextBoxCodigo, 1, "Departamento", true);
            Ct.Add(this.textEditReferencia, 2, "Referencia", true);
            Ct.Add(this.codigosCtrlArticulo.TextBoxCodigo, 3, "Articulo", true, null, 1, Beltatra.Commons.Dvx.TipoEn.Texto, true);
            Ct.Add(this.codigosCtrlMensajero.TextBoxCodigo, 4, "Mensajero", true);
            Ct.Add(this.codigosCtrlVehiculo.TextBoxCodigo, 5, "Vehiculo habitual", true);
            Ct.Add(this.textEditObservaciones, 6, "Observaciones", true);
            Ct.Add(this.spinEditMozoCantidad, 7, "Cantidad de mozos", true);
            Ct.Add(this.timeEditServicioHora, 9, "Horario Desde", true);
            Ct.Add(this.timeEditServicioHoraLimite, 10, "Horario limite de entrega", true);

            Ct.AlDescribirCampo += (string _Descripcion) =>
            {
            };

            Ct.AlSalir += (DevExpress.XtraEditors.BaseControl _c, string _Descripcion) =>
            {
            };

            Ct.AlSerUltimo += (DevExpress.XtraEditors.BaseControl _c) =>
            {
                // After the last field, focus moves to the first link of the top bar, which the
                // designer sets to the save button.
                this.barManager1.Bars[0].ItemLinks[0].Focus();
            };

            Ct.AlErroresEncontrar += (string _d) =>
            {
            };


            Ct.Foco();
        }

        private void barButtonItemDireccionNueva_ItemClick(object sender, ItemClickEventArgs e)
        {
            Nuevo();
        }

        #region Grid direcciones, Entrar, Nuevo, ActualizarRegistros

        /// <summary>
        /// Runs Leer first so the department is current, and needs a loaded client. With existing
        /// rows, the new address takes the times of the highest-Orden row plus 15 minutes; a last
        /// row with Orden 3 at 09:00–09:10 gives Orden 4 at 09:15–09:25. With no rows it gets Orden
        /// 1 and the header times. Nothing is added to Listado here; the row appears only after the
        /// dialog saves and the grid reloads.
        /// </summary>
        public override void Nuevo()
        {
            Leer();
            if (this.Cli == null)
                return;

            var d = new UrbanoServicioFijoDireccionVO();
            d.UrbanoFijoNumero = this.p.UrbanoFijoNumero;
            d.ClienteCodigo = this.Cli.Codigo;
            d.DepartamentoCodigo = this.p.DepartamentoCodigo;
            // This provisional value is replaced in both branches below.
            d.Orden = this.Listado.Count;
            DateTime fi = this.timeEditServicioHora.Time; // Inicio
            DateTime ff = this.timeEditServicioHoraLimite.Time; // fin

            if (this.Listado.Count > 0)
            {
                // si hay mas de una lala coge la anterior
                d.DirTipo = LLamadaTipoEn.EntregaYOrigen;
                var ua = this.Listado.OrderByDescending(x => x.Orden).FirstOrDefault();
                d.ServicioHora = ua.ServicioHora.AddMinutes(15);
                d.ServicioHoraLimite = ua.ServicioHoraLimite.AddMinutes(15);
                d.Orden = ua.Orden + 1;
            }
            else
            {
                d.Orden = 1;
                d.ServicioHora = timeEditServicioHora.Time;
                d.ServicioHoraLimite = timeEditServicioHoraLimite.Time;
            }

            Entrar(d);
        }

        /// <summary>
        /// Returns silently unless the header is saved (Id of 1 or more) and a client with a code
        /// is loaded. The dialog is modal, and when it saves, the grid is reloaded and MinMax
        /// recalculates the header times.
        /// </summary>
        void Entrar(UrbanoServicioFijoDireccionVO _D)
        {
            if (p == null || p.Id < 1)
                return;

            if (this.Cli == null || string.IsNullOrWhiteSpace(Cli.Codigo))
                return;

            UrbanoServicioFijoDireccionForm frm = new UrbanoServicioFijoDireccionForm();
            frm.Ini(_D);

            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.AlGrabar += (UrbanoServicioFijoDireccionVO _o) =>
            {
                { // Actualizar la grid
                    Datos2(p.UrbanoFijoNumero);
                    MinMax();
                }
            };
            frm.ShowDialog();
        }

        void ActualizarRegistros(UrbanoServicioFijoDireccionVO _o)
        {
        }
        #endregion

        /// <summary>
        /// On every close it saves the grid layout and the window size and position to the
        /// settings. A record with no client, no article and no addresses raises AlBorrarPorNoUtil;
        /// otherwise, if Ct still holds control errors, the close is cancelled.
        /// </summary>
        private void LLamadaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region Guardar el layout las siguientes aberturas
            if (u.s.GridGrabarAjustes)
                this.gridView1.SaveLayoutToXml(u.c.LLamadaDireccionesGridCnfg);
            #endregion

            #region Ajustes del tamaño de la ventana
            u.s.VenLLamada.Tamano = this.Size;
            u.s.VenLLamada.Ubicacion = this.Location;
            BeltatraApp.SettingsGrabar();
            #endregion

            if ((Cli == null || string.IsNullOrWhiteSpace(Cli.Codigo)) && (string.IsNullOrWhiteSpace(p.ArticuloCodigo) && Listado.Count < 1))
            {
                AlBorrarPorNoUtil?.Invoke(p.Id);
            }
            else if(this.Ct.ErroresListado.Count > 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Asks for confirmation with the number of selected rows, then deletes them through the
        /// business layer, which reports to a progress object. When that object signals the end,
        /// Datos reloads the whole record with its addresses.
        /// </summary>
        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Msg = $"Estas a punto de borrar un total de {gt.SeleccionadosListado().Count} Registros." + Environment.NewLine +
                $"Continuar?";
            if (XtraMessageBox.Show(this, Msg, "Atencion!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            ProgresoVO Pro = u.c.ProIni();

            Pro.Fin += (() =>
            {
                Datos();
                SCWC(this.bindingSourceDirecciones);
            });

            SCWF(Pro, this.bindingSourceDirecciones);
            llBl.BorradoMasivoPorId(gt.SeleccionadosListado(), Pro);
        }

        /// <summary>
        /// Moves the selected row up one position; the reorder tool's AlCambiar event in Ini saves
        /// the new order.
        /// </summary>
        private void simpleButtonSubir_Click(object sender, EventArgs e)
        {
            OrGt.PosicionCambiar(gt.Seleccion, true);
        }

        private void simpleButtonBajar_Click(object sender, EventArgs e)
        {
            OrGt.PosicionCambiar(gt.Seleccion, false);
        }

        private void simpleButtonEnvioNuevo_Click(object sender, EventArgs e)
        {
            EnvioNuevo();
        }

        /// <summary>
        /// Needs a loaded client. Opens a new delivery note without blocking, then fills its client
        /// and calls its client-change handler directly so its client-dependent data loads. The
        /// department is copied last.
        /// </summary>
        void EnvioNuevo()
        {
            if (Cli == null)
                return;

            AlbaranFormV2 d = new AlbaranFormV2();
            d.Ini(FormularioModoEn.Nuevo);
            d.Owner = this;
            d.Show();

            d.codigosCtrlCliente.Valor = this.Cli.Codigo;
            d.codigosCtrlCliente_Cambio(Cli.Codigo, Cli.RazonSocial);
            d.codigosCtrlDepartamentos.Valor = this.codigosCtrlDepartamentos.Valor;
        }

        private void simpleButtonSolicitudRecogidaNueva_Click(object sender, EventArgs e)
        {
            SolRecogidaNueva();
        }

        /// <summary>
        /// Same pattern for a new pickup: the form is shown first, then the client is set and its
        /// handler called, the department copied, and the sender data set up with false.
        /// </summary>
        void SolRecogidaNueva()
        {
            if (Cli == null)
                return;

            RecogidaForm frm = new RecogidaForm();
            frm.Owner = this;
            frm.Ini(0);
            frm.Show();

            frm.codigosCtrlClientes.Valor = Cli.Codigo;
            frm.codigosCtrlCliente_Cambio(Cli.Codigo, Cli.RazonSocial);
            frm.codigosCtrlDptos.Valor = this.codigosCtrlDepartamentos.Valor;
            frm.DatosRemitente(false);
        }

        /// <summary>
        /// Modifiers must be exactly Control, so Ctrl+N opens a delivery note and Ctrl+R a pickup,
        /// while Ctrl+Shift+N does neither.
        /// </summary>
        private void LLamadaForm_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
            {
                EnvioNuevo();
            }

            if(e.Modifiers == Keys.Control && e.KeyCode == Keys.R)
            {
                SolRecogidaNueva();
            }
        }

        private void simpleButtonNuevaDireccionUrbano_Click(object sender, EventArgs e)
        {
            Nuevo();
        }

        /// <summary>
        /// Passes the current record to the import dialog and reloads the address list whenever it
        /// reports an import.
        /// </summary>
        private void barButtonItemImportarDirecciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            Forms.ImportarExportar.UrbanoDireccionesImportarForm frm = new Forms.ImportarExportar.UrbanoDireccionesImportarForm();
            frm.Ini(p);
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;

            frm.AlImportar += (object a, bool b) =>
            {
                Actualizar();
            };
            frm.ShowDialog();
        }

        private void barButtonItemFormatoImportacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            Herramientas.UrbanoDireccionesImportacionFormato();
        }

        /// <summary>
        /// Ignores numbers below 1. Shows an error only if the existence check itself fails; a note
        /// that does not exist, or a failed load, returns without a message. An existing note opens
        /// in modify mode by its internal Id.
        /// </summary>
        void Abrir(long _Albaran)
        {
            if (_Albaran < 1)
                return;

            AlbaranesBLL bl = new AlbaranesBLL();

            var rEx = bl.Existe(_Albaran);
            
            if (!rEx.Ok)
            {
                XtraMessageBox.Show(this, rEx.Message, u.c.MsgBoxTitulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!rEx.Value)
                return;

            var rAlba = bl.BuscarPorAlbaran(_Albaran);

            if (!rAlba.Ok)
            {
                return;
            }

            AlbaranLocalFormV2 frm = new AlbaranLocalFormV2();
            frm.Ini(FormularioModoEn.Modificar, rAlba.Value.Id);
            frm.Show();
        }

        /// <summary>
        /// The time choice arrives through AlAceptar, and anything but OK from the dialog stops
        /// here. The confirmation counts every row in Listado, not the selection. Global and
        /// Individual pass Minutos, InicioFin passes Inicio and Fin, and any other type makes no
        /// call. When progress ends, the address list is reloaded.
        /// </summary>
        private void barButtonItemTiempo_ItemClick(object sender, ItemClickEventArgs e)
        {
            UrbanoDireccionTiempoVO v = new UrbanoDireccionTiempoVO();

            HorasMinutosForm frm = new HorasMinutosForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.AlAceptar += (UrbanoDireccionTiempoVO _v) =>
            {
                v = _v;
            };

            if (frm.ShowDialog() != DialogResult.OK)
                return;

            string Msg = $"Estas apunto de modificar un total de {Listado.Count} Registros." + Environment.NewLine +
                $"Continuar?";
            if (XtraMessageBox.Show(this, Msg, "Atencion!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            ProgresoVO Pro = u.c.ProIni();
            Pro.Fin += (() =>
            {
                Actualizar();
                SCWC(this.bindingSourceDirecciones);
            });
            SCWF(Pro, this.bindingSourceDirecciones);

            switch (v.Tipo)
            {
                case UrbanoDireccionTiempoEn.Global:
                    llBl.TiempoAsignarGlobalMarivo(Listado, v.Minutos, Pro);
                    break;

                case UrbanoDireccionTiempoEn.Individual:
                    llBl.TiempoAsignarMinutoCadaDireccionMarivo(Listado, v.Minutos, Pro);
                    break;
                case UrbanoDireccionTiempoEn.InicioFin:
                    llBl.TiempoAsignarIniFinMarivo(Listado, v.Inicio, v.Fin, Pro);
                    break;
            }
            SCWC(this.bindingSourceDirecciones);
        }

        /// <summary>
        /// Shows the wait form and forwards each property change of the progress object to it. The
        /// null check covers changes that arrive after the wait form has closed.
        /// </summary>
        void SCWF(ProgresoVO _p1)
        {
            SplashScreenManager.ShowForm(this, typeof(Beltatra.Commons.Dvx.WaitFormInfo), false, true, false);
            _p1.PropertyChanged += (a, b) =>
            {
                if (SplashScreenManager.Default != null)
                    SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }

        /// <summary>
        /// Does nothing unless the unsaved-changes warning is on in the settings. Leer refreshes p,
        /// which is then compared with the baseline. If they differ and the user chooses to save,
        /// failed validation cancels the close. After Grabar, a p that still differs from the clone
        /// also cancels it. Answering No lets the form close without saving.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios)
                return;

            Leer();

            var r = Util.ComparacionBaseVO(this.p, Clon);
            if (!r.Ok)
            {
                if (XtraMessageBox.Show(this, $"La llamada ha sido modificada y no se han grabado los datos, Quieres grabar?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }

                    this.Grabar();

                    if (!Util.ComparacionBaseVO(this.p, Clon).Ok)
                        e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Stores a Clone of the record as the baseline that OnClosing compares with p; Grabar,
        /// Datos and LlamadaNueva refresh it after every load or save.
        /// </summary>
        void Clonar(UrbanoServicioFijoVO _p)
        {
            this.Clon = (UrbanoServicioFijoVO)_p.Clone();
        }

        #region Encabezado
        UrbanoServiciosFijosBLL Bl = null;
        UrbanoServicioFijoDireccionesBLL llBl = null;
        Commons.Convertidores.UbConvert Uc = null;
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP = null;
        /// <summary>
        /// The record being edited, shared by every method; it is null until Datos loads or creates
        /// it.
        /// </summary>
        UrbanoServicioFijoVO p = null;
        UrbanoServicioFijoVO Clon = null;

        ClientesBLL CliBll = null;
        /// <summary>
        /// Client resolved by ClienteDatosMinimos; while it is null the address actions return
        /// without doing anything.
        /// </summary>
        ClienteVO Cli = null;

        private BindingList<UrbanoServicioFijoDireccionVO> Listado = null;

        /// <summary>
        /// Handles row selection and entry on the address grid.
        /// </summary>
        UrbanoServicioFijosFormGridTools gt = null;
        /// <summary>
        /// Moves the selected row up or down and reports order changes for saving.
        /// </summary>
        UrbanoServicioFijosFormOrdenGridTools OrGt = null;
        PersonalBLL PerBll = null;
        #endregion
    }
}
