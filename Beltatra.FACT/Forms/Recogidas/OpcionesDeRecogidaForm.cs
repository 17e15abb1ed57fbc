/*
 * A dialog of eleven three-state check boxes, each paired with a label that shows what its current
 * state means. InitializeComponent builds every box through ConfigurarCheckEdit and every label
 * through ConfigurarLabel, so all boxes start grayed and all labels start at "(Sin Cambios)". A
 * CheckStateChanged handler per box keeps its label in step, and the Retorno and RetornoOpcional
 * handlers also push state onto each other. When the button is clicked, each box's state goes
 * through ConvertirEstado into a nullable bool on a new OpcionesRecogidaVO, which is handed to
 * AlAceptar subscribers before the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Forms.Recogidas
{
    public class OpcionesDeRecogidaForm : BaseForm
    {
        /// <summary>
        /// The label texts shared by every handler: Indeterminate keeps txtSinCambios, Unchecked
        /// shows txtActivar and Checked shows txtDesactivar. ConfigurarLabel uses txtSinCambios as
        /// the starting text to match the grayed starting box.
        /// </summary>
        private const string txtDesactivar =    "(Desactivar)";
        private const string txtActivar =       "(Activar)";
        private const string txtSinCambios =    "(Sin Cambios)";

        /// <summary>
        /// Public, unlike every other control, so code outside the form can reach the accept
        /// button.
        /// </summary>
        public SimpleButton buttonGrabar;
        private CheckEdit checkEditRetorno;
        private CheckEdit checkEditGestDest;
        private LabelControl labelControlRetorno;
        private LabelControl labelControlGestDest;
        private LabelControl labelControlGestOri;
        private LabelControl labelControlAnulado;
        private CheckEdit checkEditAnulado;
        private LabelControl labelControlEnvioParaDistribucion;
        private CheckEdit checkEditRecogidaParaDistribucion;
        private LabelControl labelControlIdentificacionObligatoria;
        private CheckEdit checkEditIdentificacionObligatoria;
        private LabelControl labelControlAvisoSMSDestinatario;
        private CheckEdit checkEditAvisoSMSDestinatario;
        private LabelControl labelControlAvisoEmailDestinatario;
        private CheckEdit checkEditAvisoEmailDestinatario;
        private LabelControl labelControlAvisoSMSRemitente;
        private CheckEdit checkEditAvisoSMSRemitente;
        private LabelControl labelControlAvisoEmailRemitente;
        private CheckEdit checkEditAvisoEmailRemitente;
        private CheckEdit checkEditGestOri;
        private CheckEdit checkEditRetornoOpcional;
        private LabelControl labelControlRetornoOpcional;
        private IContainer components = null;

        /// <summary>
        /// Builds and lays out all controls; each box starts with a null edit value, which with
        /// AllowGrayed shows the grayed state.
        /// </summary>
        public OpcionesDeRecogidaForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Evento al aceptar el formulario
        /// </summary>
        public event Action<OpcionesRecogidaVO> AlAceptar;

        #region Eventos del Formulario y los Componentes

        private void Form_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento Aceptar el formulario
        /// </summary>
        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            // A new VO is filled on every click, so nothing carries over from an earlier click; a
            // grayed box gives null, an unchecked one false and a checked one true.
            OpcionesRecogidaVO opciones = new OpcionesRecogidaVO();
            opciones.GestionDestino =               ConvertirEstado(checkEditGestDest.CheckState);
            opciones.GestionOrigen =                ConvertirEstado(checkEditGestOri.CheckState);
            opciones.Retorno =                      ConvertirEstado(checkEditRetorno.CheckState);
            opciones.Anulado =                      ConvertirEstado(checkEditAnulado.CheckState);
            opciones.RecogidaParaDistribucion =     ConvertirEstado(checkEditRecogidaParaDistribucion.CheckState);
            opciones.IdentificacionEntregaRequerida = ConvertirEstado(checkEditIdentificacionObligatoria.CheckState);
            opciones.RetornoOpcional =              ConvertirEstado(checkEditRetornoOpcional.CheckState);
            opciones.DestinoSMSNotificar =          ConvertirEstado(checkEditAvisoSMSDestinatario.CheckState);
            opciones.DestinoEmailNotificar =        ConvertirEstado(checkEditAvisoEmailDestinatario.CheckState);
            opciones.OrigenSMSNotificar =           ConvertirEstado(checkEditAvisoSMSRemitente.CheckState);
            opciones.OrigenEmailNotificar =         ConvertirEstado(checkEditAvisoEmailRemitente.CheckState);

            // Handlers run before DialogResult is set, so they see the options while the form is
            // still open. The event is raised without a null check, so a handler must be attached
            // before the button can be clicked.
            AlAceptar(opciones);

            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Maps the three CheckState values to null, false and true; for example,
        /// CheckState.Checked yields true and CheckState.Indeterminate yields null.
        /// </summary>
        private bool? ConvertirEstado(CheckState estado)
        {
            if (estado == CheckState.Indeterminate)
                return null;
            else if (estado == CheckState.Unchecked)
                return false;
            else if (estado == CheckState.Checked)
                return true;
            // Reached only by a numeric CheckState outside the three named values, which is then
            // treated like the grayed state.
            return null;
        }

        /// <summary>
        /// Besides updating its label, this keeps Retorno and RetornoOpcional from both being
        /// Checked. Checking Retorno forces RetornoOpcional to Unchecked, and graying Retorno grays
        /// RetornoOpcional. Unchecking Retorno leaves RetornoOpcional as it is. RetornoOpcional is
        /// hidden but is still read on accept, so these forced states reach the VO.
        /// </summary>
        private void checkEditRetorno_CheckStateChanged(object sender, EventArgs e)
        {
            // The label is reset to "(Sin Cambios)" first, so the Indeterminate case needs no
            // branch of its own for the text.
            labelControlRetorno.Text = txtSinCambios;
            if (checkEditRetorno.CheckState == CheckState.Unchecked)
                labelControlRetorno.Text = txtActivar;

            if (checkEditRetorno.CheckState == CheckState.Checked)
            {
                labelControlRetorno.Text = txtDesactivar;
                checkEditRetornoOpcional.CheckState = CheckState.Unchecked;
            }
            if (checkEditRetorno.CheckState == CheckState.Indeterminate)
                checkEditRetornoOpcional.CheckState = CheckState.Indeterminate;
        }

        /// <summary>
        /// Mirrors the Retorno handler. Checking RetornoOpcional unchecks Retorno, and graying it
        /// grays Retorno. Each forced change raises the other box's handler, which then updates
        /// that box's own label.
        /// </summary>
        private void checkEditRetornoOpcional_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlRetornoOpcional.Text = txtSinCambios;
            if (checkEditRetornoOpcional.CheckState == CheckState.Unchecked)
                labelControlRetornoOpcional.Text = txtActivar;
            if (checkEditRetornoOpcional.CheckState == CheckState.Checked)
            {
                labelControlRetornoOpcional.Text = txtDesactivar;
                checkEditRetorno.CheckState = CheckState.Unchecked;
            }
            if (checkEditRetornoOpcional.CheckState == CheckState.Indeterminate)
                checkEditRetorno.CheckState = CheckState.Indeterminate;
        }

        /// <summary>
        /// Same label pattern as the Retorno handler, with no effect on any other box; the
        /// remaining handlers repeat it, each for its own box and label.
        /// </summary>
        private void checkEditGestOri_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlGestOri.Text = txtSinCambios;
            if (checkEditGestOri.CheckState == CheckState.Unchecked)
                labelControlGestOri.Text = txtActivar;
            if (checkEditGestOri.CheckState == CheckState.Checked)
                labelControlGestOri.Text = txtDesactivar;
        }

        private void checkEditGestDest_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlGestDest.Text = txtSinCambios;
            if (checkEditGestDest.CheckState == CheckState.Unchecked)
                labelControlGestDest.Text = txtActivar;
            if (checkEditGestDest.CheckState == CheckState.Checked)
                labelControlGestDest.Text = txtDesactivar;
        }

        /// <summary>
        /// Despite its name, it is wired to CheckStateChanged, so it also runs when the box enters
        /// or leaves the grayed state.
        /// </summary>
        private void checkEditAnulado_CheckedChanged(object sender, EventArgs e)
        {
            labelControlAnulado.Text = txtSinCambios;
            if (checkEditAnulado.CheckState == CheckState.Unchecked)
                labelControlAnulado.Text = txtActivar;
            if (checkEditAnulado.CheckState == CheckState.Checked)
                labelControlAnulado.Text = txtDesactivar;
        }

        /// <summary>
        /// Reads checkEditRecogidaParaDistribucion and writes labelControlEnvioParaDistribucion;
        /// these two form a pair placed side by side at y 41 and 46.
        /// </summary>
        private void checkEditEnvioParaDistribucion_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlEnvioParaDistribucion.Text = txtSinCambios;
            if (checkEditRecogidaParaDistribucion.CheckState == CheckState.Unchecked)
                labelControlEnvioParaDistribucion.Text = txtActivar;
            if (checkEditRecogidaParaDistribucion.CheckState == CheckState.Checked)
                labelControlEnvioParaDistribucion.Text = txtDesactivar;
        }

        private void checkEditIdentificacionObligatoria_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlIdentificacionObligatoria.Text = txtSinCambios;
            if (checkEditIdentificacionObligatoria.CheckState == CheckState.Unchecked)
                labelControlIdentificacionObligatoria.Text = txtActivar;
            if (checkEditIdentificacionObligatoria.CheckState == CheckState.Checked)
                labelControlIdentificacionObligatoria.Text = txtDesactivar;
        }

        private void checkEditAvisoEmailRemitente_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAvisoEmailRemitente.Text = txtSinCambios;
            if (checkEditAvisoEmailRemitente.CheckState == CheckState.Unchecked)
                labelControlAvisoEmailRemitente.Text = txtActivar;
            if (checkEditAvisoEmailRemitente.CheckState == CheckState.Checked)
                labelControlAvisoEmailRemitente.Text = txtDesactivar;
        }

        private void checkEditAvisoSMSRemitente_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAvisoSMSRemitente.Text = txtSinCambios;
            if (checkEditAvisoSMSRemitente.CheckState == CheckState.Unchecked)
                labelControlAvisoSMSRemitente.Text = txtActivar;
            if (checkEditAvisoSMSRemitente.CheckState == CheckState.Checked)
                labelControlAvisoSMSRemitente.Text = txtDesactivar;
        }

        private void checkEditAvisoEmailDestinatario_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAvisoEmailDestinatario.Text = txtSinCambios;
            if (checkEditAvisoEmailDestinatario.CheckState == CheckState.Unchecked)
                labelControlAvisoEmailDestinatario.Text = txtActivar;
            if (checkEditAvisoEmailDestinatario.CheckState == CheckState.Checked)
                labelControlAvisoEmailDestinatario.Text = txtDesactivar;
        }

        private void checkEditAvisoSMSDestinatario_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAvisoSMSDestinatario.Text = txtSinCambios;
            if (checkEditAvisoSMSDestinatario.CheckState == CheckState.Unchecked)
                labelControlAvisoSMSDestinatario.Text = txtActivar;
            if (checkEditAvisoSMSDestinatario.CheckState == CheckState.Checked)
                labelControlAvisoSMSDestinatario.Text = txtDesactivar;
        }

        #endregion

        /// <summary>
        /// The components container is disposed only on an explicit dispose; the base call then
        /// disposes the form and the controls added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AllowGrayed lets the user cycle back to the grayed state after clicking. Right-aligning
        /// both caption and glyph puts the box at the right edge next to its label: 120 + 142 = 262
        /// for Retorno and 12 + 250 = 262 for IdentificacionObligatoria, just left of the labels at
        /// x 265.
        /// </summary>
        private void ConfigurarCheckEdit(CheckEdit checkEdit, Point ubicacion, Size tamano, int tabIndex)
        {
            checkEdit.EditValue = null;
            checkEdit.Location = ubicacion;
            checkEdit.Properties.AllowGrayed = true;
            checkEdit.Properties.Appearance.Options.UseTextOptions = true;
            checkEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            checkEdit.Properties.GlyphAlignment = HorzAlignment.Far;
            checkEdit.Size = tamano;
            checkEdit.TabIndex = tabIndex;
        }

        /// <summary>
        /// Every label gets the same 65 by 13 size and starts at "(Sin Cambios)", matching the
        /// grayed box beside it.
        /// </summary>
        private void ConfigurarLabel(LabelControl label, Point ubicacion, int tabIndex)
        {
            label.Location = ubicacion;
            label.Size = new Size(65, 13);
            label.TabIndex = tabIndex;
            label.Text = txtSinCambios;
        }

        /// <summary>
        /// Each box is configured before its CheckStateChanged handler is attached, so setting the
        /// initial null value does not run the handler; the labels get their first text from
        /// ConfigurarLabel instead. BeginInit and SuspendLayout come before the property changes
        /// and are matched by EndInit, ResumeLayout and PerformLayout after them.
        /// </summary>
        private void InitializeComponent()
        {
            buttonGrabar = new SimpleButton();
            checkEditRetorno = new CheckEdit();
            checkEditGestDest = new CheckEdit();
            labelControlRetorno = new LabelControl();
            labelControlGestDest = new LabelControl();
            labelControlGestOri = new LabelControl();
            labelControlAnulado = new LabelControl();
            checkEditAnulado = new CheckEdit();
            labelControlEnvioParaDistribucion = new LabelControl();
            checkEditRecogidaParaDistribucion = new CheckEdit();
            labelControlIdentificacionObligatoria = new LabelControl();
            checkEditIdentificacionObligatoria = new CheckEdit();
            labelControlAvisoSMSDestinatario = new LabelControl();
            checkEditAvisoSMSDestinatario = new CheckEdit();
            labelControlAvisoEmailDestinatario = new LabelControl();
            checkEditAvisoEmailDestinatario = new CheckEdit();
            labelControlAvisoSMSRemitente = new LabelControl();
            checkEditAvisoSMSRemitente = new CheckEdit();
            labelControlAvisoEmailRemitente = new LabelControl();
            checkEditAvisoEmailRemitente = new CheckEdit();
            checkEditGestOri = new CheckEdit();
            checkEditRetornoOpcional = new CheckEdit();
            labelControlRetornoOpcional = new LabelControl();
            ((ISupportInitialize)checkEditRetorno.Properties).BeginInit();
            ((ISupportInitialize)checkEditGestDest.Properties).BeginInit();
            ((ISupportInitialize)checkEditAnulado.Properties).BeginInit();
            ((ISupportInitialize)checkEditRecogidaParaDistribucion.Properties).BeginInit();
            ((ISupportInitialize)checkEditIdentificacionObligatoria.Properties).BeginInit();
            ((ISupportInitialize)checkEditAvisoSMSDestinatario.Properties).BeginInit();
            ((ISupportInitialize)checkEditAvisoEmailDestinatario.Properties).BeginInit();
            ((ISupportInitialize)checkEditAvisoSMSRemitente.Properties).BeginInit();
            ((ISupportInitialize)checkEditAvisoEmailRemitente.Properties).BeginInit();
            ((ISupportInitialize)checkEditGestOri.Properties).BeginInit();
            ((ISupportInitialize)checkEditRetornoOpcional.Properties).BeginInit();
            SuspendLayout();

            buttonGrabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonGrabar.Image = Beltatra.FACT.Properties.Resources.Seleccionar16;
            buttonGrabar.Location = new Point(94, 344);
            buttonGrabar.Size = new Size(181, 23);
            buttonGrabar.TabIndex = 85;
            buttonGrabar.Click += new EventHandler(buttonGrabar_Click);

            ConfigurarCheckEdit(checkEditRetorno, new Point(120, 12), new Size(142, 23), 119);
            checkEditRetorno.CheckStateChanged += new EventHandler(checkEditRetorno_CheckStateChanged);

            ConfigurarCheckEdit(checkEditGestDest, new Point(92, 242), new Size(170, 23), 124);
            checkEditGestDest.CheckStateChanged += new EventHandler(checkEditGestDest_CheckStateChanged);

            ConfigurarLabel(labelControlRetorno, new Point(265, 17), 129);
            ConfigurarLabel(labelControlGestDest, new Point(265, 247), 134);
            ConfigurarLabel(labelControlGestOri, new Point(265, 218), 133);
            ConfigurarLabel(labelControlAnulado, new Point(265, 307), 138);

            ConfigurarCheckEdit(checkEditAnulado, new Point(157, 302), new Size(105, 23), 137);
            checkEditAnulado.CheckStateChanged += new EventHandler(checkEditAnulado_CheckedChanged);

            ConfigurarLabel(labelControlEnvioParaDistribucion, new Point(265, 46), 144);

            ConfigurarCheckEdit(checkEditRecogidaParaDistribucion, new Point(46, 41), new Size(216, 23), 143);
            checkEditRecogidaParaDistribucion.CheckStateChanged += new EventHandler(checkEditEnvioParaDistribucion_CheckStateChanged);

            ConfigurarLabel(labelControlIdentificacionObligatoria, new Point(265, 75), 150);

            ConfigurarCheckEdit(checkEditIdentificacionObligatoria, new Point(12, 70), new Size(250, 23), 149);
            checkEditIdentificacionObligatoria.CheckStateChanged += new EventHandler(checkEditIdentificacionObligatoria_CheckStateChanged);

            ConfigurarLabel(labelControlAvisoSMSDestinatario, new Point(265, 189), 158);

            ConfigurarCheckEdit(checkEditAvisoSMSDestinatario, new Point(50, 184), new Size(212, 23), 157);
            checkEditAvisoSMSDestinatario.CheckStateChanged += new EventHandler(checkEditAvisoSMSDestinatario_CheckStateChanged);

            ConfigurarLabel(labelControlAvisoEmailDestinatario, new Point(265, 160), 156);

            ConfigurarCheckEdit(checkEditAvisoEmailDestinatario, new Point(68, 155), new Size(194, 23), 155);
            checkEditAvisoEmailDestinatario.CheckStateChanged += new EventHandler(checkEditAvisoEmailDestinatario_CheckStateChanged);

            ConfigurarLabel(labelControlAvisoSMSRemitente, new Point(265, 131), 154);

            ConfigurarCheckEdit(checkEditAvisoSMSRemitente, new Point(68, 126), new Size(194, 23), 153);
            checkEditAvisoSMSRemitente.CheckStateChanged += new EventHandler(checkEditAvisoSMSRemitente_CheckStateChanged);

            ConfigurarLabel(labelControlAvisoEmailRemitente, new Point(265, 102), 152);

            ConfigurarCheckEdit(checkEditAvisoEmailRemitente, new Point(65, 97), new Size(197, 23), 151);
            checkEditAvisoEmailRemitente.CheckStateChanged += new EventHandler(checkEditAvisoEmailRemitente_CheckStateChanged);

            ConfigurarCheckEdit(checkEditGestOri, new Point(92, 213), new Size(170, 23), 123);
            checkEditGestOri.CheckStateChanged += new EventHandler(checkEditGestOri_CheckStateChanged);

            ConfigurarCheckEdit(checkEditRetornoOpcional, new Point(93, 373), new Size(147, 23), 145);
            checkEditRetornoOpcional.Visible = false;
            checkEditRetornoOpcional.CheckStateChanged += new EventHandler(checkEditRetornoOpcional_CheckStateChanged);

            ConfigurarLabel(labelControlRetornoOpcional, new Point(246, 375), 146);
            labelControlRetornoOpcional.Visible = false;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(357, 408);
            Controls.Add(labelControlAvisoSMSDestinatario);
            Controls.Add(checkEditAvisoSMSDestinatario);
            Controls.Add(labelControlAvisoEmailDestinatario);
            Controls.Add(checkEditAvisoEmailDestinatario);
            Controls.Add(labelControlAvisoSMSRemitente);
            Controls.Add(checkEditAvisoSMSRemitente);
            Controls.Add(labelControlAvisoEmailRemitente);
            Controls.Add(checkEditAvisoEmailRemitente);
            Controls.Add(labelControlIdentificacionObligatoria);
            Controls.Add(checkEditIdentificacionObligatoria);
            Controls.Add(labelControlRetornoOpcional);
            Controls.Add(checkEditRetornoOpcional);
            Controls.Add(labelControlEnvioParaDistribucion);
            Controls.Add(checkEditRecogidaParaDistribucion);
            Controls.Add(labelControlAnulado);
            Controls.Add(checkEditAnulado);
            Controls.Add(labelControlGestDest);
            Controls.Add(labelControlGestOri);
            Controls.Add(labelControlRetorno);
            Controls.Add(checkEditGestDest);
            Controls.Add(checkEditGestOri);
            Controls.Add(checkEditRetorno);
            Controls.Add(buttonGrabar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Load += new EventHandler(Form_Load);
            ((ISupportInitialize)checkEditRetorno.Properties).EndInit();
            ((ISupportInitialize)checkEditGestDest.Properties).EndInit();
            ((ISupportInitialize)checkEditAnulado.Properties).EndInit();
            ((ISupportInitialize)checkEditRecogidaParaDistribucion.Properties).EndInit();
            ((ISupportInitialize)checkEditIdentificacionObligatoria.Properties).EndInit();
            ((ISupportInitialize)checkEditAvisoSMSDestinatario.Properties).EndInit();
            ((ISupportInitialize)checkEditAvisoEmailDestinatario.Properties).EndInit();
            ((ISupportInitialize)checkEditAvisoSMSRemitente.Properties).EndInit();
            ((ISupportInitialize)checkEditAvisoEmailRemitente.Properties).EndInit();
            ((ISupportInitialize)checkEditGestOri.Properties).EndInit();
            ((ISupportInitialize)checkEditRetornoOpcional.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
