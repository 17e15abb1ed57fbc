/*
 * Turns a barcode text box into a delivery-note launcher: Ini attaches a TextBoxCodBarBLL reader
 * to the box, and each non-blank read is converted to a number and passed to Abrir, which checks
 * the note exists and opens the matching editing form. Ini must run before Configuracion is read,
 * because that getter reads from the reader Ini creates.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ctrls
{
    public partial class CodigoBarraAbrirCtrl : XtraUserControl
    {
        public CodigoBarraAbrirCtrl()
        {
            InitializeComponent();
        }
        public TextBoxCodBarConfigVO Configuracion
        {
            get
            {
                // Refreshes the cached settings from the reader each time, so a null reference is
                // thrown if Ini has not run.
                _configuracion = tTcb.Configuracion;
                return _configuracion;
            }
        }

        private AlbaranesBLL AlBll;
        private TextBoxCodBarBLL tTcb;
        private TextBoxCodBarConfigVO _configuracion;
        private UbConvert Ub;

        private void AlbaranCtrl_Load(object sender, EventArgs e)
        {

        }
        public void Ini(Form _Padre, TextBoxCodBarConfigVO _Config)
        {
            Ub = new UbConvert();
            // With no settings given, the box defaults to a numbers-only mask.
            if(_Config == null)
            {
                _configuracion = new TextBoxCodBarConfigVO();
                _configuracion.Mascara = TextBoxCodBarEn.NumerosSolo;
            }
            else
            {
                _configuracion = _Config;
            }
            tTcb = new TextBoxCodBarBLL();
            tTcb.Ini(textEditAlbaran, _configuracion, _Padre);
            // Blank reads are skipped; any converted value below 1 is then dropped by Abrir.
            tTcb.AlLeer += _o =>
            {
                if (!String.IsNullOrWhiteSpace(_o))
                {
                    Abrir(Ub.ALong(_o));
                }
            };
        }
        /// <summary>
        /// Tras grabar el registro _Id desde una ficha abierta aquí, deja la caja enfocada y con
        /// lo escrito seleccionado, lista para leer el siguiente código.
        /// </summary>
        public void SeleccionarRegistro(long _Id)
        {
            // Ids below 1 leave focus and selection untouched.
            if (_Id < 1) return;
            textEditAlbaran.Focus();
            textEditAlbaran.SelectAll();
        }
        private void Abrir(Int64 _Albaran)
        {
            if (_Albaran < 1) return;
            // Created on the first read and reused for later reads.
            if (AlBll == null) AlBll = new AlbaranesBLL();
            var Existe = AlBll.Existe(_Albaran);
            // Only a failed existence check shows an error; a missing note or a failed fetch
            // returns silently.
            if (!Existe.Ok) XtraMessageBox.Show(Existe.Message, "No se ha podido comprobar si el albarán existe.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                if (!Existe.Value) return;
                var Albaran = AlBll.BuscarPorAlbaran(_Albaran);
                if (!Albaran.Ok) return;
                // Non-transit notes open the local form by record Id, while transit ones open
                // AlbaranFormV2 by the scanned number itself.
                if (Albaran.Value.Transito == TransitoTipoEn.NoEsTransito)
                {
                    AlbaranLocalFormV2 frm = new AlbaranLocalFormV2();
                    frm.Ini(FormularioModoEn.Modificar, Albaran.Value.Id,false,false,null,null,null, false, false);
                    frm.Show();
                }
                else
                {
                    AlbaranFormV2 frm = new AlbaranFormV2();
                    frm.Ini(_Albaran, FormularioModoEn.Modificar);
                    frm.Show();
                }
                
            }
        }
    }
}
