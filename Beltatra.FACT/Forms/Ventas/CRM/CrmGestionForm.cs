/*
 * Edits one CRM gestión in a property grid and saves it. Ini must run before the form is used: it
 * creates the BLL, loads the record through Buscar, and binds it to the grid. The Grabar button
 * saves the edited object and returns OK.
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
    /// Ficha de una gestión del CRM con una empresa; Id 0 da una nueva para esa empresa.
    /// </summary>
    public partial class CrmGestionForm : BaseForm
    {
        #region VARIABLES (Privadas)

        /// <summary>
        /// Set only in Ini, as is p; Grabar relies on both.
        /// </summary>
        private CrmGestionesBLL Bl;
        private CrmGestionVO p;

        #endregion

        public CrmGestionForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Crm;
        }

        #region INICIO

        public void Ini(CrmEmpresaVO _Empresa, long _Id)
        {
            Bl = new CrmGestionesBLL();
            p = Buscar(_Id);
            // Only a new record (Id below 1) takes the company's Id; an existing one keeps its
            // own.
            if (p.Id < 1 && _Empresa != null) p.CrmEmpresaId = _Empresa.Id;
            // The grid edits p in place, so Grabar saves the user's changes.
            propertyGridDatos.SelectedObject = p;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Reads the record by Id; an Id below 1 gives a new record.
        /// </summary>
        private CrmGestionVO Buscar(long _Id)
        {
            if (_Id < 1) return new CrmGestionVO();
            ResultVO<CrmGestionVO> r = Bl.CrmGestionBuscarPorId(_Id);
            if (!r.Ok || r.Value == null)
            {
                // A failed lookup shows the error and opens a blank record instead.
                r.MsgE("¡Error al buscar el registro!");
                return new CrmGestionVO();
            }
            return r.Value;
        }

        public override void Grabar()
        {
            ResultVO<CrmGestionVO> r = Bl.Grabar(p);
            if (!r.Ok)
            {
                r.MsgE("¡Error al grabar!");
                return;
            }
            // Closes a modal form with OK; on failure the form stays open.
            DialogResult = DialogResult.OK;
        }

        #endregion

        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
    }
}
