/*
 * Sets when a rule runs and then saves it. The constructor fills both combos with every value of
 * their enums. Ini loads the rule's active flag, process, mode and time into the editors and
 * creates the BLL. Grabar copies the editors back into the rule and saves through
 * ReglasAlbaranBLL. The form closes with OK only when the save succeeds. Ini must be called before
 * Grabar, because Grabar uses both Regla and Bll.
 */
using System;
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
    /// Paso 6 del asistente de reglas: cuándo se ejecuta la regla, y la graba.
    /// </summary>
    public class ReglaPaso6Form : BaseForm
    {
        #region Atributos y Constructor/es

        private ReglaVO Regla;
        /// <summary>
        /// Created in Ini, so Grabar throws if Ini has not run.
        /// </summary>
        private ReglasAlbaranBLL Bll;

        public ReglaPaso6Form()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Reglas_Consultas;
            // The items are the boxed enum values themselves, so Ini can select by value and
            // Grabar can cast SelectedItem straight back to the enum.
            this.comboBoxEditProceso.Properties.Items.AddRange(Enum.GetValues(typeof(TareaProcesoEn)));
            this.comboBoxEditModo.Properties.Items.AddRange(Enum.GetValues(typeof(TareaModoEn)));
        }

        #endregion

        #region Metodos Publicos

        public void Ini(ReglaVO _Regla)
        {
            this.Regla = _Regla;
            this.Bll = new ReglasAlbaranBLL();
            this.labelControlRegla.Text = this.Regla.Codigo + " - " + this.Regla.Nombre;
            // A rule whose Id is below 1, such as a new rule with Id 0, starts checked whatever
            // Activo holds. An existing rule shows its stored flag.
            this.checkEditActivo.Checked = this.Regla.Id < 1 || this.Regla.Activo;
            this.comboBoxEditProceso.SelectedItem = this.Regla.Proceso;
            this.comboBoxEditModo.SelectedItem = this.Regla.Modo;
            this.spinEditTiempo.EditValue = this.Regla.Tiempo;
        }

        #endregion

        #region Eventos

        public override void Grabar()
        {
            this.Regla.Activo = this.checkEditActivo.Checked;
            // With no selection the rule keeps its earlier Proceso, and the same holds for Modo
            // below.
            if (this.comboBoxEditProceso.SelectedItem != null)
                this.Regla.Proceso = (TareaProcesoEn)this.comboBoxEditProceso.SelectedItem;
            if (this.comboBoxEditModo.SelectedItem != null)
                this.Regla.Modo = (TareaModoEn)this.comboBoxEditModo.SelectedItem;
            // A null EditValue becomes 0. A decimal is rounded to the nearest whole number, with
            // halves going to the even one, so 2.5 becomes 2.
            this.Regla.Tiempo = Convert.ToInt32(this.spinEditTiempo.EditValue);
            ResultVO<ReglaVO> r = this.Bll.Grabar(this.Regla);
            if (!r.Ok)
            {
                // On failure the error is shown and the form stays open with the user's edits, so
                // the user can correct them and try again.
                r.MsgE("¡Error al grabar!");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // The button goes through the overridden Grabar, so the click and any caller of Grabar
            // save in the same way.
            this.Grabar();
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlRegla;
        private CheckEdit checkEditActivo;
        private LabelControl labelControlProceso;
        private ComboBoxEdit comboBoxEditProceso;
        private LabelControl labelControlModo;
        private ComboBoxEdit comboBoxEditModo;
        private LabelControl labelControlTiempo;
        private SpinEdit spinEditTiempo;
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
            this.labelControlRegla = new LabelControl();
            this.checkEditActivo = new CheckEdit();
            this.labelControlProceso = new LabelControl();
            this.comboBoxEditProceso = new ComboBoxEdit();
            this.labelControlModo = new LabelControl();
            this.comboBoxEditModo = new ComboBoxEdit();
            this.labelControlTiempo = new LabelControl();
            this.spinEditTiempo = new SpinEdit();
            this.panelControlBotones = new PanelControl();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlRegla
            // 
            this.labelControlRegla.Location = new System.Drawing.Point(12, 15);
            this.labelControlRegla.Name = "labelControlRegla";
            // 
            // checkEditActivo
            // 
            this.checkEditActivo.Location = new System.Drawing.Point(120, 41);
            this.checkEditActivo.Name = "checkEditActivo";
            this.checkEditActivo.Size = new System.Drawing.Size(120, 20);
            this.checkEditActivo.TabIndex = 0;
            this.checkEditActivo.Text = "Activa";
            // 
            // labelControlProceso
            // 
            this.labelControlProceso.Location = new System.Drawing.Point(12, 70);
            this.labelControlProceso.Name = "labelControlProceso";
            this.labelControlProceso.Text = "Proceso";
            // 
            // comboBoxEditProceso
            // 
            this.comboBoxEditProceso.Location = new System.Drawing.Point(120, 67);
            this.comboBoxEditProceso.Name = "comboBoxEditProceso";
            this.comboBoxEditProceso.Size = new System.Drawing.Size(280, 20);
            this.comboBoxEditProceso.TabIndex = 1;
            // 
            // labelControlModo
            // 
            this.labelControlModo.Location = new System.Drawing.Point(12, 96);
            this.labelControlModo.Name = "labelControlModo";
            this.labelControlModo.Text = "Modo";
            // 
            // comboBoxEditModo
            // 
            this.comboBoxEditModo.Location = new System.Drawing.Point(120, 93);
            this.comboBoxEditModo.Name = "comboBoxEditModo";
            this.comboBoxEditModo.Size = new System.Drawing.Size(280, 20);
            this.comboBoxEditModo.TabIndex = 2;
            // 
            // labelControlTiempo
            // 
            this.labelControlTiempo.Location = new System.Drawing.Point(12, 122);
            this.labelControlTiempo.Name = "labelControlTiempo";
            this.labelControlTiempo.Text = "Tiempo";
            // 
            // spinEditTiempo
            // 
            this.spinEditTiempo.Location = new System.Drawing.Point(120, 119);
            this.spinEditTiempo.Name = "spinEditTiempo";
            this.spinEditTiempo.Size = new System.Drawing.Size(100, 20);
            this.spinEditTiempo.TabIndex = 3;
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
            this.simpleButtonAceptar.Text = "Aceptar";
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
            // ReglaPaso6Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Controls.Add(this.labelControlRegla);
            this.Controls.Add(this.checkEditActivo);
            this.Controls.Add(this.labelControlProceso);
            this.Controls.Add(this.comboBoxEditProceso);
            this.Controls.Add(this.labelControlModo);
            this.Controls.Add(this.comboBoxEditModo);
            this.Controls.Add(this.labelControlTiempo);
            this.Controls.Add(this.spinEditTiempo);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "ReglaPaso6Form";
            this.Text = "Regla: paso 6, ejecución y grabar";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
