/*
 * Builds a run of new kilometre steps for one urban tariff line and saves them as one batch. Go
 * records the last saved km and price and seeds the three spins: up to km is last + 1, step is 1,
 * and the increase is the average price per km. Procesar rebuilds the preview from those values
 * each time Ver is pressed. Grabar passes the preview list, the line and a ProgresoVO to the BLL.
 * Go must run first, because Procesar and Grabar both read Linea.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    /// <summary>
    /// Adds kilometre steps after the last one of an urban tariff line, as PesoPreciosAmpliarForm
    /// does for weights: Ver fills a preview from the last step, one km step and one price
    /// increase per row, up to the km asked; Grabar saves the preview and closes with OK.
    /// </summary>
    public class KmPreciosAmpliarForm : BaseForm
    {
        private TarifaUrbanoLineaVO Linea;
        /// <summary>
        /// Together with PrecioUltimo, this is the starting point of every Procesar run. Neither
        /// changes after Go, so Ver can be pressed again after changing the spins and the preview
        /// restarts from the same step.
        /// </summary>
        private decimal KmUltimo;
        private decimal PrecioUltimo;
        private BindingList<TarifaUrbanoKmTramoVO> Listado = new BindingList<TarifaUrbanoKmTramoVO>();

        public KmPreciosAmpliarForm() : base(DvxFormTipoEn.Simple)
        {
            InitializeComponent();
            Tag = Personal.PesonaVentanaEn.Tarifas_Urbanos;
            gridControl1.DataSource = Listado;
        }

        public void Go(TarifaUrbanoLineaVO _Linea, decimal _KmUltimo, decimal _PrecioUltimo, decimal _PrecioPromedio)
        {
            Linea = _Linea;
            KmUltimo = _KmUltimo;
            PrecioUltimo = _PrecioUltimo;
            labelControlTarifa.Text = Linea.TarifaCodigo + "," + Linea.ArticuloCodigo + "," + Linea.VehiculoCodigo;
            labelControlAnterior.Text = "Último: " + KmUltimo.ToString("N2") + " km a " + PrecioUltimo.ToString("N2") + "; promedio por km " + _PrecioPromedio.ToString("N2");
            // One km past the last step, so Ver right after Go yields exactly one new step.
            spinEditHasta.Value = KmUltimo + 1;
            spinEditTramos.Value = 1;
            spinEditPrecio.Value = _PrecioPromedio;
        }

        /// <summary>
        /// The do-while always adds at least one step; the last km can pass the "up to" value.
        /// </summary>
        private void Procesar()
        {
            Listado.Clear();
            // The increase is added once per row, not per km. For example, last 10 km at 20, up to
            // 13, step 1 and increase 1.5 gives 11 at 21.5, 12 at 23 and 13 at 24.5. With step 2
            // it gives 12 and 14, and the last row passes 13.
            decimal acumulado = KmUltimo;
            decimal precio = PrecioUltimo;
            do
            {
                acumulado += spinEditTramos.Value;
                precio += spinEditPrecio.Value;
                TarifaUrbanoKmTramoVO t = new TarifaUrbanoKmTramoVO();
                t.TarifaCodigo = Linea.TarifaCodigo;
                t.ArticuloCodigo = Linea.ArticuloCodigo;
                t.VehiculoCodigo = Linea.VehiculoCodigo;
                t.KmTramo = acumulado;
                t.Precio = precio;
                t.Activo = true;
                Listado.Add(t);
            } while (spinEditHasta.Value > acumulado && spinEditTramos.Value > 0);
        }

        private void simpleButtonVer_Click(object sender, EventArgs e) { Procesar(); }

        public override void Grabar()
        {
            // Grabar does not call Procesar, so it saves the preview as Ver last built it; spins
            // changed afterwards have no effect. Before any Ver the list is empty and nothing
            // happens.
            if (Listado.Count < 1) return;
            ProgresoVO p = new ProgresoVO();
            using (new WaitCursor(this))
            {
                // The BLL records per-row errors in p instead of returning a result.
                new TarifasUrbanoKmTramosBLL().TramosGrabar(Listado, Linea, p);
            }
            // Errors are shown, but the form closes with OK in either case, so the caller should
            // reload the line's steps.
            if (p.ErroresCantidad() > 0) XtraMessageBox.Show(this, p.Info(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            labelControlAnterior = new LabelControl { Location = new System.Drawing.Point(12, 31), Name = "labelControlAnterior", Text = "Último" };
            labelControlHasta = new LabelControl { Location = new System.Drawing.Point(12, 57), Name = "labelControlHasta", Text = "Hasta km / tramo km / incremento" };
            spinEditHasta = new SpinEdit { Location = new System.Drawing.Point(12, 76), Name = "spinEditHasta", Size = new System.Drawing.Size(90, 20), TabIndex = 0 };
            spinEditTramos = new SpinEdit { Location = new System.Drawing.Point(108, 76), Name = "spinEditTramos", Size = new System.Drawing.Size(90, 20), TabIndex = 1 };
            spinEditPrecio = new SpinEdit { Location = new System.Drawing.Point(204, 76), Name = "spinEditPrecio", Size = new System.Drawing.Size(90, 20), TabIndex = 2 };
            simpleButtonVer = new SimpleButton { Location = new System.Drawing.Point(300, 74), Name = "simpleButtonVer", Size = new System.Drawing.Size(60, 23), TabIndex = 3, Text = "Ver" };
            gridControl1 = new GridControl { Location = new System.Drawing.Point(12, 104), Name = "gridControl1", Size = new System.Drawing.Size(348, 220) };
            gridView1 = new GridView(gridControl1) { Name = "gridView1" };
            gridControl1.MainView = gridView1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KmTramo", Caption = "Km", Name = "colKmTramo", Visible = true, VisibleIndex = 0 });
            gridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Precio", Caption = "Precio", Name = "colPrecio", Visible = true, VisibleIndex = 1 });
            simpleButtonGrabar = new SimpleButton { Location = new System.Drawing.Point(285, 332), Name = "simpleButtonGrabar", Size = new System.Drawing.Size(75, 23), TabIndex = 4, Text = "Grabar" };
            SuspendLayout();
            simpleButtonVer.Click += simpleButtonVer_Click;
            simpleButtonGrabar.Click += simpleButtonGrabar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(372, 365);
            Controls.AddRange(new Control[] { labelControlTarifa, labelControlAnterior, labelControlHasta, spinEditHasta, spinEditTramos, spinEditPrecio, simpleButtonVer, gridControl1, simpleButtonGrabar });
            Name = "KmPreciosAmpliarForm";
            Text = "Ampliar tramos de km";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlTarifa;
        private LabelControl labelControlAnterior;
        private LabelControl labelControlHasta;
        private SpinEdit spinEditHasta;
        private SpinEdit spinEditTramos;
        private SpinEdit spinEditPrecio;
        private SimpleButton simpleButtonVer;
        private GridControl gridControl1;
        private GridView gridView1;
        private SimpleButton simpleButtonGrabar;
    }
}
