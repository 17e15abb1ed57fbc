/*
 * Lets the user recanalize a list of albaranes supplied by the caller. On load it fills two route
 * combos from the active routes. The check handlers keep the route, fallback-route and
 * forced-agency options consistent with each other. The button turns the choices into two route
 * codes and several flags, then passes them with the albaranes to
 * AlbaranesBLL.RecanalizarAlbaranes, bracketed by SCWF and SCWC on the binding source.
 */
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;
using System;
using Beltatra.FACT.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.DAL;
using Beltatra.FACT.BLL;
using Telmedor.VO;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.Commons.Data;
using Beltatra.Commons.Convertidores;
using System.ComponentModel;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class RecanalizarForm : DvxBase.BaseForm
    {
        /// <summary>
        /// Albaranes to recanalize, supplied by the caller; the whole list is passed on, and its
        /// count appears in the confirmation message.
        /// </summary>
        private BindingList<AlbaranVO> Albs;
        /// <summary>
        /// Binding source handed in by the caller; it is given to SCWF before the recanalization
        /// and to SCWC after it.
        /// </summary>
        private System.Windows.Forms.BindingSource Bs;
        /// <summary>
        /// Active routes in the same order as the items of both combos, so a combo's SelectedIndex
        /// is used directly as an index into this list; it stays null if loading fails or returns
        /// no routes.
        /// </summary>
        private BindingList<RutaVO> Rutas;
        RutasBLL rBll = new RutasBLL();

        public RecanalizarForm(BindingList<AlbaranVO> _albaranes, System.Windows.Forms.BindingSource _bs)
        : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();

            Albs =_albaranes;
            Bs = _bs;
        }

        private void RecanalizarForm_Load(object sender, EventArgs e)
        {
            ResultVO<BindingList<RutaVO>> r;
            r = rBll.ListadoActivos();
            // On failure the error is shown and both combos stay empty.
            if (!r.Ok) { DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, "Error recuperando datos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand); return; }

            if (r.Value.Count == 0) return;
            Rutas = r.Value;
            foreach (RutaVO ru in Rutas)
            {
                // Both combos get identical "code name" entries in Rutas order; keep that order,
                // because the click handler maps indices back through Rutas.
                comboBoxEditRuta1.Properties.Items.Add(string.Format("{0} {1}",ru.RutaCodigo, ru.Nombre));
                comboBoxEditRuta2.Properties.Items.Add(string.Format("{0} {1}", ru.RutaCodigo, ru.Nombre));
            }
            // The manual route defaults to the first active route, while the fallback combo starts
            // with nothing selected.
            comboBoxEditRuta1.SelectedIndex = 0;
            comboBoxEditRuta2.SelectedIndex = -1;
        }

        /// <summary>
        /// Switches between a manual route and automatic calculation. Checking clears the manual
        /// selection, enables the fallback-route option and unchecks both forced-agency boxes,
        /// which through checkEditForzar_CheckedChanged also disables and unchecks
        /// checkEditReemplazarCP. Unchecking restores the manual combo at index 0 and unchecks the
        /// fallback option, whose own handler then disables and empties comboBoxEditRuta2.
        /// </summary>
        private void checkEditRutaAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditRutaAuto.Checked)
            {
                this.labelControlRuta1.Enabled = false;
                this.comboBoxEditRuta1.Enabled = false;
                this.comboBoxEditRuta1.SelectedIndex = -1;
                this.checkEditRutaAutoDefault.Enabled = true;
                this.comboBoxEditRuta2.Enabled = false;

                this.checkEditForzarAgenciaDestino.Checked = false;
                this.checkEditForzarAgenciaOrigen.Checked = false;
            }
            else
            {
                this.labelControlRuta1.Visible = true;
                this.comboBoxEditRuta1.Visible = true;
                this.comboBoxEditRuta1.Enabled = true;
                this.checkEditRutaAutoDefault.Enabled = false;
                this.checkEditRutaAutoDefault.Checked = false;
                this.comboBoxEditRuta2.Enabled = false;

                this.checkEditForzarAgenciaDestino.Enabled = true;
                this.checkEditForzarAgenciaOrigen.Enabled = true;

                this.comboBoxEditRuta1.SelectedIndex = 0;
                this.comboBoxEditRuta2.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// The fallback combo is editable only while this box is checked. Checking selects the
        /// first route when there is one, and unchecking blanks the text; the click handler ignores
        /// the combo unless this box is checked.
        /// </summary>
        private void checkEditRutaAutoDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditRutaAutoDefault.Checked)
            {
                this.comboBoxEditRuta2.Enabled = true;
                if (this.comboBoxEditRuta2.Properties.Items.Count > 0) this.comboBoxEditRuta2.SelectedIndex = 0;
            }
            else
            {
                this.comboBoxEditRuta2.Enabled = false;
                this.comboBoxEditRuta2.Text = "";
            }
        }

        /// <summary>
        /// Shared by both forced-agency boxes: the replace-CP option is available while at least
        /// one of them is checked and is unchecked when neither is, so it never reaches
        /// RecanalizarAlbaranes as true without a forced agency.
        /// </summary>
        private void checkEditForzar_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditForzarAgenciaDestino.Checked || this.checkEditForzarAgenciaOrigen.Checked)
            {
                this.checkEditReemplazarCP.Enabled = true;
            }
            else
            {
                this.checkEditReemplazarCP.Enabled = false;
                this.checkEditReemplazarCP.Checked = false;
            }
        }

        private void simpleButtonRecanalizar_Click(object sender, EventArgs e)
        {
            // Nothing is done unless the user answers Yes.
            String s = "¿Confirma que desea recanalizar los " + Albs.Count.ToString() + " albaranes?";
            if (DevExpress.XtraEditors.XtraMessageBox.Show(s, "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;

            AlbaranesBLL oBll = new AlbaranesBLL();
            // SCWF is called before the call and SCWC after it, with the same binding source.
            ProgresoVO oPro = u.c.ProIni();
            SCWF(oPro, Bs);
            int idRuta1 = 0;
            int idRuta2 = 0;
            // Example: with automatic mode on and the fallback checked with the third item
            // selected, idRuta1 = 0 and idRuta2 = Rutas[2].RutaCodigo. In manual mode with the
            // first item selected, idRuta1 = Rutas[0].RutaCodigo and idRuta2 = 0. A value of 0
            // stands for no selection.
            if (comboBoxEditRuta1.SelectedIndex > -1) idRuta1 = Rutas[comboBoxEditRuta1.SelectedIndex].RutaCodigo;
            if (comboBoxEditRuta2.SelectedIndex > -1) idRuta2 = Rutas[comboBoxEditRuta2.SelectedIndex].RutaCodigo;
            // The checkboxes override whatever the combos still show.
            if (checkEditRutaAuto.Checked) idRuta1 = 0;
            if (!checkEditRutaAutoDefault.Checked) idRuta2 = 0; 
            // idRuta1 == 0 is true exactly when no manual route is in effect, either because
            // automatic mode is on or because nothing was selected.
            ResultVO r = oBll.RecanalizarAlbaranes(Albs, oPro, checkEditForzarAgenciaOrigen.Checked, checkEditForzarAgenciaDestino.Checked, idRuta1, idRuta2, checkEditReemplazarCP.Checked, idRuta1==0, true, false, false);

            // Called before the result check, so it also runs when recanalization fails; on
            // success nothing further is shown.
            SCWC(Bs);
            if (!r.Ok) { DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, "Error recanalizando albaranes", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand); return; }
         }
    }
}
