/*
 * Provides a titled input for customer codes with a button that picks a customer group and a
 * button that clears the field. The list button loads a short list of groups and shows it in a
 * modal mini form. When that form closes with OK, the group's codes are fetched as a single line
 * and written into the editor. Every change to the editor's text raises Cambiando, and a
 * successful pick also raises Seleccionado. SoloLectura turns the two buttons and the editor on or
 * off together.
 */
namespace Beltatra.FACT.Ctrls
{
    using DevExpress.XtraEditors;
    using SB2.Commons.Tools.Winforms;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Beltatra.Commons.Dvx;
    using Beltatra.Commons.DvxExtensiones;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.Forms;
    using Beltatra.FACT.Properties;

    public class GruposClientesCtrl : XtraUserControl
    {
        private string _titulo;
        private bool _soloLectura;

        private IContainer components = null;
        private SimpleButton buttonBorrar;
        private SimpleButton buttonListado;
        public TextEditCodigos TextBoxCodigosClientes;
        private LabelControl labelTitulo;

        /// <summary>
        /// Cambiando fires for every text change, including changes made by the clear button, the
        /// picker and Valor(string). Seleccionado fires only after a pick returns non-null codes.
        /// </summary>
        public event Action<string> Seleccionado, Cambiando;

        public GruposClientesCtrl()
        {
            InitializeComponent();
        }

        public string Titulo {

            get
            {
                // Reads the label back, so the getter shows what is displayed even when the setter
                // skipped a blank value.
                _titulo = labelTitulo.Text;
                return _titulo;
            }

            set
            {
                _titulo = value;
                // A blank title is kept in _titulo but the label keeps its text. For example,
                // setting "" leaves "Grupos:" shown, and the getter then returns "Grupos:".
                if (string.IsNullOrWhiteSpace(_titulo)) return;
                labelTitulo.Text = _titulo;
            }  
        }

        private void GruposCtrl_Load(object sender, EventArgs e)
        {
        }

        private void buttonListado_Click(object sender, EventArgs e)
        {
            FormularioAbrir();
        }

        private void buttonBorrar_Click(object sender, EventArgs e)
        {
            TextBoxCodigosClientes.Text = string.Empty;
        }

        private void FormularioAbrir()
        {
            // The form's handlers capture these locals, so whichever of AlEntrar or AlSeleccionar
            // fires last sets the code that is used.
            string _Cod = string.Empty;
            string _Nom = string.Empty;
            new GruposBLL().ListadoReducido(true)
                .Compruebe()
                .Error(_r => _r.MsgE())
                .Ok(_r =>
                {
                    ListadoMiniForm _form = new ListadoMiniForm();
                    _form.Go(_r.Value);
                    _form.AlEntrar += _o => { _Cod = _o.Codigo; _Nom = _o.Descripcion; };
                    _form.AlSeleccionar += _o => { _Cod = _o.Codigo; _Nom = _o.Descripcion; };
                    // Any dialog result other than OK returns without touching the editor.
                    if (_form.ShowDialog() != DialogResult.OK) return;

                    // If neither form event fired, _Cod is still an empty string when it is passed
                    // here.
                    new GrupoLineasBLL()
                        .CodigoEnUnaLineaPorGrupo(_Cod)
                        .Compruebe()
                        .Error(_r1 => XtraMessageBox.Show(_r1.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error))
                        .Ok(_r1 =>
                        {
                            // A null result clears the editor. That still raises Cambiando if the
                            // field had text, but it never raises Seleccionado.
                            if (_r1.Value == null)
                            {
                                TextBoxCodigosClientes.Text = string.Empty;
                            }
                            else
                            {
                                TextBoxCodigosClientes.Text = _r1.Value;
                                // Raised after the assignment, so the TextChanged handler has
                                // already raised Cambiando with the same text.
                                Seleccionado?.Invoke(TextBoxCodigosClientes.Text);
                            }
                        });
                });
        }

        public string [] Valores()
        {
            return TextBoxCodigosClientes.Valores();
        }

        public string Valor()
        {
            return TextBoxCodigosClientes.Valor();;
        }

        public void Valor(string _Codigos)
        {
            // Blank input is ignored, so this overload cannot clear the field; clearing happens
            // through buttonBorrar.
            if (string.IsNullOrWhiteSpace(_Codigos)) return;
            TextBoxCodigosClientes.Text = _Codigos;
        }

        private void TextBoxCodigosClientes_TextChanged(object sender, EventArgs e)
        {
            if (Cambiando == null) return;
            Cambiando(TextBoxCodigosClientes.Text);
        }

        public bool SoloLectura 
        { 
            get
            {
                return _soloLectura;
            }
            
            set
            {
                _soloLectura = value;
                // The constructor never calls ControlesActivos, so the controls keep their
                // designer state until this property is first set.
                ControlesActivos(_soloLectura);
            }
        }

        private void ControlesActivos(bool _soloLectura)
        {
            buttonBorrar.Enabled = !_soloLectura;
            buttonListado.Enabled = !_soloLectura;
            TextBoxCodigosClientes.ReadOnly = _soloLectura;
        }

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
            this.labelTitulo = new DevExpress.XtraEditors.LabelControl();
            this.buttonListado = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBorrar = new DevExpress.XtraEditors.SimpleButton();
            this.TextBoxCodigosClientes = new Beltatra.Commons.Dvx.TextEditCodigos();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigosClientes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelTitulo.Location = new System.Drawing.Point(3, 3);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(44, 14);
            this.labelTitulo.TabIndex = 40;
            this.labelTitulo.Text = "Grupos:";
            // 
            // buttonListado
            // 
            this.buttonListado.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonListado.Image = global::Beltatra.FACT.Properties.Resources.GruposClientes16;
            this.buttonListado.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonListado.Location = new System.Drawing.Point(46, 0);
            this.buttonListado.Margin = new System.Windows.Forms.Padding(0);
            this.buttonListado.Name = "buttonListado";
            this.buttonListado.Size = new System.Drawing.Size(24, 20);
            this.buttonListado.TabIndex = 38;
            this.buttonListado.ToolTip = "Listado de Grupos";
            this.buttonListado.Click += new System.EventHandler(this.buttonListado_Click);
            // 
            // buttonBorrar
            // 
            this.buttonBorrar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonBorrar.Image = global::Beltatra.FACT.Properties.Resources.Limpiar16;
            this.buttonBorrar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonBorrar.Location = new System.Drawing.Point(69, 0);
            this.buttonBorrar.Name = "buttonBorrar";
            this.buttonBorrar.Size = new System.Drawing.Size(26, 20);
            this.buttonBorrar.TabIndex = 0;
            this.buttonBorrar.ToolTip = "Elimina el Grupo";
            this.buttonBorrar.Click += new System.EventHandler(this.buttonBorrar_Click);
            // 
            // TextBoxCodigosClientes
            // 
            this.TextBoxCodigosClientes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxCodigosClientes.Location = new System.Drawing.Point(94, 0);
            this.TextBoxCodigosClientes.Name = "TextBoxCodigosClientes";
            this.TextBoxCodigosClientes.Size = new System.Drawing.Size(378, 20);
            this.TextBoxCodigosClientes.TabIndex = 39;
            this.TextBoxCodigosClientes.ToolTip = "Códigos de Clientes del Grupo";
            this.TextBoxCodigosClientes.TextChanged += new System.EventHandler(this.TextBoxCodigosClientes_TextChanged);
            // 
            // GruposClientesCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.TextBoxCodigosClientes);
            this.Controls.Add(this.buttonListado);
            this.Controls.Add(this.buttonBorrar);
            this.Name = "GruposClientesCtrl";
            this.Size = new System.Drawing.Size(472, 20);
            this.Load += new System.EventHandler(this.GruposCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigosClientes.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
