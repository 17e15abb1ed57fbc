/*
 * A dialog that turns the albaranes handed in by the caller into a deferred-readings text file.
 * The user picks a date, a time and a control point. Generar passes them with the list to
 * AlbaranesBLL.GenerarLecturasDiferidas, which returns the lines, and then the user chooses where
 * the lines are saved. When the caller supplies a BindingSource, it shows the run's progress
 * messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Genera el fichero de lecturas diferidas de los albaranes seleccionados: una línea por bulto
    /// con el punto de control y la hora de lectura.
    /// </summary>
    public partial class LecturasDiferidasForm : BaseForm
    {
        private BindingList<AlbaranVO> Albaranes;
        private BindingSource BsInfo;

        public LecturasDiferidasForm(BindingList<AlbaranVO> _Albaranes, BindingSource _BsInfo) : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Albaranes_Consultas;
            Albaranes = _Albaranes;
            BsInfo = _BsInfo;
        }

        private void LecturasDiferidasForm_Load(object sender, EventArgs e)
        {
            dateEditFecha.DateTime = DateTime.Today;
            timeEditHora.Time = DateTime.Now;
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            ProgresoVO _p = u.c.ProIni();
            // The messages of the run are shown in the info list of the calling form.
            if (BsInfo != null) BsInfo.DataSource = _p.Listado;
            // Only the date part of the date editor and only the time-of-day part of the time
            // editor are sent, so each editor supplies half of the reading moment. The control
            // point goes as typed, limited to six characters by its editor.
            ResultVO<List<string>> _r = new AlbaranesBLL().GenerarLecturasDiferidas(Albaranes, _p, dateEditFecha.DateTime.Date, timeEditHora.Time.TimeOfDay, textEditPuntoDeControl.Text);
            if (!_r.Ok)
            {
                // On failure the error is shown and the dialog stays open for another try.
                _r.MsgE();
                return;
            }

            using (var _Dlg = new SaveFileDialog())
            {
                _Dlg.Filter = "txt|*.txt";
                // The default name carries a yyyyMMddHHmmss stamp of the current moment, so
                // repeated runs get different suggested names.
                _Dlg.FileName = "LecturasDiferidas_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
                // Cancelling the save discards the generated lines and keeps the dialog open.
                // Pressing Generar again calls the BLL again.
                if (_Dlg.ShowDialog(this) != DialogResult.OK) return;
                File.WriteAllLines(_Dlg.FileName, _r.Value);
            }
            // The dialog closes with OK only after the file has been written.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
