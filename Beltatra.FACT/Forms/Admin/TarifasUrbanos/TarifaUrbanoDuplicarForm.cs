/*
 * Collects a new code and name for duplicating an urban tariff and hands them to whoever
 * subscribes to AlDuplicar. A click on the button runs Grabar, which copies the two editors into
 * one reused CodDescVO. It stops on any error listed in Ct.ErroresListado, then asks
 * TarifasUrbanosBLL whether the code already exists. Only when both checks pass does it raise
 * AlDuplicar and close with DialogResult.OK. Bl and EP are created in the Load handler, so Grabar
 * and Validar need the form to have loaded first.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.Reportes;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    public partial class TarifaUrbanoDuplicarForm : BaseForm
    {
        TarifasUrbanosBLL Bl;
        ErrorProvider EP;
        CodDescVO p;
        /// <summary>
        /// Subscribers get the same CodDescVO instance that Leer refills on every attempt.
        /// </summary>
        public EventHandler<CodDescVO> AlDuplicar;

        #region --> Textos
        // Stand-in for the texts of this window, which are not in the sources: each key returns a
        // placeholder made from its own name, usable as a name, and Ctx gives each key back.
        private string TXT_AVISO_TITLE => "TXT_AVISO_TITLE";
        private string TXT_SE_HA_ENCONTRADO_LA_TARIFA => "TXT_SE_HA_ENCONTRADO_LA_TARIFA";
        private string TXT_DEBE_INTRODUCIR_OTRA_TASA => "TXT_DEBE_INTRODUCIR_OTRA_TASA";
        private string TXT_CODIGO => "TXT_CODIGO";
        private string TXT_NOMBRE => "TXT_NOMBRE";
        private string TXT_REQUERIDO => "TXT_REQUERIDO";
        private string BTN_DUPLICAR => "BTN_DUPLICAR";
        private readonly Textos Ctx = new Textos();

        private sealed class Textos
        {
            public string this[string _Clave] => _Clave;
        }
        #endregion
        
        public TarifaUrbanoDuplicarForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
          
        }

        /// <summary>
        /// Bl and EP are created here rather than in the constructor, so Validar must not run
        /// before the form loads.
        /// </summary>
        private void DptoForm_Load(object sender, EventArgs e)
        {
            Bl = new TarifasUrbanosBLL();
            EP = new ErrorProvider();
            
            textEditTarifaCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
           
            textEditTarifaCodigo.Focus();
            
        }
        void Limpiar()
        {
            textEditTarifaCodigo.Text = Util.LimpiarNivel2(textEditTarifaCodigo.Text);
           
        }
        public override void Grabar()
        {
            Leer();
            // Errors already gathered by Ct stop the save before the database check runs, and the
            // combined Ct.CMsg text is shown.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, Ctx[TXT_AVISO_TITLE], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Validar())
                return;

            // If nothing is subscribed, the form still closes with OK.
            AlDuplicar?.Invoke(this, p);

            DialogResult = DialogResult.OK;
          
        }
        /// <summary>
        /// The object is created only on the first call, so each later call overwrites Codigo and
        /// Descripcion in place.
        /// </summary>
        CodDescVO Leer()
        {
            if (p == null)
                p = new CodDescVO();
            
            p.Codigo = textEditTarifaCodigo.Text;
            p.Descripcion = textEditNombre.Text;

            return p;
        }
        bool Validar()
        {
            bool r = true;
            Leer();

            if (r == true)
            {
                // When Ok is false, the service message is shown and false is returned without
                // changing the error icon.
                ResultVO<TarifaUrbanoVO> veTarifaExiste = Bl.Existe(p.Codigo, 0);
                if (!veTarifaExiste.Ok)
                {
                    XtraMessageBox.Show(veTarifaExiste.Message, Ctx[TXT_AVISO_TITLE], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                
                // A nonzero Id means the code is taken: for code ABC the message is the first
                // text, then ABC, then the second text, set on the code editor.
                if (veTarifaExiste.Value.Id != 0)
                {
                    string msg = Ctx[TXT_SE_HA_ENCONTRADO_LA_TARIFA] + p.Codigo + Ctx[TXT_DEBE_INTRODUCIR_OTRA_TASA];

                    EP.SetError(textEditTarifaCodigo, msg);
                    r = false;
                }
                else
                {                    
                        // An empty string clears any earlier error icon on the code editor.
                        EP.SetError(textEditTarifaCodigo, "");                    
                }
            }
                return r;
        }
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;
            Ct.Add(textEditTarifaCodigo, 0, TXT_CODIGO, true, this.TXT_REQUERIDO, 1, TipoEn.Texto, true);
            Ct.Add(textEditNombre, 1, TXT_NOMBRE, true, "100", 1, TipoEn.Texto, true);
            Ct.Add(simpleButtonDuplicar, 2, BTN_DUPLICAR, true);
            Ct.Foco();
        }

       /// <summary>
       /// The button goes through Grabar, so every check above applies to a click.
       /// </summary>
       private void simpleButtonDuplicar_Click(object sender, EventArgs e)
        {
            Grabar();
        }


    }
}
