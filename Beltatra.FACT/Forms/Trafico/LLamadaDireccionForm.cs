/*
 * Edits and saves one address record tied to a call number, held in the field p that every method
 * reads or writes. Ini must run first: it creates the business objects, fills the type combo and
 * calls Datos, which reloads an existing record, may set the form read-only, merges the parent
 * call's fields, then shows p through Poner. Leer copies the controls back into p. Leaving the
 * town or postal code box raises AlKms, and KilometrosPoner writes a distance into the kilometre
 * box. Grabar reads the screen, checks it, saves, raises AlGrabar and closes with OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Rutas.Urbanos;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Trafico
{
    public partial class LLamadaDireccionForm : DvxBase.BaseForm
    {
        #region Variables
        /// <summary>
        /// The record being edited. Datos replaces it with the reloaded copy and Grabar with the
        /// saved result, so any reference a caller kept from Ini can stop matching it.
        /// </summary>
        LLamadaDireccionVO p;
        /// <summary>
        /// Read only in Leer, to tell whether the address was already finished before this edit. A
        /// null value counts as not finished, so finishing then stamps the current clock.
        /// </summary>
        LLamadaDireccionVO Clon;
        /// <summary>
        /// Created in Ini. Datos and Grabar call it without a null check, so Ini must run before
        /// either of them.
        /// </summary>
        LLamadaDireccionesBLL bll;
        LLamadasBLL llbll;
        /// <summary>
        /// Taken from the parent call in Datos when the call number is above zero. Otherwise it
        /// keeps its earlier value.
        /// </summary>
        string DepCod;
        ClientesBLL CliBll;
        public ClienteVO Cli { get; set; }
        DepartamentosBLL depBll;

        /// <summary>
        /// Raised only after a successful save, just before the form closes.
        /// </summary>
        public event System.Action<LLamadaDireccionVO> AlGrabar;
        /// <summary>
        /// Raised from Kilometros each time focus leaves the town or postal code box, even if
        /// neither value changed.
        /// </summary>
        public event System.Action<LLamadaDireccionVO> AlKms;
        #endregion

        #region Controles
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        /// <summary>
        /// Its items are the LLamadaTipoEn values that Ini adds. Validar marks it when its text is
        /// blank.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDirTipo;
        public DevExpress.XtraEditors.TextEdit TextBoxPersonaContacto;
        public DevExpress.XtraEditors.SimpleButton simpleButtonCanalizarCodigoPostal;
        public DevExpress.XtraEditors.SimpleButton simpleButtonRevisarDireccion;
        public DevExpress.XtraEditors.SimpleButton simpleButtonCanalizarPoblacion;
        public DevExpress.XtraEditors.TextEdit textEditProvinciaNombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit textEditProvincia;
        public DevExpress.XtraEditors.TextEdit TextBoxEmpresa;
        public DevExpress.XtraEditors.TextEdit TextBoxTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl LabelNombre;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label9;
        public DevExpress.XtraEditors.TextEdit TextBoxVia;
        public DevExpress.XtraEditors.TextEdit TextBoxDireccion;
        public DevExpress.XtraEditors.TextEdit TextBoxNumero;
        public DevExpress.XtraEditors.TextEdit TextBoxPiso;
        public DevExpress.XtraEditors.TextEdit TextBoxPoblacion;
        public DevExpress.XtraEditors.TextEdit TextBoxCodigoPostal;
        public DevExpress.XtraEditors.TextEdit TextBoxZona;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label2;
        /// <summary>
        /// Written by Poner from p.Km and by KilometrosPoner, and read back into p.Km by Leer.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditKilometros;
        private DevExpress.XtraEditors.LabelControl lblCntrlDAgenciaKm;
        public DevExpress.XtraEditors.TextEdit textEditObservaciones;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Leer takes only its hour and minute, and only for an address that was already finished
        /// when loaded.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeEditFinalizadaFechaHora;
        private DevExpress.XtraEditors.TimeEdit timeEditServicioHoraLimite;
        private DevExpress.XtraEditors.TimeEdit timeEditServicioHora;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEditFinalizada;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClienteDir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDireccionHabitualCargar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDireccionHabitualGrabar;
        private DevExpress.XtraEditors.TimeEdit timeEditTiempoEspera;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinEditExcesoVolumen;
        private DevExpress.XtraEditors.SpinEdit spinEditExcesoPeso;
        private DevExpress.XtraEditors.CheckEdit checkEditLLuvia;
        private DevExpress.XtraEditors.CheckEdit checkEditExtraRadio;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControlOrden;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.SimpleButton simpleButtonCallejero;
        private DevExpress.XtraEditors.CheckEdit checkEditSabado;
        public DevExpress.XtraEditors.TextEdit textEditMovil;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControlTiempo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Its rows come from CallejeroVOBindingSource, which the Load handler points at
        /// Herramientas.CallejeroCache. It returns Id as its value and displays Domicilio.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditCallejero;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private System.Windows.Forms.BindingSource CallejeroVOBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colVia;
        private DevExpress.XtraGrid.Columns.GridColumn colDomicilio;
        private DevExpress.XtraGrid.Columns.GridColumn colImparesInferior;
        private DevExpress.XtraGrid.Columns.GridColumn colImparesSuperior;
        private DevExpress.XtraGrid.Columns.GridColumn colParesInferior;
        private DevExpress.XtraGrid.Columns.GridColumn colParesSuperior;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colEntidad;
        private DevExpress.XtraBars.BarSubItem barSubItemAdjuntos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdjuntarDocumento;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVerAdjuntos;
        private Beltatra.FACT.Ctrls.CodigosCtrl CodigosCtrlIncidencia;
        private DevExpress.XtraEditors.MemoEdit memoEditIncidencia;
        /// <summary>
        /// Poner fills it only when the latitude is not zero, so otherwise it keeps whatever it
        /// showed before.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlGeolocalización;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGeolocalizacion;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textEditBultosCantidad;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEditAlbaranesCantidad;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEditFechaServicio;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEditArticuloServicio;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Poner shows the call number here, along with the service date, item, quantities and
        /// recipient fields, but Leer never reads any of these back into p.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditNumeroServicio;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.MemoEdit memoEditMensajeroObservaciones;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.TextEdit textEditDniRecepcion;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit memoEditNombreRecepcion;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// Poner fills it only for a finished address, and Leer never reads it.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit textEditFechaFinalizado;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Only the controls are built here. No data is loaded until Ini is called.
        /// </summary>
        public LLamadaDireccionForm() : base(Commons.Dvx.DvxFormTipoEn.Complejo) { InitializeComponent(); }
        #endregion

        #region LLamadaDireccionForm_Load
        /// <summary>
        /// Runs each time the form loads. In the designer it stops here, so no handlers are
        /// attached and no cache is bound there.
        /// </summary>
        private void LLamadaDireccionForm_Load(object sender, EventArgs e)
        {
            if (Site != null && Site.DesignMode) return;
            // Validar runs on every edit of the two required text fields, so their error marks
            // appear and clear while typing rather than only on save.
            TextBoxEmpresa.EditValueChanged += (a,b) => { Validar(); };
            TextBoxDireccion.EditValueChanged += (a, b) => { Validar(); };
            // Distance is recalculated only when focus leaves the town or postal code box, not on
            // each keystroke. Ini must already have set p by then.
            TextBoxPoblacion.Leave += (a,b) => { Kilometros(); };
            TextBoxCodigoPostal.Leave += (a,b) => { Kilometros(); };
            // The lookup's grid reads its rows through this binding source, so the street list is
            // empty until the form loads.
            CallejeroVOBindingSource.DataSource = Herramientas.CallejeroCache;
        }
        #endregion

        #region Kilometros
        /// <summary>
        /// Postal code and town are copied into p before AlKms is raised, so the handler sees what
        /// is on screen now and not what was loaded.
        /// </summary>
        private void Kilometros()
        {
            // Only these two fields are copied here. Other edits stay on screen until Leer runs.
            // If Ini has not set p, this line throws.
            p.CodigoPostal = TextBoxCodigoPostal.Text;
            p.Poblacion = TextBoxPoblacion.Text;
            AlKms?.Invoke(p);
        }
        #endregion

        #region KilometrosPoner
        /// <summary>
        /// Zero entries set 0 km, one entry is taken as is, and several open a modal picker. Only
        /// the picker's AlAceptar handler writes the value, so closing the picker any other way
        /// keeps the previous kilometres. A null list throws on Count.
        /// </summary>
        public void KilometrosPoner(BindingList<DistanciaVO> _lst)
        {
            // For example, an empty list writes 0 and a list of three entries opens the picker.
            if (_lst.Count < 1)
            {
                spinEditKilometros.EditValue = 0;
            }
            else if (_lst.Count==1)
            {
                spinEditKilometros.EditValue = _lst[0].Kms;
            }
            else
            {
                // Owner and CenterParent make the picker appear centred over this form.
                DistanciaCanalizarListaForm f = new DistanciaCanalizarListaForm();
                f.Owner = this;
                f.StartPosition = FormStartPosition.CenterParent;

                f.Ini(_lst);
                // The handler is attached before ShowDialog, because ShowDialog does not return
                // until the picker closes.
                f.AlAceptar += (_o) =>
                {
                    spinEditKilometros.EditValue = _o.Kms;
                };
                f.ShowDialog();
            }
        }
        #endregion

        #region Ini
        /// <summary>
        /// Entry point. Call it once before the form is shown, because each call appends the enum
        /// values to the combo again.
        /// </summary>
        public void Ini(LLamadaDireccionVO _p)
        {
            bll = new LLamadaDireccionesBLL();
            llbll = new LLamadasBLL();
            p = _p;

            // Each enum member is added as a boxed LLamadaTipoEn. Poner sets EditValue to
            // p.DirTipo and Leer tests SelectedItem against that type, so both depend on these
            // items.
            comboBoxEditDirTipo.Properties.Items.AddRange(typeof(LLamadaTipoEn).GetEnumValues());
            Datos();
        }
        #endregion

        #region Datos
        /// <summary>
        /// An Id above zero means an existing address, which is reloaded from the database.
        /// Otherwise the current user is stamped on the new one.
        /// </summary>
        void Datos()
        {
            // For example, Id 0 is a new address and skips the reload. Id 15 is fetched again, so
            // the screen shows what is stored and not the passed object.
            if (p.Id > 0L)
            {
                ResultVO<LLamadaDireccionVO> r = bll.BuscarLLamadaDireccionPorId(p.Id);
                if (!r.Ok)
                {
                    XtraMessageBox.Show(r.Message, Cadenas.Texto(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // If the reload fails, the form stays blank and Validar is not run.
                    return;
                }

                // From here p is the reloaded record, not the object passed to Ini.
                p = r.Value;

                // The form becomes read-only only when the lookup succeeds and Factura is above
                // zero. A failed lookup leaves it editable.
                var ar= bll.BuscarPorAlbaranFacturado(p.LLamadaNumero);
                if (ar.Ok)
                {
                    if (ar.Value.Factura>0L)
                    {
                        LecturaSolo = true ;
                    }
                }
            }
            else
            {
                p.UsuarioCodigo = u.c.Usuario.Codigo;
            }

            // Service date, item and department always come from the parent call and override
            // whatever the address record holds.
            if (p.LLamadaNumero > 0L)
            {
                // A call number of 0 or less skips this lookup, and the address keeps its own
                // service date and item.
                ResultVO<LLamadaVO> rr= llbll.BuscarPorNumero(p.LLamadaNumero);
                if (!rr.Ok)
                {
                    XtraMessageBox.Show(rr.Message, Cadenas.Texto(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // This return comes after p has been replaced, but before Clonar and Poner, so
                    // nothing is shown.
                    return;
                }
                p.FechaServicio = rr.Value.ServicioFecha;
                p.ArticuloServ = rr.Value.ArticuloCodigo;
                DepCod = rr.Value.DepartamentoCodigo;
            }
                
            // Clonar runs after the call fields are merged into p, so whatever it takes from p
            // already includes them.
            Clonar(p);
            Poner();

            // Runs once the values are on screen, so a new address shows its missing required
            // fields immediately.
            Validar();
        }
        #endregion

        #region Poner
        void Poner()
        {
            // If the guard returns, the controls keep their designer defaults.
            if (p == null) return;

            // This works only because the combo's items are the enum values added in Ini. A value
            // outside those items does not match any entry.
            comboBoxEditDirTipo.EditValue = p.DirTipo;
            TextBoxEmpresa.Text = p.Nombre;
            TextBoxPersonaContacto.Text = p.Contacto;
            TextBoxVia.Text = p.Via;
            TextBoxDireccion.Text = p.Direccion;
            TextBoxNumero.Text = p.Numero;
            TextBoxPiso.Text = p.Piso;
            TextBoxPoblacion.Text = p.Poblacion;
            TextBoxZona.Text = p.Zona;
            textEditProvincia.Text = p.Provincia;
            TextBoxTelefono.Text = p.Telefono;
            textEditMovil.Text = p.Movil;
            TextBoxCodigoPostal.Text = p.CodigoPostal;
            // Km goes straight into the spin editor. Leer reads it back through Value.
            spinEditKilometros.EditValue = p.Km;
            barStaticItemId.Caption = p.Id.ToString();
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemCreado.Caption = p.Creado.ToString(Cadenas.Texto(114041));
            barStaticItemModificado.Caption = p.Modificado.ToString(Cadenas.Texto(114041));
            labelControlOrden.Text = p.Orden.ToString();
            textEditObservaciones.Text = p.Observaciones;

            // Only the time part is meaningful here, because Leer later rebuilds FinalizadaHora on
            // a fixed date.
            timeEditServicioHora.Time = p.ServicioHora;
            timeEditServicioHoraLimite.Time = p.ServicioHoraLimite;

            checkEditFinalizada.Checked = p.Finalizada;
            // The completion time is shown only for finished addresses. Otherwise the controls
            // keep whatever they held before.
            if (p.Finalizada)
            {
                timeEditFinalizadaFechaHora.Time = p.FinalizadaHora;
                textEditFechaFinalizado.Text= p.FinalizadaHora.ToString(Cadenas.Texto( 54497));
                
            }
            timeEditTiempoEspera.Time = p.TiempoEspera;

            checkEditExtraRadio.Checked = p.ExtraRadio;
            checkEditLLuvia.Checked = p.LLuvia;
            checkEditSabado.Checked = p.Sabado;

            spinEditExcesoPeso.EditValue = p.ExcesoPeso;
            spinEditExcesoVolumen.EditValue = p.ExcesoVolumen;

            // The incidence code and its free text are shown and read back separately, so one can
            // change without the other.
            CodigosCtrlIncidencia.Valor = p.IncidenciaCodigo;
            memoEditIncidencia.Text = p.IncidenciaDescripcion;

            // A latitude of exactly zero is treated as "no geolocation", and the label and tooltip
            // are left unchanged.
            if (p.Latitud!=0M)
            {
                labelControlGeolocalización.Text = string.Format(Cadenas.Texto(182431),
                                                                 p.Latitud,
                                                                 p.Longitud,
                                                                 p.GeolocalizacionFecha.ToString(Cadenas.Texto(114041)));

                // The tooltip uses the invariant culture, so the coordinates always use a dot as
                // decimal separator whatever the UI language.
                labelControlGeolocalización.ToolTip = Cadenas.Texto(60123) +
                                                      p.Latitud.ToString(Cadenas.Texto(60178)
                                                                       , CultureInfo.InvariantCulture) + Cadenas.Texto(60193) +
                                                      p.Longitud.ToString(Cadenas.Texto(60178)
                                                                       , CultureInfo.InvariantCulture);

            }

            // The service item, date and call number shown here are the values Datos took from the
            // parent call, when there is one.
            textEditArticuloServicio.Text = p.ArticuloServ;
            // FechaServicio equal to UbConstantes.FechaBase counts as unset and leaves the box
            // empty.
            if (p.FechaServicio != UbConstantes.FechaBase) textEditFechaServicio.Text = p.FechaServicio.ToString(Cadenas.Texto( 54497));
            // A new address with no call shows "0" here, because the number is printed as it is.
            textEditNumeroServicio.Text = p.LLamadaNumero.ToString();
            // Zero quantities appear as "0", not as an empty box.
            textEditAlbaranesCantidad.Text = p.AlbaranesCantidad.ToString();
            textEditBultosCantidad.Text = p.BultosCantidad.ToString();
            textEditDniRecepcion.Text = p.DniRecepcion;
            memoEditMensajeroObservaciones.Text = p.MensajeroObservaciones;
            memoEditNombreRecepcion.Text = p.NombreRecepcion;
        }
        #endregion

        #region Leer
        /// <summary>
        /// Copies the controls back into p, creating p if Ini never set it.
        /// </summary>
        void Leer()
        {
            if (p == null) p= new LLamadaDireccionVO();
            // If nothing is selected, or the typed text does not match an enum item, DirTipo keeps
            // its previous value.
            if (comboBoxEditDirTipo.SelectedItem is LLamadaTipoEn) p.DirTipo = (LLamadaTipoEn)comboBoxEditDirTipo.SelectedItem;
            p.Nombre = TextBoxEmpresa.Text;
            p.Contacto = TextBoxPersonaContacto.Text;
            p.Via = TextBoxVia.Text;
            p.Direccion = TextBoxDireccion.Text;
            p.Numero = TextBoxNumero.Text;
            p.Piso = TextBoxPiso.Text;
            p.Poblacion = TextBoxPoblacion.Text;
            p.CodigoPostal = TextBoxCodigoPostal.Text;
            p.Zona = TextBoxZona.Text;
            p.Provincia = textEditProvincia.Text;
            p.Telefono = TextBoxTelefono.Text;
            p.Movil = textEditMovil.Text;
            // Value is a decimal, so whatever the spin editor holds is stored without rounding.
            p.Km = spinEditKilometros.Value;
            p.Observaciones = textEditObservaciones.Text;

            // Both service times are copied as the editors hold them, with no check that the limit
            // comes after the start.
            p.ServicioHora = timeEditServicioHora.Time;
            p.ServicioHoraLimite = timeEditServicioHoraLimite.Time;

            // This must be read before p.Finalizada is overwritten on the next line. Clon holds
            // the state from when the record was shown or last saved.
            bool finalizadaAntes = Clon != null && Clon.Finalizada;
            p.Finalizada = checkEditFinalizada.Checked;
            // An address that was already finished when loaded keeps the time from the time editor. A newly
            // finished one stamps the current clock. Either is put on the fixed date 1900-01-01
            // and drops the seconds. For example, finishing at 14:37:52 stores 1900-01-01 14:37:00.
            if (p.Finalizada)
            {
                DateTime h = finalizadaAntes ? timeEditFinalizadaFechaHora.Time : DateTime.Now;
                p.FinalizadaHora = new DateTime(1900, 1, 1
                                                , h.Hour
                                                , h.Minute, 0);
                
            }
            else
            {
                // Unfinished addresses are reset to 1900-01-01 00:00, which clears any earlier
                // completion time.
                p.FinalizadaHora = new DateTime(1900,1,1);
            }

            // Unlike FinalizadaHora, the waiting time is stored exactly as the editor holds it,
            // seconds included.
            p.TiempoEspera = timeEditTiempoEspera.Time;

            p.ExtraRadio = checkEditExtraRadio.Checked;
            p.LLuvia = checkEditLLuvia.Checked;
            p.Sabado = checkEditSabado.Checked;

            p.ExcesoPeso = spinEditExcesoPeso.Value;
            p.ExcesoVolumen = spinEditExcesoVolumen.Value;

            // The incidence code comes from the custom codes control and is stored without
            // checking it against the description.
            p.IncidenciaCodigo = CodigosCtrlIncidencia.Valor;
            p.IncidenciaDescripcion = memoEditIncidencia.Text;
            if (p.AlbaranesCantidad > 0) textEditAlbaranesCantidad.Text = p.AlbaranesCantidad.ToString();
            if (p.BultosCantidad > 0) textEditBultosCantidad.Text = p.BultosCantidad.ToString();
        }
        #endregion

        #region barButtonItemGrabar
        /// <summary>
        /// The toolbar button runs the same path as any other call to Grabar.
        /// </summary>
        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }
        #endregion

        #region Validar
        /// <summary>
        /// All three checks always run, so every missing field is marked at once. Passing an empty
        /// string clears an earlier mark.
        /// </summary>
        bool Validar()
        {
            bool ok = true;

            // The type counts as missing only when the combo's text is empty or whitespace.
            if (string.IsNullOrWhiteSpace(comboBoxEditDirTipo.Text))
            {
                string s = string.Format(Cadenas.Texto(182504));
                u.c.Ep.SetError(comboBoxEditDirTipo, s);
                ok = false;
            }
            else { u.c.Ep.SetError(comboBoxEditDirTipo, ""); }

            // The company or name field is required. Whitespace alone counts as empty.
            if (string.IsNullOrWhiteSpace(TextBoxEmpresa.Text))
            {
                string s = string.Format(Cadenas.Texto(180287));
                u.c.Ep.SetError(TextBoxEmpresa, s);
                ok = false;
            }
            else { u.c.Ep.SetError(TextBoxEmpresa, ""); }

            if (string.IsNullOrWhiteSpace(TextBoxDireccion.Text))
            {
                string s = string.Format(Cadenas.Texto(180336));
                u.c.Ep.SetError(TextBoxDireccion, s);
                ok = false;
            }
            else { u.c.Ep.SetError(TextBoxDireccion, ""); }

            // The result is true only when all three fields are filled. The Load handlers ignore
            // it and use only the error marks it sets.
            return ok;
        }
        #endregion

        #region Grabar
        /// <summary>
        /// As an override, any call made through the base form type also runs this method.
        /// </summary>
        public override void Grabar()
        {
            // A read-only (invoiced) form closes with OK and nothing is read or saved, so callers
            // cannot tell this apart from a real save by the result alone.
            if (LecturaSolo)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // Leer runs before both checks, so p holds the screen values even when the save is
            // then refused.
            Leer();

            // If Ct.ErroresListado has entries, its message is shown and the save stops before the
            // required-field check.
            if (Ct.ErroresListado.Count>0)
            {
                // The check on ErroresListado comes before Validar, so the required-field marks
                // are not refreshed when it stops here.
                XtraMessageBox.Show(Ct.CMsg, Cadenas.Texto(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When Validar fails, the marks it sets are the only feedback. No message box is
            // shown.
            if (!Validar()) return;
            
            // If the save fails, the form stays open with p holding the edited values, so the user
            // can correct them and try again.
            var r= bll.Grabar(p);
            // Only a successful result goes on to the event, the snapshot and the close. A failure
            // leaves p, Clon and DialogResult unchanged.
            if (r.Ok)
            {
                // The event fires before p is replaced by the saved result, so subscribers get the
                // object filled from the form, not the one returned by the save.
                AlGrabar?.Invoke(p);
                p = r.Value;
                // The snapshot is taken from the saved result, so a later Leer compares the
                // finished state against what was saved.
                Clonar(p);
                // The saved object returned by the save is what gets recorded here, not the one
                // filled from the form.
                u.c.RegistroGrabar(r.Value);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The error is reported through the result object, with a title text, and the
                // method returns without closing.
                r.MsgE(Cadenas.Texto(114022));
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// The form's controls, in a plain layout (its designer piece is not part of the sources).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.comboBoxEditDirTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBoxPersonaContacto = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCanalizarCodigoPostal = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRevisarDireccion = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCanalizarPoblacion = new DevExpress.XtraEditors.SimpleButton();
            this.textEditProvinciaNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditProvincia = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxTelefono = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LabelNombre = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.TextBoxVia = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxDireccion = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxNumero = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxPiso = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxZona = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditKilometros = new DevExpress.XtraEditors.SpinEdit();
            this.lblCntrlDAgenciaKm = new DevExpress.XtraEditors.LabelControl();
            this.textEditObservaciones = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.timeEditFinalizadaFechaHora = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditServicioHoraLimite = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditServicioHora = new DevExpress.XtraEditors.TimeEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditFinalizada = new DevExpress.XtraEditors.CheckEdit();
            this.barButtonItemClienteDir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDireccionHabitualCargar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDireccionHabitualGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.timeEditTiempoEspera = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditExcesoVolumen = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditExcesoPeso = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditLLuvia = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExtraRadio = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOrden = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCallejero = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditSabado = new DevExpress.XtraEditors.CheckEdit();
            this.textEditMovil = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTiempo = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.searchLookUpEditCallejero = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CallejeroVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomicilio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImparesInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImparesSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParesInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParesSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barSubItemAdjuntos = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAdjuntarDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVerAdjuntos = new DevExpress.XtraBars.BarButtonItem();
            this.CodigosCtrlIncidencia = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.memoEditIncidencia = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.barButtonItemGeolocalizacion = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textEditBultosCantidad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAlbaranesCantidad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEditFechaServicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEditArticuloServicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNumeroServicio = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.memoEditMensajeroObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDniRecepcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditNombreRecepcion = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEditFechaFinalizado = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallejeroVOBindingSource)).BeginInit();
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
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItemGrabar, this.barButtonItemNotas, this.barStaticItem1, this.barStaticItemId, this.barCheckItemActivo, this.barStaticItem3, this.barStaticItemCreado, this.barStaticItem5, this.barStaticItemModificado, this.barStaticItemCampo, this.barButtonItemClienteDir, this.barButtonItemDireccionHabitualCargar, this.barButtonItemDireccionHabitualGrabar, this.barSubItemAdjuntos, this.barButtonItemAdjuntarDocumento, this.barButtonItemVerAdjuntos, this.barButtonItemGeolocalizacion });
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.StatusBar = this.bar3;
            this.barSubItemAdjuntos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdjuntarDocumento), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVerAdjuntos) });
            this.bar1.BarName = "bar1";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGrabar), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNotas), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClienteDir), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDireccionHabitualCargar), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDireccionHabitualGrabar), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAdjuntos), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGeolocalizacion) });
            this.bar3.BarName = "bar3";
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId), new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo) });
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemNotas.Caption = "Notas";
            this.barCheckItemActivo.Caption = "Activo";
            this.barButtonItemClienteDir.Caption = "Cliente Dir";
            this.barButtonItemDireccionHabitualCargar.Caption = "Direccion Habitual Cargar";
            this.barButtonItemDireccionHabitualGrabar.Caption = "Direccion Habitual Grabar";
            this.barSubItemAdjuntos.Caption = "Adjuntos";
            this.barButtonItemAdjuntarDocumento.Caption = "Adjuntar Documento";
            this.barButtonItemVerAdjuntos.Caption = "Ver Adjuntos";
            this.barButtonItemGeolocalizacion.Caption = "Geolocalizacion";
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
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.WrapContents = true;
            this.labelControl2.Text = "Dir Tipo";
            flowLayoutPanel1.Controls.Add(this.labelControl2);
            this.comboBoxEditDirTipo.Size = new System.Drawing.Size(250, 20);
            this.comboBoxEditDirTipo.Name = "comboBoxEditDirTipo";
            flowLayoutPanel1.Controls.Add(this.comboBoxEditDirTipo);
            this.labelControl3.Text = "Persona Contacto";
            flowLayoutPanel1.Controls.Add(this.labelControl3);
            this.TextBoxPersonaContacto.Size = new System.Drawing.Size(250, 20);
            this.TextBoxPersonaContacto.Name = "TextBoxPersonaContacto";
            flowLayoutPanel1.Controls.Add(this.TextBoxPersonaContacto);
            this.simpleButtonCanalizarCodigoPostal.Text = "Canalizar Codigo Postal";
            this.simpleButtonCanalizarCodigoPostal.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonCanalizarCodigoPostal.Name = "simpleButtonCanalizarCodigoPostal";
            flowLayoutPanel1.Controls.Add(this.simpleButtonCanalizarCodigoPostal);
            this.simpleButtonRevisarDireccion.Text = "Revisar Direccion";
            this.simpleButtonRevisarDireccion.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonRevisarDireccion.Name = "simpleButtonRevisarDireccion";
            flowLayoutPanel1.Controls.Add(this.simpleButtonRevisarDireccion);
            this.simpleButtonCanalizarPoblacion.Text = "Canalizar Poblacion";
            this.simpleButtonCanalizarPoblacion.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonCanalizarPoblacion.Name = "simpleButtonCanalizarPoblacion";
            flowLayoutPanel1.Controls.Add(this.simpleButtonCanalizarPoblacion);
            this.LabelNombre.Text = "Provincia Nombre";
            flowLayoutPanel1.Controls.Add(this.LabelNombre);
            this.textEditProvinciaNombre.Size = new System.Drawing.Size(250, 20);
            this.textEditProvinciaNombre.Name = "textEditProvinciaNombre";
            flowLayoutPanel1.Controls.Add(this.textEditProvinciaNombre);
            this.label3.Text = "Provincia";
            flowLayoutPanel1.Controls.Add(this.label3);
            this.textEditProvincia.Size = new System.Drawing.Size(250, 20);
            this.textEditProvincia.Name = "textEditProvincia";
            flowLayoutPanel1.Controls.Add(this.textEditProvincia);
            this.label9.Text = "Empresa";
            flowLayoutPanel1.Controls.Add(this.label9);
            this.TextBoxEmpresa.Size = new System.Drawing.Size(250, 20);
            this.TextBoxEmpresa.Name = "TextBoxEmpresa";
            flowLayoutPanel1.Controls.Add(this.TextBoxEmpresa);
            this.label11.Text = "Telefono";
            flowLayoutPanel1.Controls.Add(this.label11);
            this.TextBoxTelefono.Size = new System.Drawing.Size(250, 20);
            this.TextBoxTelefono.Name = "TextBoxTelefono";
            flowLayoutPanel1.Controls.Add(this.TextBoxTelefono);
            this.label8.Text = "Via";
            flowLayoutPanel1.Controls.Add(this.label8);
            this.TextBoxVia.Size = new System.Drawing.Size(250, 20);
            this.TextBoxVia.Name = "TextBoxVia";
            flowLayoutPanel1.Controls.Add(this.TextBoxVia);
            this.label6.Text = "Direccion";
            flowLayoutPanel1.Controls.Add(this.label6);
            this.TextBoxDireccion.Size = new System.Drawing.Size(250, 20);
            this.TextBoxDireccion.Name = "TextBoxDireccion";
            flowLayoutPanel1.Controls.Add(this.TextBoxDireccion);
            this.label7.Text = "Numero";
            flowLayoutPanel1.Controls.Add(this.label7);
            this.TextBoxNumero.Size = new System.Drawing.Size(250, 20);
            this.TextBoxNumero.Name = "TextBoxNumero";
            flowLayoutPanel1.Controls.Add(this.TextBoxNumero);
            this.label5.Text = "Piso";
            flowLayoutPanel1.Controls.Add(this.label5);
            this.TextBoxPiso.Size = new System.Drawing.Size(250, 20);
            this.TextBoxPiso.Name = "TextBoxPiso";
            flowLayoutPanel1.Controls.Add(this.TextBoxPiso);
            this.label2.Text = "Poblacion";
            flowLayoutPanel1.Controls.Add(this.label2);
            this.TextBoxPoblacion.Size = new System.Drawing.Size(250, 20);
            this.TextBoxPoblacion.Name = "TextBoxPoblacion";
            flowLayoutPanel1.Controls.Add(this.TextBoxPoblacion);
            this.lblCntrlDAgenciaKm.Text = "Codigo Postal";
            flowLayoutPanel1.Controls.Add(this.lblCntrlDAgenciaKm);
            this.TextBoxCodigoPostal.Size = new System.Drawing.Size(250, 20);
            this.TextBoxCodigoPostal.Name = "TextBoxCodigoPostal";
            flowLayoutPanel1.Controls.Add(this.TextBoxCodigoPostal);
            this.labelControl1.Text = "Zona";
            flowLayoutPanel1.Controls.Add(this.labelControl1);
            this.TextBoxZona.Size = new System.Drawing.Size(250, 20);
            this.TextBoxZona.Name = "TextBoxZona";
            flowLayoutPanel1.Controls.Add(this.TextBoxZona);
            this.label10.Text = "Kilometros";
            flowLayoutPanel1.Controls.Add(this.label10);
            this.spinEditKilometros.Size = new System.Drawing.Size(250, 20);
            this.spinEditKilometros.Name = "spinEditKilometros";
            flowLayoutPanel1.Controls.Add(this.spinEditKilometros);
            this.labelControl4.Text = "Observaciones";
            flowLayoutPanel1.Controls.Add(this.labelControl4);
            this.textEditObservaciones.Size = new System.Drawing.Size(250, 20);
            this.textEditObservaciones.Name = "textEditObservaciones";
            flowLayoutPanel1.Controls.Add(this.textEditObservaciones);
            this.labelControl5.Text = "Finalizada Fecha Hora";
            flowLayoutPanel1.Controls.Add(this.labelControl5);
            this.timeEditFinalizadaFechaHora.Size = new System.Drawing.Size(250, 20);
            this.timeEditFinalizadaFechaHora.Name = "timeEditFinalizadaFechaHora";
            flowLayoutPanel1.Controls.Add(this.timeEditFinalizadaFechaHora);
            this.labelControl7.Text = "Servicio Hora Limite";
            flowLayoutPanel1.Controls.Add(this.labelControl7);
            this.timeEditServicioHoraLimite.Size = new System.Drawing.Size(250, 20);
            this.timeEditServicioHoraLimite.Name = "timeEditServicioHoraLimite";
            flowLayoutPanel1.Controls.Add(this.timeEditServicioHoraLimite);
            this.labelControl6.Text = "Servicio Hora";
            flowLayoutPanel1.Controls.Add(this.labelControl6);
            this.timeEditServicioHora.Size = new System.Drawing.Size(250, 20);
            this.timeEditServicioHora.Name = "timeEditServicioHora";
            flowLayoutPanel1.Controls.Add(this.timeEditServicioHora);
            this.checkEditFinalizada.Size = new System.Drawing.Size(250, 20);
            this.checkEditFinalizada.Text = "Finalizada";
            this.checkEditFinalizada.Name = "checkEditFinalizada";
            flowLayoutPanel1.Controls.Add(this.checkEditFinalizada);
            this.labelControl8.Text = "Tiempo Espera";
            flowLayoutPanel1.Controls.Add(this.labelControl8);
            this.timeEditTiempoEspera.Size = new System.Drawing.Size(250, 20);
            this.timeEditTiempoEspera.Name = "timeEditTiempoEspera";
            flowLayoutPanel1.Controls.Add(this.timeEditTiempoEspera);
            this.labelControl9.Text = "Exceso Volumen";
            flowLayoutPanel1.Controls.Add(this.labelControl9);
            this.spinEditExcesoVolumen.Size = new System.Drawing.Size(250, 20);
            this.spinEditExcesoVolumen.Name = "spinEditExcesoVolumen";
            flowLayoutPanel1.Controls.Add(this.spinEditExcesoVolumen);
            this.labelControlTiempo.Text = "Exceso Peso";
            flowLayoutPanel1.Controls.Add(this.labelControlTiempo);
            this.spinEditExcesoPeso.Size = new System.Drawing.Size(250, 20);
            this.spinEditExcesoPeso.Name = "spinEditExcesoPeso";
            flowLayoutPanel1.Controls.Add(this.spinEditExcesoPeso);
            this.checkEditLLuvia.Size = new System.Drawing.Size(250, 20);
            this.checkEditLLuvia.Text = "LLuvia";
            this.checkEditLLuvia.Name = "checkEditLLuvia";
            flowLayoutPanel1.Controls.Add(this.checkEditLLuvia);
            this.checkEditExtraRadio.Size = new System.Drawing.Size(250, 20);
            this.checkEditExtraRadio.Text = "Extra Radio";
            this.checkEditExtraRadio.Name = "checkEditExtraRadio";
            flowLayoutPanel1.Controls.Add(this.checkEditExtraRadio);
            flowLayoutPanel1.Controls.Add(this.labelControlOrden);
            this.simpleButtonCallejero.Text = "Callejero";
            this.simpleButtonCallejero.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonCallejero.Name = "simpleButtonCallejero";
            flowLayoutPanel1.Controls.Add(this.simpleButtonCallejero);
            this.checkEditSabado.Size = new System.Drawing.Size(250, 20);
            this.checkEditSabado.Text = "Sabado";
            this.checkEditSabado.Name = "checkEditSabado";
            flowLayoutPanel1.Controls.Add(this.checkEditSabado);
            this.labelControl12.Text = "Movil";
            flowLayoutPanel1.Controls.Add(this.labelControl12);
            this.textEditMovil.Size = new System.Drawing.Size(250, 20);
            this.textEditMovil.Name = "textEditMovil";
            flowLayoutPanel1.Controls.Add(this.textEditMovil);
            this.labelControl19.Text = "Callejero";
            flowLayoutPanel1.Controls.Add(this.labelControl19);
            this.searchLookUpEditCallejero.Size = new System.Drawing.Size(250, 20);
            this.searchLookUpEditCallejero.Name = "searchLookUpEditCallejero";
            flowLayoutPanel1.Controls.Add(this.searchLookUpEditCallejero);
            this.labelControl18.Text = "Incidencia";
            flowLayoutPanel1.Controls.Add(this.labelControl18);
            this.CodigosCtrlIncidencia.Name = "CodigosCtrlIncidencia";
            flowLayoutPanel1.Controls.Add(this.CodigosCtrlIncidencia);
            this.labelControl15.Text = "Incidencia";
            flowLayoutPanel1.Controls.Add(this.labelControl15);
            this.memoEditIncidencia.Size = new System.Drawing.Size(400, 60);
            this.memoEditIncidencia.Name = "memoEditIncidencia";
            flowLayoutPanel1.Controls.Add(this.memoEditIncidencia);
            this.labelControl14.Text = "Bultos Cantidad";
            flowLayoutPanel1.Controls.Add(this.labelControl14);
            this.textEditBultosCantidad.Size = new System.Drawing.Size(250, 20);
            this.textEditBultosCantidad.Name = "textEditBultosCantidad";
            flowLayoutPanel1.Controls.Add(this.textEditBultosCantidad);
            this.labelControl13.Text = "Albaranes Cantidad";
            flowLayoutPanel1.Controls.Add(this.labelControl13);
            this.textEditAlbaranesCantidad.Size = new System.Drawing.Size(250, 20);
            this.textEditAlbaranesCantidad.Name = "textEditAlbaranesCantidad";
            flowLayoutPanel1.Controls.Add(this.textEditAlbaranesCantidad);
            this.labelControl17.Text = "Fecha Servicio";
            flowLayoutPanel1.Controls.Add(this.labelControl17);
            this.textEditFechaServicio.Size = new System.Drawing.Size(250, 20);
            this.textEditFechaServicio.Name = "textEditFechaServicio";
            flowLayoutPanel1.Controls.Add(this.textEditFechaServicio);
            this.labelControl16.Text = "Articulo Servicio";
            flowLayoutPanel1.Controls.Add(this.labelControl16);
            this.textEditArticuloServicio.Size = new System.Drawing.Size(250, 20);
            this.textEditArticuloServicio.Name = "textEditArticuloServicio";
            flowLayoutPanel1.Controls.Add(this.textEditArticuloServicio);
            this.labelControl11.Text = "Numero Servicio";
            flowLayoutPanel1.Controls.Add(this.labelControl11);
            this.textEditNumeroServicio.Size = new System.Drawing.Size(250, 20);
            this.textEditNumeroServicio.Name = "textEditNumeroServicio";
            flowLayoutPanel1.Controls.Add(this.textEditNumeroServicio);
            this.labelControl10.Text = "Mensajero Observaciones";
            flowLayoutPanel1.Controls.Add(this.labelControl10);
            this.memoEditMensajeroObservaciones.Size = new System.Drawing.Size(400, 60);
            this.memoEditMensajeroObservaciones.Name = "memoEditMensajeroObservaciones";
            flowLayoutPanel1.Controls.Add(this.memoEditMensajeroObservaciones);
            this.labelControl20.Text = "Dni Recepcion";
            flowLayoutPanel1.Controls.Add(this.labelControl20);
            this.textEditDniRecepcion.Size = new System.Drawing.Size(250, 20);
            this.textEditDniRecepcion.Name = "textEditDniRecepcion";
            flowLayoutPanel1.Controls.Add(this.textEditDniRecepcion);
            this.labelControl21.Text = "Nombre Recepcion";
            flowLayoutPanel1.Controls.Add(this.labelControl21);
            this.memoEditNombreRecepcion.Size = new System.Drawing.Size(400, 60);
            this.memoEditNombreRecepcion.Name = "memoEditNombreRecepcion";
            flowLayoutPanel1.Controls.Add(this.memoEditNombreRecepcion);
            this.textEditFechaFinalizado.Size = new System.Drawing.Size(250, 20);
            this.textEditFechaFinalizado.Name = "textEditFechaFinalizado";
            flowLayoutPanel1.Controls.Add(this.textEditFechaFinalizado);
            this.searchLookUpEditCallejero.Properties.View = this.searchLookUpEdit2View;
            this.searchLookUpEditCallejero.Properties.DataSource = this.CallejeroVOBindingSource;
            this.searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colId, this.colVia, this.colDomicilio, this.colImparesInferior, this.colImparesSuperior, this.colParesInferior, this.colParesSuperior, this.colCodigoPostal, this.colEntidad });
            this.colId.FieldName = "Id";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colVia.FieldName = "Via";
            this.colVia.Visible = true;
            this.colVia.VisibleIndex = 1;
            this.colDomicilio.FieldName = "Domicilio";
            this.colDomicilio.Visible = true;
            this.colDomicilio.VisibleIndex = 2;
            this.colImparesInferior.FieldName = "ImparesInferior";
            this.colImparesInferior.Visible = true;
            this.colImparesInferior.VisibleIndex = 3;
            this.colImparesSuperior.FieldName = "ImparesSuperior";
            this.colImparesSuperior.Visible = true;
            this.colImparesSuperior.VisibleIndex = 4;
            this.colParesInferior.FieldName = "ParesInferior";
            this.colParesInferior.Visible = true;
            this.colParesInferior.VisibleIndex = 5;
            this.colParesSuperior.FieldName = "ParesSuperior";
            this.colParesSuperior.Visible = true;
            this.colParesSuperior.VisibleIndex = 6;
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 7;
            this.colEntidad.FieldName = "Entidad";
            this.colEntidad.Visible = true;
            this.colEntidad.VisibleIndex = 8;
            this.searchLookUpEditCallejero.Properties.ValueMember = "Id";
            this.searchLookUpEditCallejero.Properties.DisplayMember = "Domicilio";
            // 
            // LLamadaDireccionForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(flowLayoutPanel1);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Name = "LLamadaDireccionForm";
            this.Text = "LLamada Direccion";
            this.simpleButtonRevisarDireccion.Click += this.simpleButtonRevisarDireccion_Click;
            this.simpleButtonCallejero.Click += this.simpleButtonCallejero_Click;
            this.simpleButtonCanalizarCodigoPostal.Click += this.simpleButtonCanalizarCodigoPostal_Click;
            this.simpleButtonCanalizarPoblacion.Click += this.simpleButtonCanalizarPoblacion_Click;
            this.barButtonItemClienteDir.ItemClick += this.barButtonItemClienteDir_ItemClick;
            this.barButtonItemDireccionHabitualCargar.ItemClick += this.barButtonItemDireccionHabitualCargar_ItemClick;
            this.barButtonItemDireccionHabitualGrabar.ItemClick += this.barButtonItemDireccionHabitualGrabar_ItemClick;
            this.searchLookUpEditCallejero.EditValueChanged += this.searchLookUpEditCallejero_EditValueChanged;
            this.barButtonItemAdjuntarDocumento.ItemClick += this.barButtonItemAdjuntarDocumento_ItemClick;
            this.barButtonItemVerAdjuntos.ItemClick += this.barButtonItemVerAdjuntos_ItemClick;
            this.barButtonItemGeolocalizacion.ItemClick += this.barButtonItemGeolocalizacion_ItemClick;
            this.Load += this.LLamadaDireccionForm_Load;
            this.barButtonItemGrabar.ItemClick += this.barButtonItemGrabar_ItemClick;
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallejeroVOBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
