/*
 * On Load the form fetches the configuration through ConfiguracionesBLL, keeps the returned
 * ConfiguracionVO in p and copies its tracking URL into the text box. Grabar, which the Grabar
 * button calls, writes the edited text back into that same object and saves it through the same
 * Bl. Because p is set only after a successful load, Grabar does nothing while p is null. A failed
 * save shows an error and leaves the form open. A successful save sets DialogResult to OK, which
 * closes a form shown as a dialog.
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
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.WebManager
{
    /// <summary>
    /// Configuración general de la integración web: la dirección de seguimiento de envíos que se
    /// da a los clientes. Se guarda en el registro único de configuración (Id 1).
    /// </summary>
    public class ConfiguracionGeneralWebForm : BaseForm
    {
        #region Global
        private ConfiguracionesBLL Bl;
        private ConfiguracionVO p;

        private LabelControl labelControlURLSeguimiento;
        private TextEdit textEditURLSeguimiento;
        private SimpleButton simpleButtonGrabar;
        private SimpleButton simpleButtonCancelar;
        #endregion

        public ConfiguracionGeneralWebForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.WebManager;
        }

        private void ConfiguracionGeneralWebForm_Load(object sender, EventArgs e)
        {
            Bl = new ConfiguracionesBLL();
            ResultVO<ConfiguracionVO> R = Bl.Buscar();
            if (!R.Ok || R.Value == null)
            {
                R.MsgE("¡Error al cargar la configuración!");
                // Nothing was read, so nothing may be saved over the stored record.
                simpleButtonGrabar.Enabled = false;
                return;
            }
            p = R.Value;
            textEditURLSeguimiento.Text = p.URLSeguimientoFACT;
        }

        public override void Grabar()
        {
            if (p == null) return;
            // Trim strips leading and trailing whitespace, so "  abc " is stored as "abc".
            p.URLSeguimientoFACT = textEditURLSeguimiento.Text.Trim();
            ResultVO<ConfiguracionVO> R = Bl.Grabar(p);
            if (!R.Ok)
            {
                R.MsgE("¡Error al grabar la configuración!");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void simpleButtonGrabar_Click(object sender, EventArgs e) { Grabar(); }

        #region Diseño
        private void InitializeComponent()
        {
            this.labelControlURLSeguimiento = new LabelControl();
            this.textEditURLSeguimiento = new TextEdit();
            this.simpleButtonGrabar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlURLSeguimiento
            // 
            this.labelControlURLSeguimiento.Location = new System.Drawing.Point(12, 15);
            this.labelControlURLSeguimiento.Name = "labelControlURLSeguimiento";
            this.labelControlURLSeguimiento.Text = "URL de seguimiento de envíos";
            // 
            // textEditURLSeguimiento
            // 
            this.textEditURLSeguimiento.Location = new System.Drawing.Point(12, 34);
            this.textEditURLSeguimiento.Name = "textEditURLSeguimiento";
            this.textEditURLSeguimiento.Size = new System.Drawing.Size(436, 22);
            this.textEditURLSeguimiento.TabIndex = 0;
            // 
            // simpleButtonGrabar
            // 
            this.simpleButtonGrabar.Location = new System.Drawing.Point(262, 70);
            this.simpleButtonGrabar.Name = "simpleButtonGrabar";
            this.simpleButtonGrabar.Size = new System.Drawing.Size(90, 24);
            this.simpleButtonGrabar.TabIndex = 1;
            this.simpleButtonGrabar.Text = "Grabar";
            this.simpleButtonGrabar.Click += new EventHandler(this.simpleButtonGrabar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.DialogResult = DialogResult.Cancel;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(358, 70);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(90, 24);
            this.simpleButtonCancelar.TabIndex = 2;
            this.simpleButtonCancelar.Text = "Cancelar";
            // 
            // ConfiguracionGeneralWebForm
            // 
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(460, 106);
            this.Controls.Add(this.labelControlURLSeguimiento);
            this.Controls.Add(this.textEditURLSeguimiento);
            this.Controls.Add(this.simpleButtonGrabar);
            this.Controls.Add(this.simpleButtonCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfiguracionGeneralWebForm";
            this.Text = "Configuración web";
            this.Load += new EventHandler(this.ConfiguracionGeneralWebForm_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
