/*
 * Loads or creates a rule, lets the user set its code, name and which albarán fields it checks,
 * and hands the edited rule to subscribers of AlSeleccionar. Go must run before the form is shown,
 * because it fills Bll, Regla and CamposDisponibles. The checklist items are added in the same
 * order as CamposDisponibles, and that order lets the click handler map a checked index straight
 * back to a field. The rule object is edited in place, so the caller and the event receive the
 * same instance.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.Reglas
{
    /// <summary>
    /// Paso 1 del asistente de reglas y consultas: código, nombre y campos del albarán que la
    /// regla comprueba. Al aceptar entrega la regla por AlSeleccionar.
    /// </summary>
    public class ReglaPaso1v2Form : BaseForm
    {
        #region Atributos y Constructor/es

        private ReglasAlbaranBLL Bll;
        private ReglaVO Regla;
        /// <summary>
        /// Field templates read from the configuration, kept in the same order as the checklist
        /// items.
        /// </summary>
        private BindingList<ReglaCampoVO> CamposDisponibles;

        /// <summary>
        /// Se lanza al aceptar, con la regla que se está creando o modificando.
        /// </summary>
        public event Action<ReglaVO> AlSeleccionar;

        public ReglaPaso1v2Form()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Reglas_Consultas;
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Carga la regla por código o por Id; Id 0 y código vacío dan una nueva.
        /// </summary>
        public void Go(long _Id, string _Codigo)
        {
            this.Bll = new ReglasAlbaranBLL();
            this.Regla = null;
            // A non-empty code takes precedence over the Id. If both are empty or zero, or the
            // lookup fails after showing its error, a new ReglaVO is used.
            if (!string.IsNullOrEmpty(_Codigo))
            {
                ResultVO<ReglaVO> r = this.Bll.BuscarPorCodigo(_Codigo);
                if (!r.Ok) r.MsgE(); else this.Regla = r.Value;
            }
            else if (_Id > 0)
            {
                ResultVO<ReglaVO> r = this.Bll.BuscarPorId(_Id);
                if (!r.Ok) r.MsgE(); else this.Regla = r.Value;
            }
            if (this.Regla == null) this.Regla = new ReglaVO();

            ResultVO<ReglaVO> rc = this.Bll.TablaAlbaranesCamposConsultaConfiguracion();
            if (!rc.Ok)
            {
                rc.MsgE();
                return;
            }
            this.CamposDisponibles = rc.Value.Campos;
            // A rule that already has a table name keeps it; only a rule without one takes the
            // configured table.
            if (string.IsNullOrEmpty(this.Regla.TablaNombre)) this.Regla.TablaNombre = rc.Value.TablaNombre;

            this.textEditCodigo.Text = this.Regla.Codigo;
            // The code can be typed only for a new rule (Id below 1).
            this.textEditCodigo.Enabled = this.Regla.Id < 1;
            this.textEditNombre.Text = this.Regla.Nombre;
            this.checkedListBoxCampos.Items.Clear();
            foreach (ReglaCampoVO c in this.CamposDisponibles)
            {
                // A field starts checked when the rule already has one with the same Nombre.
                this.checkedListBoxCampos.Items.Add(c.Nombre, this.Regla.Campos.Any(x => x.Nombre == c.Nombre));
            }
        }

        #endregion

        #region Eventos

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.textEditCodigo.Text))
            {
                XtraMessageBox.Show("El código es obligatorio.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Codigo is set before the loop because each selected field takes the trimmed code.
            this.Regla.Codigo = this.textEditCodigo.Text.Trim();
            this.Regla.Nombre = this.textEditNombre.Text.Trim();

            // Los campos ya elegidos conservan su operador y valor; los nuevos salen de la plantilla.
            BindingList<ReglaCampoVO> campos = new BindingList<ReglaCampoVO>();
            foreach (int i in this.checkedListBoxCampos.CheckedIndices)
            {
                // When the rule has no field of that name, the template object from
                // CamposDisponibles itself is added, so its ReglaCodigo is changed on that same
                // instance.
                ReglaCampoVO c = this.Regla.Campos.FirstOrDefault(x => x.Nombre == this.CamposDisponibles[i].Nombre)
                                 ?? this.CamposDisponibles[i];
                c.ReglaCodigo = this.Regla.Codigo;
                campos.Add(c);
            }
            // The list is replaced whole, so unchecked fields drop out and the order follows the
            // configuration list.
            this.Regla.Campos = campos;

            // Subscribers get the rule before the dialog result is set. With no subscribers, the
            // form just closes with OK.
            AlSeleccionar?.Invoke(this.Regla);
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlCodigo;
        private TextEdit textEditCodigo;
        private LabelControl labelControlNombre;
        private TextEdit textEditNombre;
        private CheckedListBoxControl checkedListBoxCampos;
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
            this.labelControlNombre = new LabelControl();
            this.textEditNombre = new TextEdit();
            this.checkedListBoxCampos = new CheckedListBoxControl();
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
            this.textEditCodigo.Location = new System.Drawing.Point(80, 12);
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Size = new System.Drawing.Size(140, 20);
            this.textEditCodigo.TabIndex = 0;
            // 
            // labelControlNombre
            // 
            this.labelControlNombre.Location = new System.Drawing.Point(12, 41);
            this.labelControlNombre.Name = "labelControlNombre";
            this.labelControlNombre.Text = "Nombre";
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(80, 38);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Size = new System.Drawing.Size(328, 20);
            this.textEditNombre.TabIndex = 1;
            // 
            // checkedListBoxCampos
            // 
            this.checkedListBoxCampos.CheckOnClick = true;
            this.checkedListBoxCampos.Location = new System.Drawing.Point(12, 66);
            this.checkedListBoxCampos.Name = "checkedListBoxCampos";
            this.checkedListBoxCampos.Size = new System.Drawing.Size(396, 340);
            this.checkedListBoxCampos.TabIndex = 2;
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
            this.simpleButtonAceptar.TabIndex = 3;
            this.simpleButtonAceptar.Text = "Siguiente";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(325, 8);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonCancelar.TabIndex = 4;
            this.simpleButtonCancelar.Text = "Cancelar";
            // 
            // ReglaPaso1v2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 460);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.textEditCodigo);
            this.Controls.Add(this.labelControlNombre);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.checkedListBoxCampos);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "ReglaPaso1v2Form";
            this.Text = "Regla: paso 1, campos a comprobar";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
