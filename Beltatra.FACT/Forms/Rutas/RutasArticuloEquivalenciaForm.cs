/*
 * Edits one route article equivalence record in a dialog. The caller builds the form and then
 * calls Ini(id, route); Ini creates the helpers, sets which list each code control shows, and ties
 * the route article list to the chosen route. Datos then loads the record into p, and Poner copies
 * p to the controls. Grabar stops on field errors, copies the controls back into p through Leer,
 * saves through Bl and sets DialogResult to OK. Grabar and field exits use p, Bl and Ub, so Ini
 * must run first.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutasArticuloEquivalenciaForm : Beltatra.FACT.DvxBase.BaseForm
    {
        ArticuloRutaEquivalenciasBLL Bl;
        DXErrorProvider EP;
        /// <summary>
        /// Record being edited: filled by Datos, written back by Leer and passed to Bl.Grabar.
        /// </summary>
        ArticuloRutaEquivalenciaVO p;
        UbConvert Ub;

        /// <summary>
        /// Set by Ini; RutaCodigo is also the route a new record gets, since Poner restores it when
        /// Id is 0 or less.
        /// </summary>
        long IdActual = 0;
        int RutaCodigo = 0;

        public RutasArticuloEquivalenciaForm()
        : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicializador
        /// </summary>
        /// <param name="_Id"></param>
        public void Ini(long _Id, int _RutaCodigo)
        {
            IdActual = _Id;
            RutaCodigo = _RutaCodigo;
            Ini();
        }

        private void ArticuloForm_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Inicializa
        /// </summary>
        private void Ini()
        {
            // Created only when null, so calling Ini again keeps the same business layer and
            // converter.
            if (Bl == null) Bl = new ArticuloRutaEquivalenciasBLL();
            if (EP == null) EP = new DXErrorProvider();
            if (Ub == null) Ub = new UbConvert();

            codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.Rutas;
            codigosCtrlArticuloLocal.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosPuente;
            codigosCtrlArticulosRuta.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosDeRuta;

            // When the route changes, the route article list is filtered to the new route and
            // cleared, so no article from the previous route stays selected.
            this.codigosCtrlRutas.AlCambiar += (a, b) =>
            {
                codigosCtrlArticulosRuta.CodigoRuta = Convert.ToInt32(codigosCtrlRutas.Valor);
                codigosCtrlArticulosRuta.Clear();
            };

            // Set before Datos so the route article list already filters on the caller's route;
            // Poner then puts the record's own route in place.
            codigosCtrlRutas.Valor = RutaCodigo.ToString();
            codigosCtrlArticulosRuta.CodigoRuta = RutaCodigo;

            Datos();
        }

        /// <summary>
        /// Carga el registro actual
        /// </summary>
        private void Datos()
        {
            var pR = Bl.BuscarPorId(IdActual);
            // On a failed load the error is shown and p is left as it was, so the controls are not
            // filled.
            if (!pR.Ok)
            {
                pR.MsgE(Commons.Literales.Lit(114005));
                return;
            }
            p = pR.Value;

            Poner();
        }
        /// <summary>
        /// Guardar
        /// </summary>
        public override void Grabar()
        {
            // Errors collected by Ct for the registered fields block saving before anything is
            // read.
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, Commons.Literales.Lit(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Validar copies the controls into p and returns true.
            if (!Validar())
                return;
            Leer();
            var pR = Bl.Grabar(p);
            if (!pR.Ok)
            {
                pR.MsgE(Commons.Literales.Lit(114022));
                return;
            }
            // Success is reported only through DialogResult; on a failed save it stays unset and
            // the form keeps its data.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Pone los datos del objeto a la pantalla
        /// </summary>
        private void Poner()
        {
            // For a saved record, the route and the route article are locked, so only the local
            // article and the flags can change.
            if (p.Id > 0)
            {
                codigosCtrlArticulosRuta.Enabled = false;
                codigosCtrlRutas.Enabled = false;
            }

            codigosCtrlArticuloLocal.Valor = p.ArticuloLocalCodigo;
            codigosCtrlRutas.Valor = p.RutaCodigo.ToString();
            codigosCtrlArticulosRuta.Valor = p.ArticuloRutaCodigo;
            checkEditArticuloPredeterminado.Checked = p.PredeterminadoParaTransmision;
            checkEditEquivalenteImportacion.Checked = p.EquivalenciaEnImportacion;
            barCheckItemActivo.Checked = p.Activo;


            barStaticItemId.Caption = p.Id.ToString();
            // Shown as year/month/day with 24-hour time.
            barStaticItemCreado.Caption = p.Creado.ToString("yyyy/MM/dd HH:mm");
            barStaticItemModificado.Caption = p.Modificado.ToString("yyyy/MM/dd HH:mm");
            if (p.Id <= 0)
                codigosCtrlRutas.Valor = RutaCodigo.ToString();

        }
        /// <summary>
        /// Lee los datos
        /// </summary>
        private void Leer()
        {
            p.RutaCodigo = Ub.AEntero( codigosCtrlRutas.Valor,"");
            p.ArticuloLocalCodigo = codigosCtrlArticuloLocal.Valor;
            p.ArticuloRutaCodigo = codigosCtrlArticulosRuta.Valor;
            p.PredeterminadoParaTransmision= checkEditArticuloPredeterminado.Checked;
            p.EquivalenciaEnImportacion = checkEditEquivalenteImportacion.Checked;
            p.Activo = barCheckItemActivo.Checked;
        }

        /// <summary>
        /// Valida los datos
        /// </summary>
        /// <returns></returns>
        private bool Validar()
        {
            bool r = true;
            Leer();
            return r;
        }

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
            Ct.Mayuscula = u.s.MayusculasTodo;

            // Fields register in order 0 to 4: route, route article, local article, then the two
            // check boxes. The code fields register their inner text boxes.
            Ct.Add(this.codigosCtrlRutas.TextBoxCodigo, 0, Commons.Literales.Lit(370918), true, Commons.Literales.Lit(370947), true);
            Ct.Add(this.codigosCtrlArticulosRuta.TextBoxCodigo, 1, Commons.Literales.Lit(371006), true, Commons.Literales.Lit(371053), true);
            Ct.Add(this.codigosCtrlArticuloLocal.TextBoxCodigo, 2, Commons.Literales.Lit(365255), true, Commons.Literales.Lit(371130), true);
            Ct.Add(this.checkEditArticuloPredeterminado, 3, Commons.Literales.Lit(371209), true);
            Ct.Add(this.checkEditEquivalenteImportacion, 4, Commons.Literales.Lit(371280), true);
            // The status bar shows the description of the field that is being described.
            Ct.AlDescribirCampo += _Descripcion => barStaticItemCampo.Caption = _Descripcion;
            // After the last field, focus moves to the first link of the top bar, the save button.
            Ct.AlSerUltimo += a => barManager1.Bars[0].ItemLinks[0].Focus();
            // Leaving a field runs Validar, so p follows the controls while the user edits.
            Ct.AlSalir += (a, b) => Validar();


            // Called after every field is registered and every handler is attached.
            Ct.Foco();
        }
    }
}
