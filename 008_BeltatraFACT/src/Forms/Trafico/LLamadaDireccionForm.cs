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
        LLamadaDireccionVO p;
        LLamadaDireccionVO Clon;
        LLamadaDireccionesBLL bll;
        LLamadasBLL llbll;
        string DepCod;
        ClientesBLL CliBll;
        public ClienteVO Cli { get; set; }
        DepartamentosBLL depBll;

        public event System.Action<LLamadaDireccionVO> AlGrabar;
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
        private DevExpress.XtraEditors.SpinEdit spinEditKilometros;
        private DevExpress.XtraEditors.LabelControl lblCntrlDAgenciaKm;
        public DevExpress.XtraEditors.TextEdit textEditObservaciones;
        private DevExpress.XtraEditors.LabelControl labelControl1;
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
        public DevExpress.XtraEditors.TextEdit textEditFechaFinalizado;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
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
                DistanciaCanalizarListaForm f = new DistanciaCanalizarListaForm();
                f.Owner = this;
                f.StartPosition = FormStartPosition.CenterParent;

                f.Ini(_lst);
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

            Validar();
        }
        #endregion

        #region Poner
        void Poner()
        {
            if (p == null) return;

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
            spinEditKilometros.EditValue = p.Km;
            barStaticItemId.Caption = p.Id.ToString();
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemCreado.Caption = p.Creado.ToString(Cadenas.Texto(114041));
            barStaticItemModificado.Caption = p.Modificado.ToString(Cadenas.Texto(114041));
            labelControlOrden.Text = p.Orden.ToString();
            textEditObservaciones.Text = p.Observaciones;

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

            textEditArticuloServicio.Text = p.ArticuloServ;
            // FechaServicio equal to UbConstantes.FechaBase counts as unset and leaves the box
            // empty.
            if (p.FechaServicio != UbConstantes.FechaBase) textEditFechaServicio.Text = p.FechaServicio.ToString(Cadenas.Texto( 54497));
            textEditNumeroServicio.Text = p.LLamadaNumero.ToString();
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
            p.DirTipo = (LLamadaTipoEn)comboBoxEditDirTipo.SelectedItem;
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
            p.Km = spinEditKilometros.Value;
            p.Observaciones = textEditObservaciones.Text;

            p.ServicioHora = timeEditServicioHora.Time;
            p.ServicioHoraLimite = timeEditServicioHoraLimite.Time;

            p.Finalizada = checkEditFinalizada.Checked;
            // The completion time is not read from the time editor. Each save stamps the current
            // clock onto the fixed date 1900-01-01 and drops the seconds. For example, saving at
            // 14:37:52 stores 1900-01-01 14:37:00, so re-saving a finished address moves its time
            // to "now".
            if (p.Finalizada)
            {
                p.FinalizadaHora = new DateTime(1900, 1, 1
                                                , DateTime.Now.Hour
                                                , DateTime.Now.Minute, 0);
                
            }
            else
            {
                // Unfinished addresses are reset to 1900-01-01 00:00, which clears any earlier
                // completion time.
                p.FinalizadaHora = new DateTime(1900,1,1);
            }

            p.TiempoEspera = timeEditTiempoEspera.Time;

            p.ExtraRadio = checkEditExtraRadio.Checked;
            p.LLuvia = checkEditLLuvia.Checked;
            p.Sabado = checkEditSabado.Checked;

            p.ExcesoPeso = spinEditExcesoPeso.Value;
            p.ExcesoVolumen = spinEditExcesoVolumen.Value;

            p.IncidenciaCodigo = CodigosCtrlIncidencia.Valor;
            p.IncidenciaDescripcion = memoEditIncidencia.Text;
            if (p.AlbaranesCantidad > 0) textEditAlbaranesCantidad.Text = p.AlbaranesCantidad.ToString();
            if (p.BultosCantidad > 0) textEditBultosCantidad.Text = p.BultosCantidad.ToString();
        }
        #endregion

        #region barButtonItemGrabar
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

            if (string.IsNullOrWhiteSpace(comboBoxEditDirTipo.Text))
            {
                string s = string.Format(Cadenas.Texto(182504));
                u.c.Ep.SetError(comboBoxEditDirTipo, s);
                ok = false;
            }
            else { u.c.Ep.SetError(comboBoxEditDirTipo, ""); }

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

            return ok;
        }
        #endregion

        #region Grabar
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
                XtraMessageBox.Show(Ct.CMsg, Cadenas.Texto(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!Validar()) return;
            
            // If the save fails, the form stays open with p holding the edited values, so the user
            // can correct them and try again.
            var r= bll.Grabar(p);
            if (r.Ok)
            {
                // The event fires before p is replaced by the saved result, so subscribers get the
                // object filled from the form, not the one returned by the save.
                AlGrabar?.Invoke(p);
                p = r.Value;
                Clonar(p);
                u.c.RegistroGrabar(r.Value);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                r.MsgE(Cadenas.Texto(114022));
            }
        }
        #endregion
    }
}
