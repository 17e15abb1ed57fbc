/*
 * Collects a route and an origin and destination agency on that route, then checks all three
 * through the business layer before handing them back. Typing a route code resets and disables
 * both agency pickers. A route change passes the parsed code to both pickers and enables them.
 * Aceptar is enabled only while both agency name boxes hold text, and any edit to an agency code
 * disables it again. On Aceptar the public properties are filled and DialogResult becomes OK, or
 * Cancel on the first failed lookup.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Telmedor;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class CanalizacionManualForm : BaseForm
    {
        public CanalizacionManualForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            codigosCtrlRuta.TipoListado = CualEn.Rutas;
            codigosCtrlOrigen.TipoListado = CualEn.Agencias;
            codigosCtrlDestino.TipoListado = CualEn.Agencias;
            // Any keystroke in the route code box runs the full reset below, so a changed route
            // never keeps agencies chosen under the previous one.
            this.codigosCtrlRuta.TextBoxCodigo.TextChanged += TextBoxCodigo_TextChanged;
            this.codigosCtrlRuta.AlCambiar +=CodigosCtrlRuta_AlCambiar;
            this.codigosCtrlOrigen.AlCambiar +=CodigosCtrlOrigen_Destino_AlCambiar;
            this.codigosCtrlDestino.AlCambiar +=CodigosCtrlDestino_AlCambiar;
            this.codigosCtrlOrigen.TextBoxCodigo.TextChanged +=TextBoxCodigo_TextChanged1;
            this.codigosCtrlDestino.TextBoxCodigo.TextChanged +=TextBoxCodigo_TextChanged1;
            
        }

        /// <summary>
        /// These are results for the caller, to be read only after DialogResult is OK, because the
        /// three code properties are written before validation and the rest only on success.
        /// </summary>
        public int RutaCodigo { get; internal set; }
        public string AgenciaCargoCodigo { get; internal set; }
        public string AgenciaOrigenCodigo { get; internal set; }
        public string AgenciaOrigenDescripcion { get; internal set; }
        public string AgenciaOrigenTelefono { get; internal set; }
        public string AgenciaDestinoCodigo { get; internal set; }
        public string AgenciaDestinoDescripcion { get; internal set; }
        public string AgenciaDestinoTelefono { get; internal set; }


        /// <summary>
        /// Disables Aceptar on any edit of an agency code; only the AlCambiar check can enable it
        /// again.
        /// </summary>
        private void TextBoxCodigo_TextChanged1(object sender, EventArgs e)
        { 
            simpleButtonAceptar.Enabled = false;
        }

        private void CodigosCtrlDestino_AlCambiar(string arg1, string arg2)
        {
            // Focus goes to the destination box first so that, when both agencies are filled, the
            // shared check can move it on to the button.
            this.codigosCtrlDestino.TextBoxCodigo.Focus();
            CodigosCtrlOrigen_Destino_AlCambiar(arg1, arg2);
        }

        private void CodigosCtrlOrigen_Destino_AlCambiar(string arg1, string arg2)
        {
            if (this.codigosCtrlOrigen.TextBoxNombre.Text != "" && this.codigosCtrlDestino.TextBoxNombre.Text != "")
            {
                simpleButtonAceptar.Enabled = true;
                this.simpleButtonAceptar.Focus();
            }
            else
            {
                simpleButtonAceptar.Enabled = false;
            }

        }

        private void CodigosCtrlRuta_AlCambiar(string arg1, string arg2)
        {
            // Passes the same route code to both agency pickers before enabling them, and the
            // button stays off until both agencies are chosen again.
            codigosCtrlOrigen.CodigoRuta = Util.ParseInt(codigosCtrlRuta.Valor);
            codigosCtrlDestino.CodigoRuta = Util.ParseInt(codigosCtrlRuta.Valor);
            codigosCtrlOrigen.Enabled = true;
            codigosCtrlDestino.Enabled = true;
            simpleButtonAceptar.Enabled = false;
            this.codigosCtrlOrigen.TextBoxCodigo.Focus();
        }
        
        private void TextBoxCodigo_TextChanged(object sender, EventArgs e)
        {
            this.codigosCtrlRuta.TextBoxNombre.Text = "";
            codigosCtrlOrigen.CodigoRuta = 0;
            codigosCtrlDestino.CodigoRuta = 0;
            codigosCtrlOrigen.Enabled = false;
            codigosCtrlDestino.Enabled = false;
            // Clearing these code boxes also fires TextBoxCodigo_TextChanged1, which disables the
            // button as well.
            codigosCtrlOrigen.TextBoxCodigo.Text = "";
            codigosCtrlOrigen.TextBoxNombre.Text = "";
            codigosCtrlDestino.TextBoxCodigo.Text = "";
            codigosCtrlDestino.TextBoxNombre.Text = "";
            simpleButtonAceptar.Enabled = false;
        }

        private void CanalizacionManualForm_Load(object sender, EventArgs e)
        {

        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            int ruta=0;
            // If the route code is not numeric, ruta stays 0 and that value is what gets looked
            // up.
            int.TryParse(codigosCtrlRuta.Valor, out ruta);
            RutaCodigo = ruta;
            AgenciaOrigenCodigo=codigosCtrlOrigen.Valor;
            AgenciaDestinoCodigo=codigosCtrlDestino.Valor;
            RutasBLL rutasBLL = new RutasBLL();
            AgenciaRutasBLL agenciaRutasBLL = new AgenciaRutasBLL();
            
            // Route, origin and destination are checked in that order; the first failure shows its
            // message and sets Cancel, which ends a ShowDialog call without filling the names and
            // phones.
            var resultRuta = rutasBLL.BuscarPorRutaCodigo(ruta, null);
            if (!resultRuta.Ok)
            {
                XtraMessageBox.Show(resultRuta.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                return;
            }

            var resultOrigen = agenciaRutasBLL.BuscarPorRutaCodigoyCodigo(ruta, codigosCtrlOrigen.Valor);
            if(!resultOrigen.Ok)
            {
                XtraMessageBox.Show(resultOrigen.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                return;
            }

            var resultDestino = agenciaRutasBLL.BuscarPorRutaCodigoyCodigo(ruta, codigosCtrlDestino.Valor);
            if (!resultDestino.Ok)
            {
                XtraMessageBox.Show(resultDestino.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); DialogResult = DialogResult.Cancel;
                return;
            }
            // The charging agency code comes from the route record, not from either chosen agency.
            AgenciaCargoCodigo = resultRuta.Value.AgenciaCodigo;
            AgenciaOrigenDescripcion = resultOrigen.Value.Nombre;
            AgenciaOrigenTelefono = resultOrigen.Value.Telefono;
            AgenciaDestinoDescripcion = resultDestino.Value.Nombre;
            AgenciaDestinoTelefono = resultDestino.Value.Telefono;
            DialogResult = DialogResult.OK;
        }
    }
}
