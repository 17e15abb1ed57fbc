/*
 * Shows one competitor type in a property grid for editing and saves it. Ini creates the business
 * object, loads the record through Buscar and binds it to the grid, so it must run before Grabar.
 * Edits land on that same instance, which Grabar passes to Bl.Grabar, closing the dialog with OK
 * only when the save succeeds.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Ventas.CRM
{
    /// <summary>
    /// Ficha de tipo de competidor; Id 0 da uno nuevo.
    /// </summary>
    public partial class CrmCompetidorTipoForm : BaseForm
    {
        #region VARIABLES (Privadas)

        private CrmCompetidorTiposBLL Bl;
        private CrmCompetidorTipoVO p;

        #endregion

        public CrmCompetidorTipoForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Crm;
        }

        #region INICIO

        public void Ini(long _Id)
        {
            Bl = new CrmCompetidorTiposBLL();
            // Any Id below 1 returns an empty record without a read, so -1 or 0 give a new one,
            // while 7 reads record 7.
            p = Buscar(_Id);
            propertyGridDatos.SelectedObject = p;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Reads the record by Id; an Id below 1 gives a new record.
        /// </summary>
        private CrmCompetidorTipoVO Buscar(long _Id)
        {
            if (_Id < 1) return new CrmCompetidorTipoVO();
            ResultVO<CrmCompetidorTipoVO> r = Bl.BuscarPorId(_Id);
            if (!r.Ok || r.Value == null)
            {
                // Falling back to an empty record keeps p non-null, so the grid and Grabar still
                // have an object to work with.
                r.MsgE("¡Error al buscar el registro!");
                return new CrmCompetidorTipoVO();
            }
            return r.Value;
        }

        public override void Grabar()
        {
            ResultVO<CrmCompetidorTipoVO> r = Bl.Grabar(p);
            if (!r.Ok)
            {
                // DialogResult stays unset on failure, so the dialog remains open and the edits in
                // p are kept for another try.
                r.MsgE("¡Error al grabar!");
                return;
            }
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        #endregion

        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
    }
}
