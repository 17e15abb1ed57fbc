/*
 * Lists the albarán fields a rule may change, checks the ones it already changes, and on Siguiente
 * rebuilds the rule's change list from the checked items. Go must run first, because it sets Regla
 * and Bll. Go also adds checklist items in the same order as CambiosDisponibles, so a checked
 * index maps straight back to a template. There is no event: the ReglaVO passed to Go is changed
 * in place, and the caller reads it after the OK result.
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
    /// Paso 4 del asistente de reglas: campos del albarán que la regla cambia.
    /// </summary>
    public class ReglaPaso4v2Form : BaseForm
    {
        #region Atributos y Constructor/es

        private ReglasAlbaranBLL Bll;
        private ReglaVO Regla;
        /// <summary>
        /// Change templates read from the configuration, kept in the same order as the checklist
        /// items.
        /// </summary>
        private BindingList<ReglaCambioVO> CambiosDisponibles;

        public ReglaPaso4v2Form()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Reglas_Consultas;
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Muestra los campos que una regla puede cambiar, marcados los que ya cambia.
        /// </summary>
        public void Go(ReglaVO _Regla)
        {
            this.Regla = _Regla;
            this.Bll = new ReglasAlbaranBLL();
            ResultVO<ReglaVO> rc = this.Bll.TablaAlbaranesCamposCambiablesConfiguracion();
            // If the configuration cannot be read, the error is shown and the checklist is left as
            // it was.
            if (!rc.Ok)
            {
                rc.MsgE();
                return;
            }
            this.CambiosDisponibles = rc.Value.Cambios;
            this.labelControlRegla.Text = this.Regla.Codigo + " - " + this.Regla.Nombre;
            this.checkedListBoxCambios.Items.Clear();
            foreach (ReglaCambioVO c in this.CambiosDisponibles)
            {
                // Matching against the rule's current changes is by Nombre only.
                this.checkedListBoxCambios.Items.Add(c.Nombre, this.Regla.Cambios.Any(x => x.Nombre == c.Nombre));
            }
        }

        #endregion

        #region Eventos

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Los cambios ya elegidos conservan su valor; los nuevos salen de la plantilla.
            BindingList<ReglaCambioVO> cambios = new BindingList<ReglaCambioVO>();
            foreach (int i in this.checkedListBoxCambios.CheckedIndices)
            {
                // A change the rule already has keeps its value. Otherwise the template instance
                // itself is taken, and its ReglaCodigo is set on that instance.
                ReglaCambioVO c = this.Regla.Cambios.FirstOrDefault(x => x.Nombre == this.CambiosDisponibles[i].Nombre)
                                  ?? this.CambiosDisponibles[i];
                c.ReglaCodigo = this.Regla.Codigo;
                cambios.Add(c);
            }
            // The list is replaced whole, so unchecked changes are dropped and the order follows
            // the configuration list.
            this.Regla.Cambios = cambios;
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControlRegla;
        private CheckedListBoxControl checkedListBoxCambios;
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
            this.checkedListBoxCambios = new CheckedListBoxControl();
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
            // checkedListBoxCambios
            // 
            this.checkedListBoxCambios.CheckOnClick = true;
            this.checkedListBoxCambios.Location = new System.Drawing.Point(12, 40);
            this.checkedListBoxCambios.Name = "checkedListBoxCambios";
            this.checkedListBoxCambios.Size = new System.Drawing.Size(396, 366);
            this.checkedListBoxCambios.TabIndex = 0;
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
            this.simpleButtonAceptar.TabIndex = 1;
            this.simpleButtonAceptar.Text = "Siguiente";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(325, 8);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonCancelar.TabIndex = 2;
            this.simpleButtonCancelar.Text = "Cancelar";
            // 
            // ReglaPaso4v2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 460);
            this.Controls.Add(this.labelControlRegla);
            this.Controls.Add(this.checkedListBoxCambios);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "ReglaPaso4v2Form";
            this.Text = "Regla: paso 4, campos a cambiar";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
