/*
 * A dialog that collects a country code, a length from 1 to 10 and a numbers-only flag into a
 * MapaDivisionVO and passes it to AlAceptar subscribers. On load it clears the flag picture, hooks
 * the country control's change event so that a flag image is shown, and Poner fills a new VO with
 * defaults and copies them into the controls. Cntrls registers the three editors with the base
 * form's Ct validator. On Aceptar, Validar copies the controls back into the same VO through Leer
 * and stops acceptance while Ct lists errors.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Telmedor.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DAL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    public partial class PaisCambiarForm : BaseForm
    {
        #region ::  BLOQUE   V A R I A B L E S  ::



        /// <summary>
        /// Shared by Poner, Leer and the Aceptar handler. Poner replaces it, while Leer overwrites
        /// its fields in place, so subscribers receive this same instance.
        /// </summary>
        MapaDivisionVO p;



        #endregion





        #region ::  BLOQUE  F O R M   B A S E   E V E N T S  ::


        #endregion
        #region ::  BLOQUE   C O N S T R U C T O R  ::


        public PaisCambiarForm() :
            base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Mapa_Divisiones;
        }



        #endregion  BLOQUE CONSTRUCTOR



        #region ::  BLOQUE   E V E N T O S  ::

        /// <summary>
        /// Receives the filled VO only after validation has passed.
        /// </summary>
        public event Action<MapaDivisionVO> AlAceptar;

        #endregion






        #region ::  BLOQUE   E V E N T  H A N D L E R S  ::


        private void ZonaForm_Load(object sender, EventArgs e)
        {
            pictureEditBandera.EditValue = null;
            codigosCtrlPais.TipoListado = CualEn.Pais;
            // Maps the selected country code to a flag resource. A code with no case here,
            // including an empty one, leaves the current picture as it is.
            codigosCtrlPais.AlCambiar += new Action<string,string>(
                (_cod, _desc) => { switch (_cod){
                    case "es":
pictureEditBandera.EditValue = Resources.Spain_Flag;
 break;
                    case "pt": pictureEditBandera.EditValue = Resources.Portugal_Flag; break;
                    case "fr": pictureEditBandera.EditValue = Resources.France_Flag;
 break;
                    case "ad": pictureEditBandera.EditValue = Resources.Andorra_Flag;
 break;
                    case "gi":
pictureEditBandera.EditValue = Resources.Gibraltar_Flag;
                    break;
                } });
            Poner();

        }


        #endregion





       private void Poner(){
            // The defaults are length 1, numbers only and no country, so the spin editor starts at
            // its minimum of 1.
            p= new MapaDivisionVO();
p.Longitud=1;
            p.SoloNumeros=true;
p.PaisCodigo = string.Empty; 
            checkEditSoloNumeros.Checked          = p.SoloNumeros;
            spinEditLongitud.Value                = p.Longitud;
            codigosCtrlPais.Valor   = p.PaisCodigo;
       
       }


       private MapaDivisionVO Leer() {
            p.SoloNumeros                      = checkEditSoloNumeros.Checked;
            // The cast drops any fraction, and the n0 mask with the 1 to 10 range keeps the value
            // whole.
            p.Longitud                = (int)spinEditLongitud.Value;
            p.PaisCodigo   = codigosCtrlPais.Valor;
            return p;
        }

     private bool Validar() {
            bool ok = true;

            // Leer runs first so p holds the current control values, but the pass or fail decision
            // reads only Ct.ErroresListado, and Ct.CMsg supplies the error text.
            Leer();
        if (Ct.ErroresListado.Count > 0) {
                XtraMessageBox.Show(this, Ct.CMsg, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error); ok = false; }
            return ok;
        }
     
        
        
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
             Grabar();
        }
       



        #region //   C O N T R O L E S 


        public override void Cntrls()
        {
            base.Cntrls();
            this.Ct.Mayuscula = true;
            Ct.Add(checkEditSoloNumeros, 1, "Sólo Números", true);
            // Registered as a required integer, with 1 and 10 passed as bounds to match the
            // designer's spin range.
            Ct.Add(spinEditLongitud, 2, "Longitud", true, "", 1, 10, TipoEn.Entero, true);


            // The country is registered through the control's inner code text box as required
            // text, not through codigosCtrlPais itself.
            Ct.Add(codigosCtrlPais.TextBoxCodigo, 3, "País", true, "", 3u, TipoEn.Texto, true);
            

            Ct.AlDescribirCampo += (_Descripcion) =>
            {
            };
            Ct.AlSerUltimo += (_c) =>
            {
            };
            Ct.AlErroresEncontrar += delegate(string _d)
            {
            };



            
            // Focus is set only after all three controls are registered.
            Ct.Foco();

        }

        #endregion


      

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Returning here keeps the dialog open and does not raise AlAceptar. Validar has
            // already refreshed p from the controls.
            if (!Validar()) return;
            if (AlAceptar != null) AlAceptar(p); 
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }

}
