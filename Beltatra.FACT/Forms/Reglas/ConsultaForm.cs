/*
 * Shows a rule's code and name with an Activa checkbox, and saves the rule when Aceptar is
 * pressed. Ini must run before the form is shown, because Grabar uses the Regla and Bll that Ini
 * sets. The dialog closes with OK only after a successful save. On failure the error is shown and
 * the form stays open, while Cancelar closes it without saving.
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
    /// Último paso del asistente para una consulta: la graba.
    /// </summary>
    public class ConsultaForm : BaseForm
    {
        #region Atributos y Constructor/es

        private ReglaVO Regla;
        private ReglasAlbaranBLL Bll;

        public ConsultaForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Reglas_Consultas;
        }

        #endregion

        #region Metodos Publicos

        public void Ini(ReglaVO _Regla)
        {
            this.Regla = _Regla;
            this.Bll = new ReglasAlbaranBLL();
            this.labelControlRegla.Text = this.Regla.Codigo + " - " + this.Regla.Nombre;
            // New rules (Id below 1) start checked whatever Activo holds, while an existing rule
            // shows its stored flag. So a rule with Id 0 and Activo false still shows as checked.
            this.checkEditActivo.Checked = this.Regla.Id < 1 || this.Regla.Activo;
        }

        #endregion

        #region Eventos

        public override void Grabar()
        {
            // The checkbox is copied into the rule before saving, so the stored flag matches what
            // is on screen.
            this.Regla.Activo = this.checkEditActivo.Checked;
            ResultVO<ReglaVO> r = this.Bll.Grabar(this.Regla);
            if (!r.Ok)
            {
                // On failure DialogResult stays unset, so the user can retry or cancel.
                r.MsgE("¡Error al grabar!");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            this.Grabar();
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlRegla;
        private CheckEdit checkEditActivo;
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
            // ConsultaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 110);
            this.Controls.Add(this.labelControlRegla);
            this.Controls.Add(this.checkEditActivo);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "ConsultaForm";
            this.Text = "Consulta: grabar";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
