/*
 * Question dialog shown before an operation: a title, a caption label and a read-only message box,
 * with Accept and Cancel buttons that close it with OK or Cancel, also bound to Enter and Escape.
 * Callers build it, optionally at a given size, call Ini with the texts and then show it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Aviso con pregunta antes de una operación : Aceptar devuelve OK , Cancelar devuelve Cancel .
    /// </summary>
    public partial class AvisoPreguntaForm : XtraForm
    {
        #region --> Constructor
        public AvisoPreguntaForm()
        {
            InitializeComponent();
        }

        /// <param name="_Ancho">Ancho de la ventana</param>
        /// <param name="_Alto">Alto de la ventana</param>
        public AvisoPreguntaForm(int _Ancho, int _Alto)
            : this()
        {
            // Size sets the outer size, border and caption included, and replaces the 500 by 300
            // client area set in InitializeComponent.
            this.Size = new Size(_Ancho, _Alto);
        }
        #endregion

        #region --> Inicializar
        /// <summary>
        /// Debe llamarse antes de mostrar la ventana .
        /// </summary>
        /// <param name="_Titulo">Título de la ventana</param>
        /// <param name="_Detalle">Rótulo del detalle</param>
        /// <param name="_Mensaje">Texto del aviso ( los saltos "&lt;br&gt;" pasan a saltos de línea )</param>
        public void Ini(string _Titulo, string _Detalle, string _Mensaje)
        {
            this.Text = _Titulo;
            this.labelControlDetalle.Text = _Detalle;
            // A null message becomes empty, and "Uno<br>Dos" shows as two lines; only the
            // lowercase "<br>" is replaced.
            this.memoEditMensaje.Text = (_Mensaje ?? string.Empty).Replace("<br>", Environment.NewLine);
        }
        #endregion

        #region --> Diseño
        private LabelControl labelControlDetalle;
        private MemoEdit memoEditMensaje;
        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;

        private void InitializeComponent()
        {
            this.labelControlDetalle = new LabelControl();
            this.memoEditMensaje = new MemoEdit();
            this.panelControlBotones = new PanelControl();
            this.simpleButtonAceptar = new SimpleButton();
            this.simpleButtonCancelar = new SimpleButton();
            this.panelControlBotones.SuspendLayout();
            this.SuspendLayout();
            //
            // labelControlDetalle
            //
            this.labelControlDetalle.Dock = DockStyle.Top;
            this.labelControlDetalle.Name = "labelControlDetalle";
            //
            // memoEditMensaje
            //
            this.memoEditMensaje.Dock = DockStyle.Fill;
            this.memoEditMensaje.Name = "memoEditMensaje";
            this.memoEditMensaje.Properties.ReadOnly = true;
            //
            // panelControlBotones
            //
            this.panelControlBotones.Controls.Add(this.simpleButtonAceptar);
            this.panelControlBotones.Controls.Add(this.simpleButtonCancelar);
            this.panelControlBotones.Dock = DockStyle.Bottom;
            this.panelControlBotones.Size = new Size(500, 40);
            this.panelControlBotones.Name = "panelControlBotones";
            //
            // simpleButtonAceptar
            //
            this.simpleButtonAceptar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonAceptar.Location = new Point(280, 6);
            this.simpleButtonAceptar.Size = new Size(100, 28);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.DialogResult = DialogResult.OK;
            //
            // simpleButtonCancelar
            //
            this.simpleButtonCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonCancelar.Location = new Point(390, 6);
            this.simpleButtonCancelar.Size = new Size(100, 28);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Text = "Cancelar";
            this.simpleButtonCancelar.DialogResult = DialogResult.Cancel;
            //
            // AvisoPreguntaForm
            //
            this.AcceptButton = this.simpleButtonAceptar;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new Size(500, 300);
            this.Controls.Add(this.memoEditMensaje);
            this.Controls.Add(this.labelControlDetalle);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "AvisoPreguntaForm";
            this.panelControlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
