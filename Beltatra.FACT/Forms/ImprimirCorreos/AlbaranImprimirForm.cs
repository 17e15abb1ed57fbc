/*
 * Offers three ways to output a delivery note stored on the form: print on paper, view on screen,
 * or print a label. Ini must store the note before any action runs. Each button handler passes the
 * note to a print routine. On success the handler closes the dialog with OK; on failure it shows
 * the error. A one-letter text box lets the user pick an action by typing its letter and pressing
 * Enter.
 */
#region using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

#endregion

namespace Beltatra.FACT.Forms.ImprimirCorreos {
	public class AlbaranImprimirForm : BaseForm {
		#region Constructors

		public AlbaranImprimirForm() : base(DvxFormTipoEn.Simple) {
			InitializeComponent();
		}

		#endregion

		#region Novum

		/// <summary>
		/// Holds the delivery note given to Ini; it is null until Ini runs.
		/// </summary>
		private AlbaranVO p;

		/// <summary>
		/// Focusing the text box on Shown lets the user type a letter at once. All three buttons
		/// have TabStop false, so keyboard use goes through this box.
		/// </summary>
		private void AlbaranImprimirForm_Shown(object sender, EventArgs e) {
			textEdit1.Focus();
		}

		/// <summary>
		/// Must be called before any button is used. Every print action reads the delivery note
		/// stored here.
		/// </summary>
		public void Ini(AlbaranVO _Alb, AlbaraImprimirEn _Modo) {
			p = _Alb;
		}


		private void simpleButtonEtiqueta_Click(object sender, EventArgs e) {
			var r = ImprimirTools.EtiquetaImprimir(p, 0, false);
			if (r.Ok) {
				// Setting DialogResult closes a modally shown dialog, so it closes only on
				// success. On failure the message is shown and the dialog stays open for another
				// try.
				DialogResult = DialogResult.OK;
			}
			else XtraMessageBox.Show(r.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		private void simpleButtonPapel_Click(object sender, EventArgs e) {
			var r = ImprimirBLL.AlbaranImprimir4(p, false, 1);
			if (r.Ok) {
				DialogResult = DialogResult.OK;
			}
			else XtraMessageBox.Show(r.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		private void simpleButtonVer_Click(object sender, EventArgs e) {
			// Same call as the paper button except for the true second argument, which the Ver
			// button uses for the on-screen preview.
			var r = ImprimirBLL.AlbaranImprimir4(p, true, 1);
			if (r.Ok) {
				DialogResult = DialogResult.OK;
			}
			else XtraMessageBox.Show(r.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		#endregion

		private void textEdit1_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) {
				// ToUpper lets lower-case letters work. With MaxLength 1 the text is one character
				// or empty, and anything other than P, V or E does nothing.
				var s = textEdit1.Text.ToUpper();
				// At most one of these checks matches, because s holds a single value. The
				// handlers ignore sender and e, so forwarding the key event's arguments is
				// harmless.
				if (s == "P") simpleButtonPapel_Click(sender, e);
				if (s == "V") simpleButtonVer_Click(sender, e);
				if (s == "E") simpleButtonEtiqueta_Click(sender, e);
			}
		}

		#region Windows Form Designer generated code

		private SimpleButton simpleButtonEtiqueta;
		private SimpleButton simpleButtonPapel;
		private SimpleButton simpleButtonVer;
		private TextEdit textEdit1;
		private LabelControl labelControl1;
		private IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The buttons sit left to right as Papel, Ver, Etiqueta, 76 pixels apart. This matches the
		/// order of the letters in the label.
		/// </summary>
		private void InitializeComponent() {
			simpleButtonEtiqueta = new SimpleButton();
			simpleButtonPapel = new SimpleButton();
			simpleButtonVer = new SimpleButton();
			textEdit1 = new TextEdit();
			labelControl1 = new LabelControl();
			((ISupportInitialize)textEdit1.Properties).BeginInit();
			SuspendLayout();
			// 
			// simpleButtonEtiqueta
			// 
			simpleButtonEtiqueta.Location = new Point(164, 12);
			simpleButtonEtiqueta.Name = "simpleButtonEtiqueta";
			simpleButtonEtiqueta.Size = new Size(70, 70);
			simpleButtonEtiqueta.TabIndex = 0;
			simpleButtonEtiqueta.TabStop = false;
			simpleButtonEtiqueta.Text = "Etiqueta";
			simpleButtonEtiqueta.Click += simpleButtonEtiqueta_Click;
			// 
			// simpleButtonPapel
			// 
			simpleButtonPapel.Location = new Point(12, 12);
			simpleButtonPapel.Name = "simpleButtonPapel";
			simpleButtonPapel.Size = new Size(70, 70);
			simpleButtonPapel.TabIndex = 1;
			simpleButtonPapel.TabStop = false;
			simpleButtonPapel.Text = "Papel";
			simpleButtonPapel.Click += simpleButtonPapel_Click;
			// 
			// simpleButtonVer
			// 
			simpleButtonVer.Location = new Point(88, 12);
			simpleButtonVer.Name = "simpleButtonVer";
			simpleButtonVer.Size = new Size(70, 70);
			simpleButtonVer.TabIndex = 2;
			simpleButtonVer.TabStop = false;
			simpleButtonVer.Text = "Ver";
			simpleButtonVer.Click += simpleButtonVer_Click;
			// 
			// textEdit1
			// 
			textEdit1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			textEdit1.Location = new Point(13, 92);
			textEdit1.Name = "textEdit1";
			textEdit1.Properties.MaxLength = 1;
			textEdit1.Size = new Size(28, 20);
			textEdit1.TabIndex = 3;
			textEdit1.Visible = true;
			textEdit1.KeyDown += textEdit1_KeyDown;
			// 
			// labelControl1
			// 
			labelControl1.Location = new Point(48, 96);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(149, 13);
			labelControl1.TabIndex = 4;
			labelControl1.Text = "P: Papel  V: Ver  E: Etiqueta";
			// 
			// AlbaranImprimirForm
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(249, 122);
			Controls.Add(labelControl1);
			Controls.Add(textEdit1);
			Controls.Add(simpleButtonVer);
			Controls.Add(simpleButtonPapel);
			Controls.Add(simpleButtonEtiqueta);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AlbaranImprimirForm";
			Text = "Imprimir albarán";
			Shown += AlbaranImprimirForm_Shown;
			((ISupportInitialize)textEdit1.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
