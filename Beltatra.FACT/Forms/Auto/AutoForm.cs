/*
 * Loads one automatic-task record, shows it in a property grid for editing and saves it. Ini must
 * run before the form is used, because it creates the business object and the record that Grabar
 * needs. The grid edits the record directly, and Grabar saves that same object.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Auto
{
    /// <summary>
    /// Ficha de una tarea automática; Id 0 da una nueva.
    /// </summary>
    public partial class AutoForm : BaseForm
    {
        #region VARIABLES (Privadas)

        private AutosBLL Bl;
        /// <summary>
        /// Bound to the grid in Ini, so edits made there land in this object.
        /// </summary>
        private AutoVO p;

        #endregion

        public AutoForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        #region INICIO

        public void Ini(long _Id)
        {
            Bl = new AutosBLL();
            p = Buscar(_Id);
            propertyGridDatos.SelectedObject = p;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Reads the record by Id; an Id below 1 gives a new record.
        /// </summary>
        private AutoVO Buscar(long _Id)
        {
            // For example, Id 0 or -5 skip the lookup.
            if (_Id < 1) return new AutoVO();
            ResultVO<AutoVO> r = Bl.BuscarPorId(_Id);
            if (!r.Ok || r.Value == null)
            {
                r.MsgE("¡Error al buscar el registro!");
                // After a failed lookup, the user is shown the error and then edits a blank
                // record.
                return new AutoVO();
            }
            return r.Value;
        }

        public override void Grabar()
        {
            ResultVO<AutoVO> r = Bl.Grabar(p);
            if (!r.Ok)
            {
                r.MsgE("¡Error al grabar!");
                return;
            }
            // Only a successful save closes a modal dialog with OK; on failure the form stays open
            // so the user can retry.
            DialogResult = DialogResult.OK;
        }

        #endregion

        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
    }
}
