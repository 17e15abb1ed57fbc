/*
 * Edits one record that links a route, a client code and a department code to web-service
 * settings. Ini stores the record id and route code and creates the helper objects. Datos then
 * loads the record into p, and Poner copies it to the editors and calls RutasLabels, which looks
 * up the route and hides or fills editors according to its platform. The fields p and Ruta carry
 * the record and the current route between methods, and Cntrls reads Ruta, so RutasLabels must
 * have set it first. Grabar checks editor errors, runs Validar for duplicates and saves the record
 * that Leer builds.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutasWSClienteDptoForm : BaseForm
    {

        #region "Variables internas"

        /// <summary>
        /// The business objects and the converter are created on first use in Ini, so every other
        /// method relies on Ini having run.
        /// </summary>
        private WebServiceRutaCliDepesBLL Bl;
        DXErrorProvider EP;
        long IdActual = 0;
        /// <summary>
        /// The record being edited. Leer writes into this same instance, so the record passed to
        /// Bl.Grabar is the one that Datos loaded.
        /// </summary>
        WebServiceRutaCliDepVO p;
        RutasBLL RutBll;
        Commons.Convertidores.UbConvert Ub;
        /// <summary>
        /// The running index given to each editor registered with Ct in Cntrls. It is never reset,
        /// so numbering continues from its current value.
        /// </summary>
        int c = 0;

        int RutaCodigo;
        /// <summary>
        /// Set only by a successful lookup in RutasLabels, and read by Cntrls to pick which editors
        /// to register.
        /// </summary>
        RutaVO Ruta;

        #endregion

        #region "Procedimientos"

        public RutasWSClienteDptoForm() : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entry point the caller must use before showing the form. For example, Ini(0, 5) would
        /// load id 0 and then preselect route 5 in Poner.
        /// </summary>
        public void Ini( long _Id, int _rutaCodigo )
        {
            IdActual = _Id;
            RutaCodigo = _rutaCodigo;
            Ini();
        }

        private void ArticuloForm_Load( System.Object sender, System.EventArgs e )
        {
            textEditClienteCodigo.Focus();
        }

        private void Ini()
        {
            if ( Bl == null )
                Bl = new WebServiceRutaCliDepesBLL();

            if ( EP == null )
                EP = new DXErrorProvider();

            if ( RutBll == null )
                RutBll = new RutasBLL();

            if ( Ub == null )
                Ub = new Commons.Convertidores.UbConvert();

            codigosCtrlRutas.TipoListado = CualEn.Rutas;
            // Each call to Ini adds another handler, so changing the route reruns RutasLabels once
            // per subscription.
            codigosCtrlRutas.AlCambiar     += ( a , b ) => { RutasLabels(); };

            Datos();
        }

        private void Datos()
        {
            var r = Bl.BuscarPorId( IdActual );

            // On failure p stays unset and Poner is skipped, so the editors keep their designer
            // values.
            if ( !r.Ok )
            {
                r.MsgE( Leng.Txt("RutasWSClienteDptoError") );

                return;
            }

            p = r.Value;

            Poner();
        }

        /// <summary>
        /// Método que graba los datos
        /// </summary>
        public override void Grabar()
        {
            // Ct collects the errors of the registered editors, and saving stops while any remain.
            if ( Ct.ErroresListado.Count > 0 )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show( Ct.CMsg, Leng.Txt( "Msj" ), MessageBoxButtons.OK, MessageBoxIcon.Error );

                return;
            }

            // Validar also runs Leer, so p already holds the editor values before the duplicate
            // check.
            if ( !Validar() )
                return;

            var r = Bl.Grabar( Leer() );

            if ( !r.Ok )
            {
                r.MsgE( Leng.Txt("RutasWSClienteDptoGrabarError") );

                return;
            }

            // Setting DialogResult on a modal form closes it and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void Poner()
        {
            barCheckItemActivo.Checked     = p.Activo;
            barStaticItemId.Caption        = p.Id.ToString();
            barStaticItemCreado.Caption    = p.Creado.ToString( Leng.Txt( "Items2" ) );
            barStaticItemModificado.Caption = p.Modificado.ToString( Leng.Txt( "Items2" ) );

            // An existing record keeps its route and client code, and only new records, with Id 0,
            // can change them.
            if ( p.Id > 0 )
            {
                codigosCtrlRutas.SoloLectura        = true;
                textEditClienteCodigo.Properties.ReadOnly = true;
            }

            codigosCtrlRutas.Valor = p.RutaCodigo.ToString();

            textEditClienteCodigo.Text    = p.ClienteCodigo;
            textEditDepartamentoCodigo.Text = p.DepartamentoCodigo;
            textEditAgenciaWS.Text      = p.AgenciaWS;
            textEditClienteWS.Text  = p.ClienteWS;
            textEditUsuarioWS.Text  = p.UsuarioWS;
            textEditClaveWS.Text   = p.ClaveWS;

            // The route list is fetched only to confirm that routes can be read. On failure the
            // method returns before the route from Ini is applied and before the platform-specific
            // labels are set.
            var b = RutBll.Listado();

            if ( !b.Ok )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show( b.Message, Leng.Txt( "Msj" ), MessageBoxButtons.OK, MessageBoxIcon.Error );

                return;
            }

            // This replaces the route just taken from the record with the route code given to Ini.
            codigosCtrlRutas.Valor = RutaCodigo.ToString();
            RutasLabels();
        }

        private WebServiceRutaCliDepVO Leer()
        {
            p.Activo = barCheckItemActivo.Checked;

            // The route code comes from the control as text and is turned into an integer by the
            // converter.
            p.RutaCodigo = Ub.AEntero( codigosCtrlRutas.Valor );

            p.ClienteCodigo   = textEditClienteCodigo.Text;
            p.DepartamentoCodigo= textEditDepartamentoCodigo.Text;
            p.AgenciaWS     = textEditAgenciaWS.Text;
            p.ClienteWS = textEditClienteWS.Text;
            p.UsuarioWS = textEditUsuarioWS.Text;
            p.ClaveWS  = textEditClaveWS.Text;

            return p;
        }

        private bool Validar()
        {
            bool retorno = true;

            Leer();

            // The current Id is passed so that the record being edited is not counted as its own
            // duplicate.
            var r = Bl.Existe( p.RutaCodigo , p.ClienteCodigo , p.DepartamentoCodigo , p.Id );

            if ( !r.Ok )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show( r.Message, Leng.Txt( "Msj" ), MessageBoxButtons.OK, MessageBoxIcon.Error );

                return retorno;
            }

            // A non-zero Id in the result means another record already uses this route, client and
            // department. The error is attached to the client code editor.
            if ( r.Value.Id != 0 )
            {
                var           M = string.Format( Leng.Txt( "RutasClienteErrorId" ) , r.Value.ClienteCodigo , r.Value.RutaCodigo , r.Value.Id );
                EP.SetError( textEditClienteCodigo , M );

                retorno = false;
            }
            else
            {
                // Clearing with an empty string removes an error left over from an earlier check.
                EP.SetError( textEditClienteCodigo , "" );
            }

            return retorno;
        }

        #endregion

        #region "Eventos"

        private void barButtonItemGrabar_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            Grabar();
        }

        #endregion

        #region "Controles"

        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;

            // The client code is registered for every platform. Department and key are added only
            // for WebService, and the client WS field only for Surcop.
            Ct.Add( textEditClienteCodigo 	, c++ , "ClienteCodigo" 	, true , Leng.Txt("Items2RO") );

            switch ( Ruta.PlataformaCodigo )
            {
                case PlataformaEn.Otro:
                    break;

                case PlataformaEn.WebService:

                    Ct.Add( textEditDepartamentoCodigo 	, c++ , "DepartamentoCodigo" 	, true );
                    Ct.Add( textEditClaveWS		    , c++ , "ClaveWS"  , true );
                    break;

                case PlataformaEn.FTP:
                case PlataformaEn.URL:
                    break;

                case PlataformaEn.Surcop:

                    Ct.Add( textEditClienteWS, c++, "ClienteWS", true);
                    break;
            }

            Ct.AlDescribirCampo += _Descripcion => barStaticItemCampo.Caption = _Descripcion;
            // Leaving the last registered editor moves focus to the first link of the top bar,
            // which is the Grabar button.
            Ct.AlSerUltimo      += a => barManager1.Bars[ 0 ].ItemLinks[ 0 ].Focus();
            // Validar runs on every exit from a registered editor, so duplicate errors show before
            // saving.
            Ct.AlSalir          += ( a , b ) => { Validar(); };
            Ct.Foco();
        }

        private void RutasLabels()
        {
            // If the lookup fails, the method returns before Ruta and the editors are changed.
            var RutCod = Ub.AEntero( codigosCtrlRutas.Valor );

            var r = RutBll.BuscarPorCodigo( RutCod );

            if ( !r.Ok )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show( r.Message, Leng.Txt( "Msj" ), MessageBoxButtons.OK, MessageBoxIcon.Error );

                return;
            }

            lblCntrlAgenciaWS.Text = Leng.Txt("RutasClienteAgenciaWS");
            textEditAgenciaWS.Text = r.Value.AgenciaCodigo;

            // For every platform, the agency comes from the route and cannot be edited here.
            textEditAgenciaWS.Enabled = false;

            Ruta = r.Value;

            switch ( Ruta.PlataformaCodigo )
            {

                case PlataformaEn.Otro:
                    break;

                case PlataformaEn.WebService:

                    lblCntrlClaveWS.Text       = Leng.Txt("RutasClienteClaveWS");
                    lblCntrlUsuarioWS.Text     = string.Empty;
                    lblCntrlUsuarioWS.Enabled  = false;
                    textEditUsuarioWS.Text  = string.Empty;
                    textEditUsuarioWS.Enabled = false;
                    textEditUsuarioWS.Visible = false;

                    lblCntrlClienteWS.Visible = false;
                    textEditClienteWS.Visible = false;

                    textEditUsuarioWS.Visible = false;

                    break;

                case PlataformaEn.FTP:
                case PlataformaEn.URL:
                    break;

                // Surcop keeps only the route, the client code and the client WS field. The other
                // editors are hidden and emptied, so Leer saves empty strings for them.
                case PlataformaEn.Surcop:

                    textEditUsuarioWS.Text  = string.Empty;
                    textEditUsuarioWS.Enabled = false;
                    textEditUsuarioWS.Visible = false;

                    lblCntrlUsuarioWS.Visible = false;

                    textEditClaveWS.Text    = string.Empty;
                    textEditClaveWS.Enabled = false;
                    textEditClaveWS.Visible = false;

                    lblCntrlClaveWS.Visible = false;

                    textEditAgenciaWS.Text  = string.Empty;
                    textEditAgenciaWS.Enabled = false;
                    textEditAgenciaWS.Visible = false;

                    lblCntrlAgenciaWS.Visible = false;

                    lblCntrlDepartamentoCodigo.Visible = false;
                    textEditDepartamentoCodigo.Visible = false;

                    textEditDepartamentoCodigo.Text = string.Empty;
                    break;
            }
        }

        #endregion

    }
}
