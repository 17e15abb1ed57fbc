/*
 * A test form for routing: the user picks a client, a department, an item and a weight, types an
 * address, and asks the business layer for routing candidates by postal code or by town. The Load
 * event creates the business objects and an empty delivery note, Alb. Alb is then filled from two
 * places: the client selector and the routing result passed to Destino. Each search button reads
 * the address from the form with Leer, checks the client, runs the lookup, and narrows the
 * candidates with the route rules using the current selector values and the weight. Limpiar resets
 * the result fields that Destino fills, and Dir1 and Dir2 return fixed sample addresses in the
 * same shape Leer builds.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
    /// <summary>
    /// Gestiona la canalización de agencias de transporte
    /// </summary>
    public class CanalizarPruebaSimpleForm : BaseForm
    {
        /// <summary>
        /// Working delivery note for the test. It is created in Load, and the client handler and
        /// Destino write into it.
        /// </summary>
        AlbaranVO Alb;

        CanalizarControlesTools CnTools;
        CallejeroRutasBLL pobBll;
        CanalizacionesBLL canBll;
        ReglasRutaBLL rutResBLL;
        ClientesBLL clibll;
        private LabelControl labelControl5;
        private TextEdit textEditAgenciaDestinoNombre;
        private TextEdit textEditAgenciaDestinoCodigo;
        private LabelControl labelControlRuta;
        private CodigosCtrl codigosCtrlCliente;
        private CodigosCtrl codigosCtrlDepartamentos;
        private LabelControl label21;
        private CodigosCtrl codigosCtrlArticulos;
        private LabelControl label9;
        private LabelControl label11;
        private SpinEdit spinEditPeso;
        private LabelControl labelControlPeso;
        public SimpleButton simpleButtonCanalizarCodigoPostal;
        public SimpleButton simpleButtonRevisarDireccion;
        public SimpleButton simpleButtonCanalizarPoblacion;
        public TextEdit textEditPaisNombre;
        public TextEdit textEditProvinciaNombre;
        private LabelControl labelControl2;
        public TextEdit textEditProvincia;
        public TextEdit textEditPais;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        public TextEdit TextBoxVia;
        public TextEdit TextBoxDireccion;
        public TextEdit TextBoxNumero;
        public TextEdit TextBoxPiso;
        public TextEdit TextBoxPoblacion;
        public TextEdit TextBoxCodigoPostal;
        public TextEdit TextBoxZona;
        private LabelControl label8;
        private LabelControl labelControl6;
        private LabelControl label7;
        private LabelControl label5;
        private LabelControl label2;
        private TextEdit textEditAgenciaDestinoTelefono;
        public SimpleButton simpleButtonCanalizar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent builds the controls and wires the Load event, but the business
        /// objects and Alb exist only after that event fires.
        /// </summary>
        public CanalizarPruebaSimpleForm() : base(DvxFormTipoEn.Simple)
        {
            InitializeComponent();
        }

        #region Métodos

        /// <summary>
        /// The BLL objects and Alb are created here, not in the constructor, so the button handlers
        /// depend on Load having already run.
        /// </summary>
        private void ArticuloForm_Load(object sender, EventArgs e)
        {
            //Carga los diccionarios
            canBll = new CanalizacionesBLL();
            pobBll = new CallejeroRutasBLL();
            rutResBLL = new ReglasRutaBLL();
            clibll = new ClientesBLL();

            // The designer leaves every list as SinDeterminar, so each control gets its real
            // listing type only at this point.
            codigosCtrlCliente.TipoListado = CualEn.Clientes;
            codigosCtrlDepartamentos.TipoListado = CualEn.Departamentos;
            codigosCtrlArticulos.TipoListado = CualEn.ArticulosPuente;
            // The handler writes into Alb, which is assigned just below, so this order relies on
            // no change event firing between these two steps.
            codigosCtrlCliente.AlCambiar += codigosCtrlCliente_Cambio;


            //Comenzamos un albaran vacío
            Alb = new AlbaranVO();

        }

        private void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
        {
            // The department list is filtered by the chosen client, so the department choice stays
            // consistent with the client.
            Alb.ClienteCodigo = codigosCtrlCliente.Valor;
            // An empty client value passes an empty filter, so the department list follows
            // whatever the client selector holds, including nothing.
            codigosCtrlDepartamentos.ClienteCodigoFiltro = codigosCtrlCliente.Valor;
        }

        /// <summary>
        /// Only the result fields are cleared. The values already copied into Alb stay in place.
        /// </summary>
        private void Limpiar()
        {
            // The designer starts this label with the text "rutaNombre", so after this call the
            // route line shows nothing until Destino writes it again.
            labelControlRuta.Text = string.Empty;
            textEditAgenciaDestinoCodigo.Text = string.Empty;
            textEditAgenciaDestinoNombre.Text = string.Empty;
            textEditAgenciaDestinoTelefono.Text = string.Empty;
        }

        /// <summary>
        /// The destination agency comes from the routing result and the origin agency from
        /// _AgeCarg. _o.Agencia must be non-null. The label reads, for example, "Ruta: 12 · Norte".
        /// </summary>
        private void Destino(CanalizacionVO _o, AgenciaRutaVO _AgeCarg)
        {
            labelControlRuta.Text = $"Ruta: {_o.RutaCodigo} · {_o.RutaNombre}";
            textEditAgenciaDestinoCodigo.Text = _o.Agencia.Codigo;
            textEditAgenciaDestinoNombre.Text = _o.Agencia.Nombre;
            textEditAgenciaDestinoTelefono.Text = _o.Agencia.Telefono;

            // Alb receives the same values written to the screen above, so the displayed agency
            // and the stored agency stay identical.
            Alb.RutaCodigo = _o.RutaCodigo;
            Alb.AgenciaDestinoCodigo = _o.Agencia.Codigo;
            Alb.AgenciaDestinoDescripcion = _o.Agencia.Nombre;
            Alb.AgenciaDestinoTelefono = _o.Agencia.Telefono;


            // The origin agency comes from the second argument, not from _o, so _AgeCarg must also
            // be non-null.
            Alb.AgenciaOrigenCodigo = _AgeCarg.Codigo;
            Alb.AgenciaOrigenDescripcion = _AgeCarg.Nombre;
            Alb.AgenciaOrigenTelefono = _AgeCarg.Telefono;


        }

        /// <summary>
        /// Fixed test address. The province code matches the first two digits of the postal code
        /// ("25" with "25198"), and the country is three digits to fit the textEditPais mask.
        /// </summary>
        private DireccionVO Dir1()
        {

            DireccionVO Dir = new DireccionVO();

            Dir.ClienteCodigo = string.Empty;
            Dir.Codigo = string.Empty;
            Dir.Nombre = "Dir Prueba";


            Dir.Provincia = "25";
            Dir.Poblacion = "Lleida";

            // Dir2 uses the same three-digit country code.
            Dir.Pais = "042";
            Dir.CodigoPostal = "25198";
            Dir.Via = string.Empty;
            Dir.Direccion = "Pl Ejemplo";
            Dir.Numero = "5";
            Dir.Piso = string.Empty;
            Dir.Telefono = "600000000";
            Dir.Zona = string.Empty;
            Dir.Email = string.Empty;
            Dir.Web = string.Empty;
            Dir.Referencia1 = string.Empty;
            Dir.Referencia2 = string.Empty;
            Dir.Observaciones = string.Empty;
            Dir.Identificacion = string.Empty;

            return Dir;
        }

        /// <summary>
        /// Builds the address from the form. Only province, town, country, postal code, street and
        /// number are read. Via, Piso and Zona are always sent empty, whatever the user typed. Text
        /// is taken as entered, without trimming.
        /// </summary>
        private DireccionVO Leer()
        {
            DireccionVO Dir = new DireccionVO();

            Dir.ClienteCodigo = string.Empty;
            Dir.Codigo = string.Empty;
            Dir.Nombre = "Dir Prueba";

            // textEditProvincia holds at most 2 characters, and textEditPais allows only three
            // digits through its regex mask. An untouched field gives an empty string here.
            Dir.Provincia = textEditProvincia.Text;
            Dir.Poblacion = TextBoxPoblacion.Text;
            Dir.Pais = textEditPais.Text;
            Dir.CodigoPostal = TextBoxCodigoPostal.Text;
            Dir.Via = string.Empty;
            Dir.Direccion = TextBoxDireccion.Text;
            Dir.Numero = TextBoxNumero.Text;
            Dir.Piso = string.Empty;
            // Unlike Dir1 and Dir2, which carry a fixed phone number, the address read from the
            // form has no phone.
            Dir.Telefono = "";
            Dir.Zona = string.Empty;
            Dir.Email = string.Empty;
            Dir.Web = string.Empty;
            Dir.Referencia1 = string.Empty;
            Dir.Referencia2 = string.Empty;
            Dir.Observaciones = string.Empty;
            Dir.Identificacion = string.Empty;

            return Dir;
        }

        /// <summary>
        /// A second fixed test address. Its province code also matches the first two digits of its
        /// postal code ("08" with "08740"), and it is the only one of the three builders that fills
        /// Via, with "CL".
        /// </summary>
        private DireccionVO Dir2()
        {

            DireccionVO Dir = new DireccionVO();

            Dir.ClienteCodigo = string.Empty;
            Dir.Codigo = string.Empty;
            Dir.Nombre = "Dir Prueba";


            Dir.Provincia = "08";
            Dir.Poblacion = "Sant Andreu de la Barca";

            Dir.Pais = "042";
            Dir.CodigoPostal = "08740";
            Dir.Via = "CL";
            Dir.Direccion = "Ejemplo";
            Dir.Numero = "8";
            Dir.Piso = string.Empty;
            Dir.Telefono = "600000000";
            Dir.Zona = string.Empty;
            Dir.Email = string.Empty;
            Dir.Web = string.Empty;
            Dir.Referencia1 = string.Empty;
            Dir.Referencia2 = string.Empty;
            Dir.Observaciones = string.Empty;
            Dir.Identificacion = string.Empty;


            return Dir;
        }

        #endregion

        private void simpleButtonCanalizarCodigoPostal_Click(object sender, EventArgs e)
        {
            // The address is read again on each click, so edits made after a previous search are
            // picked up.
            DireccionVO Dir = Leer();
            // The client is looked up by the selector's current value, which may differ from
            // Alb.ClienteCodigo if the change event has not fired.
            var CliDB = clibll.BuscarPorCodigo(codigosCtrlCliente.Valor);
            // A failed lookup only shows the message. The method does not return, so the routing
            // calls below still run with the same client code.
            if (!CliDB.Ok) XtraMessageBox.Show(CliDB.Message, "Canalizar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            
            // The postal code is the lookup key here, and the town is passed only as a secondary
            // value.
            var reax = canBll.CanalizarPorCP(Dir.CodigoPostal, 0, Dir.Poblacion, true, "");
            // The unfiltered candidates from the lookup are narrowed by the route rules for this
            // client, department, item, destination and weight. The weight mask allows only values
            // from 1 up to 99999, with at most three decimals, e.g. "12,5".
            reax = rutResBLL.CanalizacionFiltrar(reax.Value, AlbaranTipoEn.Envio, codigosCtrlCliente.Valor, codigosCtrlDepartamentos.Valor, codigosCtrlArticulos.Valor, Dir.Pais, Dir.Provincia, 0, Dir.CodigoPostal, spinEditPeso.Value);
        }

        private void simpleButtonCanalizarPoblacion_Click(object sender, EventArgs e)
        {
            // The same Leer call as the postal code handler, so both searches see identical
            // address data for the same form state.
            DireccionVO Dir = Leer();
            var CliDB = clibll.BuscarPorCodigo(codigosCtrlCliente.Valor);
            if (!CliDB.Ok) XtraMessageBox.Show(CliDB.Message, "Canalizar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            
            // This is the mirror of the postal code search: the town is the lookup key and the
            // postal code is the secondary value. The same rule filter follows.
            var reax = canBll.CanalizarPorPoblacion(Dir.Poblacion, 0, Dir.CodigoPostal, true, "");
            // The client, department and item codes are read straight from the selectors rather
            // than from Alb. The province and country are passed exactly as typed.
            reax = rutResBLL.CanalizacionFiltrar(reax.Value, AlbaranTipoEn.Envio, codigosCtrlCliente.Valor, codigosCtrlDepartamentos.Valor, codigosCtrlArticulos.Valor, Dir.Pais, Dir.Provincia, 0, Dir.CodigoPostal, spinEditPeso.Value);
        }

        /// <summary>
        /// The container is disposed only when it is non-null. The base form is always disposed
        /// afterwards, whichever branch is taken.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Each editor's Properties is wrapped in BeginInit and EndInit so
        /// its settings are applied together, and layout is suspended until every control is added.
        /// Only the two "&lt;&lt;" buttons and the form's Load event get handlers here.
        /// spinEditPeso starts at 1 with a maximum of 99999.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAgenciaDestinoNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditAgenciaDestinoCodigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControlRuta = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlDepartamentos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlArticulos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPeso = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPeso = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCanalizarCodigoPostal = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRevisarDireccion = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCanalizarPoblacion = new DevExpress.XtraEditors.SimpleButton();
            this.textEditPaisNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditProvinciaNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditProvincia = new DevExpress.XtraEditors.TextEdit();
            this.textEditPais = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TextBoxVia = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxDireccion = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxNumero = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxPiso = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxZona = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAgenciaDestinoTelefono = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCanalizar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoTelefono.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(9, 354);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(78, 13);
            this.labelControl5.TabIndex = 57;
            this.labelControl5.Text = "Destino:";
            // 
            // textEditAgenciaDestinoNombre
            // 
            this.textEditAgenciaDestinoNombre.Location = new System.Drawing.Point(155, 350);
            this.textEditAgenciaDestinoNombre.Name = "textEditAgenciaDestinoNombre";
            this.textEditAgenciaDestinoNombre.Properties.MaxLength = 80;
            this.textEditAgenciaDestinoNombre.Size = new System.Drawing.Size(195, 20);
            this.textEditAgenciaDestinoNombre.TabIndex = 59;
            this.textEditAgenciaDestinoNombre.TabStop = false;
            // 
            // textEditAgenciaDestinoCodigo
            // 
            this.textEditAgenciaDestinoCodigo.Location = new System.Drawing.Point(91, 350);
            this.textEditAgenciaDestinoCodigo.Name = "textEditAgenciaDestinoCodigo";
            this.textEditAgenciaDestinoCodigo.Properties.MaxLength = 12;
            this.textEditAgenciaDestinoCodigo.Size = new System.Drawing.Size(63, 20);
            this.textEditAgenciaDestinoCodigo.TabIndex = 58;
            this.textEditAgenciaDestinoCodigo.TabStop = false;
            // 
            // labelControlRuta
            // 
            this.labelControlRuta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlRuta.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControlRuta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlRuta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlRuta.Location = new System.Drawing.Point(91, 322);
            this.labelControlRuta.Name = "labelControlRuta";
            this.labelControlRuta.Size = new System.Drawing.Size(347, 22);
            this.labelControlRuta.TabIndex = 63;
            this.labelControlRuta.Text = "rutaNombre";
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = 0;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Desconocido;
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(86, 17);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 0;
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlCliente.Valor = "";
            // 
            // codigosCtrlDepartamentos
            // 
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamentos.CodigoRuta = 0;
            this.codigosCtrlDepartamentos.CompletarConCeros = null;
            this.codigosCtrlDepartamentos.EnMayuscula = false;
            this.codigosCtrlDepartamentos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Desconocido;
            this.codigosCtrlDepartamentos.FormularioPadre = null;
            this.codigosCtrlDepartamentos.Location = new System.Drawing.Point(86, 39);
            this.codigosCtrlDepartamentos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamentos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamentos.Name = "codigosCtrlDepartamentos";
            this.codigosCtrlDepartamentos.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlDepartamentos.SoloLectura = false;
            this.codigosCtrlDepartamentos.TabIndex = 1;
            this.codigosCtrlDepartamentos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlDepartamentos.Valor = "";
            // 
            // label21
            // 
            this.label21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label21.Location = new System.Drawing.Point(49, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 64;
            this.label21.Text = "Cliente";
            // 
            // codigosCtrlArticulos
            // 
            this.codigosCtrlArticulos.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulos.CodigoRuta = 0;
            this.codigosCtrlArticulos.CompletarConCeros = null;
            this.codigosCtrlArticulos.EnMayuscula = false;
            this.codigosCtrlArticulos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Desconocido;
            this.codigosCtrlArticulos.FormularioPadre = null;
            this.codigosCtrlArticulos.Location = new System.Drawing.Point(86, 62);
            this.codigosCtrlArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulos.Name = "codigosCtrlArticulos";
            this.codigosCtrlArticulos.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlArticulos.SoloLectura = false;
            this.codigosCtrlArticulos.TabIndex = 2;
            this.codigosCtrlArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlArticulos.Valor = "";
            // 
            // label9
            // 
            this.label9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label9.Location = new System.Drawing.Point(46, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 68;
            this.label9.Text = "Artículo";
            // 
            // label11
            // 
            this.label11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label11.Location = new System.Drawing.Point(14, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 66;
            this.label11.Text = "Departamento";
            // 
            // spinEditPeso
            // 
            this.spinEditPeso.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPeso.Location = new System.Drawing.Point(378, 84);
            this.spinEditPeso.Name = "spinEditPeso";
            this.spinEditPeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPeso.Properties.Mask.EditMask = "[1-9][0-9]*[\\.\\,]?[0-9]{0,3}";
            this.spinEditPeso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPeso.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spinEditPeso.Size = new System.Drawing.Size(72, 20);
            this.spinEditPeso.TabIndex = 3;
            // 
            // labelControlPeso
            // 
            this.labelControlPeso.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControlPeso.Location = new System.Drawing.Point(344, 88);
            this.labelControlPeso.Name = "labelControlPeso";
            this.labelControlPeso.Size = new System.Drawing.Size(24, 13);
            this.labelControlPeso.TabIndex = 75;
            this.labelControlPeso.Text = "Peso";
            // 
            // simpleButtonCanalizarCodigoPostal
            // 
            this.simpleButtonCanalizarCodigoPostal.Location = new System.Drawing.Point(180, 204);
            this.simpleButtonCanalizarCodigoPostal.Name = "simpleButtonCanalizarCodigoPostal";
            this.simpleButtonCanalizarCodigoPostal.Size = new System.Drawing.Size(28, 23);
            this.simpleButtonCanalizarCodigoPostal.TabIndex = 11;
            this.simpleButtonCanalizarCodigoPostal.Text = "<<";
            this.simpleButtonCanalizarCodigoPostal.Click += new System.EventHandler(this.simpleButtonCanalizarCodigoPostal_Click);
            // 
            // simpleButtonRevisarDireccion
            // 
            this.simpleButtonRevisarDireccion.Location = new System.Drawing.Point(418, 135);
            this.simpleButtonRevisarDireccion.Name = "simpleButtonRevisarDireccion";
            this.simpleButtonRevisarDireccion.Size = new System.Drawing.Size(28, 23);
            this.simpleButtonRevisarDireccion.TabIndex = 5;
            this.simpleButtonRevisarDireccion.Text = "?";
            // 
            // simpleButtonCanalizarPoblacion
            // 
            this.simpleButtonCanalizarPoblacion.Location = new System.Drawing.Point(418, 181);
            this.simpleButtonCanalizarPoblacion.Name = "simpleButtonCanalizarPoblacion";
            this.simpleButtonCanalizarPoblacion.Size = new System.Drawing.Size(28, 23);
            this.simpleButtonCanalizarPoblacion.TabIndex = 9;
            this.simpleButtonCanalizarPoblacion.Text = "<<";
            this.simpleButtonCanalizarPoblacion.Click += new System.EventHandler(this.simpleButtonCanalizarPoblacion_Click);
            // 
            // textEditPaisNombre
            // 
            this.textEditPaisNombre.EditValue = "";
            this.textEditPaisNombre.Location = new System.Drawing.Point(216, 229);
            this.textEditPaisNombre.Name = "textEditPaisNombre";
            this.textEditPaisNombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEditPaisNombre.Properties.Appearance.Options.UseFont = true;
            this.textEditPaisNombre.Properties.MaxLength = 2;
            this.textEditPaisNombre.Properties.ReadOnly = true;
            this.textEditPaisNombre.Size = new System.Drawing.Size(230, 22);
            this.textEditPaisNombre.TabIndex = 11;
            // 
            // textEditProvinciaNombre
            // 
            this.textEditProvinciaNombre.EditValue = "";
            this.textEditProvinciaNombre.Location = new System.Drawing.Point(299, 205);
            this.textEditProvinciaNombre.Name = "textEditProvinciaNombre";
            this.textEditProvinciaNombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEditProvinciaNombre.Properties.Appearance.Options.UseFont = true;
            this.textEditProvinciaNombre.Properties.MaxLength = 2;
            this.textEditProvinciaNombre.Properties.ReadOnly = true;
            this.textEditProvinciaNombre.Size = new System.Drawing.Size(147, 22);
            this.textEditProvinciaNombre.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Location = new System.Drawing.Point(212, 209);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 15);
            this.labelControl2.TabIndex = 125;
            this.labelControl2.Text = "Provincia";
            // 
            // textEditProvincia
            // 
            this.textEditProvincia.EditValue = "";
            this.textEditProvincia.Location = new System.Drawing.Point(265, 205);
            this.textEditProvincia.Name = "textEditProvincia";
            this.textEditProvincia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEditProvincia.Properties.Appearance.Options.UseFont = true;
            this.textEditProvincia.Properties.MaxLength = 2;
            this.textEditProvincia.Size = new System.Drawing.Size(32, 22);
            this.textEditProvincia.TabIndex = 12;
            // 
            // textEditPais
            // 
            this.textEditPais.EditValue = "";
            this.textEditPais.Location = new System.Drawing.Point(182, 229);
            this.textEditPais.Name = "textEditPais";
            this.textEditPais.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEditPais.Properties.Appearance.Options.UseFont = true;
            this.textEditPais.Properties.Mask.EditMask = "[0-9]{3}";
            this.textEditPais.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditPais.Properties.MaxLength = 3;
            this.textEditPais.Size = new System.Drawing.Size(32, 22);
            this.textEditPais.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Location = new System.Drawing.Point(153, 233);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 15);
            this.labelControl1.TabIndex = 124;
            this.labelControl1.Text = "País";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.Location = new System.Drawing.Point(45, 209);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 15);
            this.labelControl3.TabIndex = 119;
            this.labelControl3.Text = "Crl.Postal";
            // 
            // TextBoxVia
            // 
            this.TextBoxVia.Location = new System.Drawing.Point(97, 135);
            this.TextBoxVia.Name = "TextBoxVia";
            this.TextBoxVia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TextBoxVia.Properties.Appearance.Options.UseFont = true;
            this.TextBoxVia.Properties.MaxLength = 3;
            this.TextBoxVia.Size = new System.Drawing.Size(32, 22);
            this.TextBoxVia.TabIndex = 3;
            this.TextBoxVia.ToolTip = "CL = Calle\r\nAV = Avenida\r\nPL = Place\r\nLT= Lloc / Poble\r\nCM = Camí";
            // 
            // TextBoxDireccion
            // 
            this.TextBoxDireccion.Location = new System.Drawing.Point(133, 135);
            this.TextBoxDireccion.Name = "TextBoxDireccion";
            this.TextBoxDireccion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TextBoxDireccion.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDireccion.Properties.MaxLength = 50;
            this.TextBoxDireccion.Size = new System.Drawing.Size(279, 22);
            this.TextBoxDireccion.TabIndex = 4;
            this.TextBoxDireccion.ToolTip = "Nombre de la calle";
            // 
            // TextBoxNumero
            // 
            this.TextBoxNumero.Location = new System.Drawing.Point(97, 158);
            this.TextBoxNumero.Name = "TextBoxNumero";
            this.TextBoxNumero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TextBoxNumero.Properties.Appearance.Options.UseFont = true;
            this.TextBoxNumero.Properties.MaxLength = 10;
            this.TextBoxNumero.Size = new System.Drawing.Size(100, 22);
            this.TextBoxNumero.TabIndex = 6;
            // 
            // TextBoxPiso
            // 
            this.TextBoxPiso.Location = new System.Drawing.Point(242, 158);
            this.TextBoxPiso.Name = "TextBoxPiso";
            this.TextBoxPiso.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TextBoxPiso.Properties.Appearance.Options.UseFont = true;
            this.TextBoxPiso.Properties.MaxLength = 2;
            this.TextBoxPiso.Size = new System.Drawing.Size(100, 22);
            this.TextBoxPiso.TabIndex = 7;
            // 
            // TextBoxPoblacion
            // 
            this.TextBoxPoblacion.Location = new System.Drawing.Point(97, 181);
            this.TextBoxPoblacion.Name = "TextBoxPoblacion";
            this.TextBoxPoblacion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TextBoxPoblacion.Properties.Appearance.Options.UseFont = true;
            this.TextBoxPoblacion.Properties.MaxLength = 60;
            this.TextBoxPoblacion.Size = new System.Drawing.Size(315, 22);
            this.TextBoxPoblacion.TabIndex = 8;
            // 
            // TextBoxCodigoPostal
            // 
            this.TextBoxCodigoPostal.EditValue = "";
            this.TextBoxCodigoPostal.Location = new System.Drawing.Point(97, 205);
            this.TextBoxCodigoPostal.Name = "TextBoxCodigoPostal";
            this.TextBoxCodigoPostal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TextBoxCodigoPostal.Properties.Appearance.Options.UseFont = true;
            this.TextBoxCodigoPostal.Properties.MaxLength = 10;
            this.TextBoxCodigoPostal.Size = new System.Drawing.Size(77, 22);
            this.TextBoxCodigoPostal.TabIndex = 10;
            // 
            // TextBoxZona
            // 
            this.TextBoxZona.EditValue = "";
            this.TextBoxZona.Location = new System.Drawing.Point(97, 229);
            this.TextBoxZona.Name = "TextBoxZona";
            this.TextBoxZona.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TextBoxZona.Properties.Appearance.Options.UseFont = true;
            this.TextBoxZona.Properties.Mask.EditMask = "[0-9]{3}";
            this.TextBoxZona.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TextBoxZona.Properties.MaxLength = 3;
            this.TextBoxZona.Size = new System.Drawing.Size(47, 22);
            this.TextBoxZona.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.Location = new System.Drawing.Point(65, 233);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 15);
            this.label8.TabIndex = 123;
            this.label8.Text = "Zona";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl6.Location = new System.Drawing.Point(215, 161);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 15);
            this.labelControl6.TabIndex = 122;
            this.labelControl6.Text = "Piso";
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label7.Location = new System.Drawing.Point(48, 161);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.TabIndex = 121;
            this.label7.Text = "Número";
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label5.Location = new System.Drawing.Point(41, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 15);
            this.label5.TabIndex = 120;
            this.label5.Text = "Dirección";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(38, 185);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 15);
            this.label2.TabIndex = 118;
            this.label2.Text = "Población";
            // 
            // textEditAgenciaDestinoTelefono
            // 
            this.textEditAgenciaDestinoTelefono.Location = new System.Drawing.Point(351, 350);
            this.textEditAgenciaDestinoTelefono.Name = "textEditAgenciaDestinoTelefono";
            this.textEditAgenciaDestinoTelefono.Properties.MaxLength = 24;
            this.textEditAgenciaDestinoTelefono.Size = new System.Drawing.Size(87, 20);
            this.textEditAgenciaDestinoTelefono.TabIndex = 60;
            this.textEditAgenciaDestinoTelefono.TabStop = false;
            // 
            // simpleButtonCanalizar
            // 
            this.simpleButtonCanalizar.Location = new System.Drawing.Point(153, 274);
            this.simpleButtonCanalizar.Name = "simpleButtonCanalizar";
            this.simpleButtonCanalizar.Size = new System.Drawing.Size(197, 23);
            this.simpleButtonCanalizar.TabIndex = 15;
            this.simpleButtonCanalizar.Text = "REALIZAR CANALIZACIÓN";
            // 
            // CanalizarPruebaSimpleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 391);
            this.Controls.Add(this.simpleButtonCanalizar);
            this.Controls.Add(this.simpleButtonCanalizarCodigoPostal);
            this.Controls.Add(this.simpleButtonRevisarDireccion);
            this.Controls.Add(this.simpleButtonCanalizarPoblacion);
            this.Controls.Add(this.textEditPaisNombre);
            this.Controls.Add(this.textEditProvinciaNombre);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditProvincia);
            this.Controls.Add(this.textEditPais);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TextBoxVia);
            this.Controls.Add(this.TextBoxDireccion);
            this.Controls.Add(this.TextBoxNumero);
            this.Controls.Add(this.TextBoxPiso);
            this.Controls.Add(this.TextBoxPoblacion);
            this.Controls.Add(this.TextBoxCodigoPostal);
            this.Controls.Add(this.TextBoxZona);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.spinEditPeso);
            this.Controls.Add(this.labelControlPeso);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.codigosCtrlDepartamentos);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.codigosCtrlArticulos);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.labelControlRuta);
            this.Controls.Add(this.textEditAgenciaDestinoTelefono);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditAgenciaDestinoNombre);
            this.Controls.Add(this.textEditAgenciaDestinoCodigo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CanalizarPruebaSimpleForm";
            this.Text = "Canalizar Prueba";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoTelefono.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
