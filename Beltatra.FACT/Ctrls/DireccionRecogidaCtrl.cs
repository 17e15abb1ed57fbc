/*
 * Moves one pickup or delivery address between the editors and either a RecogidaDireccionVO or a
 * DireccionVO. Valor(RecogidaDireccionVO) keeps the object and copies it into the editors through
 * Poner, and Valor() copies the editors back into that same object through Leer before returning
 * it. Dir(DireccionVO) fills the editors from a plain address, joining its street parts into one
 * line, and Dir() builds a new DireccionVO from the editors. AlCanalizar is raised by two buttons
 * and by postal code edits, but only after the country label's visibility has changed once.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ctrls
{
    public partial class DireccionRecogidaCtrl : XtraUserControl
    {
        /// <summary>
        /// The stored object is the caller's own instance, so Leer changes it in place rather than
        /// producing a copy.
        /// </summary>
        RecogidaDireccionVO p;
        /// <summary>
        /// Invoked through Go; it may be left null, and then nothing happens.
        /// </summary>
        public Action AlCanalizar;
        bool Origen = false;
        string cp = string.Empty;
        /// <summary>
        /// Ensures the handlers are attached only once; without it, every visibility change would
        /// add another set and AlCanalizar would fire several times per click or keystroke.
        /// </summary>
        bool canalizarEnlazado = false;
        public DireccionRecogidaCtrl()
        {
            InitializeComponent();
        }

        private void DireccionRecogidaCtrl_Load(object sender, EventArgs e)
        {
            if (null != this.Site && this.Site.DesignMode)
                return;
        }

        public void Ini(bool _Origen)
        {
            Origen = _Origen;
            // Only true changes the layout; false leaves the current state as it is, so a later
            // Ini(false) does not undo an earlier Ini(true).
            if (_Origen)
            {
                lblCntrlPersonaContacto.Text = "Entrega en";
                textEditIdentificacion.Enabled = false;
                textEditIdentificacion.Visible = false;
                lblCntrlDIdentificacion.Visible = false;
            }
        }


        public void Dir(DireccionVO _Dir)
        {
 
            if (null != this.Site && this.Site.DesignMode)
                return;

            textEditPersonaContacto.Text = _Dir.Contacto;
            textEditNombre.Text = _Dir.Nombre;

            // Blank parts are skipped. For example, Via "Calle", Direccion "Mayor", Numero "5",
            // Piso "2B" gives "Calle Mayor 5, 2B", and with no Piso it gives "Calle Mayor 5, ".
            string Dir = string.Empty;
            if (!string.IsNullOrWhiteSpace(_Dir.Via))
                Dir = _Dir.Via + " ";
            if (!string.IsNullOrWhiteSpace(_Dir.Direccion))
                Dir = Dir + _Dir.Direccion + " ";
            if (!string.IsNullOrWhiteSpace(_Dir.Numero))
                Dir = Dir + _Dir.Numero + ", ";
            if (!string.IsNullOrWhiteSpace(_Dir.Piso))
                Dir = Dir + _Dir.Piso;
            textEditDireccion.Text = Dir;

            textEditPoblacion.Text = _Dir.Poblacion;
            textEditCodigoPostal.Text = _Dir.CodigoPostal;
            textEditTelefono.Text = _Dir.Telefono;
            textEditMovil.Text = _Dir.Movil;
            textEditPais.Text = _Dir.Pais;
            textEditEmail.Text = _Dir.Email;
            // Filled even when Ini(true) has hidden this editor.
            textEditIdentificacion.Text = _Dir.Identificacion;
            textEditObservaciones.Text = _Dir.Observaciones;
        }

        public void Valor(RecogidaDireccionVO _p)
        {

            if (null != this.Site && this.Site.DesignMode)
                return;

            // A null argument is ignored, so the previous object and the current editor text are
            // kept.
            if (null == _p)
                return;

            p = _p;

            Poner();
        }

        /// <summary>
        /// Leer runs first so the result reflects the editors, and repeated calls return the same
        /// instance.
        /// </summary>
        public RecogidaDireccionVO Valor()
        {
            Leer();
            return p;
        }

        void Poner()
        {
            textEditPersonaContacto.Text = p.Contacto;
            textEditNombre.Text = p.Nombre;
            textEditDireccion.Text = p.Direccion;
            textEditPoblacion.Text = p.Poblacion;
            textEditCodigoPostal.Text = p.CodigoPostal;
            textEditTelefono.Text = p.Telefono;
            textEditMovil.Text = p.Movil;
            textEditPais.Text = p.Pais;
            textEditEmail.Text = p.Email;
            checkEditEmailNotificar.Checked = p.EmailNotificar;
            textEditIdentificacion.Text = p.Identificacion;
            checkEditSMSNotificar.Checked = p.SMSNotificar;
            checkEditIdentificacionRequerida.Checked = p.IdentificacionRequerida;
            textEditObservaciones.Text = p.Observaciones;
        }

        void Leer()
        {
            // Without an earlier Valor(p), a new object is created and kept, so later calls keep
            // returning it.
            if (null == p)
                p = new RecogidaDireccionVO();
            p.Contacto = textEditPersonaContacto.Text;
            p.Nombre = textEditNombre.Text;
            p.Direccion = textEditDireccion.Text;
            p.Poblacion = textEditPoblacion.Text;
            p.CodigoPostal = textEditCodigoPostal.Text;
            p.Telefono = textEditTelefono.Text;
            p.Movil = textEditMovil.Text;
            p.Pais = textEditPais.Text;
            p.Email = textEditEmail.Text;
            p.EmailNotificar = checkEditEmailNotificar.Checked;
            p.Identificacion = textEditIdentificacion.Text;
            p.SMSNotificar = checkEditSMSNotificar.Checked;
            p.IdentificacionRequerida = checkEditIdentificacionRequerida.Checked;
            p.Observaciones = textEditObservaciones.Text;
        }

        /// <summary>
        /// Devuelve los datos sobre una dirección
        /// </summary>
        public DireccionVO Dir()
        {
            // Always returns a new instance and leaves out the three checkboxes; the address line
            // is the combined text, not split back into its parts.
            DireccionVO Dir = new DireccionVO();
            Dir.Contacto = textEditPersonaContacto.Text;
            Dir.Nombre = textEditNombre.Text;
            Dir.Direccion = textEditDireccion.Text;
            Dir.Poblacion = textEditPoblacion.Text;
            Dir.CodigoPostal = textEditCodigoPostal.Text;
            Dir.Telefono = textEditTelefono.Text;
            Dir.Movil = textEditMovil.Text;
            Dir.Pais = textEditPais.Text;
            Dir.Email = textEditEmail.Text;
            Dir.Identificacion = textEditIdentificacion.Text;
            Dir.Observaciones = textEditObservaciones.Text;
            return Dir;
        }

        private void lblCntrlDPais_VisibleChanged(object sender, EventArgs e)
        {
            // Handlers are attached once, the first time the label's visibility changes.
            if (canalizarEnlazado)
                return;
            canalizarEnlazado = true;
            // All three sources go through Go, so every keystroke in the postal code also raises
            // AlCanalizar.
            simpleButtonCanalizarPoblacion.Click += (origen, args) =>
            {
                Go();
            };
            simpleButtonCanalizarCodigoPostal.Click += (origen, args) =>
            {
                Go();
            };
            textEditCodigoPostal.TextChanged += (origen, args) =>
            {
                Go();
            };
        }

        void Go()
        {
            AlCanalizar?.Invoke();
        }

        public bool IsNumeric(string value)
        {
            // An empty string returns true because All holds for an empty sequence, and a null
            // value throws. char.IsNumber also accepts non-ASCII numeric characters, not only 0 to
            // 9.
            return value.All(char.IsNumber);
        }

    }
}
