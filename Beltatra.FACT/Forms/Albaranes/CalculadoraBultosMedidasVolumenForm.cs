using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class CalculadoraBultosMedidasVolumenForm : Beltatra.FACT.DvxBase.BaseForm
    {
        public CalculadoraBultosMedidasVolumenForm() : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // Hides the three fill buttons and their label until Ini(AlbaranVO) shows them.
            Mostrar(false);
        }

        /// <summary>
        /// Stamped on each new grid row and used in the export file name.
        /// </summary>
        private long Albaran = 0;
        private long Id = 0;
        private BultoVO Bulto;
        private BindingList<BultoVO> Listado;
        private GridToolsBase3<BultoVO> gt;
        /// <summary>
        /// Row cloned by Copi; null means there is nothing to paste.
        /// </summary>
        private BultoVO copia;
        /// <summary>
        /// Arguments in order: cube side, weight sum, volumetric weight, row count, chosen origin,
        /// and the live list itself.
        /// </summary>
        public event Action<decimal, decimal, decimal, int, Beltatra.FACT.VO.BultoOrigenEn, BindingList<BultoVO>> AlAceptar;
        /// <summary>
        /// Builds an AlbaranVO that carries only the number, so the import can stamp it on rows;
        /// the fill buttons stay hidden because their handlers read measures and Bultos from Alb.
        /// </summary>
        public void Ini(long _Albaran)
        {
            Albaran = _Albaran;
            Alb = new AlbaranVO();
            Alb.Albaran = _Albaran;
            Mostrar(false);
        }
        private AlbaranVO Alb;
        /// <summary>
        /// Keeps a reference to the caller's AlbaranVO, whose declared, cubicadora and central
        /// measures the fill buttons copy.
        /// </summary>
        public void Ini(AlbaranVO _Alb)
        {
            Alb = _Alb;
            Albaran = Alb.Albaran;
            Mostrar(true);
        }
        private void Mostrar(bool _Mostrar)
        {
            labelControlPesosMedidas.Visible = _Mostrar;
            simpleButtonPesosMedidasDeclarado.Visible = _Mostrar;
            simpleButtonPesosMedidasCubicadora.Visible = _Mostrar;
            simpleButtonPesosMedidasCentral.Visible = _Mostrar;
        }

        /// <summary>
        /// Creates and binds the list the whole form works on, and wires the grid helper whose
        /// Seleccion Copi reads.
        /// </summary>
        private void BultosMedidasVolumenForm_Load(object sender, EventArgs e)
        {
            Listado = new BindingList<BultoVO>();
            bindingSource1.DataSource = Listado;
            gt = new GridToolsBase3<BultoVO>();
            gt.Ini(gridViewInfo, Listado, u.c.AdminGrdiCopiar, false, "");
            gt.AlEntrar += (BultoVO _o) => { Bulto = _o; Id = _o.Id; };
            gt.AlSeleccionar += (BultoVO _o) => { };
            gridViewInfo.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            gridViewInfo.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;

            // Refreshes totals each time the grid commits a row; this is how edits to Peso reach
            // the weight sum.
            gridViewInfo.RowUpdated += (a, b) =>
            {
                Todo();
            };
            gridViewInfo.CellValueChanged += GridViewInfo_CellValueChanged;
        }
        private void GridViewInfo_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Console.WriteLine($"RowHandle={e.RowHandle} Column={e.Column} Value={e.Value}");
            // Negative handles, such as the new-item row, have no list row to fetch.
            if (e.RowHandle > -1)
            {
                Bulto = (BultoVO)gridViewInfo.GetRow(e.RowHandle);
            }
        }
        /// <summary>
        /// Treats the product of the three sides divided by 1,000,000 as the volume, rounded to 4
        /// decimals away from zero; for example 50×40×30 = 60000 gives 0.06.
        /// </summary>
        private decimal VolumenCubico(BultoVO _v)
        {
            decimal Volumen = (_v.Alto * _v.Ancho * _v.Largo) / 1000000;
            Volumen = Math.Round(Volumen, 4, MidpointRounding.AwayFromZero);
            return Volumen;
        }
        /// <summary>
        /// Adds the stored Volumen of each row without recomputing it, so the values must already
        /// be current.
        /// </summary>
        private decimal ListadoSumar()
        {
            decimal Suma = 0;
            for (int i = 0; i < Listado.Count; i++)
            {
                Suma += Listado[i].Volumen;
            }

            return Suma;
        }
        /// <summary>
        /// Returns the cube root rounded to 2 decimals; for example 0.06 gives 0.3915, rounded to
        /// 0.39.
        /// </summary>
        private double RaizCubica(decimal _v)
        {
            double d = Convert.ToDouble(_v);
            double Raiz = Math.Pow(d, (double)1 / (double)3);
            Raiz = Math.Round(Raiz, 2, MidpointRounding.AwayFromZero);
            return Raiz;
        }

        private void simpleButtonCalcular_Click(object sender, EventArgs e)
        {
            Todo();
        }
        /// <summary>
        /// Writes the volume sum, the cube side and the weight sum to their editors; it does not
        /// recompute row volumes or the volumetric weight.
        /// </summary>
        private void Todo()
        {
            ListadoSumar();
            ReCalcular();
            PesoSumar();
        }
        private void PesoSumar()
        {
            decimal Suma = 0;
            for (int i = 0; i < Listado.Count; i++)
            {
                Suma += Listado[i].Peso;
            }
            spinEditSumaDePesos.EditValue = Suma;
        }
        private void ReCalcular()
        {
            spinEditListadoSuma.EditValue = ListadoSumar();
            double d = RaizCubica(spinEditListadoSuma.Value);
            // Scales the rounded root by 100, so 0.39 becomes a side of 39 and the side moves in
            // whole steps.
            decimal Lado = (decimal)d * 100;
            spinEditLadoCuboEquivalente.EditValue = Lado;
        }
        private void simpleButtonCalcularPesoVolumetrico_Click(object sender, EventArgs e)
        {
            CalcularPesoVolumetrico();
        }
        /// <summary>
        /// Cubes the equivalent side divided by 100 and multiplies by the factor. With side 39 and
        /// the default factor 250: 0.39³ = 0.059319 × 250 = 14.82975, rounded to 14.83. Because it
        /// starts from the rounded side, it differs from 0.06 × 250 = 15.
        /// </summary>
        private void CalcularPesoVolumetrico()
        {
            decimal Alto = spinEditLadoCuboEquivalente.Value / 100;
            decimal Ancho = spinEditLadoCuboEquivalente.Value / 100;
            decimal Largo = spinEditLadoCuboEquivalente.Value / 100;

            decimal Peso = Alto * Ancho * Largo * spinEditFactorCubico.Value;
            spinEditPesoVolumetricoResultado.EditValue = Math.Round(Peso, 2, MidpointRounding.AwayFromZero);
        }

        private void gridViewInfo_HiddenEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // Columns are matched by Name, so renaming a column in the designer changes which
            // edits trigger this path.
            if (view.FocusedColumn.Name == colAlto.Name
                || view.FocusedColumn.Name == colAncho.Name
                || view.FocusedColumn.Name == colLargo.Name)
            {
                // Recomputes every row, not just the edited one, and then refreshes totals and the
                // grid footer.
                for (int i = 0; i < Listado.Count; i++)
                {
                    Listado[i].Volumen = VolumenCubico(Listado[i]);
                }
                Todo();
                gridViewInfo.UpdateTotalSummary();
            }
        }
        private void gridViewInfo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            // Uses the list's count at the moment the row starts, and gives Id and Bulto the same
            // value.
            Id = Listado.Count;
            view.SetRowCellValue(e.RowHandle, view.Columns["Id"], Id);
            view.SetRowCellValue(e.RowHandle, view.Columns["Bulto"], Id);
            view.SetRowCellValue(e.RowHandle, view.Columns["Albaran"], Albaran);
        }
        private void simpleButtonLimpiar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }
        /// <summary>
        /// Leaves the cubic factor and any copied row untouched.
        /// </summary>
        private void Limpiar()
        {
            Listado.Clear();
            spinEditLadoCuboEquivalente.Value = 0;
            spinEditListadoSuma.Value = 0;
            spinEditPesoVolumetricoResultado.Value = 0;
            spinEditSumaDePesos.Value = 0;
        }

        private void barButtonItemCalcular_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Todo();
        }

        private void barButtonItemLimpiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Limpiar();
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            Beltatra.FACT.VO.BultoOrigenEn Origen = BultoOrigenEn.Declarado;
            int Ind = radioGroupPonerPesosMedidas.SelectedIndex;
            // Radio indices 0, 1 and 2 map to Declarado, Cubicadora and Central. Any other index,
            // such as no selection, returns without raising the event or closing.
            if (Ind == 0)
            {
                Origen = BultoOrigenEn.Declarado;
            }
            else if (Ind == 1)
            {
                Origen = BultoOrigenEn.Cubicadora;
            }
            else if (Ind == 2)
            {
                Origen = BultoOrigenEn.Central;
            }
            else
            {
                return;
            }
            // Subscribers receive Listado itself, not a copy, and run before the form closes.
            AlAceptar?.Invoke(spinEditLadoCuboEquivalente.Value, spinEditSumaDePesos.Value, spinEditPesoVolumetricoResultado.Value, Listado.Count, Origen, Listado);
            Close();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            // The flag returned by the export helper is stored back into the shared setting for
            // later exports.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlListado, this, $"CalculadoraBultosMedidas-({Albaran.ToString()})", u.s.ArchivoAbrirAlExportar);
        }

        /// <summary>
        /// After import, recomputes each row's Volumen from its dimensions, which replaces any
        /// Volumen read from the file.
        /// </summary>
        private void simpleButtonImportar_Click(object sender, EventArgs e)
        {
            ExcelHojas01();
            for (int i = 0; i < Listado.Count; i++)
            {
                Listado[i].Volumen = VolumenCubico(Listado[i]);
            }
            Todo();
        }
        private void gridControlListado_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Shows the context menu only when at least one row is selected.
                if (gridViewInfo.SelectedRowsCount > 0)
                {
                    popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        private void barButtonItemCopia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Copi();
        }

        private void barButtonItemPegar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pega();
            // Totals are refreshed here because Pega only changes the list.
            Todo();
        }

        private void gridControlListado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.C && e.Control)
            {
                Copi();
                e.Handled = true;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.V && e.Control)
            {
                Pega();
                e.Handled = true;
            }
            // Runs on every key press in the grid, not only after a copy or paste.
            Todo();
        }

        private void Copi()
        {
            // A row whose Bulto is 0 counts as nothing copied.
            copia = (BultoVO)gt.Seleccion.Clone();
            if (copia.Bulto == 0) copia = null;
        }
        private void Pega()
        {
            // Adds a fresh clone on each paste, so repeated pastes give separate objects.
            if (copia != null) Listado.Add((BultoVO)copia.Clone());
            // Numbers Bulto 1..n in list order after each paste; Id keeps its value.
            for (int i = 0; i < Listado.Count; i++)
            {
                Listado[i].Bulto = i + 1;
            }
        }

        /// <summary>
        /// With exactly one package, replaces the list with one row holding the declared measures.
        /// This handler sets neither Volumen nor the totals.
        /// </summary>
        private void simpleButtonPesosMedidasDeclarado_Click(object sender, EventArgs e)
        {
            if (Alb.Bultos == 1)
            {
                Listado.Clear();
                BultoVO b = new BultoVO();
                b.Id = 1;
                b.Albaran = Alb.Albaran;
                b.Alto = Alb.Alto;
                b.Ancho = Alb.Ancho;
                b.Largo = Alb.Largo;
                b.Peso = Alb.Peso;
                b.Bulto = Alb.Bultos;
                Listado.Add(b);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Este funcionamiento solo está escrito para expediciones con un único bulto.", "Atención", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Same as the declared case, but uses the cubicadora fields of Alb.
        /// </summary>
        private void simpleButtonPesosMedidasCubicadora_Click(object sender, EventArgs e)
        {
            if (Alb.Bultos == 1)
            {
                Listado.Clear();
                BultoVO b = new BultoVO();
                b.Id = 1;
                b.Albaran = Alb.Albaran;
                b.Alto = Alb.CubicadoraAlto;
                b.Ancho = Alb.CubicadoraAncho;
                b.Largo = Alb.CubicadoraLargo;
                b.Peso = Alb.CubicadoraPeso;
                b.Bulto = Alb.Bultos;
                Listado.Add(b);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Este funcionamiento solo está escrito para expediciones con un único bulto.", "Atención", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Same as the declared case, but uses the central fields of Alb.
        /// </summary>
        private void simpleButtonPesosMedidasCentral_Click(object sender, EventArgs e)
        {
            if (Alb.Bultos == 1)
            {
                Listado.Clear();
                BultoVO b = new BultoVO();
                b.Id = 1;
                b.Albaran = Alb.Albaran;
                b.Alto = Alb.CentralAlto;
                b.Ancho = Alb.CentralAncho;
                b.Largo = Alb.CentralLargo;
                b.Peso = Alb.CentralPeso;
                b.Bulto = Alb.Bultos;
                Listado.Add(b);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Este funcionamiento solo está escrito para expediciones con un único bulto.", "Atención", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Path shared along the import chain ExcelHojas01 → ExcelHojas02 → ExcelHojaLeer;
        /// cancelling the dialog keeps the previous value.
        /// </summary>
        private string ArchivoImportar = string.Empty;
        private void ExcelHojas01()
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Filter = "xlsx files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            openFileDialog.Title = "Elija un archivo con los datos a importar";
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (openFileDialog.FileName != null)
                {
                    ArchivoImportar = openFileDialog.FileName;
                    ExcelHojas02();
                }
            }
        }
        private void ExcelHojas02()
        {
            // Reads only the first sheet the workbook reports.
            if (string.IsNullOrWhiteSpace(ArchivoImportar)) return;
            ResultVO<System.Collections.Generic.List<string>> R = NPOI_DVX_Excel.ExcelHojasNombres(ArchivoImportar);
            if (!R.Ok)
            {
                R.MsgE();
                return;
            }
            else ExcelHojaLeer(R.Value[0]);
        }
        private void ExcelHojaLeer(string _Hoja)
        {
            if (string.IsNullOrWhiteSpace(_Hoja)) return;
            ResultVO<DataTable> R = new ResultVO<DataTable>();
            using( new WaitCursor(this))
            {
                R = NPOI_DVX_Excel.ExcelLeerToDataTable(ArchivoImportar, _Hoja, true);
            }
            if (!R.Ok)
            {
                R.MsgE();
                return;
            }
            else
            {
                // A missing column only produces a warning; the import goes on and fills that
                // field with 0 on every row.
                ColumnasRevision(R.Value, new string[] { "Alto", "Ancho", "Largo", "Peso", "Bulto", "Volumen" });
                Listado.Clear();
                for (int i = 0; i < R.Value.Rows.Count; i++)
                {
                    DataRow Row = R.Value.Rows[i];
                    BultoVO bultoVO = new BultoVO();
                    // Ids run from 1 in sheet order, and every row takes the number from Alb.
                    bultoVO.Id = i + 1;
                    bultoVO.Albaran = Alb.Albaran;
                    bultoVO.Alto = (ColExiste("Alto", R.Value)) ? u.c.Uc.ADecimal(Row["Alto"].ToString(), "") : 0;
                    bultoVO.Ancho = (ColExiste("Ancho", R.Value)) ? u.c.Uc.ADecimal(Row["Ancho"].ToString(), "") : 0;
                    bultoVO.Largo = (ColExiste("Largo", R.Value)) ? u.c.Uc.ADecimal(Row["Largo"].ToString(), "") : 0;
                    bultoVO.Peso = (ColExiste("Peso", R.Value)) ? u.c.Uc.ADecimal(Row["Peso"].ToString(), "") : 0;
                    bultoVO.Volumen = (ColExiste("Volumen", R.Value)) ? u.c.Uc.ADecimal(Row["Volumen"].ToString(), "") : 0;
                    bultoVO.Bulto = (ColExiste("Bulto", R.Value)) ? u.c.Uc.AEntero(Row["Bulto"].ToString(), "") : 0;
                    Listado.Add(bultoVO);
                }
            }
        }
        /// <summary>
        /// Collects the names of missing columns into one message, each followed by a comma, and
        /// shows it only when at least one is missing.
        /// </summary>
        private void ColumnasRevision(DataTable _Tabla, string[] _Columnas)
        {
            string m = "Faltan estas columnas: ";
            bool HuboError = false;
            for (int i = 0; i < _Columnas.Length; i++)
            {
                if (!_Tabla.Columns.Contains(_Columnas[i]))
                {
                    m = m + _Columnas[i] + ", ";
                    HuboError = true;
                }
            }
            if (HuboError) DevExpress.XtraEditors.XtraMessageBox.Show(this, m, "Atención", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
        private bool ColExiste(string _v, DataTable _tab)
        {
            return _tab.Columns.Contains(_v);
        }
    }
}
