/*
 * Provides a bar with a text box of personnel codes, a button that opens PersonalListadoForm to
 * pick them, and a button that clears the box. The dialog's AlAceptar2 callback writes the codes
 * string it passes into the box. Every change of text raises Cambiando with the current text.
 * Valores and Valor read the codes through TextEditCodigos, and SoloLectura switches the buttons
 * and the box between editable and read-only.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Forms.Admin.PersonalFacturacion;
using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Ctrls
{
    /// <summary>
    /// Barra de codigos de personal
    /// llama a popup  dialog de seleccion del listado de personal
    /// </summary>
    public class PersonalBarraCtrl : XtraUserControl
    {
        bool _soloLectura;

        private SimpleButton buttonBorrar;
        private SimpleButton buttonListado;
        private LabelControl label1;
        public TextEditCodigos TextBoxCodigosPersonal;

        private IContainer components = null;

        public event Action<string> Seleccionado;

        public event Action<string> Cambiando;

        public PersonalBarraCtrl()
        {
            InitializeComponent();
        }

        private void GruposCtrl_Load(object sender, EventArgs e)
        { }

        private void buttonListado_Click(object sender, EventArgs e)
        {
            FormularioAbrir();
        }

        private void buttonBorrar_Click(object sender, EventArgs e)
        {
            // Clearing fires TextChanged, so Cambiando subscribers receive an empty string.
            TextBoxCodigosPersonal.Text = String.Empty;
        }

        private void FormularioAbrir()
        {
            PersonalListadoForm f = new PersonalListadoForm();
            f.StartPosition = FormStartPosition.CenterScreen;
            // The box is filled only through this callback, not from the returned DialogResult.
            f.AlAceptar2 += _CodigosEspaciados =>
            {
                TextBoxCodigosPersonal.Text = _CodigosEspaciados;
            };

            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }

        public string[] Valores() { return TextBoxCodigosPersonal.Valores(); }

        public string Valor() { return TextBoxCodigosPersonal.Valor(); }

        /// <summary>
        /// Null or whitespace input is ignored, so this method cannot clear the box;
        /// buttonBorrar_Click does that.
        /// </summary>
        public void Valor(string _Codigos)
        {
            if (!String.IsNullOrWhiteSpace(_Codigos))
            {
                TextBoxCodigosPersonal.Text = _Codigos;
            }
        }

        private void TextBoxCodigosClientes_TextChanged(object sender, EventArgs e)
        {
            // Raised for every text change, including those made by the dialog, Valor(string) and
            // the clear button.
            if (Cambiando != null) Cambiando(TextBoxCodigosPersonal.Text);
        }

        /// <summary>
        /// Modo consulta
        /// </summary>
        public bool SoloLectura
        {
            get { return _soloLectura; }
            set
            {
                _soloLectura = value;
                // Applied at once, so the buttons and the box follow the flag as soon as it is
                // set.
                ControlesActivos(_soloLectura);
            }
        }

        /// <summary>
        /// Activa/desactiva los controles de la barra
        /// </summary>
        /// <param name="_soloLectura"></param>
        private void ControlesActivos(bool _soloLectura)
        {
            // In read-only mode both buttons are disabled, so neither the dialog nor clearing can
            // change the codes.
            this.buttonBorrar.Enabled = !_soloLectura;
            this.buttonListado.Enabled = !_soloLectura;
            this.TextBoxCodigosPersonal.ReadOnly = _soloLectura;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region --------------------------------------- DISEÑO BASE -----------------------------------------

        /// <summary>
        /// Layout: the label sits at the left, the list button at x 46 and the clear button at 69.
        /// The text box starts at 94 and is anchored left and right, so it stretches with the
        /// 472-pixel bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new LabelControl();
            this.buttonListado = new SimpleButton();
            this.buttonBorrar = new SimpleButton();
            this.TextBoxCodigosPersonal = new TextEditCodigos();
            ((ISupportInitialize)(this.TextBoxCodigosPersonal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 13);
            this.label1.TabIndex = 40;
            this.label1.Text = "";
            // 
            // buttonListado
            // 
            this.buttonListado.ButtonStyle = BorderStyles.NoBorder;
            this.buttonListado.Image = Resources.PersonalTipos16;
            this.buttonListado.ImageLocation = ImageLocation.MiddleCenter;
            this.buttonListado.Location = new Point(46, 0);
            this.buttonListado.Margin = new Padding(0);
            this.buttonListado.Name = "buttonListado";
            this.buttonListado.Size = new Size(24, 20);
            this.buttonListado.TabIndex = 38;
            this.buttonListado.ToolTip = "";
            this.buttonListado.Click += new EventHandler(this.buttonListado_Click);
            // 
            // buttonBorrar
            // 
            this.buttonBorrar.ButtonStyle = BorderStyles.NoBorder;
            this.buttonBorrar.Image = Resources.Limpiar16;
            this.buttonBorrar.ImageLocation = ImageLocation.MiddleCenter;
            this.buttonBorrar.Location = new Point(69, 0);
            this.buttonBorrar.Name = "buttonBorrar";
            this.buttonBorrar.Size = new Size(26, 20);
            this.buttonBorrar.TabIndex = 0;
            this.buttonBorrar.ToolTip = "";
            this.buttonBorrar.Click += new EventHandler(this.buttonBorrar_Click);
            // 
            // TextBoxCodigosPersonal
            // 
            this.TextBoxCodigosPersonal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextBoxCodigosPersonal.Location = new Point(94, 0);
            this.TextBoxCodigosPersonal.Name = "TextBoxCodigosPersonal";
            this.TextBoxCodigosPersonal.Size = new Size(378, 20);
            this.TextBoxCodigosPersonal.TabIndex = 39;
            this.TextBoxCodigosPersonal.ToolTip = "";
            this.TextBoxCodigosPersonal.TextChanged += new EventHandler(this.TextBoxCodigosClientes_TextChanged);
            // 
            // PersonalBarraCtrl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextBoxCodigosPersonal);
            this.Controls.Add(this.buttonListado);
            this.Controls.Add(this.buttonBorrar);
            this.Name = "PersonalBarraCtrl";
            this.Size = new Size(472, 20);
            this.Load += new EventHandler(this.GruposCtrl_Load);
            ((ISupportInitialize)(this.TextBoxCodigosPersonal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion ------------------------------------ DISEÑO BASE -----------------------------------------
    }
}
