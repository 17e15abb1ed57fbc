/*
 * A fixed dialog asks whether to quit the program, go back to the control panel or stay. Each
 * button reports its choice through the Salir event and then sets DialogResult, which closes the
 * form when it is shown modally. Only the quit choice gives OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Pregunta al cerrar la ventana principal : salir del programa , volver al panel de control o seguir .
    /// La elección llega por el evento Salir antes de cerrarse la ventana .
    /// </summary>
    public partial class SalirForm : XtraForm
    {
        public delegate void SalirHandler(SalirEn _Salir);
        /// <summary>
        /// Elección del usuario ( Nada si cierra la ventana sin elegir ) .
        /// </summary>
        public event SalirHandler Salir;

        #region --> Constructor
        public SalirForm()
        {
            InitializeComponent();
            this.simpleButtonSalir.Click += (s, e) => Elegir(SalirEn.SalirAplicacion);
            this.simpleButtonPanel.Click += (s, e) => Elegir(SalirEn.PanelControl);
            this.simpleButtonCancelar.Click += (s, e) => Elegir(SalirEn.Nada);
        }
        #endregion

        /// <summary>
        /// The event is raised before DialogResult is set, so handlers run while the form is still
        /// open. Only the three button handlers call this method.
        /// </summary>
        private void Elegir(SalirEn _Salir)
        {
            Salir?.Invoke(_Salir);
            this.DialogResult = _Salir == SalirEn.SalirAplicacion ? DialogResult.OK : DialogResult.Cancel;
        }

        #region --> Diseño
        private LabelControl labelControlPregunta;
        private SimpleButton simpleButtonSalir;
        private SimpleButton simpleButtonPanel;
        private SimpleButton simpleButtonCancelar;

        /// <summary>
        /// AcceptButton and CancelButton make Enter click Salir and Escape click Cancelar, so both
        /// keys also go through Elegir.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControlPregunta = new LabelControl();
            this.simpleButtonSalir = new SimpleButton();
            this.simpleButtonPanel = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.SuspendLayout();
            //
            // labelControlPregunta
            //
            this.labelControlPregunta.Location = new Point(20, 20);
            this.labelControlPregunta.Size = new Size(400, 30);
            this.labelControlPregunta.Name = "labelControlPregunta";
            this.labelControlPregunta.Text = "¿Quieres salir del programa?";
            //
            // simpleButtonSalir
            //
            this.simpleButtonSalir.Location = new Point(20, 60);
            this.simpleButtonSalir.Size = new Size(120, 28);
            this.simpleButtonSalir.Name = "simpleButtonSalir";
            this.simpleButtonSalir.Text = "Salir";
            //
            // simpleButtonPanel
            //
            this.simpleButtonPanel.Location = new Point(150, 60);
            this.simpleButtonPanel.Size = new Size(140, 28);
            this.simpleButtonPanel.Name = "simpleButtonPanel";
            this.simpleButtonPanel.Text = "Panel de control";
            //
            // simpleButtonCancelar
            //
            this.simpleButtonCancelar.Location = new Point(300, 60);
            this.simpleButtonCancelar.Size = new Size(120, 28);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Text = "Cancelar";
            //
            // SalirForm
            //
            this.AcceptButton = this.simpleButtonSalir;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new Size(440, 105);
            this.Controls.Add(this.labelControlPregunta);
            this.Controls.Add(this.simpleButtonSalir);
            this.Controls.Add(this.simpleButtonPanel);
            this.Controls.Add(this.simpleButtonCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalirForm";
            this.Text = "Salir";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
