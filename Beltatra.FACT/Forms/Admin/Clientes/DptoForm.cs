/*
 * Edits one department record that belongs to a client. Go stores the record id and client code,
 * then Ini builds the business object and error provider and fills the screen through Datos and
 * Poner. Leer copies the controls back into the shared record p, and both Validar and OnClosing
 * rely on that copy. Clonar keeps snapshots of the record and its address, so OnClosing can tell
 * whether anything changed since the last load or save. Saving runs the Ct field checks, then
 * Validar's duplicate-code check, then Bl.Grabar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.Ctrls;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    public partial class DptoForm : BaseForm
    {
        #region VARIABLES GLOBALES
        /// <summary>
        /// Zero means a new department; any other value is the id loaded through Bl.BuscarPorId.
        /// </summary>
        long IdActual = 0;
        string ClienteCodigo = string.Empty;
        DepartamentosBLL Bl;
        ErrorProvider EP;

        /// <summary>
        /// The record being edited. Datos fills it, Leer writes the controls into it, and a
        /// successful Grabar replaces it.
        /// </summary>
        private DepartamentoVO p;
        /// <summary>
        /// Snapshots taken by Clonar. OnClosing compares them with p to find unsaved edits.
        /// </summary>
        private DepartamentoVO Clon;
        private DireccionVO DirClon;

        #endregion
        //////////////////////////////////////////////////////////////////////////////

        #region CONSTRUCTOR/ES

        public DptoForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }
        #endregion
        //////////////////////////////////////////////////////////////////////////////

        #region PUBLICOS

        public void Go(long _Id, string _ClienteCodigo)
        {
            // Both values must be set before Ini, because Datos reads them to choose between a new
            // record and a loaded one.
            IdActual = _Id;
            ClienteCodigo = _ClienteCodigo;
            Ini();
        }
        #endregion
        //////////////////////////////////////////////////////////////////////////////

        #region EVENTOS

        private void DptoForm_Load(object sender, EventArgs e)
        {

        }
        #endregion
        //////////////////////////////////////////////////////////////////////////////

        #region PRIVADOS

        #region Procesos internos
        /// <summary>
        /// Iniciamos este formulario
        /// </summary>
        void Ini()
        {
            // Bl must exist before Datos runs, since Datos calls Bl.BuscarPorId for an existing
            // id.
            Bl = new DepartamentosBLL();
            EP = new ErrorProvider();
            Datos();

            // The allowed-character mask is applied after Datos has already put the code into the
            // box.
            TextBoxCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
        }
        /// <summary>
        /// Limpia los datos
        /// </summary>
        void Limpiar()
        {
            // Replaces the code text with the result of Util.LimpiarNivel2.
            TextBoxCodigo.Text = Util.LimpiarNivel2(TextBoxCodigo.Text);
        }
        /// <summary>
        /// Toma los datos a visualizar en el formulario
        /// </summary>
        void Datos()
        {


            // With id 0 an empty record is built for the client, and the code stays editable. With
            // a nonzero id the stored record is loaded, and the code is locked so the key can't
            // change.
            if (IdActual == 0)
            {
                p = new DepartamentoVO();
                p.ClienteCodigo = ClienteCodigo;
                barCheckItemActivo.Checked = true;
                labelControlCodigo.Text = ClienteCodigo;
                // The snapshot is taken before Poner, so a form that is opened and closed
                // untouched compares equal.
                Clonar(p);

                Poner();
                TextBoxCodigo.ReadOnly = false;
            }
            else
            {
                ResultVO<DepartamentoVO> r = Bl.BuscarPorId(IdActual);
                if (r.Ok)
                {
                    p = r.Value;
                    Clonar(p);

                    Poner();
                    TextBoxCodigo.ReadOnly = true;
                }
                else
                {
                    // If the read fails, only the message is shown and the controls keep their
                    // designer defaults.
                    r.MsgE("Error al leer un registro de Departamento.");
                }
            }
        }
        #endregion
        //////////////////////////////////////////////////////////////////////////////
        #region Procesos externos
        /// <summary>
        /// Guardar los datos del formulario
        /// </summary>
        public override void Grabar()
        {
            // Field-level errors collected by Ct stop the save before any database check runs.
            if (Ct.ErroresListado.Count > 0)
            {
                _ = XtraMessageBox.Show(

                     $"{Ct.CMsg}",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            bool ok = Validar();
            if (!ok)
            {
                return;
            }

            // Leer is called again here, so the controls are copied into p one more time before
            // the save.
            ResultVO<DepartamentoVO> r = Bl.Grabar(Leer());

            if (r.Ok)
            {
                p = r.Value;
                // Taking a new snapshot after saving means the OnClosing check, which runs as
                // DialogResult.OK closes the dialog, finds no pending changes.
                Clonar(p);
                DialogResult = DialogResult.OK;
            }
            else
            {
                r.MsgE("Error al grabar un registro Departamento");
            }
        }
        #endregion
        //////////////////////////////////////////////////////////////////////////////
        #region Procesos de pantalla
        /// <summary>
        /// Poner valores
        /// </summary>
        void Poner()
        {
            labelControlCodigo.Text = $"{p.ClienteCodigo}";

            // BarItems
            barStaticItemId.Caption = p.Id.ToString();
            // Both dates are shown with the full weekday and month names of the current culture.
            barStaticItemCreado.Caption = p.Creado.ToString("dddd, d MMMM yyyy hh:mm:ss");
            barStaticItemModificado.Caption = p.Modificado.ToString("dddd, d MMMM yyyy hh:mm:ss");

            TextBoxNombre.Text = p.Direccion.Nombre;
            TextBoxCodigo.Text = p.Codigo;

            // The address control gets the whole address object. Nombre and Movil are also
            // mirrored into separate boxes on this form.
            this.direccionCtrDir.Valor(p.Direccion);
            barCheckItemActivo.Checked = p.Activo;

            this.textEditMovil.Text = p.Direccion.Movil;
            this.checkEditGenerarServiciosAlGrabarWeb.Checked = p.GenerarServiciosAlGrabarWeb;
            this.checkEditGenerarServiciosAlImportar.Checked = p.GenerarServiciosAlImportar;
        }
        /// <summary>
        /// Leer de Formulario
        /// </summary>
        /// <returns></returns>
        DepartamentoVO Leer()
        {
            p.Codigo = TextBoxCodigo.Text;
            p.Direccion.Nombre = TextBoxNombre.Text;
            // This swaps in a new address object from the control, so Movil has to be assigned
            // after this line to land on the address that gets saved.
            p.Direccion = direccionCtrDir.Valor();
            p.Activo = barCheckItemActivo.Checked;
            p.Direccion.Movil = this.textEditMovil.Text;
            p.GenerarServiciosAlGrabarWeb = checkEditGenerarServiciosAlGrabarWeb.Checked;
            p.GenerarServiciosAlImportar = checkEditGenerarServiciosAlImportar.Checked;
            return p;
        }
        #endregion
        //////////////////////////////////////////////////////////////////////////////


        /// <summary>
        /// Validacion de controles
        /// </summary>
        /// <returns></returns>
        bool Validar()
        {
            bool ok = true;
            // Leer campos
            this.Leer();
            // Comprobar codigo
            if (ok)
            {
                ResultVO<DepartamentoVO> r = Bl.Existe(p.ClienteCodigo, p.Codigo, p.Id);
                if (!r.Ok)
                {
                    XtraMessageBox.Show($"{r.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ok;
                }
                else
                {
                    // A nonzero Id in the result counts as a clash on the client-code pair. For
                    // example, client 0001 with code A1 gives the message for 0001-A1 on the code
                    // box.
                    if (r.Value.Id != 0)
                    {
                        string Msg =
                            $"El código {p.ClienteCodigo}-{p.Codigo} ya existe, no se puede crear dos registros con el mismo código, código único.";
                        EP.SetError(TextBoxCodigo, Msg);
                        ok = false;
                    }
                    else
                    {
                        // An empty string removes the error icon left by an earlier failed
                        // attempt.
                        EP.SetError(TextBoxCodigo, "");
                    }
                }
            }

            return ok;
        }
        /// <summary>
        /// Guardar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }
        /// <summary>
        /// Controles
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            // Uppercasing follows the user setting, and Ct is also told to clean up its fields.
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;

            // The code box and the address name are registered as required, with their messages.
            // The rest of the address fields are registered with no message text.
            Ct.Add(TextBoxCodigo, 0, "Ocn_Codigo", true, "Debe indicar un código único.", 1, TipoEn.Texto, true); // ocn_codigo
            Ct.Add(direccionCtrDir.TextBoxNombre, 2, "Ocn_Nombre", true, "Debe indicar nombre.", true); // ocn_nombre
            Ct.Add(direccionCtrDir.TextBoxVia, 3, "", true);
            Ct.Add(direccionCtrDir.TextBoxDireccion, 4, "", true);
            Ct.Add(direccionCtrDir.TextBoxNumero, 5, "", true);
            Ct.Add(direccionCtrDir.TextBoxPiso, 6, "", true);
            Ct.Add(direccionCtrDir.TextBoxPoblacion, 7, "", true);
            Ct.Add(direccionCtrDir.TextBoxCodigoPostal, 8, "", true);
            Ct.Add(direccionCtrDir.TextBoxZona, 9, "", true);
            Ct.Add(direccionCtrDir.textEditProvincia, 10, "", true);
            Ct.Add(direccionCtrDir.textEditPais, 11, "", true);
            Ct.Add(direccionCtrDir.TextBoxTelefono, 12, "", true);
            Ct.Add(direccionCtrDir.TextBoxEmail, 13, "", true);
            Ct.Add(direccionCtrDir.TextBoxPContacto, 14, "", true);
            Ct.Add(direccionCtrDir.TextBoxIdentificacion, 15, "", true);


            Ct.AlDescribirCampo += _d =>
            {
            };

            Ct.AlSerUltimo += _c =>
            {
                // When focus moves past the last registered field, it goes to the first link of
                // the top bar, which is the Grabar button.
                barManager1.Bars[0].ItemLinks[0].Focus();
            };

            // Called last, once every control and handler has been registered.
            Ct.Foco();
        }
        #endregion
        //////////////////////////////////////////////////////////////////////////////

        private void barButtonItemNotas_ItemClick(object sender, ItemClickEventArgs e)
        {
            NotaForm f = new NotaForm();
            // The notes dialog is tied to the record's GUID and shown modally over this form.
            f.Ini(p.GUID);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // With warnings turned off in user settings, the form closes without any check for
            // changes.
            if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios)
                return;

            // The controls are copied into p so that on-screen edits are included in the
            // comparison.
            Leer();
            // The record and its address are compared separately. A non-Ok result from either
            // comparison counts as a change.
            if (!Util.ComparacionBaseVO(p, Clon).Ok || !Util.ComparacionBaseVO(p.Direccion, DirClon).Ok)
            {
                DialogResult resp = XtraMessageBox.Show(
                     this,
                    "Se ha detectado cambios en el registro.\n\n¿Desea guardar los datos?", "Pregunta",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (resp == DialogResult.Yes)
                {
                    bool ok = Validar();
                    if (!ok)
                    {
                        // Cancelling keeps the form open so the user can correct the code.
                        // Answering No closes it without saving.
                        e.Cancel = true;
                        return;
                    }
                    Grabar();
                }
            }
        }

        void Clonar(DepartamentoVO _p)
        {
            Clon = (DepartamentoVO)_p.Clone();
            // The address is snapshotted on its own because OnClosing compares p.Direccion
            // separately from p.
            DirClon = (DireccionVO)_p.Direccion.Clone();
        }
    }
}
