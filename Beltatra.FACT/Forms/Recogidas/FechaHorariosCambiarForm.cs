/*
 * Shows a fixed-size dialog where the user picks a pickup date and two time windows, then hands
 * them to a subscriber. On load, the designer's placeholder values are replaced. The date is set
 * to today and limited to the next 15 days, and the windows default to 09:00–14:00 and
 * 16:00–18:00. Clicking the button copies the five editor values into a new RecogidaVO. It then
 * raises AlCambiar with that object, sets DialogResult to OK and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Recogidas
{
	public class FechaHorariosCambiarForm : BaseForm
	{
		private TimeEdit timeEditHoraMaxima2;

		private TimeEdit timeEditHoraMaxima;

		private TimeEdit timeEditHoraMinima2;

		private TimeEdit timeEditHoraMinima;

		private DateEdit dateEditFechaRecogida;

		private LabelControl lblCntrlFechaEnvio;

		private LabelControl lblCntrlHoraMaxima;

		private LabelControl lblCntrlHoraMaxima2;

		private LabelControl lblCntrlHoraMinima;

		private LabelControl lblCntrlHoraMinima2;

		private SimpleButton simpleButtonCambiar;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Raised once per button click with a fresh RecogidaVO. With no subscriber the values are
		/// dropped, yet the dialog still closes with OK.
		/// </summary>
		public event Action<RecogidaVO> AlCambiar;

		public FechaHorariosCambiarForm()
			: base(DvxFormTipoEn.Complejo)
		{
			InitializeComponent();
		}

		private void FechaHorariosCambiarForm_Load(object sender, EventArgs e)
		{
			DateTime now = DateTime.Now;
			dateEditFechaRecogida.EditValue = now;
			// The calendar allows dates from now until 15 days later, for example 1st through 16th
			// when opened on the 1st.
			dateEditFechaRecogida.Properties.MinValue = now;
			dateEditFechaRecogida.Properties.MaxValue = now.AddDays(15.0);
			// Each default hour is built on today's date, because only the Time part is read back
			// later.
			timeEditHoraMinima.EditValue = new DateTime(now.Year, now.Month, now.Day, 9, 0, 0);
			timeEditHoraMaxima.EditValue = new DateTime(now.Year, now.Month, now.Day, 14, 0, 0);
			timeEditHoraMinima2.EditValue = new DateTime(now.Year, now.Month, now.Day, 16, 0, 0);
			timeEditHoraMaxima2.EditValue = new DateTime(now.Year, now.Month, now.Day, 18, 0, 0);
		}

		private void simpleButtonCambiar_Click(object sender, EventArgs e)
		{
			// FechaRecogida takes the full DateTime from the date editor, while each hour field
			// takes only the editor's Time value.
			RecogidaVO obj = new RecogidaVO
			{
				FechaRecogida = dateEditFechaRecogida.DateTime,
				HoraMinima = timeEditHoraMinima.Time,
				HoraMaxima = timeEditHoraMaxima.Time,
				HoraMinima2 = timeEditHoraMinima2.Time,
				HoraMaxima2 = timeEditHoraMaxima2.Time
			};
			this.AlCambiar?.Invoke(obj);
			// Setting DialogResult before Close lets a ShowDialog caller see OK.
			base.DialogResult = DialogResult.OK;
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.timeEditHoraMaxima2 = new DevExpress.XtraEditors.TimeEdit();
			this.timeEditHoraMaxima = new DevExpress.XtraEditors.TimeEdit();
			this.timeEditHoraMinima2 = new DevExpress.XtraEditors.TimeEdit();
			this.timeEditHoraMinima = new DevExpress.XtraEditors.TimeEdit();
			this.dateEditFechaRecogida = new DevExpress.XtraEditors.DateEdit();
			this.lblCntrlFechaEnvio = new DevExpress.XtraEditors.LabelControl();
			this.lblCntrlHoraMaxima = new DevExpress.XtraEditors.LabelControl();
			this.lblCntrlHoraMaxima2 = new DevExpress.XtraEditors.LabelControl();
			this.lblCntrlHoraMinima = new DevExpress.XtraEditors.LabelControl();
			this.lblCntrlHoraMinima2 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonCambiar = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)this.timeEditHoraMaxima2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.timeEditHoraMaxima.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.timeEditHoraMinima2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.timeEditHoraMinima.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateEditFechaRecogida.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateEditFechaRecogida.Properties).BeginInit();
			base.SuspendLayout();
			this.timeEditHoraMaxima2.EditValue = new System.DateTime(2018, 9, 21, 0, 0, 0, 0);
			this.timeEditHoraMaxima2.Location = new System.Drawing.Point(260, 79);
			this.timeEditHoraMaxima2.Name = "timeEditHoraMaxima2";
			this.timeEditHoraMaxima2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.timeEditHoraMaxima2.Properties.Mask.EditMask = "t";
			this.timeEditHoraMaxima2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.timeEditHoraMaxima2.Size = new System.Drawing.Size(75, 20);
			this.timeEditHoraMaxima2.TabIndex = 4;
			this.timeEditHoraMaxima.EditValue = new System.DateTime(2018, 9, 21, 0, 0, 0, 0);
			this.timeEditHoraMaxima.Location = new System.Drawing.Point(100, 79);
			this.timeEditHoraMaxima.Name = "timeEditHoraMaxima";
			this.timeEditHoraMaxima.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.timeEditHoraMaxima.Properties.Mask.EditMask = "t";
			this.timeEditHoraMaxima.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.timeEditHoraMaxima.Size = new System.Drawing.Size(75, 20);
			this.timeEditHoraMaxima.TabIndex = 2;
			this.timeEditHoraMinima2.EditValue = new System.DateTime(2018, 9, 21, 0, 0, 0, 0);
			this.timeEditHoraMinima2.Location = new System.Drawing.Point(260, 57);
			this.timeEditHoraMinima2.Name = "timeEditHoraMinima2";
			this.timeEditHoraMinima2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.timeEditHoraMinima2.Properties.Mask.EditMask = "t";
			this.timeEditHoraMinima2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.timeEditHoraMinima2.Size = new System.Drawing.Size(75, 20);
			this.timeEditHoraMinima2.TabIndex = 3;
			this.timeEditHoraMinima.EditValue = new System.DateTime(2018, 9, 21, 0, 0, 0, 0);
			this.timeEditHoraMinima.Location = new System.Drawing.Point(100, 57);
			this.timeEditHoraMinima.Name = "timeEditHoraMinima";
			this.timeEditHoraMinima.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.timeEditHoraMinima.Properties.Mask.EditMask = "t";
			this.timeEditHoraMinima.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.timeEditHoraMinima.Size = new System.Drawing.Size(75, 20);
			this.timeEditHoraMinima.TabIndex = 1;
			this.dateEditFechaRecogida.EditValue = null;
			this.dateEditFechaRecogida.Location = new System.Drawing.Point(100, 36);
			this.dateEditFechaRecogida.Name = "dateEditFechaRecogida";
			this.dateEditFechaRecogida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateEditFechaRecogida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateEditFechaRecogida.Properties.DisplayFormat.FormatString = "d";
			this.dateEditFechaRecogida.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEditFechaRecogida.Properties.EditFormat.FormatString = "d";
			this.dateEditFechaRecogida.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEditFechaRecogida.Properties.Mask.EditMask = "d";
			this.dateEditFechaRecogida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dateEditFechaRecogida.Size = new System.Drawing.Size(75, 20);
			this.dateEditFechaRecogida.TabIndex = 0;
			this.lblCntrlFechaEnvio.Location = new System.Drawing.Point(20, 40);
			this.lblCntrlFechaEnvio.Name = "lblCntrlFechaEnvio";
			this.lblCntrlFechaEnvio.Size = new System.Drawing.Size(76, 13);
			this.lblCntrlFechaEnvio.TabIndex = 113;
			this.lblCntrlFechaEnvio.Text = "Fecha Recogida:";
			this.lblCntrlHoraMaxima.Location = new System.Drawing.Point(25, 83);
			this.lblCntrlHoraMaxima.Name = "lblCntrlHoraMaxima";
			this.lblCntrlHoraMaxima.Size = new System.Drawing.Size(71, 13);
			this.lblCntrlHoraMaxima.TabIndex = 114;
			this.lblCntrlHoraMaxima.Text = "1ª Hora Máxima:";
			this.lblCntrlHoraMaxima2.Location = new System.Drawing.Point(188, 83);
			this.lblCntrlHoraMaxima2.Name = "lblCntrlHoraMaxima2";
			this.lblCntrlHoraMaxima2.Size = new System.Drawing.Size(68, 13);
			this.lblCntrlHoraMaxima2.TabIndex = 115;
			this.lblCntrlHoraMaxima2.Text = "2ª Hora Máxima:";
			this.lblCntrlHoraMinima.Location = new System.Drawing.Point(29, 61);
			this.lblCntrlHoraMinima.Name = "lblCntrlHoraMinima";
			this.lblCntrlHoraMinima.Size = new System.Drawing.Size(67, 13);
			this.lblCntrlHoraMinima.TabIndex = 116;
			this.lblCntrlHoraMinima.Text = "1ª Hora Mínima:";
			this.lblCntrlHoraMinima2.Location = new System.Drawing.Point(189, 61);
			this.lblCntrlHoraMinima2.Name = "lblCntrlHoraMinima2";
			this.lblCntrlHoraMinima2.Size = new System.Drawing.Size(67, 13);
			this.lblCntrlHoraMinima2.TabIndex = 117;
			this.lblCntrlHoraMinima2.Text = "2ª Hora Mínima:";
			this.simpleButtonCambiar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.simpleButtonCambiar.Image = Resources.Seleccionar16;
			this.simpleButtonCambiar.Location = new System.Drawing.Point(260, 125);
			this.simpleButtonCambiar.Name = "simpleButtonCambiar";
			this.simpleButtonCambiar.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonCambiar.TabIndex = 5;
			this.simpleButtonCambiar.Text = "Cambiar";
			this.simpleButtonCambiar.Click += new System.EventHandler(simpleButtonCambiar_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(347, 160);
			base.Controls.Add(this.simpleButtonCambiar);
			base.Controls.Add(this.timeEditHoraMaxima2);
			base.Controls.Add(this.timeEditHoraMaxima);
			base.Controls.Add(this.timeEditHoraMinima2);
			base.Controls.Add(this.timeEditHoraMinima);
			base.Controls.Add(this.dateEditFechaRecogida);
			base.Controls.Add(this.lblCntrlFechaEnvio);
			base.Controls.Add(this.lblCntrlHoraMaxima);
			base.Controls.Add(this.lblCntrlHoraMaxima2);
			base.Controls.Add(this.lblCntrlHoraMinima);
			base.Controls.Add(this.lblCntrlHoraMinima2);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FechaHorariosCambiarForm";
			this.Text = "Cambiar Horarios";
			base.Load += new System.EventHandler(FechaHorariosCambiarForm_Load);
			((System.ComponentModel.ISupportInitialize)this.timeEditHoraMaxima2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.timeEditHoraMaxima.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.timeEditHoraMinima2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.timeEditHoraMinima.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEditFechaRecogida.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEditFechaRecogida.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
