/*
 * Edits one kilometre step of an urban tariff line. Ini either builds a new step from the keys of
 * the given row or loads an existing one by Id, then fills the two spin editors. Grabar writes the
 * spins back into p, asks the BLL whether an equal step exists, saves, and raises AlGrabar with
 * the saved object. Ini must be called first, since it is the only place that creates Bl and p.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    /// <summary>
    /// One kilometre step of an urban tariff line: up to how many km, and its price. Id 0 makes a
    /// new step with the tariff, article and vehicle of the row passed to Ini. Grabar refuses a
    /// step the line already has, saves, hands the step to AlGrabar and closes with OK.
    /// </summary>
    public class KmPrecioForm : BaseForm
    {
        public event Action<TarifaUrbanoKmTramoVO> AlGrabar;

        private TarifasUrbanoKmTramosBLL Bl;
        private TarifaUrbanoKmTramoVO p;

        public KmPrecioForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = Personal.PesonaVentanaEn.Tarifas_Urbanos;
        }

        public void Ini(long _Id, TarifaUrbanoKmTramoVO _Tramo)
        {
            Bl = new TarifasUrbanoKmTramosBLL();
            // Any Id below 1 means a new step. Only in that case is _Tramo read, for its keys, so
            // it must be non-null then.
            if (_Id < 1)
            {
                p = new TarifaUrbanoKmTramoVO();
                p.TarifaCodigo = _Tramo.TarifaCodigo;
                p.ArticuloCodigo = _Tramo.ArticuloCodigo;
                p.VehiculoCodigo = _Tramo.VehiculoCodigo;
                // TarifaId is copied along with the three codes, so the new step is tied to the
                // same tariff record.
                p.TarifaId = _Tramo.TarifaId;
                p.Activo = true;
            }
            else
            {
                ResultVO<TarifaUrbanoKmTramoVO> r = Bl.BuscarPorId(_Id);
                // On a read error Ini returns before filling the label and spins.
                if (!r.Ok) { r.MsgE("Error leyendo el tramo"); return; }
                p = r.Value;
            }
            // Shows tariff, article and vehicle joined by colons, for example "T1:A2:V3".
            labelControlTarifa.Text = p.TarifaCodigo + ":" + p.ArticuloCodigo + ":" + p.VehiculoCodigo;
            spinEditKm.Value = p.KmTramo;
            spinEditPrecio.Value = p.Precio;
        }

        public override void Grabar()
        {
            p.KmTramo = spinEditKm.Value;
            p.Precio = spinEditPrecio.Value;
            // Existe receives the whole VO, including the km just typed. A returned step with a
            // non-zero Id counts as a duplicate and is reported with that km value.
            ResultVO<TarifaUrbanoKmTramoVO> rExiste = Bl.Existe(p);
            if (!rExiste.Ok) { rExiste.MsgE(); return; }
            if (rExiste.Value != null && rExiste.Value.Id != 0)
            {
                XtraMessageBox.Show(this, "Ya existe el tramo de " + p.KmTramo + " km", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ResultVO<TarifaUrbanoKmTramoVO> r = Bl.Grabar(p);
            if (!r.Ok) { r.MsgE("Error grabando el tramo"); return; }
            // The saved object replaces p and is what AlGrabar receives.
            p = r.Value;
            AlGrabar?.Invoke(p);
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
            labelControlKm = new LabelControl { Location = new System.Drawing.Point(12, 41), Name = "labelControlKm", Text = "Km" };
            spinEditKm = new SpinEdit { Location = new System.Drawing.Point(90, 38), Name = "spinEditKm", Size = new System.Drawing.Size(120, 20), TabIndex = 0 };
            labelControlPrecio = new LabelControl { Location = new System.Drawing.Point(12, 67), Name = "labelControlPrecio", Text = "Precio" };
            spinEditPrecio = new SpinEdit { Location = new System.Drawing.Point(90, 64), Name = "spinEditPrecio", Size = new System.Drawing.Size(120, 20), TabIndex = 1 };
            simpleButtonGrabar = new SimpleButton { Location = new System.Drawing.Point(135, 96), Name = "simpleButtonGrabar", Size = new System.Drawing.Size(75, 23), TabIndex = 2, Text = "Grabar" };
            SuspendLayout();
            simpleButtonGrabar.Click += simpleButtonGrabar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(260, 131);
            Controls.AddRange(new Control[] { labelControlTarifa, labelControlKm, spinEditKm, labelControlPrecio, spinEditPrecio, simpleButtonGrabar });
            Name = "KmPrecioForm";
            Text = "Precio por km";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlTarifa;
        private LabelControl labelControlKm;
        private SpinEdit spinEditKm;
        private LabelControl labelControlPrecio;
        private SpinEdit spinEditPrecio;
        private SimpleButton simpleButtonGrabar;
    }
}
