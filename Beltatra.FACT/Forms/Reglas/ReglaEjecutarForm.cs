/*
 * Runs a list of rules one after another over a day range picked on screen, then reports how many
 * ran and closes with OK. Ini supplies the rules. Both dates default to today, so an untouched
 * form covers a single day. All runs share one BLL instance and one progress object.
 */
using System;
using System.Collections.Generic;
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
    /// Ejecuta las reglas elegidas sobre los albaranes de un periodo.
    /// </summary>
    public class ReglaEjecutarForm : BaseForm
    {
        #region Atributos y Constructor/es

        private List<ReglaVO> Reglas;

        public ReglaEjecutarForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Reglas_Consultas;
            this.dateEditDesde.DateTime = DateTime.Today;
            this.dateEditHasta.DateTime = DateTime.Today;
        }

        #endregion

        #region Metodos Publicos

        public void Ini(IEnumerable<ReglaVO> _Reglas)
        {
            // The sequence is copied into a new list, so it is enumerated only once and later
            // changes to the caller's collection do not affect the run.
            this.Reglas = new List<ReglaVO>(_Reglas);
            this.labelControlReglas.Text = "Reglas a ejecutar: " + this.Reglas.Count.ToString();
        }

        #endregion

        #region Eventos

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Without Ini, or with no rules, the click does nothing and the form stays open.
            if (this.Reglas == null || this.Reglas.Count < 1) return;
            ReglasAlbaranBLL bll = new ReglasAlbaranBLL();
            ProgresoVO p = new ProgresoVO().ProIni();
            using (new Beltatra.Commons.Dvx.WaitCursor(this))
            {
                foreach (ReglaVO regla in this.Reglas)
                {
                    // The range runs from midnight of Desde to the last tick of Hasta. Hasta on
                    // day D becomes D plus one day minus one tick, that is D 23:59:59.9999999, so
                    // the whole last day is included.
                    bll.Ejecutar(regla, this.dateEditDesde.DateTime.Date, this.dateEditHasta.DateTime.Date.AddDays(1).AddTicks(-1), p);
                }
            }
            // The count is the number of rules looped over, not a figure taken from Ejecutar. The
            // WaitCursor scope has already ended by the time this message shows.
            XtraMessageBox.Show("Reglas ejecutadas: " + this.Reglas.Count.ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlReglas;
        private LabelControl labelControlDesde;
        private DateEdit dateEditDesde;
        private LabelControl labelControlHasta;
        private DateEdit dateEditHasta;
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
            this.labelControlReglas = new LabelControl();
            this.labelControlDesde = new LabelControl();
            this.dateEditDesde = new DateEdit();
            this.labelControlHasta = new LabelControl();
            this.dateEditHasta = new DateEdit();
            this.panelControlBotones = new PanelControl();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlReglas
            // 
            this.labelControlReglas.Location = new System.Drawing.Point(12, 15);
            this.labelControlReglas.Name = "labelControlReglas";
            // 
            // labelControlDesde
            // 
            this.labelControlDesde.Location = new System.Drawing.Point(12, 44);
            this.labelControlDesde.Name = "labelControlDesde";
            this.labelControlDesde.Text = "Desde";
            // 
            // dateEditDesde
            // 
            this.dateEditDesde.Location = new System.Drawing.Point(120, 41);
            this.dateEditDesde.Name = "dateEditDesde";
            this.dateEditDesde.Size = new System.Drawing.Size(120, 20);
            this.dateEditDesde.TabIndex = 0;
            // 
            // labelControlHasta
            // 
            this.labelControlHasta.Location = new System.Drawing.Point(12, 70);
            this.labelControlHasta.Name = "labelControlHasta";
            this.labelControlHasta.Text = "Hasta";
            // 
            // dateEditHasta
            // 
            this.dateEditHasta.Location = new System.Drawing.Point(120, 67);
            this.dateEditHasta.Name = "dateEditHasta";
            this.dateEditHasta.Size = new System.Drawing.Size(120, 20);
            this.dateEditHasta.TabIndex = 1;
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
            // ReglaEjecutarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 140);
            this.Controls.Add(this.labelControlReglas);
            this.Controls.Add(this.labelControlDesde);
            this.Controls.Add(this.dateEditDesde);
            this.Controls.Add(this.labelControlHasta);
            this.Controls.Add(this.dateEditHasta);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "ReglaEjecutarForm";
            this.Text = "Ejecutar reglas";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
