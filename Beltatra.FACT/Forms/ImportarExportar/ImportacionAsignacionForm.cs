/*
 * Edits the route and agency with which a platform import format is imported, then saves them. The
 * caller passes the configuration to Ini, which fills the label and both text boxes. Aceptar
 * validates the route, writes both values into Conf, saves it and closes with OK, while Cancelar
 * closes without saving.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Asigna a un formato de importación de plataforma la ruta y la agencia con que se importa, y
    /// lo graba con ImportacionFijaConfiguracionesBLL (lo inserta si aún no estaba grabado).
    /// </summary>
    public class ImportacionAsignacionForm : BaseForm
    {
        #region Global
        private ImportacionFijaConfiguracionVO Conf;
        private ImportacionFijaConfiguracionesBLL Bl;

        private LabelControl labelControlFormato;
        private LabelControl labelControlRuta;
        private TextEdit textEditRutaCodigo;
        private LabelControl labelControlAgencia;
        private TextEdit textEditAgenciaCodigo;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;
        #endregion

        public ImportacionAsignacionForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Formato al que se asignan ruta y agencia.
        /// </summary>
        public void Ini(ImportacionFijaConfiguracionVO _Conf)
        {
            // Ini must run before Aceptar, which writes into Conf.
            Conf = _Conf;
            labelControlFormato.Text = Conf.ImportadorCodigo + " " + Conf.ImportadorNombre;
            textEditRutaCodigo.Text = Conf.RutaCodigo.ToString();
            textEditAgenciaCodigo.Text = Conf.AgenciaCodigo;
        }

        private void Aceptar()
        {
            int Ruta;
            // The route must parse as an int after trimming: " 7 " gives 7, while an empty box or
            // "7a" shows the warning and leaves the form open.
            if (!int.TryParse(textEditRutaCodigo.Text.Trim(), out Ruta))
            {
                XtraMessageBox.Show(this, "El código de ruta debe ser un número.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Conf is changed before Grabar runs, so its fields hold the typed values even when
            // saving fails.
            Conf.RutaCodigo = Ruta;
            // The agency is taken as typed, only trimmed; an empty agency is accepted.
            Conf.AgenciaCodigo = textEditAgenciaCodigo.Text.Trim();
            // Bl is created on the first Aceptar and reused on any later try.
            if (Bl == null) Bl = new ImportacionFijaConfiguracionesBLL();
            ResultVO<ImportacionFijaConfiguracionVO> r = Bl.Grabar(Conf);
            // On failure the dialog stays open, so the user can correct the values and retry, or
            // cancel.
            if (!r.Ok) { r.MsgE("¡Error al grabar la asignación!"); return; }
            DialogResult = DialogResult.OK;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e) { Aceptar(); }
        private void simpleButtonCancelar_Click(object sender, EventArgs e) { DialogResult = DialogResult.Cancel; }

        #region Diseño
        private void InitializeComponent()
        {
            this.labelControlFormato = new LabelControl();
            this.labelControlRuta = new LabelControl();
            this.textEditRutaCodigo = new TextEdit();
            this.labelControlAgencia = new LabelControl();
            this.textEditAgenciaCodigo = new TextEdit();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlFormato
            // 
            this.labelControlFormato.Location = new System.Drawing.Point(12, 12);
            this.labelControlFormato.Name = "labelControlFormato";
            // 
            // labelControlRuta
            // 
            this.labelControlRuta.Location = new System.Drawing.Point(12, 44);
            this.labelControlRuta.Name = "labelControlRuta";
            this.labelControlRuta.Text = "Ruta:";
            // 
            // textEditRutaCodigo
            // 
            this.textEditRutaCodigo.Location = new System.Drawing.Point(80, 41);
            this.textEditRutaCodigo.Name = "textEditRutaCodigo";
            this.textEditRutaCodigo.Size = new System.Drawing.Size(100, 20);
            this.textEditRutaCodigo.TabIndex = 0;
            // 
            // labelControlAgencia
            // 
            this.labelControlAgencia.Location = new System.Drawing.Point(12, 72);
            this.labelControlAgencia.Name = "labelControlAgencia";
            this.labelControlAgencia.Text = "Agencia:";
            // 
            // textEditAgenciaCodigo
            // 
            this.textEditAgenciaCodigo.Location = new System.Drawing.Point(80, 69);
            this.textEditAgenciaCodigo.Name = "textEditAgenciaCodigo";
            this.textEditAgenciaCodigo.Size = new System.Drawing.Size(100, 20);
            this.textEditAgenciaCodigo.TabIndex = 1;
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Location = new System.Drawing.Point(80, 104);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(90, 24);
            this.simpleButtonAceptar.TabIndex = 2;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new EventHandler(this.simpleButtonAceptar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.Location = new System.Drawing.Point(176, 104);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(90, 24);
            this.simpleButtonCancelar.TabIndex = 3;
            this.simpleButtonCancelar.Text = "Cancelar";
            this.simpleButtonCancelar.Click += new EventHandler(this.simpleButtonCancelar_Click);
            // 
            // ImportacionAsignacionForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.labelControlFormato);
            this.Controls.Add(this.labelControlRuta);
            this.Controls.Add(this.textEditRutaCodigo);
            this.Controls.Add(this.labelControlAgencia);
            this.Controls.Add(this.textEditAgenciaCodigo);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.simpleButtonCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ImportacionAsignacionForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Asignar ruta y agencia";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
