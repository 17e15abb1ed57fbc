/*
 * Edits one fixed-service address record in a dialog, loading it by Id or starting a new one, and
 * saving it through UrbanoServicioFijoDireccionesBLL. Ini must run first: it creates the BLL
 * objects, fills the type list and calls Datos, which loads the record, snapshots it in Clon,
 * copies it into the controls (Poner) and marks missing fields (Validar). The toolbar, the
 * street-directory pickers and the habitual-address dialogs overwrite the address controls, and
 * most of them then recompute the kilometre figure from postcode and town. Grabar copies the
 * controls back into the record (Leer) before saving. OnClosing compares the controls against Clon
 * and offers to save unsaved changes.
 */
using static Beltatra.FACT.Cadenas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Callejeros;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;

namespace Beltatra.FACT.Forms.Trafico
{

    public partial class UrbanoServicioFijoDireccionForm : BaseForm
    {
        /// <summary>
        /// The record being edited; Leer writes into it and Grabar replaces it with the object the
        /// save returns.
        /// </summary>
        private UrbanoServicioFijoDireccionVO p;
        /// <summary>
        /// Snapshot taken by Clonar after loading and after each save; OnClosing compares the
        /// current record against it to detect unsaved changes.
        /// </summary>
        UrbanoServicioFijoDireccionVO Clon;


        /// <summary>
        /// Created in Ini, so Datos and Grabar cannot run before Ini.
        /// </summary>
        private UrbanoServicioFijoDireccionesBLL bll;
        private ClientesBLL CliBll;
        private DepartamentosBLL DepBll;
        /// <summary>
        /// Also created only in Ini; the Leave handlers wired in Load call Kilometros, which uses
        /// it.
        /// </summary>
        PoblacionKmDistanciasBLL PobKmBll;

        /// <summary>
        /// The form's numbered texts, as the designer code reads them.
        /// </summary>
        private static string Texto(int _Numero)
        {
            return Cadenas.Texto(_Numero);
        }

        /// <summary>
        /// The form's message texts: the placeholder of each key is its own name.
        /// </summary>
        private static string Texto(MsgEn _Clave)
        {
            return _Clave.ToString();
        }

        public UrbanoServicioFijoDireccionForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Raised by Grabar after a successful save, with the record as read from the controls,
        /// before it is replaced by the saved value.
        /// </summary>
        public event Action<UrbanoServicioFijoDireccionVO> AlGrabar;
        #region Propiedades
        /// <summary>
        /// May be set by the caller beforehand; CliDatos fetches the client only when it is null or
        /// has a blank Codigo.
        /// </summary>
        public ClienteVO Cli { get; set; }
        public DepartamentoVO Dep { get; set; }
        #endregion

        #region Eventos
        private void LLamadaDireccionForm_Load(object sender, EventArgs e)
        {
            // Skips the event wiring when the form is hosted by the designer.
            if (Site != null && Site.DesignMode)
                return;
            TextBoxEmpresa.EditValueChanged += delegate { Validar(); };
            TextBoxDireccion.EditValueChanged += delegate { Validar(); };
            // Leave fires only on focus changes, so code that sets these boxes directly calls
            // Kilometros itself.
            TextBoxPoblacion.Leave += delegate { Kilometros(); };
            TextBoxCodigoPostal.Leave += delegate { Kilometros(); };
            // Feeds the embedded street lookup from the shared cache instead of querying again.
            CallejeroVOBindingSource.DataSource = Herramientas.CallejeroCache;
        }

        private void Kilometros()
        {
            var poblacion = TextBoxPoblacion.Text;
            var cp = TextBoxCodigoPostal.Text;
            // Needs at least two postcode characters and a town; otherwise the current kilometre
            // value is left untouched.
            if (string.IsNullOrWhiteSpace(cp) || cp.Length < 2 || string.IsNullOrWhiteSpace(poblacion))
                return;
            // Only the first two postcode characters go to the lookup, e.g. "28013" becomes "28",
            // paired with the town text.
            cp = cp.Substring(0, 2);
            var r = PobKmBll.BuscarPorProvinciaCodigoyPoblacion(cp, poblacion);
            if (!r.Ok)
            {
                // On a failed lookup the error is shown and the spin edit keeps its previous
                // value.
                XtraMessageBox.Show(this, r.Message, Texto(MsgEn.xtraTitleError), MessageBoxButtons.OK, MessageBoxIcon.Error); ;
                return;
            }
            spinEditKilometros.EditValue = r.Value.Kilometros;

        }
        #endregion

        #region Métodos
        /// <summary>
        /// Inicializamos
        /// </summary>
        /// <param name="_p"></param>
        public void Ini(UrbanoServicioFijoDireccionVO _p)
        {
            bll = new UrbanoServicioFijoDireccionesBLL();
            PobKmBll = new PoblacionKmDistanciasBLL();
            p = _p;
            // The combo holds the enum values themselves, so Leer can cast SelectedItem straight
            // back to LLamadaTipoEn.
            comboBoxEditDirTipo.Properties.Items.AddRange(typeof(LLamadaTipoEn).GetEnumValues());
            Datos();
        }
        /// <summary>
        /// CargarDatos
        /// </summary>
        private void Datos()
        {
            // A positive Id means an existing record, which is reloaded from the BLL so the form
            // edits current data rather than the object passed in.
            if (p.Id > 0)
            {
                var r = bll.BuscarLLamadaDireccionPorId(p.Id);
                if (!r.Ok)
                {
                    // If the reload fails, nothing is cloned or shown, and p keeps the object
                    // passed to Ini.
                    XtraMessageBox.Show(r.Message, Texto(MsgEn.xtraTitleError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                p = r.Value;

            }
            else
            {
                // New records get the code of the current user as creator.
                p.UsuarioCodigo = u.c.Usuario.Codigo;
            }
            
            // The snapshot is taken before the controls are filled, so it reflects the stored
            // values.
            Clonar(p);
            Poner();
            Validar();
        }
        /// <summary>
        /// Poner
        /// </summary>
        void Poner()
        {
            if (p == null)
                return;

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
            TextBoxTelefono.Text = p.Telefono    ;
            textEditMovil.Text = p.Movil;
            TextBoxCodigoPostal.Text = p.CodigoPostal;
            spinEditKilometros.EditValue = p.Km;
            barStaticItemId.Caption = p.Id.ToString();
            barCheckItemActivo.Checked = p.Activo;
            // The created caption pairs the record's creator code with its Creado timestamp; the
            // modified caption uses the current user's name with the record's Modificado
            // timestamp.
            barStaticItemCreado.Caption = $"{p.UsuarioCodigo} {p.Creado.ToShortDateString()} {p.Creado.ToShortTimeString()}";
            barStaticItemModificado.Caption = $"{u.c.Usuario.Usuario} {p.Modificado.ToShortDateString()} {p.Modificado.ToShortTimeString()}";
            labelControlOrden.Text = p.Orden.ToString();
            textEditObservaciones.Text = p.Observaciones;
            timeEditServicioHora.Time = p.ServicioHora;
            timeEditServicioHoraLimite.Time = p.ServicioHoraLimite;
        }
        /// <summary>
        /// Leer
        /// </summary>
        private void Leer()
        {
            // Fields without a control here, such as Id, Activo, Orden and the client codes, keep
            // whatever the record already held.
            if (p == null)
                p = new UrbanoServicioFijoDireccionVO();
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
            p.Km=spinEditKilometros.Value;
            p.Observaciones = textEditObservaciones.Text;
            p.ServicioHora = timeEditServicioHora.Time;
            p.ServicioHoraLimite = timeEditServicioHoraLimite.Time;
        }
        /// <summary>
        /// BarButtonItemGrabar ItemClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }

        private bool Validar()
        {
            // All three checks always run, so every empty required field is marked at once; an
            // empty string clears a mark set earlier.
            var r = true;
            if (string.IsNullOrWhiteSpace(comboBoxEditDirTipo.Text))
            {
                var msg = $"{Texto(153661)}";
                u.c.Ep.SetError(comboBoxEditDirTipo, msg);
                r = false;
            }
            else
            {
                u.c.Ep.SetError(comboBoxEditDirTipo, "");

            }
            if (string.IsNullOrWhiteSpace(TextBoxEmpresa.Text))
            {
                var msg = $"{Texto(180287)}";
                u.c.Ep.SetError( TextBoxEmpresa, msg);
                r = false;
            }
            else
            {
                u.c.Ep.SetError( TextBoxEmpresa, "");

            }
            if (string.IsNullOrWhiteSpace(TextBoxDireccion.Text))
            {
                var msg = $"{Texto(180336)}";
                u.c.Ep.SetError( TextBoxDireccion, msg);
                r = false;
            }
            else
            {
                u.c.Ep.SetError( TextBoxDireccion, "");

            }
            return (r);
        }
        public override void Grabar()
        {
            
            // The controls are copied into p first, so both checks and the save see what is on
            // screen.
            Leer();

            // A non-empty Ct.ErroresListado stops the save before Validar runs, showing Ct.CMsg.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, Texto(MsgEn.xtraTitleError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!Validar())
                return;

            var r = bll.Grabar(p);
            if (r.Ok)
            {
                AlGrabar?.Invoke(p);
                // Re-cloning from the saved value makes the comparison in OnClosing, triggered by
                // the Close below, start from the saved record.
                p = r.Value;
                Clonar(p);
                u.c.RegistroGrabar(r.Value);

                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On failure the dialog stays open with the edits in place.
                r.MsgE(Texto(MsgEn.GrabarError));
            }
        }

        /// <summary>
        /// Cntrls
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            // Each control is registered with a running index from 0 to 16, in the order the
            // fields appear on the form; the first three use the same Texto(180400) text.
            Ct.Add(comboBoxEditDirTipo, 0, "Tipo", true, Texto(180400), 1);
            Ct.Add(timeEditServicioHora, 1, "Hora de servicio", true, Texto(180400), 1);
            Ct.Add(timeEditServicioHoraLimite, 2, "Hora limite servicio", true, Texto(180400), 1);
            Ct.Add(TextBoxEmpresa, 3, Texto(138979), true, "Texto es requerido", 3);
            Ct.Add(TextBoxPersonaContacto, 4, Texto(139110));
            Ct.Add(TextBoxVia,5, Texto(66897));
            Ct.Add(TextBoxDireccion, 6, Texto(66904));
            Ct.Add(TextBoxNumero, 7, Texto(61833));
            Ct.Add(TextBoxPiso, 8, Texto(45150));
            Ct.Add(TextBoxPoblacion, 9, Texto(66851));
            Ct.Add(TextBoxCodigoPostal, 10, Texto(67935));
            Ct.Add(simpleButtonCanalizarCodigoPostal, 11, Texto(67935));
            Ct.Add(textEditProvincia, 12, Texto(67916));
            Ct.Add(TextBoxZona, 13, Texto(45128));
            Ct.Add(TextBoxTelefono, 14, Texto(66923));
            Ct.Add(textEditMovil, 15, Texto(66940));
            Ct.Add(textEditObservaciones, 16, Texto(67557));

            Ct.AlDescribirCampo += delegate (string _d)
                                   {
                                   };
            // After the last registered control, focus moves to the first link of the first bar,
            // which in the designer is the Grabar button.
            Ct.AlSerUltimo +=delegate(BaseControl _c)
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            };
            Ct.AlSalir += delegate(BaseControl _c, string _Descripcion)
                          {
                          };
            Ct.Foco();
        }

        private void DireccionEnCodigoPostal()
        {
            var f = new CallejeroProvinciaPaisListaForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // The picker starts from the street, postcode and town currently typed.
            f.Ini(TextBoxDireccion.Text, TextBoxCodigoPostal.Text, TextBoxPoblacion.Text);
            f.AlAceptar += delegate (CallejeroProvinciaPaisVO _o)
            {
                // A result with both Domicilio and Poblacion blank changes nothing.
                if (string.IsNullOrWhiteSpace(_o.Domicilio) && string.IsNullOrWhiteSpace(_o.Poblacion) && string.IsNullOrWhiteSpace(_o.Poblacion))
                    return;

                // TextBoxVia accepts at most three characters, so a longer street type is cut,
                // e.g. "CALLE" becomes "CAL".
                if (!string.IsNullOrWhiteSpace(_o.Via) && _o.Via.Length > 3)
                {

                    _o.Via = _o.Via.Substring(0, 3);

                }
                TextBoxVia.Text = _o.Via;
                TextBoxDireccion.Text = _o.Domicilio;
                TextBoxCodigoPostal.Text = _o.CodigoPostal;
                TextBoxPoblacion.Text = _o.Poblacion;
                // Zone and province come from the canalization of the chosen town; if that call
                // fails, both keep their previous text and no message is shown.
                var r = u.c.CanBLL.CanalizarPorPoblacionId(_o.PablaId,1);
                if (!r.Ok)
                {
                }
                else
                {
                    TextBoxZona.Text = r.Value.Zona;
                    textEditProvincia.Text = r.Value.ProvinciaCodigo;
                }
            };
            f.FormClosed += delegate
            {
                f = null;
            };
            f.ShowDialog();
        }
        private void simpleButtonRevisarDireccion_Click(object sender, EventArgs e)
       {
          DireccionEnCodigoPostal();
       }

        private void simpleButtonCallejero_Click(object sender, EventArgs e)
        {
            var f = new CallejeroUrbanoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += delegate (CallejeroUrbanoVO _o)
            {
                // Entidad from the street directory goes into the town box; Kilometros is then
                // called because setting Text raises no Leave.
                TextBoxVia.Text = _o.Via;
                TextBoxDireccion.Text = _o.Domicilio;
                TextBoxCodigoPostal.Text = _o.CodigoPostal;
                TextBoxPoblacion.Text = _o.Entidad;
                Kilometros();
            };
            f.FormClosed += delegate
            {
                f = null;
            };
            f.ShowDialog();
        }

        private void DireccionHabitualCargar()
        {
            var f = new ClienteDireccionesHabitualesForm();
            // Lists the habitual addresses of the record's client code.
            f.Ini(p.ClienteCodigo);
            f.AlSeleccionar += delegate (DireccionVO _d)
                               {
                                   // The picker is closed from inside its own selection handler
                                   // before the kilometre recalculation.
                                   PonerDir (_d);
                                   f.Close();
                                   f = null;
                                   Kilometros();
                               };
            f.ShowDialog();
        }

        private void DireccionHabitualGrabar()
        {
            // Builds the address from the current controls and hands it, with three empty strings,
            // to the habitual-address editor; the dialog result triggers nothing further here.
            var d= LeerDir();
            var f = new ClienteDireccionHabitualForm();
            f.Ini(p.ClienteCodigo,d,"","","");
            if (f.ShowDialog() == DialogResult.OK)
            {
                
            }

        }
        #endregion
        /// <summary>
        /// CliDatos
        /// </summary>
        private void CliDatos()
        {
            // The BLL is created on first use only.
            if (CliBll == null) CliBll = new ClientesBLL();
            if (Cli == null || string.IsNullOrWhiteSpace(Cli.Codigo))
            {
                var r = CliBll.BuscarPorCodigo(p.ClienteCodigo);
                if (!r.Ok)
                {
                    XtraMessageBox.Show(r.Message, Texto(MsgEn.xtraTitleError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Cli = r.Value;
            }
            // The department is looked up only when the record names one; a failed lookup is
            // reported but Dep keeps its previous value and the client data still stand.
            if (!string.IsNullOrEmpty(p.DepartamentoCodigo))
            {
                if (DepBll == null) DepBll = new DepartamentosBLL();
                var rd = DepBll.BuscarPorClienteCodigoyDptoCodigo(p.ClienteCodigo, p.DepartamentoCodigo);
                if (!rd.Ok)
                {
                    XtraMessageBox.Show(rd.Message, Texto(MsgEn.xtraTitleError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    Dep = rd.Value;
            }
        }

        private void RemitenteDatos()
        {
            if (Cli == null) return;
            // DatosUtilizar selects which stored address fills the controls; when it matches none
            // of the three cases, nothing changes.
            if (Cli.DatosUtilizar == DatosUtilizarEn.Fiscal)
            {
                // The zone is cleared on the client's own address object before copying, so
                // TextBoxZona ends up blank.
                Cli.Direccion.Zona = "";
                PonerDir(Cli.Direccion);
            }
            if (Cli.DatosUtilizar == DatosUtilizarEn.Fenlarexl)
            {
                Cli.DireccionFenlarexl.Zona = "";
                PonerDir(Cli.DireccionFenlarexl);
            }

            if (Cli.DatosUtilizar == DatosUtilizarEn.Departamento)
            {
                // Without a loaded department this case leaves the controls unchanged.
                if (Dep == null) return;
                Cli.DireccionFenlarexl.Zona = "";
                PonerDir(Dep.Direccion);
            }

           
        }

    

        private void PonerDir(DireccionVO _p)
        {
            TextBoxPersonaContacto.Text = _p.Contacto;
            // The address has a single Provincia value, written to both the name box and the code
            // box.
            textEditProvinciaNombre.Text = _p.Provincia;
            textEditProvincia.Text = _p.Provincia;
            // Contact, company name and phone are replaced as well as the street fields; mobile,
            // notes, hours and kilometres are not touched.
            TextBoxEmpresa.Text = _p.Nombre;
            TextBoxTelefono.Text = _p.Telefono;
            TextBoxVia.Text = _p.Via;
            TextBoxDireccion.Text = _p.Direccion;
            TextBoxNumero.Text = _p.Numero;
            TextBoxPiso.Text = _p.Piso;
            TextBoxPoblacion.Text = _p.Poblacion;
            TextBoxCodigoPostal.Text = _p.CodigoPostal;
            TextBoxZona.Text = _p.Zona;
            
        }

        private DireccionVO LeerDir()
        {
            var d = new DireccionVO();

            d.Contacto = TextBoxPersonaContacto.Text;
            d.Provincia = textEditProvinciaNombre.Text;
            // This second assignment overwrites the first, so Provincia carries the code box text,
            // e.g. "28", not the name.
            d.Provincia = textEditProvincia.Text;
            d.Nombre = TextBoxEmpresa.Text;
            d.Telefono = TextBoxTelefono.Text;
            d.Via = TextBoxVia.Text;
            d.Direccion = TextBoxDireccion.Text;
            d.Numero = TextBoxNumero.Text;
            d.Piso = TextBoxPiso.Text;
            d.Poblacion = TextBoxPoblacion.Text;
            d.CodigoPostal = TextBoxCodigoPostal.Text;
            d.Zona = TextBoxZona.Text;
            return (d);
        }

        private void simpleButtonCanalizarCodigoPostal_Click(object sender, EventArgs e)
        {
            DireccionEnCodigoPostal();
        }

        private void simpleButtonCanalizarPoblacion_Click(object sender, EventArgs e)
        {
            DireccionEnCodigoPostal();
        }

        private void barButtonItemClienteDir_ItemClick(object sender, ItemClickEventArgs e)
        {
            CliDatos();
            RemitenteDatos();
        }

        private void barButtonItemDireccionHabitualCargar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DireccionHabitualCargar();
        }

        private void barButtonItemDireccionHabitualGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DireccionHabitualGrabar();
        }

        private void searchLookUpEditCallejero_EditValueChanged(object sender, EventArgs e)
        {
            // GetSelectedDataRow returns null when no row is selected, as when the value is
            // cleared.
            var r = (sender as DevExpress.XtraEditors.SearchLookUpEdit).GetSelectedDataRow();
            if (r == null)
            {
                return;
            }
            // Only exact CallejeroUrbanoVO rows are accepted; any other row type is ignored.
            if (r.GetType() != typeof(CallejeroUrbanoVO))
            {
                return;
            }
            var c = (CallejeroUrbanoVO)r;
            // The street type goes through Herramientas.Abreviar before filling TextBoxVia, unlike
            // the street-directory dialog, which copies it as is.
            TextBoxVia.Text = Herramientas.Abreviar(c.Via);
            TextBoxDireccion.Text = c.Domicilio;
            TextBoxPoblacion.Text = c.Entidad;
            TextBoxCodigoPostal.Text = c.CodigoPostal;
            Kilometros();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The controls are read first, so edits not yet saved count in the comparison.
            Leer();
            // Orden is excluded, so a difference only in that field does not prompt.
            var r = Util.Comparacion(p, Clon, new[] { nameof(UrbanoServicioFijoDireccionVO.Orden) });
            if (!r.Ok)  
            {

                if (XtraMessageBox.Show(Texto(484), Texto(108827), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)

                {
                    // If the user chooses to save but a required field is empty, closing is
                    // cancelled so the marked fields can be filled; choosing No closes without
                    // saving.
                    if (!Validar ())
                    {
                        e.Cancel = true;
                        return;
                    }
                    Grabar();
                }
            }
        }

        void Clonar(UrbanoServicioFijoDireccionVO _p)
        {
            Clon = (UrbanoServicioFijoDireccionVO)_p.Clone();
        }
    }
}
