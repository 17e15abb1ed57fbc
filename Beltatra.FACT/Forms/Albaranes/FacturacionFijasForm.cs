/*
 * Edits one fixed-invoice record. Ini stores the Id, creates the business object and sets up the
 * lookup controls, and Datos loads the record into the shared field p, which Poner copies onto the
 * screen. Leer copies the screen back into that same p, and Validar calls it before checking the
 * client's department rule and whether the code is already taken. Grabar runs the field checks
 * held in Ct, then Validar, then saves p and closes with DialogResult.OK. Ini must run before the
 * form loads, because the Load handler calls Validar, which uses Bl and p.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class FacturacionFijasForm : BaseForm
    {
        /// <summary>
        /// Business object for fixed invoices, created lazily in Ini; Datos, Validar and Grabar all
        /// use it, so they fail if Ini has not run.
        /// </summary>
        FacturaFijasBLL Bl;
        UbConvert Uc;
        /// <summary>
        /// Id of the record to load, set by Ini and passed to BuscarPorId.
        /// </summary>
        long IdActual = 0;
        /// <summary>
        /// The record being edited. Datos sets it, Poner reads it, and Leer overwrites its fields
        /// in place, so the object that is saved is the same one that was loaded.
        /// </summary>
        FacturaFijaVO p;
        /// <summary>
        /// Client code currently chosen, set on each client change and used by ClienteDatosMinimos
        /// for its lookup.
        /// </summary>
        string ClienteCodigo;
        /// <summary>
        /// Client loaded for the chosen code; stays null until a client lookup succeeds, and while
        /// it is null Validar skips the department check.
        /// </summary>
        ClienteVO Cli;


        #region Inicialización

        public FacturacionFijasForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            // The Tag holds this window's value from the personal-window enumeration.
            Tag = Admin.Personal.PesonaVentanaEn.Facturacion_Fija;
        }

        public void Ini(long _Id)
        {

            // Must be set before Datos runs, because Datos looks the record up by this Id.
            IdActual = _Id;

            if (Uc == null) Uc = new UbConvert();
            if (Bl == null) Bl = new FacturaFijasBLL();

            codigosCtrlCliente.TipoListado = CualEn.Clientes;
            // Limits client codes to 8 characters, matching the CodigoMaximo8 rule registered for
            // this box in Cntrls.
            codigosCtrlCliente.TextBoxCodigo.Properties.MaxLength = 8;
            codigosCtrlDepartamento.TipoListado = CualEn.Departamentos;
            codigosCtrlArticulo.TipoListado = CualEn.ArticulosTodos;

            //evento al cambiar el cliente
            codigosCtrlCliente.AlCambiar += codigosCtrlCliente_Cambio;
            // Starts out empty; Poner fills it through the change handler when the loaded record
            // already has a client.
            ClienteCodigo = string.Empty;

            textEditFacturaFijaCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
            Datos();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Valida al cargarse la ventana
        /// </summary>
        private void ZonaForm_Load(object sender, EventArgs e)
        {
            // Relies on Ini having already loaded Bl and p.
            Validar();
        }


        /// <summary>
        /// Carga los datos
        /// </summary>
        void Datos()
        {
            // When the lookup fails, p stays as it was and nothing is put on screen.
            var R = Bl.BuscarPorId(IdActual);
            if (R.Ok)
            {
                p = R.Value;
                Poner();
            }
            else
            {
                R.MsgE("Error al buscar una zona.");
            }
        }

        /// <summary>
        /// Al cambiar el cliente
        /// </summary>
        /// <param name="_CodigoTmp"></param>
        /// <param name="_Descripcion"></param>
        void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
        {
            ClienteCodigo = codigosCtrlCliente.Valor;

            // Filters the department lookup to departments of the chosen client.
            codigosCtrlDepartamento.ClienteCodigoFiltro = codigosCtrlCliente.Valor;

            ClienteDatosMinimos();
        }

        /// <summary>
        /// Lee los datos mínimos del cliente por si necesito hacer alguna validación
        /// </summary>
        private void ClienteDatosMinimos()
        {
            // The client business object is shared through u.c and created only the first time it
            // is needed.
            if (u.c.Alb_CliBll == null) u.c.Alb_CliBll = new ClientesBLL();
            var Rc = u.c.Alb_CliBll.BuscarPorCodigo(ClienteCodigo);
            if (!Rc.Ok)
            {
                // On failure Cli keeps its previous value, so the department check goes on using
                // the last client that loaded.
                Rc.MsgE();
                return;
            }
            Cli = Rc.Value;

        }

        /// <summary>
        /// Grabar
        /// </summary>
        public override void Grabar()
        {
            // Field errors collected by Ct block saving before Validar or any database check runs.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, Dv.ErrorValidar, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Validar()) return;


            var R = Bl.Grabar(Leer());
            if (R.Ok)
            {
                u.c.Registro(RegistroEn.Creado, R.Value.GUID, "");
                // Setting DialogResult closes the form when it is shown as a modal dialog and
                // reports success to the caller.
                DialogResult = DialogResult.OK;
            }
            else
            {
                R.MsgE("Error al grabar la zonas.");
            }

        }

        /// <summary>
        /// La pone en pantalla
        /// </summary>
        void Poner()
        {

            // A stored record (Id greater than 0) keeps its code, client and department fixed;
            // only a new record can change them.
            if (p.Id > 0)
            {
                textEditFacturaFijaCodigo.ReadOnly = true;

                codigosCtrlCliente.SoloLectura = true;
                codigosCtrlDepartamento.SoloLectura = true;
            }

            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            // Creation and modification dates are shown in the status bar, formatted with
            // Dv.Formateado.
            barStaticItemCreado.Caption = p.Creado.ToString(Dv.Formateado);
            barStaticItemModificado.Caption = p.Modificado.ToString(Dv.Formateado);

            textEditFacturaFijaCodigo.Text = p.FacturaFijaCodigo;
            textEditFacturaFijaDescripcion.Text = p.FacturaFijaDescripcion;

            codigosCtrlCliente.Valor = p.ClienteCodigo;
            //cargar los valores internos del codigosctrl del cliente sino fallo cuando pueda haber uno por defecto
            if (!string.IsNullOrWhiteSpace(p.ClienteCodigo))
            {
                codigosCtrlCliente_Cambio(p.ClienteCodigo, codigosCtrlCliente.Descripcion);
            }
            codigosCtrlDepartamento.Valor = p.DepartamentoCodigo;
            codigosCtrlArticulo.Valor = p.ArticuloCodigo;
            spinEditImporte.Value = p.Importe;


            checkEditF01Enero.Checked = p.F01Enero;
            checkEditF02Febrero.Checked = p.F02Febrero;
            checkEditF03Marzo.Checked = p.F03Marzo;
            checkEditF04Abril.Checked = p.F04Abril;
            checkEditF05Mayo.Checked = p.F05Mayo;
            checkEditF06Junio.Checked = p.F06Junio;
            checkEditF07Julio.Checked = p.F07Julio;
            checkEditF08Agosto.Checked = p.F08Agosto;
            checkEditF09Septiembre.Checked = p.F09Septiembre;
            checkEditF10Octubre.Checked = p.F10Octubre;
            checkEditF11Noviembre.Checked = p.F11Noviembre;
            checkEditF12Diciembre.Checked = p.F12Diciembre;
            checkEditMensualSoloUna.Checked = p.MensualSoloUna;


        }

        /// <summary>
        /// Lee de pantalla y retorna un FacturaFijaVO
        /// </summary>
        /// <returns>FacturaFijaVO</returns>
        FacturaFijaVO Leer()
        {

            p.FacturaFijaCodigo = textEditFacturaFijaCodigo.Text;
            p.FacturaFijaDescripcion = textEditFacturaFijaDescripcion.Text;

            // Codes are read from the lookups' text boxes, so whatever the user typed is saved
            // even if the lookup has not confirmed it.
            p.ClienteCodigo = codigosCtrlCliente.TextBoxCodigo.Text;
            p.DepartamentoCodigo = codigosCtrlDepartamento.TextBoxCodigo.Text;
            p.ArticuloCodigo = codigosCtrlArticulo.TextBoxCodigo.Text;
            p.Importe = spinEditImporte.Value;
            p.F01Enero = checkEditF01Enero.Checked;
            p.F02Febrero = checkEditF02Febrero.Checked;
            p.F03Marzo = checkEditF03Marzo.Checked;
            p.F04Abril = checkEditF04Abril.Checked;
            p.F05Mayo = checkEditF05Mayo.Checked;
            p.F06Junio = checkEditF06Junio.Checked;
            p.F07Julio = checkEditF07Julio.Checked;
            p.F08Agosto = checkEditF08Agosto.Checked;
            p.F09Septiembre = checkEditF09Septiembre.Checked;
            p.F10Octubre = checkEditF10Octubre.Checked;
            p.F11Noviembre = checkEditF11Noviembre.Checked;
            p.F12Diciembre = checkEditF12Diciembre.Checked;

            p.Activo = barCheckItemActivo.Checked;

            // Each save records the code of the current user.
            p.UsuarioCodigo = u.c.Usuario.Codigo;
            p.MensualSoloUna = checkEditMensualSoloUna.Checked;

            return p;

        }

        /// <summary>
        /// Validar
        /// </summary>
        /// <returns>Si es válido o no</returns>
        bool Validar()
        {
            bool Ok = true;

            // Fills p from the screen first, so the uniqueness check below uses the code as typed.
            Leer();

            
            if (Cli != null)
            {
                // Only clients flagged DepartamentoObligatorio require a department; an empty
                // department then sets an error on the department box.
                if (Cli.DepartamentoObligatorio && codigosCtrlDepartamento.Valor.EsNada())
                {
                    u.c.Ep.SetError(codigosCtrlDepartamento.TextBoxCodigo, "El cliente escogido tiene obligatoriedad de ir la incidencia asociado a un departamento");
                    Ok = false;
                }
                else
                {
                    // An empty message clears any earlier error on the box.
                    u.c.Ep.SetError(codigosCtrlDepartamento.TextBoxCodigo, "");
                }
            }


            // Sends the code together with the record's own Id; a returned Id other than 0 counts
            // as a duplicate code.
            var R = Bl.Existe(p.FacturaFijaCodigo, p.Id);
            if (!R.Ok)
            {
                XtraMessageBox.Show(R.Message, Dv.ErrorValidar, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed check stops validation at once, and any department error set above
                // stays on screen.
                return false;
            }

            if (R.Value.Id != 0)
            {
                var Msg = string.Format("Ya existe una Factura fija con el código {0}. Escoga otro.", p.FacturaFijaCodigo);
                u.c.Ep.SetError(textEditFacturaFijaCodigo, Msg);
                Ok = false;
            }
            else
            {
                u.c.Ep.SetError(textEditFacturaFijaCodigo, "");
            }

            return Ok;
        }

        #endregion

        #region Eventos

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Asignación de controles
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();


            Ct.Mayuscula = u.s.MayusculasTodo;

            // Controls are registered with Ct in order 0 to 17, which sets the field order and
            // which fields are required; the check box for one invoice per month is not
            // registered.
            Ct.Add(textEditFacturaFijaCodigo, 0, "Código de la Factura Fija.", true, Dv.CodigoMaximo10 + " @#$;|" + Dv.ObligatorioEnMinuscula, 1, TipoEn.Texto, true);
            Ct.Add(textEditFacturaFijaDescripcion, 1, "Descripción de la zona.", true, Dv.DescripcionMax128 + " @#$;|" + Dv.ObligatorioEnMinuscula, 1, TipoEn.Texto, true);
            Ct.Add(codigosCtrlCliente.TextBoxCodigo, 2, Dv.CodigoDelCliente, true, Dv.CodigoMaximo8 + " @#$;|" + Dv.ObligatorioEnMinuscula, 1, TipoEn.Texto, true);
            Ct.Add(codigosCtrlDepartamento.TextBoxCodigo, 3, Dv.CodigoDelDepartamento, true);
            Ct.Add(codigosCtrlArticulo.TextBoxCodigo, 4, "Código del Artículo.", true, Dv.CodigoMaximo10 + " @#$;|" + Dv.ObligatorioEnMinuscula, 1, TipoEn.Texto, true);
            Ct.Add(spinEditImporte, 5, "Importe", true);
            Ct.Add(checkEditF01Enero, 6, "Enero", true);
            Ct.Add(checkEditF02Febrero, 7, "Febrero", true);
            Ct.Add(checkEditF03Marzo, 8, "Marzo", true);
            Ct.Add(checkEditF04Abril, 9, "Abril", true);
            Ct.Add(checkEditF05Mayo, 10, "Mayo", true);
            Ct.Add(checkEditF06Junio, 11, "Junio", true);
            Ct.Add(checkEditF07Julio, 12, "Julio", true);
            Ct.Add(checkEditF08Agosto, 13, "Agosto", true);
            Ct.Add(checkEditF09Septiembre, 14, "Septiembre", true);
            Ct.Add(checkEditF10Octubre, 15, "Octubre", true);
            Ct.Add(checkEditF11Noviembre, 16, "Noviembre", true);
            Ct.Add(checkEditF12Diciembre, 17, "Diciembre", true);


            // Shows the description of the focused field in the status bar.
            Ct.AlDescribirCampo += (string _Descripcion) => barStaticItemCampo.Caption = _Descripcion;
            // After the last field, focus moves to the first item of the top bar, the Grabar
            // button.
            Ct.AlSerUltimo += (_c) => barManager1.Bars[0].ItemLinks[0].Focus();


            //empezar por el foco
            Ct.Foco();

        }

        #endregion


        #region Controles de pantalla


        private void simpleButtonMarcarTodos_Click(object sender, EventArgs e)
        {
            Marcar(true);
        }

        private void simpleButtonDesmarcarTodos_Click(object sender, EventArgs e)
        {
            Marcar(false);
        }

        /// <summary>
        /// Sets all twelve months and also the one-invoice-per-month option to the same value.
        /// </summary>
        void Marcar(bool p)
        {
            checkEditF01Enero.Checked = p;
            checkEditF02Febrero.Checked = p;
            checkEditF03Marzo.Checked = p;
            checkEditF04Abril.Checked = p;
            checkEditF05Mayo.Checked = p;
            checkEditF06Junio.Checked = p;
            checkEditF07Julio.Checked = p;
            checkEditF08Agosto.Checked = p;
            checkEditF09Septiembre.Checked = p;
            checkEditF10Octubre.Checked = p;
            checkEditF11Noviembre.Checked = p;
            checkEditF12Diciembre.Checked = p;
            checkEditMensualSoloUna.Checked = p;
        }
        #endregion

    }
}
