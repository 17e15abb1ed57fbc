/*
 * A dialog collects how a rate offer is output: the company, which sections to include, the logo
 * and background, and free texts. It gathers them into one TarifaOfertaVO and then shows or prints
 * the offer in one of two layout models. One Ini overload must run before the buttons are used,
 * because it creates p and the BLL objects; both overloads fill p and then call Valores. Valores
 * wires the company code box and calls Datos, which preselects a sole active company and loads
 * configuration row 1. Each model button runs Leer, Validar and the output helper, saves new
 * offers, and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Beltatra.Commons.VO;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Tools;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using SkiaSharp;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.Commons.Aplicacion;

namespace Beltatra.FACT.Forms.Ventas
{
    public class TarifaOfertaPostConfigForm : BaseForm
    {
        /// <summary>
        /// Replaced by each Ini call and passed on to Herramientas.TarifasVerImprimir with the
        /// offer.
        /// </summary>
        private Form Formulario = null;
        private bool Estarifa = false;
        /// <summary>
        /// Both BLL objects are created on the first Valores call and reused by later calls and
        /// handlers.
        /// </summary>
        private SociedadesBLL bll = null;
        private TarifaOfertaConfigesBLL Bl = null;
        /// <summary>
        /// Configuration row loaded by Datos; it stays null when that load fails or no active
        /// company exists, and Leer then leaves p.ImagenFondo as it was.
        /// </summary>
        private TarifaOfertaConfigVO CO = null;
        /// <summary>
        /// The offer being built, shared by the company handlers, Datos, Leer, Validar and both
        /// buttons.
        /// </summary>
        private TarifaOfertaVO p = null;

        private CodigosCtrl codigosCtrlSociedades;
        private LabelControl LabelSociedadCodigo;
        private SimpleButton simpleButtonModelo1;
        private CheckEdit checkEditUrbanos;
        private CheckEdit checkEditCondiciones;
        private CheckEdit checkEditNotasIncluir;
        private CheckEdit checkEditTodaLaTarifa;
        private TarifaOfertaOtrosControl tarifaOfertaOtrosControl1;
        private CheckEdit checkEditFondoIncluir;
        private CheckEdit checkEditLogotipoIncluir;
        private LabelControl labelControl1;
        private SimpleButton simpleButtonModelo2;
        private IContainer components = null;

        public TarifaOfertaPostConfigForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Ofertas;
        }
        /// <summary>
        /// Nothing is loaded here; all data comes from Ini, which the caller runs on the
        /// constructed form.
        /// </summary>
        private void TarifaOfertaPreConfigForm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// El llamado a esta función es cuando la tarifa ya existe, no como cuando es nueva y nos llega un VO
        /// que la quiere grabar
        /// </summary>
        public void Ini(string _TarifaCodigo, Form _Formulario, bool _Imprimir = false)
        {
            // p is kept across calls, so values not set here stay from any earlier Ini.
            if (p == null) p = new TarifaOfertaVO();

            // Only the origin code and flags are set on this path, so Tarifa, Empresa, contact,
            // validity date and Historia keep whatever p already held.
            p.EsNuevaOferta = false;
            p.TarifaOrigenCodigo = _TarifaCodigo;
            p.Imprimir = _Imprimir;

            Valores(_Formulario);

            // Estarifa is set only on the existing-rate path, after Valores has run.
            Estarifa = true;
        }
        /// <summary>
        /// El llamado a esta función es cuando la tarifa es nueva y me llega un VO para que la grabe
        /// </summary>
        public void Ini(TarifaVO _Tarifa, string _Empresa, string _Contacto, DateTime _FechaValidez, System.ComponentModel.BindingList<ProgresoLinVO> _Historia, Form _Formulario, bool _Imprimir = false)
        {
            if (p == null) p = new TarifaOfertaVO();

            p.EsNuevaOferta = true;
            p.Tarifa = _Tarifa;
            // The origin code comes from the rate itself, so _Tarifa must not be null.
            p.TarifaOrigenCodigo = p.Tarifa.Codigo;
            p.Empresa = _Empresa;
            p.PersonaContacto = _Contacto;
            p.FechaValidez = _FechaValidez;
            p.EsNuevaOferta = true;
            p.Imprimir = _Imprimir;

            // Each message is appended with a line break, so "A" and "B" give "A\r\nB\r\n". An
            // empty list leaves Historia unchanged, and a second call on the same form appends to
            // the earlier text.
            for (int i = 0; i < _Historia.Count; i++)
            {
                // A null Historia concatenates as empty, so the first message "A" yields "A\r\n".
                p.Historia += _Historia[i].Mensaje + Environment.NewLine;
            }

            // Valores runs after p is filled, so the handlers and Datos write their company into
            // this same object.
            Valores(_Formulario);
        }
        private void Valores(Form _Formulario)
        {
            Formulario = _Formulario;

            if (bll == null) bll = new SociedadesBLL();
            if (Bl == null) Bl = new TarifaOfertaConfigesBLL();

            // Overrides the designer's SinDeterminar before the handlers are attached and Datos
            // sets a value.
            codigosCtrlSociedades.TipoListado = CualEn.Sociedades;
            // Changing and leaving the code box both reload the company and then its logo. A
            // failed logo lookup shows nothing and leaves the logo as the company record returned
            // it.
            codigosCtrlSociedades.AlCambiar += (_Codigo, _Nombre) =>
            {
                // On a failed lookup p.Sociedad keeps its previous company, which Validar may
                // still accept.
                var r = bll.BuscarPorCodigo(_Codigo);
                if (!r.Ok) XtraMessageBox.Show(r.Message, BeltatraApp.TituloBuscando, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    p.Sociedad = r.Value;

                    //Obtenemos el logotipo
                    var r2 = bll.BuscarLogoPorSociedadCodigo(p.Sociedad.Codigo);
                    if (r2.Ok)
                    {
                        p.Sociedad.SociedadLogo = r2.Value;
                    }
                }
            };
            // Same body as AlCambiar, so leaving the box reloads the company and logo even when
            // the code did not change.
            codigosCtrlSociedades.AlSalir += (_Codigo, _Nombre) =>
            {
                var r = bll.BuscarPorCodigo(_Codigo);
                if (!r.Ok) XtraMessageBox.Show(r.Message, BeltatraApp.TituloBuscando, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    p.Sociedad = r.Value;

                    //Obtenemos el logotipo
                    var r2 = bll.BuscarLogoPorSociedadCodigo(p.Sociedad.Codigo);
                    if (r2.Ok)
                    {
                        p.Sociedad.SociedadLogo = r2.Value;
                    }
                }
            };

            Datos();
        }
        private void Datos()
        {
            // The configuration below is loaded only when at least one active company exists. On
            // an error or an empty list the method returns with the checkboxes at their designer
            // defaults.
            var r = bll.ListadoActivos();
            // After this error message the method ends without touching the checkboxes or CO.
            if (!r.Ok) XtraMessageBox.Show(r.Message, BeltatraApp.TituloBuscando, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (!(r.Value.Count > 0))
            { XtraMessageBox.Show(this, BeltatraApp.TextoNoHayRegistrosParaMostrar, BeltatraApp.TituloBuscando, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            else
            {
                //Ponemos 1 por defecto cuando solo hay una opción
                if (r.Value.Count == 1)
                {
                    // With exactly one active company it is both shown in the box and stored in p,
                    // so Validar passes without user input; with two or more p.Sociedad stays
                    // unset until the user picks one.
                    codigosCtrlSociedades.Valor = r.Value[0].Codigo;
                    p.Sociedad = r.Value[0];

                    //Obtenemos el logotipo
                    var rLogo = bll.BuscarLogoPorSociedadCodigo(p.Sociedad.Codigo);
                    if (rLogo.Ok)
                    {
                        p.Sociedad.SociedadLogo = rLogo.Value;
                    }
                }

                #region Configuraciones
                // The configuration is always read from row id 1. Its flags seed the logo and
                // background checkboxes, and Leer later copies its background image into the
                // offer.
                ResultVO<TarifaOfertaConfigVO> r2 = Bl.BuscarPorId(1);
                // Returning here leaves CO null on a first call, and the company preselected above
                // stays in place.
                if (!r2.Ok) { XtraMessageBox.Show(this, r2.Message, BeltatraApp.TituloBuscando, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                CO = r2.Value;

                // The free-text control is seeded from the same configuration that Leer later
                // reads back through OfertaValorSobre.
                tarifaOfertaOtrosControl1.ConfigValor(CO);
                checkEditLogotipoIncluir.Checked = CO.LogotipoIncluir;
                checkEditFondoIncluir.Checked = CO.FondoIncluir;

                #endregion
            }
        }
        /// <summary>
        /// Copies the section, logo and background choices and the free texts into p.
        /// </summary>
        private void Leer()
        {
            //Envía los textos informales a la propiedad del VO
            tarifaOfertaOtrosControl1.OfertaValorSobre(p);

            p.LogoIncluir = checkEditLogotipoIncluir.Checked;
            p.FondoIncluir = checkEditFondoIncluir.Checked;
            // The background image is copied whatever the checkbox says; whether it is used is
            // carried separately by FondoIncluir.
            if (CO != null) p.ImagenFondo = CO.OfertaFondo;
            p.UrbanosIncluir = checkEditUrbanos.Checked;
            p.CondicionesIncluir = checkEditCondiciones.Checked;
            p.NotasServiciosIncluir = checkEditNotasIncluir.Checked;
            p.TodaLaTarifaIncluir = checkEditTodaLaTarifa.Checked;
        }

        private void simpleButtonModelo1_Click(object sender, EventArgs e)
        {
            // Leer must run first, because Validar and the output both read p.
            Leer();
            // Validar shows its own message, so a false result just stops here with p already
            // updated from the controls.
            if (!Validar()) return;

            // The model is set only after validation, so a rejected click leaves the previous
            // model in p.
            p.Modelo = TarifaModelosEn.Modelo1;

            // The offer is shown or printed before saving. If that fails, nothing is saved and the
            // dialog stays open.
            ResultVO r = Herramientas.TarifasVerImprimir(p, this.Formulario);
            if (!r.Ok) { XtraMessageBox.Show(r.Message, BeltatraApp.TituloGuardando, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            else
            {
                //Ofertas
                if (p.EsNuevaOferta)
                {
                    // A fresh BLL is created for each save.
                    TarifaOfertasBLL BLO = new TarifaOfertasBLL();
                    var r2 = BLO.Grabar(p);
                    // If saving fails after the offer was shown, the dialog stays open, so another
                    // click shows it and saves it again.
                    if (!r2.Ok) { XtraMessageBox.Show(r2.Message, BeltatraApp.TituloGuardando, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                }

                // Offers for an existing rate are only shown or printed and never saved here; new
                // offers close only after a successful save.
                Close();
            }
        }
        /// <summary>
        /// Any change to the Modelo 1 flow has to be repeated here.
        /// </summary>
        private void simpleButtonModelo2_Click(object sender, EventArgs e)
        {
            Leer();
            if (!Validar()) return;

            // Same flow as Modelo 1. Only the layout model differs.
            p.Modelo = TarifaModelosEn.Modelo2;

            ResultVO r = Herramientas.TarifasVerImprimir(p, this.Formulario);
            if (!r.Ok) { XtraMessageBox.Show(r.Message, BeltatraApp.TituloGuardando, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            else
            {
                //Ofertas
                if (p.EsNuevaOferta)
                {
                    TarifaOfertasBLL BLO = new TarifaOfertasBLL();
                    var r2 = BLO.Grabar(p);
                    if (!r2.Ok) { XtraMessageBox.Show(r2.Message, BeltatraApp.TituloGuardando, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                }

                Close();
            }
        }
        /// <summary>
        /// Only the company is required. Every other option may be left unchecked.
        /// </summary>
        private bool Validar()
        {
            // A blank or whitespace code such as "  " counts as no company, as does a null
            // Sociedad.
            if (p.Sociedad == null || string.IsNullOrWhiteSpace(p.Sociedad.Codigo)) { XtraMessageBox.Show("Debes introducir la sociedad.", BeltatraApp.TituloGuardando, MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }

            return true;
        }

        /// <summary>
        /// Only the components container is disposed here, and InitializeComponent never assigns
        /// it; the child controls are released through the base form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The urbanos, conditions and service-notes boxes start checked. The whole-rate box starts
        /// unchecked. The logo and background boxes also start unchecked until Datos sets them from
        /// the configuration. The BeginInit and EndInit pairs bracket the checkbox property setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.codigosCtrlSociedades = new CodigosCtrl();
            this.LabelSociedadCodigo = new LabelControl();
            this.simpleButtonModelo1 = new SimpleButton();
            this.checkEditUrbanos = new CheckEdit();
            this.checkEditCondiciones = new CheckEdit();
            this.checkEditNotasIncluir = new CheckEdit();
            this.checkEditTodaLaTarifa = new CheckEdit();
            this.tarifaOfertaOtrosControl1 = new TarifaOfertaOtrosControl();
            this.checkEditFondoIncluir = new CheckEdit();
            this.checkEditLogotipoIncluir = new CheckEdit();
            this.labelControl1 = new LabelControl();
            this.simpleButtonModelo2 = new SimpleButton();
            ((ISupportInitialize)(this.checkEditUrbanos.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditCondiciones.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditNotasIncluir.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditTodaLaTarifa.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditFondoIncluir.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditLogotipoIncluir.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // codigosCtrlSociedades
            // 
            this.codigosCtrlSociedades.ClienteCodigoFiltro = null;
            this.codigosCtrlSociedades.CodigoRuta = 0;
            this.codigosCtrlSociedades.CompletarConCeros = null;
            this.codigosCtrlSociedades.EnMayuscula = false;
            this.codigosCtrlSociedades.EstadoTipo = EstadosTiposEn.SinDeterminar;
            this.codigosCtrlSociedades.FormularioPadre = null;
            this.codigosCtrlSociedades.Location = new Point(104, 44);
            this.codigosCtrlSociedades.MaximumSize = new Size(1000, 20);
            this.codigosCtrlSociedades.MinimumSize = new Size(100, 20);
            this.codigosCtrlSociedades.Name = "codigosCtrlSociedades";
            this.codigosCtrlSociedades.Size = new Size(467, 20);
            this.codigosCtrlSociedades.SoloLectura = false;
            this.codigosCtrlSociedades.TabIndex = 65;
            this.codigosCtrlSociedades.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlSociedades.Valor = "";
            // 
            // LabelSociedadCodigo
            // 
            this.LabelSociedadCodigo.Location = new Point(55, 48);
            this.LabelSociedadCodigo.Name = "LabelSociedadCodigo";
            this.LabelSociedadCodigo.Size = new Size(43, 13);
            this.LabelSociedadCodigo.TabIndex = 64;
            this.LabelSociedadCodigo.Text = "Sociedad:";
            // 
            // simpleButtonModelo1
            // 
            this.simpleButtonModelo1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.simpleButtonModelo1.Appearance.Font = new Font("Tahoma", 10F);
            this.simpleButtonModelo1.Appearance.Options.UseFont = true;
            this.simpleButtonModelo1.Image = Resources.Continuar16;
            this.simpleButtonModelo1.Location = new Point(169, 386);
            this.simpleButtonModelo1.Name = "simpleButtonModelo1";
            this.simpleButtonModelo1.Size = new Size(113, 23);
            this.simpleButtonModelo1.TabIndex = 66;
            this.simpleButtonModelo1.Text = "Modelo 1";
            this.simpleButtonModelo1.Click += new EventHandler(this.simpleButtonModelo1_Click);
            // 
            // checkEditUrbanos
            // 
            this.checkEditUrbanos.AutoSizeInLayoutControl = true;
            this.checkEditUrbanos.EditValue = true;
            this.checkEditUrbanos.Location = new Point(215, 81);
            this.checkEditUrbanos.Name = "checkEditUrbanos";
            this.checkEditUrbanos.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.checkEditUrbanos.Properties.Appearance.Options.UseFont = true;
            this.checkEditUrbanos.Properties.Caption = "Incluir urbanos";
            this.checkEditUrbanos.Size = new Size(150, 20);
            this.checkEditUrbanos.TabIndex = 67;
            // 
            // checkEditCondiciones
            // 
            this.checkEditCondiciones.AutoSizeInLayoutControl = true;
            this.checkEditCondiciones.EditValue = true;
            this.checkEditCondiciones.Location = new Point(215, 104);
            this.checkEditCondiciones.Name = "checkEditCondiciones";
            this.checkEditCondiciones.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.checkEditCondiciones.Properties.Appearance.Options.UseFont = true;
            this.checkEditCondiciones.Properties.Caption = "Incluir condiciones";
            this.checkEditCondiciones.Size = new Size(150, 20);
            this.checkEditCondiciones.TabIndex = 67;
            // 
            // checkEditNotasIncluir
            // 
            this.checkEditNotasIncluir.AutoSizeInLayoutControl = true;
            this.checkEditNotasIncluir.EditValue = true;
            this.checkEditNotasIncluir.Location = new Point(215, 127);
            this.checkEditNotasIncluir.Name = "checkEditNotasIncluir";
            this.checkEditNotasIncluir.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.checkEditNotasIncluir.Properties.Appearance.Options.UseFont = true;
            this.checkEditNotasIncluir.Properties.Caption = "Incluir notas de servicios";
            this.checkEditNotasIncluir.Size = new Size(150, 20);
            this.checkEditNotasIncluir.TabIndex = 67;
            // 
            // checkEditTodaLaTarifa
            // 
            this.checkEditTodaLaTarifa.AutoSizeInLayoutControl = true;
            this.checkEditTodaLaTarifa.Location = new Point(56, 81);
            this.checkEditTodaLaTarifa.Name = "checkEditTodaLaTarifa";
            this.checkEditTodaLaTarifa.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.checkEditTodaLaTarifa.Properties.Appearance.Options.UseFont = true;
            this.checkEditTodaLaTarifa.Properties.Caption = "Incluir toda la tarifa";
            this.checkEditTodaLaTarifa.Size = new Size(153, 20);
            this.checkEditTodaLaTarifa.TabIndex = 68;
            // 
            // tarifaOfertaOtrosControl1
            // 
            this.tarifaOfertaOtrosControl1.Location = new Point(10, 156);
            this.tarifaOfertaOtrosControl1.MaximumSize = new Size(600, 210);
            this.tarifaOfertaOtrosControl1.MinimumSize = new Size(600, 210);
            this.tarifaOfertaOtrosControl1.Name = "tarifaOfertaOtrosControl1";
            this.tarifaOfertaOtrosControl1.Size = new Size(600, 210);
            this.tarifaOfertaOtrosControl1.TabIndex = 69;
            // 
            // checkEditFondoIncluir
            // 
            this.checkEditFondoIncluir.AutoSizeInLayoutControl = true;
            this.checkEditFondoIncluir.Location = new Point(394, 104);
            this.checkEditFondoIncluir.Name = "checkEditFondoIncluir";
            this.checkEditFondoIncluir.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.checkEditFondoIncluir.Properties.Appearance.Options.UseFont = true;
            this.checkEditFondoIncluir.Properties.Caption = "Incluir fondo";
            this.checkEditFondoIncluir.Size = new Size(114, 20);
            this.checkEditFondoIncluir.TabIndex = 71;
            // 
            // checkEditLogotipoIncluir
            // 
            this.checkEditLogotipoIncluir.AutoSizeInLayoutControl = true;
            this.checkEditLogotipoIncluir.Location = new Point(394, 81);
            this.checkEditLogotipoIncluir.Name = "checkEditLogotipoIncluir";
            this.checkEditLogotipoIncluir.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.checkEditLogotipoIncluir.Properties.Appearance.Options.UseFont = true;
            this.checkEditLogotipoIncluir.Properties.Caption = "Incluir logotipo";
            this.checkEditLogotipoIncluir.Size = new Size(138, 20);
            this.checkEditLogotipoIncluir.TabIndex = 70;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Location = new Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(598, 20);
            this.labelControl1.TabIndex = 72;
            this.labelControl1.Text = "Configuración de la oferta";
            // 
            // simpleButtonModelo2
            // 
            this.simpleButtonModelo2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.simpleButtonModelo2.Appearance.Font = new Font("Tahoma", 10F);
            this.simpleButtonModelo2.Appearance.Options.UseFont = true;
            this.simpleButtonModelo2.Image = Resources.Continuar16;
            this.simpleButtonModelo2.Location = new Point(340, 386);
            this.simpleButtonModelo2.Name = "simpleButtonModelo2";
            this.simpleButtonModelo2.Size = new Size(113, 23);
            this.simpleButtonModelo2.TabIndex = 66;
            this.simpleButtonModelo2.Text = "Modelo 2";
            this.simpleButtonModelo2.Click += new EventHandler(this.simpleButtonModelo2_Click);
            // 
            // TarifaOfertaPostConfigForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(620, 421);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEditFondoIncluir);
            this.Controls.Add(this.checkEditLogotipoIncluir);
            this.Controls.Add(this.tarifaOfertaOtrosControl1);
            this.Controls.Add(this.checkEditTodaLaTarifa);
            this.Controls.Add(this.checkEditNotasIncluir);
            this.Controls.Add(this.checkEditCondiciones);
            this.Controls.Add(this.checkEditUrbanos);
            this.Controls.Add(this.simpleButtonModelo2);
            this.Controls.Add(this.simpleButtonModelo1);
            this.Controls.Add(this.codigosCtrlSociedades);
            this.Controls.Add(this.LabelSociedadCodigo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaOfertaPostConfigForm";
            this.Text = "Configuración de la oferta";
            this.Load += new EventHandler(this.TarifaOfertaPreConfigForm_Load);
            ((ISupportInitialize)(this.checkEditUrbanos.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditCondiciones.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditNotasIncluir.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditTodaLaTarifa.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditFondoIncluir.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditLogotipoIncluir.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
