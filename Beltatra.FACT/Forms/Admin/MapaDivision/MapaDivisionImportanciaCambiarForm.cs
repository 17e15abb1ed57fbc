/*
 * A small dialog that lets the user choose an importance value in a spin editor, which starts at 1
 * with a maximum of 100, and passes that value to whoever subscribes. Clicking Cambiar raises
 * AlImportaciaCambiar with the value converted to int and then closes the form with DialogResult
 * OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Telmedor.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    public partial class MapaDivisionImportanciaCambiarForm : BaseForm
    {
        #region ::  BLOQUE   V A R I A B L E S  ::



        #endregion





        #region ::  BLOQUE  F O R M   B A S E   E V E N T S  ::


        #endregion
        #region ::  BLOQUE   C O N S T R U C T O R  ::


        public MapaDivisionImportanciaCambiarForm() :
            base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Mapa_Divisiones;
        }



        #endregion  BLOQUE CONSTRUCTOR



        #region ::  BLOQUE   E V E N T O S  ::

        /// <summary>
        /// Raised once per click on Cambiar; if nothing subscribes, the click only closes the
        /// dialog.
        /// </summary>
        public event Action<int> AlImportaciaCambiar;

        #endregion






        #region ::  BLOQUE   E V E N T  H A N D L E R S  ::


        private void MapaDivisionImportanciaCambiarForm_Load(object sender, EventArgs e)
        {
        }


        private void simpleButtonCambiar_Click(object sender, EventArgs e)
        {
            // The cast drops any fraction of the decimal Value, and the n0 mask keeps entries
            // whole, so a typed 7 arrives as 7.
            if (AlImportaciaCambiar != null) AlImportaciaCambiar((int)spinEditImportancia.Value); 
            Close();
            DialogResult = DialogResult.OK;
        }



        #endregion

    }

}
