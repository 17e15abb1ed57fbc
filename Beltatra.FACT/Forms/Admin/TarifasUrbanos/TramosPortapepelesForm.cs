/*
 * Turns pasted text into kilometre steps with prices, shows them in a read-only grid and passes
 * them to whoever subscribes to AlImportar. Ini should run first: it stores the line, loads the
 * clipboard text and runs a first parse. Each press of Ver or Importar calls Procesar again, which
 * rebuilds Listado from the editor text, so the grid and the imported rows always match the
 * current text.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    /// <summary>
    /// Pastes the kilometre steps of an urban tariff line copied from a spreadsheet: one row per line, the Km in the first
    /// column and the price in the second (tab, semicolon or space between them). Ver parses the
    /// text into the preview; Importar hands the rows to AlImportar and closes. The caller saves.
    /// </summary>
    public class TramosPortapepelesForm : BaseForm
    {
        private TarifaUrbanoLineaVO Linea;
        /// <summary>
        /// The grid is bound to this one instance in the constructor, so Procesar clears and
        /// refills it rather than replacing it; AlImportar receives this same instance.
        /// </summary>
        private BindingList<TarifaUrbanoKmTramoVO> Listado = new BindingList<TarifaUrbanoKmTramoVO>();

        /// <summary>
        /// Raised by Importar with the parsed rows.
        /// </summary>
        public event Action<BindingList<TarifaUrbanoKmTramoVO>> AlImportar;

        public TramosPortapepelesForm() : base(DvxFormTipoEn.Simple)
        {
            InitializeComponent();
            Tag = Personal.PesonaVentanaEn.Tarifas_Urbanos;
            gridControl1.DataSource = Listado;
        }

        /// <summary>
        /// Shows the line the rows go to and puts the clipboard text in the editor.
        /// </summary>
        public void Ini(TarifaUrbanoLineaVO _Linea)
        {
            Linea = _Linea;
            if (Linea != null) labelControlLinea.Text = Linea.TarifaCodigo + "," + Linea.ArticuloCodigo;
            if (Clipboard.ContainsText()) memoEditTexto.Text = Clipboard.GetText();
            Procesar();
        }

        /// <summary>
        /// A line whose first two values are not both numbers (a heading, a blank line) is skipped.
        /// </summary>
        private void Procesar()
        {
            Listado.Clear();
            // "\r\n" is listed before "\n" so Windows line breaks leave no trailing '\r' on a
            // line; blank lines are dropped.
            string[] lineas = (memoEditTexto.Text ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string linea in lineas)
            {
                // Only the first two values are read, so "5\t1,20\tnotes" still gives one step.
                string[] col = linea.Split(new[] { '\t', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (col.Length < 2) continue;
                decimal valor, precio;
                if (!Numero(col[0], out valor) || !Numero(col[1], out precio)) continue;
                TarifaUrbanoKmTramoVO t = new TarifaUrbanoKmTramoVO();
                t.KmTramo = valor;
                t.Precio = precio;
                Listado.Add(t);
            }
            labelControlCantidad.Text = Listado.Count + " tramos";
        }

        private static bool Numero(string _Texto, out decimal _Valor)
        {
            // The current culture is tried first and the invariant culture only if that fails, so
            // "2.5" still parses under a culture whose decimal sign is a comma, provided that
            // culture rejects it.
            return decimal.TryParse(_Texto, NumberStyles.Number, CultureInfo.CurrentCulture, out _Valor)
                || decimal.TryParse(_Texto, NumberStyles.Number, CultureInfo.InvariantCulture, out _Valor);
        }

        private void simpleButtonVer_Click(object sender, EventArgs e) { Procesar(); }

        private void simpleButtonImportar_Click(object sender, EventArgs e)
        {
            // Parsing again picks up edits made since the last Ver; with no valid rows, nothing is
            // raised and the form stays open.
            Procesar();
            if (Listado.Count < 1) return;
            AlImportar?.Invoke(Listado);
            // On a form shown modally, setting DialogResult closes it.
            DialogResult = DialogResult.OK;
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
            labelControlLinea = new LabelControl { Location = new System.Drawing.Point(12, 12), Name = "labelControlLinea", Text = "Tarifa" };
            memoEditTexto = new MemoEdit { Location = new System.Drawing.Point(12, 31), Name = "memoEditTexto", Size = new System.Drawing.Size(170, 260), TabIndex = 0 };
            gridControl1 = new GridControl { Location = new System.Drawing.Point(190, 31), Name = "gridControl1", Size = new System.Drawing.Size(200, 260) };
            gridView1 = new GridView(gridControl1) { Name = "gridView1" };
            gridControl1.MainView = gridView1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KmTramo", Caption = "Km", Name = "colKmTramo", Visible = true, VisibleIndex = 0 });
            gridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Precio", Caption = "Precio", Name = "colPrecio", Visible = true, VisibleIndex = 1 });
            labelControlCantidad = new LabelControl { Location = new System.Drawing.Point(12, 303), Name = "labelControlCantidad", Text = "" };
            simpleButtonVer = new SimpleButton { Location = new System.Drawing.Point(234, 298), Name = "simpleButtonVer", Size = new System.Drawing.Size(75, 23), TabIndex = 1, Text = "Ver" };
            simpleButtonImportar = new SimpleButton { Location = new System.Drawing.Point(315, 298), Name = "simpleButtonImportar", Size = new System.Drawing.Size(75, 23), TabIndex = 2, Text = "Importar" };
            SuspendLayout();
            simpleButtonVer.Click += simpleButtonVer_Click;
            simpleButtonImportar.Click += simpleButtonImportar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(402, 333);
            Controls.AddRange(new Control[] { labelControlLinea, memoEditTexto, gridControl1, labelControlCantidad, simpleButtonVer, simpleButtonImportar });
            Name = "TramosPortapepelesForm";
            Text = "Pegar tramos del portapapeles";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlLinea;
        private MemoEdit memoEditTexto;
        private GridControl gridControl1;
        private GridView gridView1;
        private LabelControl labelControlCantidad;
        private SimpleButton simpleButtonVer;
        private SimpleButton simpleButtonImportar;
    }
}
