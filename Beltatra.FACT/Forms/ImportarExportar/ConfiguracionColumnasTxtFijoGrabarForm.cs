/*
 * Lets the user name a fixed-width text column configuration with a code and a description, then
 * saves it. The caller must call Ini with the configuration first, because Ini creates the
 * business object that Grabar uses. Grabar writes the trimmed texts into that same object and
 * checks for an existing record with the same code and Transito. If the user confirms an
 * overwrite, it takes that record's Id before saving. It reports every save attempt through
 * AlGrabar, and it closes the dialog only when the save succeeds.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Graba con código y descripción la configuración de columnas de una importación de texto de ancho fijo.
    /// </summary>
    public class ConfiguracionColumnasTxtFijoGrabarForm : BaseForm
    {
        #region Atributos y Constructor/es

        /// <summary>
        /// Held by reference: Grabar changes the caller's object in place, including its Id when an
        /// overwrite is confirmed.
        /// </summary>
        private AlbaranColumnasTxtFijoConfiguracionVO Cnf;
        /// <summary>
        /// Stays null until Ini runs, so Grabar cannot work before Ini.
        /// </summary>
        private AlbaranColumnasTxtFijoConfiguracionesBLL Bll;

        /// <summary>
        /// Código, descripción y resultado de la grabación.
        /// </summary>
        public event Action<string, string, ResultVO> AlGrabar;

        public ConfiguracionColumnasTxtFijoGrabarForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Fills the text boxes from the configuration, so a configuration that was saved before
        /// opens with its current code and description.
        /// </summary>
        public void Ini(AlbaranColumnasTxtFijoConfiguracionVO _Cnf)
        {
            this.Cnf = _Cnf;
            this.Bll = new AlbaranColumnasTxtFijoConfiguracionesBLL();
            this.textEditCodigo.Text = this.Cnf.ConversorCodigo;
            this.textEditDescripcion.Text = this.Cnf.ConversorDescripcion;
        }

        #endregion

        #region Eventos

        public override void Grabar()
        {
            string cod = this.textEditCodigo.Text.Trim();
            string des = this.textEditDescripcion.Text.Trim();
            if (string.IsNullOrEmpty(cod))
            {
                XtraMessageBox.Show("El código es obligatorio.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Written before the existence check, so the caller's object keeps the new code and
            // description even if the overwrite is declined below.
            this.Cnf.ConversorCodigo = cod;
            this.Cnf.ConversorDescripcion = des;

            // Una configuración con el mismo código y tránsito se sobrescribe si se confirma.
            ResultVO<AlbaranColumnasTxtFijoConfiguracionVO> re = this.Bll.Existe(cod, this.Cnf.Transito, 0);
            // A failed lookup or an Id of 0 counts as "no duplicate", and the save goes ahead with
            // the object's own Id.
            if (re.Ok && re.Value != null && re.Value.Id > 0)
            {
                if (XtraMessageBox.Show("Ya existe una configuración con el código " + cod + ". ¿Sobrescribirla?", "Confirmar",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                // Taking the existing Id makes the save below target that record instead of
                // creating a second one with the same code.
                this.Cnf.Id = re.Value.Id;
            }

            ResultVO<AlbaranColumnasTxtFijoConfiguracionVO> r = this.Bll.Grabar(this.Cnf);
            // Subscribers get the result whether or not the save succeeded; only success closes
            // the form.
            AlGrabar?.Invoke(cod, des, r);
            if (!r.Ok) return;
            // On a modal dialog, setting DialogResult closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            this.Grabar();
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlCodigo;
        private TextEdit textEditCodigo;
        private LabelControl labelControlDescripcion;
        private TextEdit textEditDescripcion;
        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControlCodigo = new LabelControl();
            this.textEditCodigo = new TextEdit();
            this.labelControlDescripcion = new LabelControl();
            this.textEditDescripcion = new TextEdit();
            this.panelControlBotones = new PanelControl();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Location = new System.Drawing.Point(12, 15);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Text = "Código";
            // 
            // textEditCodigo
            // 
            this.textEditCodigo.Location = new System.Drawing.Point(120, 12);
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Size = new System.Drawing.Size(140, 20);
            this.textEditCodigo.TabIndex = 0;
            // 
            // labelControlDescripcion
            // 
            this.labelControlDescripcion.Location = new System.Drawing.Point(12, 41);
            this.labelControlDescripcion.Name = "labelControlDescripcion";
            this.labelControlDescripcion.Text = "Descripción";
            // 
            // textEditDescripcion
            // 
            this.textEditDescripcion.Location = new System.Drawing.Point(120, 38);
            this.textEditDescripcion.Name = "textEditDescripcion";
            this.textEditDescripcion.Size = new System.Drawing.Size(280, 20);
            this.textEditDescripcion.TabIndex = 1;
            // 
            // panelControlBotones
            // 
            this.panelControlBotones.Controls.Add(this.simpleButtonAceptar);
            this.panelControlBotones.Controls.Add(this.simpleButtonCancelar);
            this.panelControlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBotones.Name = "panelControlBotones";
            this.panelControlBotones.Size = new System.Drawing.Size(420, 40);
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Location = new System.Drawing.Point(232, 8);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonAceptar.TabIndex = 20;
            this.simpleButtonAceptar.Text = "Grabar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(325, 8);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonCancelar.TabIndex = 21;
            this.simpleButtonCancelar.Text = "Cancelar";
            // 
            // ConfiguracionColumnasTxtFijoGrabarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 110);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.textEditCodigo);
            this.Controls.Add(this.labelControlDescripcion);
            this.Controls.Add(this.textEditDescripcion);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "ConfiguracionColumnasTxtFijoGrabarForm";
            this.Text = "Grabar configuración de columnas";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
