/*
 * Dialog with three options: consolidate addresses, plus two options that split the consolidation
 * by service type and by department. Load copies the three saved values from u.s into the check
 * boxes. Both buttons write the values back and call BeltatraApp.SettingsGrabar, so the choices
 * persist even on cancel. Only Aceptar raises AlAceptar. The two split boxes are usable only while
 * consolidation is checked.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Aplicacion;

namespace Beltatra.FACT.Forms.Recogidas
{
    public partial class RecogidasGenerarEnviosPanelForm : BaseForm
    {

        private List<EnumVO> EnLst;
        private List<EstadoPropioEn> Seleccion;

        public RecogidasGenerarEnviosPanelForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Arguments in order: consolidate addresses, split by service type, split by department.
        /// </summary>
        public event Action<Boolean,Boolean,Boolean>AlAceptar;

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            u.s.RecogidasGenerarEnviosConsolidar = checkEditConsolidarDirecciones.Checked;
            u.s.RecogidasGenerarEnviosConsolidarSepararPorServicio = checkEditSepararPorTipoDeServicio.Checked;
            u.s.RecogidasGenerarEnviosConsolidarSepararPorDepartamento = checkEditSepararPorDep.Checked;
            BeltatraApp.SettingsGrabar();
            AlAceptar?.Invoke(checkEditConsolidarDirecciones.Checked, checkEditSepararPorTipoDeServicio.Checked, checkEditSepararPorDep.Checked);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void RecogidasGenerarEnviosPanelForm_Load(object sender, EventArgs e)
        {
            // This box is set first because turning it on raises CheckedChanged, which enables the
            // two dependent boxes before their saved values are applied.
            checkEditConsolidarDirecciones.Checked = u.s.RecogidasGenerarEnviosConsolidar;
            checkEditSepararPorTipoDeServicio.Checked = u.s.RecogidasGenerarEnviosConsolidarSepararPorServicio;
            checkEditSepararPorDep.Checked = u.s.RecogidasGenerarEnviosConsolidarSepararPorDepartamento;
        }

        private void checkEditConsolidarDirecciones_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditConsolidarDirecciones.Checked)
            {
                checkEditSepararPorTipoDeServicio.Enabled = true;
                checkEditSepararPorDep.Enabled = true;
            }
            else
            {
                checkEditSepararPorTipoDeServicio.Enabled = false;
                // Clearing the dependent boxes whenever consolidation is off means a split option
                // is never saved or reported as on without consolidation.
                checkEditSepararPorTipoDeServicio.Checked = false;
                checkEditSepararPorDep.Enabled = false;
                checkEditSepararPorDep.Checked = false;
            }
        }

        /// <summary>
        /// Cancel also saves the current check states but, unlike Aceptar, does not raise
        /// AlAceptar.
        /// </summary>
        private void simpleButtonCancelar_Click(object sender, EventArgs e)
        {
            u.s.RecogidasGenerarEnviosConsolidar = checkEditConsolidarDirecciones.Checked;
            u.s.RecogidasGenerarEnviosConsolidarSepararPorServicio = checkEditSepararPorTipoDeServicio.Checked;
            u.s.RecogidasGenerarEnviosConsolidarSepararPorDepartamento = checkEditSepararPorDep.Checked;
            BeltatraApp.SettingsGrabar();
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }

    /// <summary>
    /// Adds no members; it only binds GridToolsBase to EstadoVO.
    /// </summary>
    class EstadosRecogidaGridTools : Telmedor.Controles.GridToolsBase<EstadoVO>
    {
    }
}
