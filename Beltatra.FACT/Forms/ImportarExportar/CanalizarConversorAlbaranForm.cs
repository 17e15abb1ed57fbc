/*
 * Edits an AlbaranVO in a dialog. Ini stores the object, copies its fields into the controls
 * through Poner, and then connects a CanalizarControlesTools helper to the two address controls.
 * The helper's events drive the form. Before it reads, the form pushes client, department, article
 * and addresses into the albarán. A routing result fills the agency boxes, plus the route code for
 * destination. No configuration puts a message on the route label, and a clear blanks the agency
 * boxes. Aceptar copies every control back with Leer, raises AlAceptar and sets the dialog result
 * to OK.
 */
using Beltatra.FACT.Ctrls;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using System;
using System.Data.Common;
using System.Security.Policy;
using System.Windows.Forms;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class CanalizarConversorAlbaranForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// The albarán being edited. It is set only in Ini and written by every handler below, so
        /// Ini must run before the user can press Aceptar.
        /// </summary>
        AlbaranVO Alb;
        /// <summary>
        /// Built in Ini and kept in a field so the event handlers attached to it stay reachable for
        /// the life of the form.
        /// </summary>
        CanalizarControlesTools CnTools;

        public CanalizarConversorAlbaranForm()
            : base(DvxFormTipoEn.Simple)
        {
            InitializeComponent();
        }

        private void ArticuloForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raised from Aceptar after Leer, so subscribers receive Alb with all control values read
        /// back.
        /// </summary>
        public event Action<AlbaranVO> AlAceptar;

        /// <summary>
        /// Alb is assigned before Poner, which reads it. CnTools is created after Poner, so the
        /// address controls already hold the albarán's addresses when the helper is initialised
        /// with Alb.RutaCodigo.
        /// </summary>
        public void Ini(AlbaranVO _Alb)
        {
            this.codigosCtrlCliente.TipoListado = CualEn.Clientes;
            // Client codes typed in this box are capped at 8 characters.
            this.codigosCtrlCliente.TextBoxCodigo.Properties.MaxLength = 8;
            this.codigosCtrlDepartamentos.TipoListado = CualEn.Departamentos;
            this.codigosCtrlArticulos.TipoListado = CualEn.ArticulosPuente;

            this.codigosCtrlCliente.AlCambiar += codigosCtrlCliente_Cambio;

            Alb = _Alb;
            this.Poner();

            CnTools = new CanalizarControlesTools();
            CnTools.Ini(direccionCtrlOrigen, direccionCtrlDestino, this, Alb.RutaCodigo, false);
            // Before the helper reads, this copies only client, department, article and both
            // addresses into Alb, not bultos or agency fields, and then passes Alb to the helper.
            CnTools.AlLeerInformacion += () =>
            {
                this.Alb.ClienteCodigo = this.codigosCtrlCliente.Valor;
                this.Alb.DepartamentoCodigo = this.codigosCtrlDepartamentos.Valor;
                this.Alb.ArticuloCodigo = this.codigosCtrlArticulos.Valor;
                this.Alb.Remitente = this.direccionCtrlOrigen.Valor();
                this.Alb.Destinatario = this.direccionCtrlDestino.Valor();

                CnTools.Alb = Alb;
            };
            CnTools.AlCanalizarDestino += (CanalizacionVO _o, AgenciaRutaVO _AgeCargo) =>
            {
                Destino(_o, _AgeCargo);
            };
            CnTools.AlCanalizarOrigen += (CanalizacionVO _o, AgenciaRutaVO _AgeCargo) =>
            {
                Origen(_o, _AgeCargo);
            };
            CnTools.AlNoHaberCanalizacion += (_o) =>
            {
                // The text the helper supplies is shown followed by the no-configuration note.
                labelControlRuta.Text = _o + " (No hay ninguna configuración)";
            };
            CnTools.AlLimpiarCanalizacion += () =>
            {
                Limpiar();
            };
        }

        private void Poner()
        {
            // Shows the starting route code; Destino or Limpiar replaces this text later.
            this.labelControlRuta.Text = "Ruta: " + Alb.RutaCodigo.ToString();
            this.codigosCtrlCliente.Valor = Alb.ClienteCodigo;
            // The department control gets the client filter before its value is assigned.
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = Alb.ClienteCodigo;
            this.codigosCtrlDepartamentos.Valor = Alb.DepartamentoCodigo;
            this.codigosCtrlArticulos.Valor = Alb.ArticuloCodigo;
            this.spinEditBultos.Value = Alb.Bultos;

            this.direccionCtrlOrigen.Valor(Alb.Remitente);
            this.direccionCtrlDestino.Valor(Alb.Destinatario);

            this.textEditAgenciaOrigenCodigo.Text = Alb.AgenciaOrigenCodigo;
            this.textEditAgenciaOrigenNombre.Text = Alb.AgenciaOrigenDescripcion;
            this.textEditAgenciaOrigenTelefono.Text = Alb.AgenciaOrigenTelefono;
            this.textEditAgenciaDestinoCodigo.Text = Alb.AgenciaDestinoCodigo;
            this.textEditAgenciaDestinoNombre.Text = Alb.AgenciaDestinoDescripcion;
            this.textEditAgenciaDestinoTelefono.Text = Alb.AgenciaDestinoTelefono;
        }

        private void Leer()
        {
            this.Alb.ClienteCodigo = this.codigosCtrlCliente.Valor;
            this.Alb.DepartamentoCodigo = this.codigosCtrlDepartamentos.Valor;
            this.Alb.ArticuloCodigo = this.codigosCtrlArticulos.Valor;
            // The cast cannot lose range: the spin editor is limited to whole numbers from 1 to
            // 99999.
            this.Alb.Bultos = (int)this.spinEditBultos.Value;

            this.Alb.Remitente = this.direccionCtrlOrigen.Valor();
            this.Alb.Destinatario = this.direccionCtrlDestino.Valor();

            this.Alb.AgenciaOrigenCodigo = this.textEditAgenciaOrigenCodigo.Text;
            this.Alb.AgenciaOrigenDescripcion = this.textEditAgenciaOrigenNombre.Text;
            this.Alb.AgenciaOrigenTelefono = this.textEditAgenciaOrigenTelefono.Text;
            this.Alb.AgenciaDestinoCodigo = this.textEditAgenciaDestinoCodigo.Text;
            this.Alb.AgenciaDestinoDescripcion = this.textEditAgenciaDestinoNombre.Text;
            this.Alb.AgenciaDestinoTelefono = this.textEditAgenciaDestinoTelefono.Text;
        }

        /// <summary>
        /// When the user changes the client, Alb and the department filter follow it. The
        /// department value already chosen is left as it is.
        /// </summary>
        void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
        {
            this.Alb.ClienteCodigo = this.codigosCtrlCliente.Valor;
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = this.codigosCtrlCliente.Valor;
        }

        /// <summary>
        /// Only the route label and the six agency boxes are blanked; Alb keeps its agency fields
        /// until Leer copies the empty boxes into it on Aceptar.
        /// </summary>
        void Limpiar()
        {
            this.labelControlRuta.Text = String.Empty;
            this.textEditAgenciaDestinoCodigo.Text = String.Empty;
            this.textEditAgenciaDestinoNombre.Text = String.Empty;
            this.textEditAgenciaDestinoTelefono.Text = String.Empty;
            this.textEditAgenciaOrigenCodigo.Text = String.Empty;
            this.textEditAgenciaOrigenNombre.Text = String.Empty;
            this.textEditAgenciaOrigenTelefono.Text = String.Empty;
        }

        /// <summary>
        /// The route and destination agency go both to the boxes and to Alb. The charge agency
        /// _AgeCargo fills only the origin boxes and reaches Alb's origin fields only when Leer
        /// runs.
        /// </summary>
        void Destino(CanalizacionVO _o, AgenciaRutaVO _AgeCargo)
        {
            labelControlRuta.Text = String.Format("Ruta: {0} {1}", _o.RutaCodigo, _o.RutaNombre);

            // Destino
            textEditAgenciaDestinoCodigo.Text = _o.Agencia.Codigo;
            textEditAgenciaDestinoNombre.Text = _o.Agencia.Nombre;
            textEditAgenciaDestinoTelefono.Text = _o.Agencia.Telefono;

            this.Alb.RutaCodigo = _o.RutaCodigo;
            this.Alb.AgenciaDestinoCodigo = _o.Agencia.Codigo;
            this.Alb.AgenciaDestinoDescripcion = _o.Agencia.Nombre;
            this.Alb.AgenciaDestinoTelefono = _o.Agencia.Telefono;

            // Origen (cargo)
            textEditAgenciaOrigenCodigo.Text = _AgeCargo.Codigo;
            textEditAgenciaOrigenNombre.Text = _AgeCargo.Nombre;
            textEditAgenciaOrigenTelefono.Text = _AgeCargo.Telefono;
        }

        /// <summary>
        /// The origin agency from _o is written to both the boxes and Alb's origin fields.
        /// </summary>
        void Origen(CanalizacionVO _o, AgenciaRutaVO _AgeCargo)
        {
            // Origen
            textEditAgenciaOrigenCodigo.Text = _o.Agencia.Codigo;
            textEditAgenciaOrigenNombre.Text = _o.Agencia.Nombre;
            textEditAgenciaOrigenTelefono.Text = _o.Agencia.Telefono;

            this.Alb.AgenciaOrigenCodigo = _o.Agencia.Codigo;
            this.Alb.AgenciaOrigenDescripcion = _o.Agencia.Nombre;
            this.Alb.AgenciaOrigenTelefono = _o.Agencia.Telefono;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Leer runs first so AlAceptar receives the current control values; setting
            // DialogResult then closes a modal dialog.
            Leer();

            if (AlAceptar != null)
                AlAceptar(Alb);

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
