/*
 * Dialog that collects a fill value and its options into a RellenarVO handed in through Ini, and
 * shows a live summary sentence of the choice. Load and each change handler call Resumen, which
 * copies the text and check states into that object and rebuilds the summary label; the radio
 * buttons write AlFinal directly. Ini must run before the form is shown. Aceptar closes the dialog
 * with OK so the caller can read the object.
 */
using System;
using Telmedor.Tools;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;


namespace Beltatra.FACT.Forms.ImportarExportar
{
  /// <summary>
  /// Formulario para introducir los datos
  /// </summary>
  public class RellenarForm: BaseForm  {
    /// <summary>
    /// The form writes the user's choices straight into this object and keeps no separate copy of
    /// them.
    /// </summary>
    private RellenarVO Re; 
    private DevExpress.XtraEditors.SimpleButton buttonAceptar;
    public DevExpress.XtraEditors.LabelControl labelCampo;
    public DevExpress.XtraEditors.CheckEdit checkBoxCombinar;
    private System.Windows.Forms.RadioButton radioButtonDonde1;
    private System.Windows.Forms.RadioButton radioButtonDonde2;
    public DevExpress.XtraEditors.CheckEdit checkBoxTodaLaColumna;
    public DevExpress.XtraEditors.LabelControl labelResumen;
    protected DevExpress.XtraEditors.TextEdit textBoxInformacion;
    public DevExpress.XtraEditors.LabelControl label1;
    public DevExpress.XtraEditors.LabelControl label2;

      private System.ComponentModel.IContainer components = null;

    public RellenarForm(): base(DvxFormTipoEn.Nada)
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Must be called before the form is shown, because Load and every change handler write into Re
    /// without a null check.
    /// </summary>
    public void Ini(RellenarVO _Re)
    {
      Re=_Re;
    }

    private void RellenarForm_Load(object sender,System.EventArgs e)
    {
      // Focus goes to the text box first, and Resumen then fills the summary so it never shows the
      // designer placeholder text.
      textBoxInformacion.Focus();
      Resumen();
    }

    private void buttonAceptar_Click(object sender,System.EventArgs e)
    {
      // Setting DialogResult closes the modal dialog, and the caller then reads the values from
      // Re.
      this.DialogResult=System.Windows.Forms.DialogResult.OK;
    }

    private void radioButtonDonde2_CheckedChanged(object sender,System.EventArgs e)
    {
      Re.AlFinal=true;
      Resumen();
    }

    private void radioButtonDonde1_CheckedChanged(object sender,System.EventArgs e)
    {
      Re.AlFinal=false;
      Resumen();
    }

    private void textBoxInformacion_Leave(object sender,System.EventArgs e)
    {
      // Upper-cases and cleans the text before Resumen, so Re.Valor gets the normalized text
      // rather than what was typed.
      textBoxInformacion.Text=Beltatra.Commons.Tools.Util.LimpiarNivel0(textBoxInformacion.Text.ToUpper());
      // Re.Valor only gets the cleaned text once focus leaves the box, so an edit still in
      // progress is not normalized yet.
      Resumen();
    }

    private void textBoxInformacion_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
    {
    }

    private void checkBoxCombinar_CheckedChanged(object sender,System.EventArgs e)
    {
      Resumen();
    }

    private void checkBoxTodaLaColumna_CheckedChanged(object sender,System.EventArgs e)
    {
      Resumen();
    }

    /// <summary>
    /// This is the only place Valor, TodaLaColuma and Combinar are copied into Re, so Re matches
    /// the dialog only as of the last call.
    /// </summary>
    private void Resumen()
    {
      Re.Valor=textBoxInformacion.Text;
      Re.TodaLaColuma=checkBoxTodaLaColumna.Checked;
      Re.Combinar    =checkBoxCombinar.Checked;

      // These defaults cover the unchecked and "not at end" cases; the ifs below only switch to
      // the other wording.
      string combinarTxt="NO combinar";
      string columnaTxt;
      string donde="al principio";

      if (Re.Combinar) combinarTxt="Combinar";
      if (Re.AlFinal)  donde="al final";
      if (Re.TodaLaColuma) columnaTxt="Incluir a toda la columna";
      else                 columnaTxt="Incluir a la celda";

      checkBoxTodaLaColumna.Text=columnaTxt;
      // Without combining there is no start or end, so the position is dropped, e.g. "Insertar el
      // valor 'ABC' NO combinar  la celda Incluir a la celda.", with a double space.
      if (!checkBoxCombinar.Checked) donde="";

      // With "ABC", Combinar checked, AlFinal true and whole column checked, this gives "Insertar
      // el valor 'ABC' Combinar al final la celda Incluir a toda la columna.".
      labelResumen.Text=String.Format("Insertar el valor '{0}' {1} {2} la celda {3}.",
                          textBoxInformacion.Text,combinarTxt,donde,columnaTxt);
    }

    private void RellenarForm_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
    {
      // Enter moves focus to the next control instead of acting on the current one.
      if (e.KeyChar=='\r')  //Con RETURN se pasa al siguiente control
      {
        // SendKeys sends a Tab keystroke to the active control.
        System.Windows.Forms.SendKeys.Send("{TAB}");
      }
    }

    private void RellenarForm_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e)
    {
      // Every key that reaches this handler recopies the controls into Re and refreshes the
      // summary.
      Resumen();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// Checked and EditValue are set before their change handlers are attached, so no handler runs
    /// here while Re is still null. Both check boxes and "al final" start selected, and the text is
    /// capped at 70 characters.
    /// </summary>
    private void InitializeComponent()
    {
      this.buttonAceptar = new DevExpress.XtraEditors.SimpleButton();
      this.labelCampo = new DevExpress.XtraEditors.LabelControl();
      this.textBoxInformacion = new DevExpress.XtraEditors.TextEdit();
      this.checkBoxCombinar = new DevExpress.XtraEditors.CheckEdit();
      this.radioButtonDonde1 = new System.Windows.Forms.RadioButton();
      this.radioButtonDonde2 = new System.Windows.Forms.RadioButton();
      this.checkBoxTodaLaColumna = new DevExpress.XtraEditors.CheckEdit();
      this.labelResumen = new DevExpress.XtraEditors.LabelControl();
      this.label1 = new DevExpress.XtraEditors.LabelControl();
      this.label2 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxInformacion.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxCombinar.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxTodaLaColumna.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonAceptar
      // 
      this.buttonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonAceptar.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
      this.buttonAceptar.Location = new System.Drawing.Point(394, 99);
      this.buttonAceptar.Name = "buttonAceptar";
      this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
      this.buttonAceptar.TabIndex = 1;
      this.buttonAceptar.Text = "Aceptar";
      this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
      // 
      // labelCampo
      // 
      this.labelCampo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelCampo.Location = new System.Drawing.Point(70, 13);
      this.labelCampo.Name = "labelCampo";
      this.labelCampo.Size = new System.Drawing.Size(50, 13);
      this.labelCampo.TabIndex = 1;
      this.labelCampo.Text = "<campo>";
      // 
      // textBoxInformacion
      // 
      this.textBoxInformacion.Location = new System.Drawing.Point(12, 36);
      this.textBoxInformacion.Name = "textBoxInformacion";
      this.textBoxInformacion.Properties.MaxLength = 70;
      this.textBoxInformacion.Size = new System.Drawing.Size(457, 20);
      this.textBoxInformacion.TabIndex = 0;
      this.textBoxInformacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInformacion_KeyPress);
      this.textBoxInformacion.Leave += new System.EventHandler(this.textBoxInformacion_Leave);
      // 
      // checkBoxCombinar
      // 
      this.checkBoxCombinar.EditValue = true;
      this.checkBoxCombinar.Location = new System.Drawing.Point(12, 68);
      this.checkBoxCombinar.Name = "checkBoxCombinar";
      this.checkBoxCombinar.Properties.Caption = "Combinar";
      this.checkBoxCombinar.Size = new System.Drawing.Size(70, 19);
      this.checkBoxCombinar.TabIndex = 3;
      this.checkBoxCombinar.CheckedChanged += new System.EventHandler(this.checkBoxCombinar_CheckedChanged);
      // 
      // radioButtonDonde1
      // 
      this.radioButtonDonde1.AutoSize = true;
      this.radioButtonDonde1.Location = new System.Drawing.Point(90, 68);
      this.radioButtonDonde1.Name = "radioButtonDonde1";
      this.radioButtonDonde1.Size = new System.Drawing.Size(76, 17);
      this.radioButtonDonde1.TabIndex = 5;
      this.radioButtonDonde1.Text = "al principio";
      this.radioButtonDonde1.CheckedChanged += new System.EventHandler(this.radioButtonDonde1_CheckedChanged);
      // 
      // radioButtonDonde2
      // 
      this.radioButtonDonde2.AutoSize = true;
      this.radioButtonDonde2.Checked = true;
      this.radioButtonDonde2.Location = new System.Drawing.Point(172, 68);
      this.radioButtonDonde2.Name = "radioButtonDonde2";
      this.radioButtonDonde2.Size = new System.Drawing.Size(59, 17);
      this.radioButtonDonde2.TabIndex = 6;
      this.radioButtonDonde2.TabStop = true;
      this.radioButtonDonde2.Text = "al final";
      this.radioButtonDonde2.CheckedChanged += new System.EventHandler(this.radioButtonDonde2_CheckedChanged);
      // 
      // checkBoxTodaLaColumna
      // 
      this.checkBoxTodaLaColumna.EditValue = true;
      this.checkBoxTodaLaColumna.Location = new System.Drawing.Point(258, 69);
      this.checkBoxTodaLaColumna.Name = "checkBoxTodaLaColumna";
      this.checkBoxTodaLaColumna.Properties.Caption = "Incluir a toda la columna";
      this.checkBoxTodaLaColumna.Size = new System.Drawing.Size(118, 19);
      this.checkBoxTodaLaColumna.TabIndex = 7;
      this.checkBoxTodaLaColumna.CheckedChanged += new System.EventHandler(this.checkBoxTodaLaColumna_CheckedChanged);
      // 
      // labelResumen
      // 
      this.labelResumen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
      this.labelResumen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelResumen.Location = new System.Drawing.Point(62, 104);
      this.labelResumen.Name = "labelResumen";
      this.labelResumen.Size = new System.Drawing.Size(64, 13);
      this.labelResumen.TabIndex = 8;
      this.labelResumen.Text = "No letters.";
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
      this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(9, 104);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(48, 13);
      this.label1.TabIndex = 9;
      this.label1.Text = "Resumen";
      // 
      // label2
      // 
      this.label2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(13, 13);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(44, 13);
      this.label2.TabIndex = 18;
      this.label2.Text = "Insertar \'";
      // 
      // RellenarForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(481, 134);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.labelResumen);
      this.Controls.Add(this.checkBoxTodaLaColumna);
      this.Controls.Add(this.radioButtonDonde2);
      this.Controls.Add(this.radioButtonDonde1);
      this.Controls.Add(this.checkBoxCombinar);
      this.Controls.Add(this.textBoxInformacion);
      this.Controls.Add(this.labelCampo);
      this.Controls.Add(this.buttonAceptar);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "RellenarForm";
      this.Text = "Rellenar por celdas.";
      this.Load += new System.EventHandler(this.RellenarForm_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RellenarForm_KeyDown);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RellenarForm_KeyPress);
      ((System.ComponentModel.ISupportInitialize)(this.textBoxInformacion.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxCombinar.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxTodaLaColumna.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
