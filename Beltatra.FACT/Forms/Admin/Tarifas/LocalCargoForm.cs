using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    /// <summary>
    /// One local charge of a tariff: an urban or manual-charge article and its price. Id 0 makes
    /// a new one for the tariff passed to Ini. Grabar refuses an article the tariff already has,
    /// saves, raises AlCambiar and AlAceptar with true and closes with OK.
    /// </summary>
    public class LocalCargoForm : BaseForm
    {
        public event Action<bool> AlCambiar;
        public event Action<bool> AlAceptar;

        private long IdActual;
        private string TarifaCodigo;
        private TarifaLocalCargosBLL Bl;
        private TarifaLocalCargoVO p;

        public LocalCargoForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = Personal.PesonaVentanaEn.Tarifas_Clientes;
            codigosCtrlArticulo.TipoListado = CualEn.ArticulosUrbanosYManual;
        }

        /// <summary>
        /// _Modo is kept for the callers' signature; the window works the same for every value.
        /// </summary>
        public void Ini(long _Id, int _Modo, string _TarifaCodigo)
        {
            IdActual = _Id;
            TarifaCodigo = _TarifaCodigo;
            Bl = new TarifaLocalCargosBLL();
            Datos();
        }

        private void Datos()
        {
            if (IdActual < 1)
            {
                p = new TarifaLocalCargoVO();
                p.TarifaCodigo = TarifaCodigo;
                p.Activo = true;
            }
            else
            {
                ResultVO<TarifaLocalCargoVO> r = Bl.BuscarPorId(IdActual);
                if (!r.Ok) { r.MsgE("Error leyendo el cargo"); return; }
                p = r.Value;
            }
            labelControlTarifa.Text = "Tarifa " + p.TarifaCodigo;
            codigosCtrlArticulo.Valor = p.ArticuloCodigo;
            spinEditPrecio.Value = p.Precio;
            textEditNota.Text = p.Nota;
        }

        public override void Grabar()
        {
            p.ArticuloCodigo = codigosCtrlArticulo.Valor;
            p.Precio = spinEditPrecio.Value;
            p.Nota = textEditNota.Text;
            if (string.IsNullOrWhiteSpace(p.ArticuloCodigo))
            {
                XtraMessageBox.Show(this, "Falta el artículo", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ResultVO<TarifaLocalCargoVO> rExiste = Bl.Existe(p.TarifaCodigo, p.ArticuloCodigo, p.Id);
            if (!rExiste.Ok) { rExiste.MsgE(); return; }
            if (rExiste.Value != null && rExiste.Value.Id != 0)
            {
                XtraMessageBox.Show(this, "La tarifa " + p.TarifaCodigo + " ya tiene el artículo " + p.ArticuloCodigo, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ResultVO<TarifaLocalCargoVO> r = Bl.Grabar(p);
            if (!r.Ok) { r.MsgE("Error grabando el cargo"); return; }
            p = r.Value;
            AlCambiar?.Invoke(true);
            AlAceptar?.Invoke(true);
            DialogResult = DialogResult.OK;
        }

        private void simpleButtonGrabar_Click(object sender, EventArgs e) { Grabar(); }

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
            labelControlTarifa = new LabelControl { Location = new System.Drawing.Point(12, 12), Name = "labelControlTarifa", Text = "Tarifa" };
            labelControlArticulo = new LabelControl { Location = new System.Drawing.Point(12, 41), Name = "labelControlArticulo", Text = "Artículo" };
            codigosCtrlArticulo = new CodigosCtrl { Location = new System.Drawing.Point(90, 36), Name = "codigosCtrlArticulo", Size = new System.Drawing.Size(340, 24), TabIndex = 0 };
            labelControlPrecio = new LabelControl { Location = new System.Drawing.Point(12, 71), Name = "labelControlPrecio", Text = "Precio" };
            spinEditPrecio = new SpinEdit { Location = new System.Drawing.Point(90, 68), Name = "spinEditPrecio", Size = new System.Drawing.Size(120, 20), TabIndex = 1 };
            labelControlNota = new LabelControl { Location = new System.Drawing.Point(12, 97), Name = "labelControlNota", Text = "Nota" };
            textEditNota = new TextEdit { Location = new System.Drawing.Point(90, 94), Name = "textEditNota", Size = new System.Drawing.Size(340, 20), TabIndex = 2 };
            simpleButtonGrabar = new SimpleButton { Location = new System.Drawing.Point(355, 124), Name = "simpleButtonGrabar", Size = new System.Drawing.Size(75, 23), TabIndex = 3, Text = "Grabar" };
            SuspendLayout();
            simpleButtonGrabar.Click += simpleButtonGrabar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(442, 159);
            Controls.AddRange(new Control[] { labelControlTarifa, labelControlArticulo, codigosCtrlArticulo, labelControlPrecio, spinEditPrecio, labelControlNota, textEditNota, simpleButtonGrabar });
            Name = "LocalCargoForm";
            Text = "Cargo local de la tarifa";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlTarifa;
        private LabelControl labelControlArticulo;
        private CodigosCtrl codigosCtrlArticulo;
        private LabelControl labelControlPrecio;
        private SpinEdit spinEditPrecio;
        private LabelControl labelControlNota;
        private TextEdit textEditNota;
        private SimpleButton simpleButtonGrabar;
    }
}
