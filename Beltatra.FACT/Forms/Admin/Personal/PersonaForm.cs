/*
 * Edits one person record in a tabbed dialog. The dialog covers personal data, roles, login,
 * photo, courier and Fenlarexl settings, and per-window privileges. Ini loads the record by id
 * into the PersonaVO field p and keeps a clone. Poner copies p into the editors, and Leer copies
 * the editors back into the same object. Validar and Grabar check that code, email and user are
 * unique before saving through PersonalBLL. OnClosing compares p with the clone so unsaved edits
 * can be saved or the close cancelled. The privileges tab reloads its grid from
 * PersonaPrivilegiosBLL each time it is shown.
 */
using Beltatra.Commons.Dvx;
using t = Beltatra.Commons.Tools;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Clientes;
using Beltatra.FACT.GestorDocumental;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Forms.Admin.Personal
{
    public partial class PersonaForm : BaseForm
    {

        /// <summary>
        /// Id given to Ini; Datos loads the person with it.
        /// </summary>
        private long IdActual = 0;
        private PersonalBLL Bl;

        /// <summary>
        /// Person being edited: Poner assigns it, Leer overwrites its fields in place from the
        /// editors, and Grabar replaces it with the saved result. While it is null, Grabar, Notas
        /// and OnClosing return at once.
        /// </summary>
        private PersonaVO p;
        /// <summary>
        /// Snapshot taken by Clonar after loading and after each successful save; OnClosing
        /// compares p against it to detect unsaved edits.
        /// </summary>
        private PersonaVO Clon;

        /// <summary>
        /// Created in Ini before the first Validar call, which uses it to mark the code, email and
        /// user editors; an empty message clears a mark.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;

        //Para Almacenar la lista de Privilegios
        private BindingList<PersonaPrivilegioVO> Privilegios;

        //Para usar el BLL de privilegios
        private PersonaPrivilegiosBLL PriBLL;

        //Para manipular el la lista de privilegios
        private GridToolsBase<PersonaPrivilegioVO> gtPr;

        /// <summary>
        /// Path of the downloaded photo file; Poner sets it only when the photo opens without
        /// error.
        /// </summary>
        private string Logo = "";

        /// <summary>
        /// Only builds the controls; no data is loaded until the caller invokes Ini.
        /// </summary>
        public PersonaForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();

            this.Tag = PesonaVentanaEn.Personal;
        }

        ///<summary>
        ///Carga inicial del formulario
        ///</summary>
        private void PersonaForm_Load(object sender, EventArgs e)
        {
            //Configuración del textoEditor
            textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
        }

        ///<summary>
        ///Método a utilizar por el usuario del formulario para indicar los datos iniciales del formulario/>
        ///</summary>
        public void Ini(long _Id)
        {
            // Order matters here: Bl must exist before Datos, and EP before Validar.
            IdActual = _Id;

            Bl = new PersonalBLL();

            EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

            // Validar calls Leer, which writes into p, so it runs only when Datos actually loaded
            // a person.
            Datos();
            if (p != null) Validar();

            if (!u.c.Usuario.Administrador) 
            {
                this.textEditClave.Properties.PasswordChar = '*';
            }

            //**************************
            //Configurando los privilegios
            //Inicializando la lista de privilegios
            Privilegios = new BindingList<PersonaPrivilegioVO>();

            // The grid tools are bound to this Privilegios instance; DatosPrivi later clears and
            // refills the same list rather than replacing it, so this binding stays valid.
            gtPr = new GridToolsBase<PersonaPrivilegioVO>();
            gtPr.Ini(this.gridView1, Privilegios, u.c.AdminGrdiCopiar, true);

            // A row raised through AlEntrar opens the privilege editor; the selection events are
            // given empty handlers.
            gtPr.AlEntrar += (PersonaPrivilegioVO _O) => { Entrar(_O); };
            gtPr.AlSeleccionar += (PersonaPrivilegioVO _O) => { };
            gtPr.AlSeleccionarVarios += (BindingList<PersonaPrivilegioVO> _Os) => { };

            
            // The personal-data tab is selected at start, so the privilege buttons begin hidden.
            Privi(false);

        }

        private void Datos()
        {
            // On failure the message is shown and p keeps its previous value, which is null on the
            // first load.
            var Res = Bl.BuscarPorId(IdActual);

            if (!Res.Ok)
            {
                Res.MsgE("Error al cargar la persona");
                return;
            }

            p = Res.Value;

            // The snapshot is taken from the freshly loaded object before Poner fills the editors
            // from it, so an untouched form compares equal on close.
            Clonar(p);

            Poner(Res.Value);
        }

        /// <summary>
        /// Reads the editors into p, then stops with a message if Ct.ErroresListado has entries.
        /// Otherwise it runs Validar, then a second duplicate-code check, then saves.
        /// </summary>
        public override void Grabar()
        {
            if (p == null) return;
            Leer();
            if (Ct.ErroresListado.Count > 0) 
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                if (!Validar()) return;

                // If this check itself fails (Ok false), no message is shown and the save goes
                // ahead.
                ResultVO<bool> ResExiste = Bl.PersonaExiste(p.Id, p.Codigo);

                if (ResExiste.Ok)
                {
                    if (ResExiste.Value)
                    {
                        String msg = String.Format("Ya existe una persona con el mismo código {0} !", p.Codigo);
                        XtraMessageBox.Show(msg, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }


                var Res = Bl.Grabar(p);

                
                if (!Res.Ok)
                {
                    Res.MsgE("Error al intentar grabar la persona");
                }
                else
                {
                    // Refreshing the clone from the saved result makes OnClosing find no pending
                    // change. Setting DialogResult then closes the modal dialog.
                    p = Res.Value;

                    Clonar(p);

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        private void Poner(PersonaVO _p)
        {
            // A person whose code or user is ADMIN cannot have the code, user or password edited,
            // and the Grabar button is disabled.
            if ((_p.Codigo == "ADMIN") || (_p.Usuario == "ADMIN"))
            {
                textEditCodigo.Enabled = false;
                textEditUsuario.Enabled = false;
                textEditClave.Enabled = false;
                barButtonItemGrabar.Enabled = false;

                this.textEditClave.Properties.PasswordChar = '*';
            }

            // The same lock applies to this other reserved code, unless the logged-in user has
            // that same code.
            if ((_p.Codigo == "KORVA" ) && (u.c.Usuario.Codigo != "KORVA")) 
            {
                this.textEditCodigo.Enabled = false;
                this.textEditUsuario.Enabled = false;
                this.textEditClave.Enabled = false;
                this.barButtonItemGrabar.Enabled = false;

                this.textEditClave.Properties.PasswordChar = '*';
            }

            // For that code both the administrator and goods-control check boxes are disabled.
            if (_p.Codigo == "KORVA") 
            {
                this.checkEditAdministrador.Enabled = false;
                this.checkEditAdministrador.Checked = true;
                this.checkEditControlMercancia.Enabled = false;
                this.checkEditControlMercancia.Checked = false;
            }

            p = _p;
            
            // Header text joins code and name, e.g. code "P01" and name "Test" give "P01 - Test".
            labelControlCodigo.Text = p.Codigo + " - " + p.Nombre;
            this.toolLabelId.Caption = p.Id.ToString();
            // Format shows day and month without leading zeros and a 24-hour time.
            this.toolLabelCreado.Caption = p.Creado.ToString("d/M/yyyy HH:mm");
            this.toolLabelModificado.Caption = p.Modificado.ToString("d/M/yyyy HH:mm");
            
            textEditCodigo.Text = p.Codigo;

            textEditNombre.Text = p.Nombre;
            textEditApellido.Text = p.Apellido;
            this.textEditDNI.Text = p.DNI;
            dateEditCrtlNacimiento.Value(p.Nacimiento);
            this.textEditVia.Text = p.Via;
            this.textEditDireccion.Text = p.Direccion;
            this.textEditNumero.Text = p.Numero;
            this.textEditPiso.Text = p.Piso;
            this.textEditPoblacion.Text = p.Poblacion;
            this.textEditProvincia.Text = p.Provincia;
            textEditPais.Text = p.Pais;
            this.textEditCodigoPostal.Text = p.CodigoPostal;
            this.textEditTelefono.Text = p.Telefono;
            this.textEditTelefono2.Text = p.Telefono2;
            this.textEditEmail.Text = p.Email;
            this.textEditWeb.Text = p.Web;
            dateEditCrtlAlta.Value(p.Alta);
            dateEditCrtlBaja.Value(p.Baja);
            this.textEditUsuario.Text = p.Usuario;
            this.textEditClave.Text = p.Clave;
            checkEditAdministrador.Checked = p.Administrador;
            checkEditAdministrativo.Checked = p.Administrativo;
            checkEditJefeTrafico.Checked = p.JefeTrafico;
            checkEditMensajero.Checked = p.Mensajero;
            checkEditFenlarexl.Checked = p.Fenlarexl;
            checkEditMozo.Checked = p.Mozo;
            checkEditAutonomo.Checked = p.Autonomo;
            checkEditLimpieza.Checked = p.Limpieza;
            checkEditOtro.Checked = p.Otro;
            this.textEditOtroDescripcion.Text = p.OtroDescripcion;
            this.checkBoxActivoBase.Checked = p.Activo;
            this.checkEditControlMercancia.Checked = p.ControlMercancia;

            // The photo is stored in the document manager under "PER" plus the code, e.g. code P01
            // gives key PERP01. buttonCambiarFoto uploads to this same key.
            var Res = GestorDocumentalBLL.DescargarUltimaVersionPorArchivoGUID("PER" + p.Codigo, null);
            if (Res.Ok)
            {
                try
                {
                    // The file is opened as a stream, decoded, and the stream closed. Any error is
                    // shown, and the rest of the editors are still filled.
                    System.IO.FileStream fsTemp = System.IO.File.OpenRead(Res.Value);

                    pictureEditFoto.Image = System.Drawing.Image.FromStream(fsTemp);
                    fsTemp.Close();

                    this.Logo = Res.Value;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error al intentar recuperar la imagen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // The vehicle and tariff code pickers are filled last from their stored codes.
            this.codigosCtrlVehiculo.Valor = p.VehiculoCodigo;
            this.codigosCtrlTarifaMensajeros.Valor = p.TarifaMensajeroCodigo;
            this.codigosCtrlTarifaFenlarexl.Valor = p.TarifaFenlarexlCodigo;

        }

        /// <summary>
        /// Copies every editor into p and returns that same instance, without any checks. Grabar,
        /// Validar and OnClosing call it so each works on what is currently on screen.
        /// </summary>
        private PersonaVO Leer()
        {
            p.Codigo = textEditCodigo.Text;

            p.Nombre = textEditNombre.Text;
            p.Apellido = this.textEditApellido.Text;
            p.DNI = this.textEditDNI.Text;
            p.Nacimiento = this.dateEditCrtlNacimiento.Value();
            p.Via = this.textEditVia.Text;
            p.Direccion = this.textEditDireccion.Text;
            p.Numero = this.textEditNumero.Text;
            p.Piso = this.textEditPiso.Text;
            p.Poblacion = this.textEditPoblacion.Text;
            p.Provincia = this.textEditProvincia.Text;
            p.Pais = textEditPais.Text;
            p.CodigoPostal = this.textEditCodigoPostal.Text;
            p.Telefono = this.textEditTelefono.Text;
            p.Telefono2 = this.textEditTelefono2.Text;
            p.Email = this.textEditEmail.Text;
            p.Web = this.textEditWeb.Text;
            p.Alta = dateEditCrtlAlta.Value();
            p.Baja = dateEditCrtlBaja.Value();
            p.Usuario = this.textEditUsuario.Text;
            p.Clave = this.textEditClave.Text;
            p.Administrador = checkEditAdministrador.Checked;
            p.Administrativo = checkEditAdministrativo.Checked;
            p.JefeTrafico = checkEditJefeTrafico.Checked;
            p.Mensajero = checkEditMensajero.Checked;
            p.Fenlarexl = checkEditFenlarexl.Checked;
            p.Mozo = checkEditMozo.Checked;
            p.Autonomo = checkEditAutonomo.Checked;
            p.Limpieza = checkEditLimpieza.Checked;
            p.Otro = checkEditOtro.Checked;
            p.OtroDescripcion = this.textEditOtroDescripcion.Text;
            p.Activo = this.checkBoxActivoBase.Checked;
            p.VehiculoCodigo = this.codigosCtrlVehiculo.Valor;
            p.TarifaMensajeroCodigo = this.codigosCtrlTarifaMensajeros.Valor;
            p.TarifaFenlarexlCodigo = this.codigosCtrlTarifaFenlarexl.Valor;
            p.ControlMercancia = this.checkEditControlMercancia.Checked;

            return p;
        }

        /// <summary>
        /// Runs three uniqueness checks in order (code, email, user). Each runs only while ok is
        /// still true, so at most one editor is newly marked per call.
        /// </summary>
        private bool Validar()
        {
            bool ok = true;
            Leer();

            
            if (ok)
            {
                //Buscamos si hay alguna persona con el mismo código
                ResultVO<PersonaVO> Res = Bl.Existe(p.Codigo, p.Id);

                // A failed lookup shows the service message and ends validation without checking
                // email or user.
                if (!Res.Ok)
                {
                    System.Windows.Forms.MessageBox.Show(Res.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return ok;
                }

                //Si la persona que hemos obtenido tiene Id<>0 es que hay otra persona con ese mismo código
                if (Res.Value.Id != 0)
                {
                    //El código ya existe
                    string msg = String.Format("El código [{0}] ya existe. Tiene que ser único. Indique otro.", p.Codigo);
                    // A non-zero Id from Existe means another person holds this code. The editor
                    // is marked and later checks are skipped.
                    EP.SetError(textEditCodigo, msg);
                    ok = false;
                }
                else
                {
                    //El código no existe
                    EP.SetError(textEditCodigo, "");
                }
            }

            // Email is checked only when not blank. Example: code free, email clashes, then ok
            // becomes false and the user check is skipped.
            if ((ok) && (!String.IsNullOrWhiteSpace(p.Email)))
            {
                ResultVO<bool> Res = Bl.EmailExiste(p.Email, p.Id);

                if (!Res.Ok)
                {
                    System.Windows.Forms.MessageBox.Show(Res.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return ok;
                }

                if (Res.Value)
                {
                    //El email ya existe
                    string msg = String.Format("El email [{0}] ya existe. Tiene que ser único. Indique otro.", p.Email);
                    EP.SetError(this.textEditEmail, msg);
                    ok = false;
                }
                else
                {
                    //El email no existe
                    EP.SetError(this.textEditEmail, "");
                }
            }

            // User name is checked only when not blank and the code and email passed.
            if ((ok) && (!String.IsNullOrWhiteSpace(p.Usuario)))
            {
                ResultVO<bool> Res = Bl.UsuarioExiste(p.Usuario, p.Id);

                if (!Res.Ok)
                {
                    System.Windows.Forms.MessageBox.Show(Res.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return ok;
                }

                if (Res.Value)
                {
                    //El usuario ya existe
                    string msg = String.Format("El nombre de usuario [{0}] ya existe. Tiene que ser único. Indique otro.", p.Usuario);
                    EP.SetError(textEditUsuario, msg);
                    ok = false;
                }
                else
                {
                    //El usuario no existe
                    EP.SetError(textEditUsuario, "");
                }
            }

            // True only when every check that ran found no clash.
            return ok;
        }

             

        /// <summary>
        /// Toolbar Grabar simply delegates to Grabar.
        /// </summary>
        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Calls the base first, then registers the editors with Ct using indices 0 to 31 in screen
        /// order. Date and code picker controls contribute their inner editor, and only the vehicle
        /// picker is registered among the code pickers.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;

            Ct.Add(this.textEditCodigo, 0, "Código", true, "", 1, TipoEn.Texto, true);
            Ct.Add(this.textEditNombre, 1, "Nombre", true, "", 1, TipoEn.Texto, true);
            Ct.Add(this.textEditApellido, 2, "Apellido", true);
            Ct.Add(this.textEditDNI, 3, "DNI", true);
            Ct.Add(this.textEditTelefono, 4, "Teléfono", true);
            Ct.Add(this.textEditTelefono2, 5, "Teléfono 2", true);
            Ct.Add(this.dateEditCrtlNacimiento.dateEditFecha, 6, "Nacimiento", true);
            Ct.Add(this.textEditVia, 7, "Vía", true);
            Ct.Add(this.textEditDireccion, 8, "Dirección", true);
            Ct.Add(this.textEditNumero, 9, "Número", true);
            Ct.Add(this.textEditPiso, 10, "Piso", true);
            Ct.Add(this.textEditPoblacion, 11, "Población", true);
            Ct.Add(this.textEditCodigoPostal, 12, "CP", true);
            Ct.Add(this.textEditProvincia, 13, "Provincia", true);
            Ct.Add(this.textEditPais, 14, "País", true);
            Ct.Add(this.textEditEmail, 15, "Email", true);
            Ct.Add(this.textEditWeb, 16, "WEB", true);
            Ct.Add(this.dateEditCrtlAlta.dateEditFecha, 17, "Alta", true);
            Ct.Add(this.dateEditCrtlBaja.dateEditFecha, 18, "Baja", true);
            Ct.Add(this.checkEditAdministrativo, 19, "Administrativo", true);
            Ct.Add(this.checkEditJefeTrafico, 20, "JefeTráfico", true);
            Ct.Add(this.checkEditMensajero, 21, "Mensajero", true);
            Ct.Add(this.checkEditFenlarexl, 22, "Fenlarexl", true);
            Ct.Add(this.checkEditMozo, 23, "Mozo", true);
            Ct.Add(this.checkEditAutonomo,24, "Autónomo", true);
            Ct.Add(this.checkEditLimpieza, 25, "Limpieza", true);
            Ct.Add(this.checkEditOtro, 26, "Otro", true);
            Ct.Add(this.textEditOtroDescripcion, 27, "Otro Descripción", true);
            Ct.Add(this.codigosCtrlVehiculo.TextBoxCodigo, 28, "Vehiculo Código", true);
            Ct.Add(this.textEditUsuario, 29, "Usuario", true);
            Ct.Add(this.textEditClave, 30, "Clave", true);
            Ct.Add(this.checkEditAdministrador, 31, "Administrador", true);

            // The status bar's Control item shows the text passed by AlDescribirCampo.
            Ct.AlDescribirCampo += (_d) => { this.barStaticItemControl.Caption = _d; };
            // Bars[0] is bar2 and its first link is Grabar, so focus moves to the save button
            // after the last field.
            Ct.AlSerUltimo += (_c) => { barManager1.Bars[0].ItemLinks[0].Focus(); };
            Ct.Foco();
        }

        /// <summary>
        /// Uploads a chosen image as this person's photo and shows it.
        /// </summary>
        private void buttonCambiarFoto_Click(object sender, EventArgs e)
        {
            // The storage key is derived from p.Codigo, the value last read into p, so an empty
            // code is refused.
            if (String.IsNullOrEmpty(p.Codigo)) 
            {
                XtraMessageBox.Show("Es necesario indicar un código", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            OpenFileDialog Of = new OpenFileDialog();
            DialogResult Dr = Of.ShowDialog();

            if (Dr != DialogResult.OK) return;

            string sNombreArchivo = Of.FileName;

            Of.Dispose();

            try
            {
                // Loading the file only tests that it decodes as an image; a failure warns and
                // stops before any upload.
                System.Drawing.Image Imagen = System.Drawing.Image.FromFile(sNombreArchivo);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("El archivo elegido no es una imagen válida", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The file is filed under the person's code, its GUID and the PER-prefixed photo key,
            // keeping only the file name without its folder.
            ArchivoInfoVO AI = new ArchivoInfoVO();

            AI.SociedadCodigo = p.Codigo;
            AI.ArchivoGUID = "PER" + p.Codigo;
            AI.DocumentoGUID = p.GUID;
            AI.Nombre = System.IO.Path.GetFileName(sNombreArchivo);

            var ResSub = GestorDocumentalBLL.SubirAdjunto(AI, null, null);

            if (!ResSub.Ok)
            {
                MessageBox.Show(ResSub.Message, "Error al crear la versión soporte", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // The latest stored version is downloaded again so the picture shows what was actually
            // stored.
            var Res = GestorDocumentalBLL.DescargarUltimaVersionPorArchivoGUID("PER" + p.Codigo, null);
            if (Res.Ok)
            {
                try
                {
                    System.IO.FileStream fsTemp = System.IO.File.OpenRead(Res.Value);

                    pictureEditFoto.Image = System.Drawing.Image.FromStream(fsTemp);
                    fsTemp.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Error al intentar recuperar la imagen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // The code is locked after an upload, because the stored photo's key was built from
            // it.
            textEditCodigo.Enabled = false;
            
        }

        /// <summary>
        /// Opens the notes dialog modally for this person's GUID; nothing happens when no person is
        /// loaded.
        /// </summary>
        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (p == null) return;
            NotaForm frmForm = new NotaForm();

            frmForm.Ini(p.GUID);

            frmForm.Owner = this;
            frmForm.StartPosition = FormStartPosition.CenterParent;

            frmForm.ShowDialog();
        }

        #region Privilegios

        /// <summary>
        /// Only these two tabs change the buttons. Switching to the Mensajero or Fenlarexl tab
        /// leaves them as they were.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (this.xtraTabControl1.SelectedTabPage == xtraTabPagePersona)
            {
                //Estamos en la pestaña de usuario, ocultamos los botones correspondientes
                this.Privi(false);
            }
            if (this.xtraTabControl1.SelectedTabPage == xtraTabPagePrivilegios)
            {
                //Estamos en la pestaña de privilegios, mostramos los botones correspondientes
                Privi(true);

                //Cargamos los datos
                DatosPrivi();
            }
        }

        /// <summary>
        /// Reloads the privileges of person p.Id into the existing Privilegios list and sets it as
        /// the grid's binding source.
        /// </summary>
        private void DatosPrivi() 
        {
            // The BLL is created lazily on first use.
            if (PriBLL == null) PriBLL = new PersonaPrivilegiosBLL();

            if (Privilegios == null)
            {
                Privilegios = new BindingList<PersonaPrivilegioVO>();
            }
            else
            {
                Privilegios.Clear();
            }

            // A failed call shows the message before the copy below runs.
            ResultVO<BindingList<PersonaPrivilegioVO>> Res = PriBLL.ListadoPorUsuarioId(p.Id);

            if (!Res.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Res.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //Copiamos a la lista
            Privilegios.Clear();
            // Items are copied one by one into the same list, so the grid tools from Ini see the
            // new rows.
            for (int i = 0; i < Res.Value.Count; i++)
            {
                Privilegios.Add(Res.Value[i]);
            }

            //Lo pasamos al BindingSourceDataSource del Grid
            this.bindingSource1.DataSource = Privilegios;
        }

        /// <summary>
        /// Shows or hides the privilege toolbar items together. For example, Privi(true) sets
        /// Nuevo, Borrar, Actualizar and the Privilegios header to Always; false sets them to
        /// Never.
        /// </summary>
        private void Privi(bool v)
        {
            DevExpress.XtraBars.BarItemVisibility Bin = DevExpress.XtraBars.BarItemVisibility.Always;

            if (!v) Bin = DevExpress.XtraBars.BarItemVisibility.Never;

            this.barButtonItemNuevo.Visibility = Bin;
            this.barButtonItemBorrar.Visibility = Bin;
            this.barButtonItemActualizar.Visibility = Bin;
            this.barHeaderItem1.Visibility = Bin;
        }

        /// <summary>
        /// Starts a blank privilege tied to this person's Id and edits it; the grid reloads only if
        /// the editor returns OK.
        /// </summary>
        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PersonaPrivilegioVO Pri = new PersonaPrivilegioVO();
            Pri.UsuarioId = p.Id;

            Entrar(Pri);
        }

        /// <summary>
        /// Deleting is not done here; the button only shows an instruction.
        /// </summary>
        private void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Para borrar un privilegio, utilize la opción [Actualizar] del menú de la derecha en esta misma página.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Reloads the grid from the database.
        /// </summary>
        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DatosPrivi();
        }

        /// <summary>
        /// Opens the privilege editor with the row and the person. On OK the list is reloaded, so
        /// changes made there appear.
        /// </summary>
        private void Entrar(PersonaPrivilegioVO _O) 
        {
            if (_O == null) return;

            PrivilegioForm frmForm = new PrivilegioForm();
            frmForm.Ini(_O, p);

            frmForm.Owner = this;
            frmForm.StartPosition = FormStartPosition.CenterParent;

            if (frmForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DatosPrivi();
            }

        }
        #endregion

        /// <summary>
        /// Reads the editors and compares p with the snapshot. If they differ and the user chooses
        /// Yes, the form validates and saves, and cancels the close when validation fails.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (p == null) return;
            Leer();

            //Comparamos
            ResultVO RBvo = t.Util.ComparacionBaseVO(p, Clon);
            if (!RBvo.Ok)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Aún no se han grabado los últimos cambios. ¿Desea Grabar ahora?", "¿Grabar datos?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }

                    this.Grabar();

                    // A failed save leaves the snapshot older than p, so the comparison still
                    // fails and the form stays open.
                    if (!t.Util.ComparacionBaseVO(p, Clon).Ok)
                    {
                        e.Cancel = true;
                    }
                }
            }

        }

        /// <summary>
        /// The snapshot is a clone, so later edits to p do not reach it.
        /// </summary>
        private void Clonar(PersonaVO _p) 
        {
            Clon = (PersonaVO)_p.Clone();
        }

        /// <summary>
        /// Administrator and goods control exclude each other. Checking this box while
        /// Administrador is checked clears Administrador. That fires its handler, which finds
        /// Administrador now false and does nothing, so the two handlers do not loop.
        /// </summary>
        private void checkEditControlMercancia_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditControlMercancia.Checked && this.checkEditAdministrador.Checked)
                this.checkEditAdministrador.Checked = false;
        }

        /// <summary>
        /// Mirror of the handler above: checking Administrador clears goods control.
        /// </summary>
        private void checkEditAdministrador_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditAdministrador.Checked && this.checkEditControlMercancia.Checked)
                this.checkEditControlMercancia.Checked = false;
        }
    }
}
