/*
 * Edits one agency-route record in a DevExpress dialog. The caller passes an id to Ini, which
 * creates the business-layer object, error provider and converter, loads the record with
 * BuscarPorId and copies it into the controls with Poner. Saving, from the toolbar button or the
 * Grabar override, refuses while the field-control helper Ct lists errors, copies the controls
 * back into the same record with Leer, hands it to Bl.Grabar and sets DialogResult to OK on
 * success. Cntrls registers most inputs with Ct and wires its events for field descriptions, focus
 * after the last field and cleanup on leaving a field. The record p is the only state shared by
 * loading and saving, so Ini must have loaded it before Leer or Grabar run.
 */
using DevExpress.Office.History;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Beltatra.Commons;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.VO;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using Beltatra.FACT.Comunicaciones;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutasAgenciaForm : BaseForm
    {
        /// <summary>
        /// Id of the record to load; stays 0 until Ini(long) stores a value.
        /// </summary>
        long IdActual = 0;
        AgenciaRutasBLL Bl;
        DXErrorProvider EP;

        /// <summary>
        /// Record filled by Datos and then read by Poner and written by Leer; it is null until a
        /// load succeeds, and both methods assume it is set.
        /// </summary>
        AgenciaRutaVO p;
        UbConvert Ub;


        public RutasAgenciaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();            
        }


        /// <summary>
        /// Public entry point: the id must be stored before the private Ini runs, because Datos
        /// reads IdActual.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            Ini();
        }


        /// <summary>
        /// Runs on the form's Load event, separately from Ini, so the code mask comes from the
        /// current configuration whenever the form is shown.
        /// </summary>
        private void RutasAgenciaForm_Load(object sender, EventArgs e)
        {
            // Asignamos la mascara de validación
            textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
        }


        /// <summary>
        /// The null checks let repeated calls reuse the same objects. TipoListado is set before
        /// Datos so the route control already has its listing kind when Poner assigns Valor.
        /// </summary>
        private void Ini()
        {
            if (Bl == null) Bl = new AgenciaRutasBLL(); // Creamos la clase del BLL que hará los accesos a la base de datos
            if (EP == null) EP = new DXErrorProvider(); // Creamos la clase que informará de los errores
            if (Ub == null) Ub = new UbConvert();   // Creamos la instancia a la clase de conversiones
            codigosCtrlRutas.TipoListado = CualEn.Rutas;
            Datos();
        }


        /// <summary>
        /// On a failed read a message is shown and the method returns, leaving p and the controls
        /// as they were.
        /// </summary>
        private void Datos()
        {
            // Recuperamos la información de la base de datos
            var Rtdo = Bl.BuscarPorId(IdActual);
            if (!Rtdo.Ok)
            {
                Rtdo.MsgE("Error al leer la ruta de la agencia");
                return;
            }
            // Pasamos los datos resueltos a la variable
            p = Rtdo.Value;
            Poner();
        }


        /// <summary>
        /// Pending field errors collected by Ct block the save first, and Ct.CMsg is shown as the
        /// message. On any failure the method returns without setting DialogResult, so the dialog
        /// stays open.
        /// </summary>
        public override void Grabar()
        {
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, "Datos no validos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Validar already calls Leer, so p holds the current control values at both steps.
            if (!Validar()) return;
            Leer();

            // Realizamos la llamada a la base de datos para Grabar
            var Rtdo = Bl.Grabar(p);
            if (!Rtdo.Ok)
            {
                Rtdo.MsgE("Error al grabar hubicación");
                return;
            }
            // Setting DialogResult on a modal dialog closes it and tells the caller the record was
            // saved.
            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// An Id above 0 marks a stored record, so the route and agency code become read-only and
        /// the keys cannot change. With Id 0 these controls keep their designer state, which is
        /// editable. Dates are shown as day/month/year with 24-hour time.
        /// </summary>
        void Poner()
        {
            if (p.Id > 0)
            {
                codigosCtrlRutas.SoloLectura = true;
                textEditCodigo.Properties.ReadOnly = true;
            }

            // The integer route code is shown as text. Leer turns it back with Ub.AEntero.
            codigosCtrlRutas.Valor = p.RutaCodigo.ToString();
            textEditCodigo.Text = p.Codigo;
            textEditNombre.Text = p.Nombre;
            textEditRazonSocial.Text = p.RazonSocial;
            textEditDireccion.Text = p.Direccion;
            textEditCIF.Text = p.CIF;
            textEditPoblacion.Text = p.Poblacion;
            textEditCodigoPostal.Text = p.CodigoPostal;
            textEditTelefono.Text = p.Telefono;
            textEditFax.Text = p.Fax;
            textEditEmail.Text = p.Email;
            textEditWeb.Text = p.Web;
            textEditEncaminamiento.Text = p.Encaminamiento;
            textEditProvinciaCodigo.Text = p.ProvinciaCodigo;
            textEditPaisCodigo.Text = p.PaisCodigo;

            checkEditRecReembolsos.Checked = p.RecReembolsos;
            checkEditRecAnticipos.Checked = p.RecAnticipos;
            checkEditRecPortesDebidos.Checked = p.RecPortesDebidos;
            checkEditEmiReembosos.Checked = p.EmiReembosos;
            checkEditSolAnticipos.Checked = p.SolAnticipos;
            checkEditEmiPortesDebidos.Checked = p.EmiPortesDebidos;
            checkEditManual.Checked = p.Manual;
            // The enum value goes into the spin edit as is. Leer reads it back through Value.
            spinEditPlataformaCodigo.EditValue = p.PlataformaCodigo;

            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy HH:mm:ss");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy HH:mm:ss");
            textEditProdServ.Text = p.ProdServ;
            textEditLineaTrx.Text = p.LineaTransporte;
        }


        void Leer()
        {
            // Reverse of Poner: the route control's text is converted back to an integer.
            p.RutaCodigo = Ub.AEntero(codigosCtrlRutas.Valor);
            p.Codigo = textEditCodigo.Text;
            p.Nombre = textEditNombre.Text;
            p.RazonSocial = textEditRazonSocial.Text;
            p.Direccion = textEditDireccion.Text;
            p.CIF = textEditCIF.Text;
            p.Poblacion = textEditPoblacion.Text;
            p.CodigoPostal = textEditCodigoPostal.Text;
            p.Telefono = textEditTelefono.Text;
            p.Fax = textEditFax.Text;
            p.Email = textEditEmail.Text;
            p.Web = textEditWeb.Text;
            p.Encaminamiento = textEditEncaminamiento.Text;
            p.ProvinciaCodigo = textEditProvinciaCodigo.Text;
            p.PaisCodigo = textEditPaisCodigo.Text;

            p.RecReembolsos = checkEditRecReembolsos.Checked;
            p.RecAnticipos = checkEditRecAnticipos.Checked;
            p.RecPortesDebidos = checkEditRecPortesDebidos.Checked;
            p.EmiReembosos = checkEditEmiReembosos.Checked;
            p.SolAnticipos = checkEditSolAnticipos.Checked;
            p.EmiPortesDebidos = checkEditEmiPortesDebidos.Checked;
            p.Manual = checkEditManual.Checked;
            // Value is a decimal, so it is cast to int and then to the enum. A spin value of 3
            // becomes (PlataformaEn)3, which C# allows even when no member is defined for it.
            p.PlataformaCodigo = (PlataformaEn)(int)spinEditPlataformaCodigo.Value;
                       
            p.Activo = barCheckItemActivo.Checked;
            p.ProdServ = textEditProdServ.Text;
            p.LineaTransporte = textEditLineaTrx.Text;
        }


        /// <summary>
        /// Returns true in every case. Its only effect is copying the controls into p through Leer;
        /// blocking checks happen through Ct.ErroresListado in Grabar.
        /// </summary>
        bool Validar()
        {
            bool Ok = true;
            Leer();

            return Ok;
        }


        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }


        /// <summary>
        /// The base setup runs first, then upper-casing follows the user setting in u.s.
        /// Post-increment gives the controls consecutive indexes from 0 for the route code to 22
        /// for the platform spin edit. The ProdServ and LineaTrx editors are not registered.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            int cc = 0;
            Ct.Add(codigosCtrlRutas.TextBoxCodigo,   cc++,  "Código",              true,  "Código de la ruta",             1,  100, TipoEn.Entero, true);
            Ct.Add(textEditCodigo,                   cc++,  "Código",              true,  "Código de la agencia",          1u,  TipoEn.Texto, true);            
            Ct.Add(textEditNombre,                   cc++,  "Nombre",              true,  "Nombre de la agencia",          1u,  TipoEn.Texto, true); 
            Ct.Add(textEditRazonSocial,              cc++,  "Razón Social",        true,  "Razón social de la agencia",    1u,  TipoEn.Texto, true); 
            Ct.Add(textEditDireccion,                cc++,  "Dirección",           true,  "Dirección de la agencia",       1u,  TipoEn.Texto, true); 
            Ct.Add(textEditCIF,                      cc++,  "CIF",                 true,  "CIF de la agencia",             1u,  TipoEn.Texto, true); 
            Ct.Add(textEditPoblacion,                cc++,  "Población",           true,  "Población de la agencia",       1u,  TipoEn.Texto, true); 
            Ct.Add(textEditCodigoPostal,             cc++,  "CP",                  true,  "Código postal de la agencia",   1u,  TipoEn.Texto, true); 
            Ct.Add(textEditTelefono,                 cc++,  "Teléfono",            true,  "Teléfono de la agencia",        1u,  TipoEn.Texto, true); 
            Ct.Add(textEditFax,                      cc++,  "Fax",                 true);
            Ct.Add(textEditEmail,                    cc++,  "Email",               true);
            Ct.Add(textEditWeb,                      cc++,  "Web",                 true);
            Ct.Add(textEditEncaminamiento,           cc++,  "Encaminamiento",      true);
            Ct.Add(textEditProvinciaCodigo,          cc++,  "Provincia",           true);
            Ct.Add(textEditPaisCodigo,               cc++,  "País",                true);
            Ct.Add(checkEditRecReembolsos,           cc++,  "Recibir Reembolsos",  true);
            Ct.Add(checkEditRecAnticipos,            cc++,  "Recibir Anticipos",   true);
            Ct.Add(checkEditRecPortesDebidos,        cc++,  "Recibir Ptes Debidos", true);
            Ct.Add(checkEditEmiReembosos,            cc++,  "Enviar Reembolsos",   true);
            Ct.Add(checkEditSolAnticipos,            cc++,  "Solicitar Anticipos", true);
            Ct.Add(checkEditEmiPortesDebidos,        cc++,  "Enviar Ptes Debidos", true);
            Ct.Add(checkEditManual,                  cc++,  "Manual",              true);
            Ct.Add(spinEditPlataformaCodigo,         cc++,  "Codigo Plataforma",   true,  "Código de la plataforma",       1u,  TipoEn.Texto, true);


            // The status bar shows the description of the field being edited.
            Ct.AlDescribirCampo += (_Descripcion) =>
            {
                barStaticItemCampo.Caption = _Descripcion;
            };


            // After the last registered field, focus goes to the first link of the first bar,
            // which is the save button on the menu bar.
            Ct.AlSerUltimo += (_Control) =>
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            };


            // When focus leaves a field, its text is cleaned with Util.LimpiarNivel1 and then
            // Validar copies every control into p, so p follows the screen while the user types.
            Ct.AlSalir += ((_c, _Descripcion) =>
            {
                _c.Text = Util.LimpiarNivel1(_c.Text);
                Validar();
            });

            // Puts the initial focus on the first registered control once the list is complete.
            Ct.Foco();
        }


    }
}
