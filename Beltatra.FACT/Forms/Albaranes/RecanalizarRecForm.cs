/*
 * Lets the user choose how a list of RecogidaVO is re-routed, then passes those choices to
 * RecogidasBLL.RecanalizarRecogidas. Load fills two route combos from the active routes. The check
 * boxes then enable or reset each other: automatic routing switches off the fixed route and offers
 * an optional default route, and forcing either agency unlocks postal code replacement. The click
 * handler turns the choices into route codes, with 0 meaning no route. It runs the operation
 * between SCWF and SCWC, using a ProgresoVO and the caller's BindingSource.
 */
using System;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using System.Windows.Forms;
using Beltatra.FACT.VO;
using DevExpress.XtraBars;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.FACT.BLL;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class RecanalizarRecForm : BaseForm
    {  
        BindingList<RecogidaVO> Recs;RutasBLL rBll=new RutasBLL();
        BindingSource Bs;
        /// <summary>
        /// Filled in the same order as both combos, so a combo's SelectedIndex is also an index
        /// into this list.
        /// </summary>
        BindingList<RutaVO> Rutas;

        public RecanalizarRecForm(BindingList<RecogidaVO> _Recogidas, BindingSource _bs):base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Recs=_Recogidas;
            Bs=_bs;
        }

        private void RecanalizarForm_Load(object sender, EventArgs e)
        {
            ResultVO<BindingList<RutaVO>> r=rBll.ListadoActivos();

            if (!r.Ok)
            {
                XtraMessageBox.Show(r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // On an error or with no active routes, Rutas stays null and both combos stay empty.
            // Their indices then remain -1, so the click handler never indexes Rutas.
            if (r.Value.Count==0) return;
            Rutas = r.Value;
            foreach (RutaVO ruta in Rutas)
            {
                comboBoxEditRuta1.Properties.Items.Add(string.Format("{0} - {1}",ruta.RutaCodigo,ruta.Nombre));
                comboBoxEditRuta2.Properties.Items.Add(string.Format("{0} - {1}", ruta.RutaCodigo, ruta.Nombre));
            }
            // The fixed route starts on the first entry, while the default route stays empty until
            // its check box is ticked.
            comboBoxEditRuta1.SelectedIndex = 0;
            comboBoxEditRuta2.SelectedIndex = -1;
        }

        private void checkEditRutaAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditRutaAuto.Checked)
            {
                labelControlRuta1.Enabled = false;
                comboBoxEditRuta1.Enabled = false;
                comboBoxEditRuta1.SelectedIndex = -1;
                checkEditRutaAutoDefault.Enabled = true;
                comboBoxEditRuta2.Enabled = false;
                // Unticking both agency boxes also fires checkEditForzar_CheckedChanged, which
                // disables and clears the postal code option.
                checkEditForzarAgenciaDestino.Checked = false;
                checkEditForzarAgenciaOrigen.Checked = false;
            }
            else
            {
                labelControlRuta1.Visible = true;
                comboBoxEditRuta1.Visible=true;
                comboBoxEditRuta1.Enabled = true;
                checkEditRutaAutoDefault.Enabled = false;
                checkEditRutaAutoDefault.Checked = false;
                comboBoxEditRuta2.Enabled = false;
                checkEditForzarAgenciaDestino.Enabled=true;
                checkEditForzarAgenciaOrigen.Enabled = true;
                comboBoxEditRuta1.SelectedIndex = 0;
                comboBoxEditRuta2.SelectedIndex = -1;
            }

        }

        private void checkEditRutaAutoDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditRutaAutoDefault.Checked)
            {
                comboBoxEditRuta2.Enabled = true;
                // Guarded because an empty list has no index 0.
                if (comboBoxEditRuta2.Properties.Items.Count > 0) comboBoxEditRuta2.SelectedIndex = 0;
            }
            else
            {
                comboBoxEditRuta2.Enabled = false;
                comboBoxEditRuta2.Text = "";
            }   
        }

        /// <summary>
        /// Shared by both agency check boxes; postal code replacement is offered only while at
        /// least one of them is ticked.
        /// </summary>
        private void checkEditForzar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditForzarAgenciaDestino.Checked || checkEditForzarAgenciaOrigen.Checked)
            {
                checkEditReemplazarCP.Enabled = true;
            }
            else
            {
                checkEditReemplazarCP.Enabled = false;
                checkEditReemplazarCP.Checked = false;
            }
        }

        private void simpleButtonRecanalizar_Click(object sender, EventArgs e)
        {
            string pr=@"¿Seguro que desea recanalizar los "+Recs.Count.ToString()+@" albaranes?";
            if (XtraMessageBox.Show(pr, "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // This local hides the RutasBLL field of the same name inside this method.
            RecogidasBLL rBll=new RecogidasBLL();
            ProgresoVO prgs = ProgresoVO.ProIni();
            SCWF(prgs, Bs);

            ResultVO r0;
            
            // Example: with automatic and default both ticked and the third entry picked in the
            // second combo, RutaCod1 is 0, RutaCod2 is Rutas[2].RutaCodigo, and the automatic flag
            // passed below is true.
            int RutaCod1 = 0, RutaCod2 = 0;
            if (comboBoxEditRuta1.SelectedIndex > -1) RutaCod1 = Rutas[comboBoxEditRuta1.SelectedIndex].RutaCodigo;
            if (comboBoxEditRuta2.SelectedIndex > -1) RutaCod2 = Rutas[comboBoxEditRuta2.SelectedIndex].RutaCodigo;
            
            // The check boxes override the combos. Automatic routing forces RutaCod1 to 0, and an
            // unticked default forces RutaCod2 to 0 even if a combo still shows a selection.
            if (checkEditRutaAuto.Checked) RutaCod1 = 0;
            if (!checkEditRutaAutoDefault.Checked) RutaCod2=0;

            r0=rBll.RecanalizarRecogidas(Recs,prgs,
                checkEditForzarAgenciaOrigen.Checked,checkEditForzarAgenciaDestino.Checked,RutaCod1, RutaCod2,
                checkEditReemplazarCP.Checked,(RutaCod1==0),true
                );

            SCWC(Bs);
            
        }
    }
}
