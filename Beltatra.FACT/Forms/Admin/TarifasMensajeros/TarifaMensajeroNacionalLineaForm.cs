/*
 * Edits a single national courier tariff line. Go loads or creates the VO kept in p and copies it
 * into the editors. Grabar copies the editors back into p, checks for a duplicate through the BLL,
 * saves and notifies. Go must run before Grabar, because Go is the only place that creates Bl and
 * sets p. Every failed result returns before DialogResult is set, which leaves the form open.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
    /// <summary>
    /// One national line of a courier tariff: the article (or all), the kind of distribution and
    /// the value paid. Id 0 makes a new line for the tariff passed to Go. Grabar refuses a line
    /// the tariff already has for the same article and kind, saves, hands the line to AlGrabar and
    /// closes with OK.
    /// </summary>
    public class TarifaMensajeroNacionalLineaForm : BaseForm
    {
        public event Action<TarifaMensajeroNacionalLineaVO> AlGrabar;

        private TarifaMensajeroNacionalLineasBLL Bl;
        /// <summary>
        /// The line being edited. After a successful save it is replaced by the object the BLL
        /// returns, and that object is what AlGrabar receives.
        /// </summary>
        private TarifaMensajeroNacionalLineaVO p;

        public TarifaMensajeroNacionalLineaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            codigosCtrlArticulo.TipoListado = CualEn.ArticulosMensajero;
            // The combo items are the enum values themselves, not their names, so Grabar can cast
            // EditValue straight back to DistribucionTipoEn.
            comboBoxEditTransito.Properties.Items.AddRange(Enum.GetValues(typeof(DistribucionTipoEn)).Cast<object>().ToArray());
        }

        public void Go(long _Id, string _TarifaCodigo)
        {
            Bl = new TarifaMensajeroNacionalLineasBLL();
            // Only an Id of exactly 0 makes a new line; every other value, negatives included, is
            // looked up.
            if (_Id == 0)
            {
                p = new TarifaMensajeroNacionalLineaVO();
                p.Activo = true;
                p.TarifaCodigo = _TarifaCodigo;
            }
            else
            {
                ResultVO<TarifaMensajeroNacionalLineaVO> r = Bl.BuscarPorId(_Id);
                // On a read error Go returns before filling the editors, so they keep their
                // designer defaults.
                if (!r.Ok) { r.MsgE("ERROR AL LEER DATOS EN DB "); return; }
                p = r.Value;
            }
            labelControlCodigo.Text = p.TarifaCodigo ?? "";
            codigosCtrlArticulo.Valor = p.ArticuloCodigo;
            checkEditArticulosTodos.Checked = p.ArticuloTodos;
            // Seeds the combo with an enum value, which the cast in Grabar relies on.
            comboBoxEditTransito.EditValue = p.Transito;
            spinEditValor.Value = p.Valor;
        }

        public override void Grabar()
        {
            p.ArticuloCodigo = codigosCtrlArticulo.Valor;
            p.ArticuloNombre = codigosCtrlArticulo.Descripcion;
            p.ArticuloTodos = checkEditArticulosTodos.Checked;
            // The cast unboxes EditValue and needs it to hold a DistribucionTipoEn.
            p.Transito = (DistribucionTipoEn)comboBoxEditTransito.EditValue;
            p.Valor = spinEditValor.Value;
            // The key is the tariff, kind and article, and p.Id is passed as well. Any returned
            // line with a non-zero Id is treated as a clash and stops the save.
            ResultVO<TarifaMensajeroNacionalLineaVO> rExiste = Bl.Existe(p.TarifaCodigo, p.Transito, p.ArticuloCodigo, p.Id);
            if (!rExiste.Ok) { XtraMessageBox.Show(this, rExiste.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            if (rExiste.Value != null && rExiste.Value.Id != 0)
            {
                XtraMessageBox.Show(this, "Codigo de tarifa [" + p.TarifaCodigo + "] Transito [" + p.Transito + "] Articulo [" + p.ArticuloCodigo + "] ya esta registrado.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ResultVO<TarifaMensajeroNacionalLineaVO> r = Bl.Grabar(p);
            if (!r.Ok) { r.MsgE("ERROR AL GRABAR DATOS EN DB"); return; }
            // The saved object replaces p, so a second Grabar works on the stored line rather than
            // the one first loaded.
            p = r.Value;
            AlGrabar?.Invoke(p);
            DialogResult = DialogResult.OK;
        }

        private void simpleButtonGrabar_Click(object sender, EventArgs e) { Grabar(); }

        private void checkEditArticulosTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing all articles locks the article code read-only, but Grabar still copies its
            // current value and description into the line.
            codigosCtrlArticulo.SoloLectura = checkEditArticulosTodos.Checked;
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
            labelControlCodigo = new LabelControl { Location = new System.Drawing.Point(12, 12), Name = "labelControlCodigo", Text = "Tarifa" };
            labelControlArticulo = new LabelControl { Location = new System.Drawing.Point(12, 41), Name = "labelControlArticulo", Text = "Artículo" };
            codigosCtrlArticulo = new CodigosCtrl { Location = new System.Drawing.Point(90, 36), Name = "codigosCtrlArticulo", Size = new System.Drawing.Size(340, 24), TabIndex = 0 };
            checkEditArticulosTodos = new CheckEdit { Location = new System.Drawing.Point(88, 64), Name = "checkEditArticulosTodos", Size = new System.Drawing.Size(150, 19), TabIndex = 1 };
            checkEditArticulosTodos.Properties.Caption = "Todos los artículos";
            labelControlTransito = new LabelControl { Location = new System.Drawing.Point(12, 93), Name = "labelControlTransito", Text = "Tránsito" };
            comboBoxEditTransito = new ComboBoxEdit { Location = new System.Drawing.Point(90, 90), Name = "comboBoxEditTransito", Size = new System.Drawing.Size(200, 20), TabIndex = 2 };
            labelControlValor = new LabelControl { Location = new System.Drawing.Point(12, 119), Name = "labelControlValor", Text = "Valor" };
            spinEditValor = new SpinEdit { Location = new System.Drawing.Point(90, 116), Name = "spinEditValor", Size = new System.Drawing.Size(120, 20), TabIndex = 3 };
            simpleButtonGrabar = new SimpleButton { Location = new System.Drawing.Point(355, 146), Name = "simpleButtonGrabar", Size = new System.Drawing.Size(75, 23), TabIndex = 4, Text = "Grabar" };
            SuspendLayout();
            checkEditArticulosTodos.CheckedChanged += checkEditArticulosTodos_CheckedChanged;
            simpleButtonGrabar.Click += simpleButtonGrabar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(442, 181);
            Controls.AddRange(new Control[] { labelControlCodigo, labelControlArticulo, codigosCtrlArticulo, checkEditArticulosTodos, labelControlTransito, comboBoxEditTransito, labelControlValor, spinEditValor, simpleButtonGrabar });
            Name = "TarifaMensajeroNacionalLineaForm";
            Text = "Línea nacional de tarifa de mensajero";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlCodigo;
        private LabelControl labelControlArticulo;
        private CodigosCtrl codigosCtrlArticulo;
        private CheckEdit checkEditArticulosTodos;
        private LabelControl labelControlTransito;
        private ComboBoxEdit comboBoxEditTransito;
        private LabelControl labelControlValor;
        private SpinEdit spinEditValor;
        private SimpleButton simpleButtonGrabar;
    }
}
