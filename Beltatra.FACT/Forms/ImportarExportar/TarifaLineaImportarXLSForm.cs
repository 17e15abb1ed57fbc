/*
 * Loads tariff rows from an Excel sheet into a grid and turns them into tariff lines with
 * weight/price steps for a chosen transit type. When the Excel control delivers a DataTable, it is
 * bound to the grid and Validar runs. Validar calls Leer, which rebuilds Lista from the grid, then
 * checks the transit combo and the row count and enables the import button to match. On
 * confirmation, the click handler rebuilds Lista, stamps the transit type on every line and step,
 * and raises Importar with Lista.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telmedor.VO;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.BLL;
using Beltatra.FACT.Ctrls;
using System.Data;
using Beltatra.FACT.Tools;
using Telmedor.Tools;
using Beltatra.Commons.Dvx;
using DevExpress.XtraEditors;
using Beltatra.FACT.Properties;
namespace Beltatra.FACT.Forms.ImportarExportar
{
    public class TarifaLineaImportarXLSForm: BaseForm
    {
        /// <summary>
        /// Rebuilt from the grid on each Leer call, so any reference handed out through Importar
        /// changes if the grid is read again.
        /// </summary>
        private List<TarifaLineaVO> Lista;

        private ErrorProvider EP;
        private DataGridView dataGridView1;
        private ExcelLeerCtrl excelLeerCtrl1;
        private ComboBox comboBoxTipoTransito;
        private LabelControl label1;
        public SimpleButton buttonImportar;
        private LabelControl labelControlCodigo;
        private DataGridViewTextBoxColumn Articulo;
        private DataGridViewTextBoxColumn Zona;
        private DataGridViewTextBoxColumn Peso;
        private DataGridViewTextBoxColumn Precio;
        private IContainer components = null;

        private TarifaLineaImportarXLSForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }
        public event Action<List<TarifaLineaVO>> Importar;
        /// <summary>
        /// Only shows the tariff code in the header label; the code plays no part in building
        /// Lista.
        /// </summary>
        public void Go(string _TarifaCodigo)
        {
            this.labelControlCodigo.Text = _TarifaCodigo;
            
        }

        private void PesoPreciosImportarXLSForm_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;

            // Validar relies on EP, so it can only run after this Load handler.
            EP = new ErrorProvider();

            Lista = new List<TarifaLineaVO>();

            // These names match the grid columns' DataPropertyName values, so the loaded DataTable
            // binds into the designer columns by name.
            excelLeerCtrl1.Columnas = new string[] { "Articulo", "Zona", "Peso", "Precio"};
            excelLeerCtrl1.AlImportar += delegate (DataTable _Datos)
            {
                this.dataGridView1.DataSource = _Datos;

                Validar();
            };

            comboBoxTipoTransito.DataSource = Herramientas.TransitoDataSource();
            // Index 0 is treated as "nothing chosen", so the form opens invalid until the user
            // picks a transit type.
            comboBoxTipoTransito.SelectedIndex = 0;
            comboBoxTipoTransito.SelectionChangeCommitted += delegate (object a, EventArgs b) { Validar(); };

            Validar();
        }

        /// <summary>
        /// Groups grid rows by article and zone. For example, rows (A, Z1, 5, 10) and (A, Z1, 10,
        /// 18) give one TarifaLineaVO holding two PesoPrecioVO steps.
        /// </summary>
        private void Leer()
        {
            if (Lista != null)
                Lista.Clear();

            foreach (DataGridViewRow item in dataGridView1.Rows)
            {
                string art = item.Cells["Articulo"].Value.ToString();
                string zonOri = item.Cells["Zona"].Value.ToString();
                // Origin and destination both take the same "Zona" cell value.
                string zonDest = item.Cells["Zona"].Value.ToString();
                decimal peso = Telmedor.Tools.Tools.ADecimal( item.Cells["Peso"].Value.ToString());
                decimal pre = Telmedor.Tools.Tools.ADecimal(item.Cells["Precio"].Value.ToString());

                // A linear lookup, so grouping costs grows with rows times lines; a repeated key
                // appends a step rather than making a new line.
                TarifaLineaVO TarLin = Lista.Where(x => x.ArticuloCodigo == art && x.ZonaOrigenCodigo == zonOri && x.ZonaDestinoCodigo == zonDest).FirstOrDefault();
                if (TarLin == null)
                {
                    TarLin = new TarifaLineaVO()
                    {
                        ArticuloCodigo = art,
                        ZonaOrigenCodigo = zonOri,
                        ZonaDestinoCodigo = zonDest,
                        Pesos = new BindingList<PesoPrecioVO>()
                    };

                    Lista.Add(TarLin);
                }

                PesoPrecioVO Peso = new PesoPrecioVO();
                Peso.ArticuloCodigo = art;
                Peso.ZonaOrigenCodigo = zonOri;
                Peso.ZonaDestinoCodigo = zonDest;
                Peso.Peso = peso;
                Peso.Precio = pre;

                TarLin.Pesos.Add(Peso);
            }
        }

        private void PonerTransitos()
        {
            // The combo index is cast directly to the enum, so the data source order must follow
            // the enum order: index 2 becomes enum value 2.
            TransitoTipoEn transito = (TransitoTipoEn)comboBoxTipoTransito.SelectedIndex;

            foreach (TarifaLineaVO Tarifa in Lista)
            {
                Tarifa.Transito = transito;

                foreach (PesoPrecioVO Peso in Tarifa.Pesos)
                {
                    Peso.Transito = transito;
                }
            }
        }


        /// <summary>
        /// Validar already runs Leer, but Leer runs again here so Lista matches the grid at the
        /// moment of import.
        /// </summary>
        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                Leer();
                PonerTransitos();

                if (Importar != null)
                {
                    Importar(Lista);
                }

                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns true only when a transit type other than index 0 is chosen and the grid has at
        /// least one row; each failure sets its error on its control, and each pass clears it.
        /// </summary>
        private bool Validar()
        {
            bool OK = true;

            Leer();


            if (comboBoxTipoTransito.SelectedIndex == 0)
            {
                EP.SetError(comboBoxTipoTransito, "Debe seleccionar el tipo de tránsito");
                OK = false;
            }
            else
                EP.SetError(comboBoxTipoTransito, "");


            if (dataGridView1.Rows.Count < 1)
            {
                EP.SetError(dataGridView1, "No hay ninguna tarifa Importada a grabar, Seleccione un Archivo");
                OK = false;
            }
            else
                EP.SetError(dataGridView1, "");


            if (OK)
                buttonImportar.Enabled = true;
            else
                buttonImportar.Enabled = false;


            return OK;
        }

        private bool ExisteCol(string ColumnaNombre)
        {
            return this.dataGridView1.Columns.Contains(ColumnaNombre);
        }

        private void buttonImportar_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load handler is attached at the end here, so the setup in
        /// PesoPreciosImportarXLSForm_Load runs only when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloZona = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.excelLeerCtrl1 = new ExcelLeerCtrl();
            this.comboBoxTipoTransito = new ComboBox();
            this.label1 = new LabelControl();
            this.buttonImportar = new SimpleButton();
            this.labelControlCodigo = new LabelControl();
            this.Articulo = new DataGridViewTextBoxColumn();
            this.Zona = new DataGridViewTextBoxColumn();
            this.Peso = new DataGridViewTextBoxColumn();
            this.Precio = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Articulo,
            this.Zona,
            this.Peso,
            this.Precio});
            this.dataGridView1.Location = new System.Drawing.Point(12, 95);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(253, 405);
            this.dataGridView1.TabIndex = 38;
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // excelLeerCtrl1
            // 
            this.excelLeerCtrl1.Columnas = null;
            this.excelLeerCtrl1.Location = new System.Drawing.Point(13, 41);
            this.excelLeerCtrl1.MaximumSize = new System.Drawing.Size(1000, 23);
            this.excelLeerCtrl1.MinimumSize = new System.Drawing.Size(100, 23);
            this.excelLeerCtrl1.Name = "excelLeerCtrl1";
            this.excelLeerCtrl1.Size = new System.Drawing.Size(253, 23);
            this.excelLeerCtrl1.TabIndex = 41;
            // 
            // comboBoxTipoTransito
            // 
            this.comboBoxTipoTransito.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTipoTransito.FormattingEnabled = true;
            this.comboBoxTipoTransito.Location = new System.Drawing.Point(97, 69);
            this.comboBoxTipoTransito.Name = "comboBoxTipoTransito";
            this.comboBoxTipoTransito.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTipoTransito.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(46, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Tránsito";
            // 
            // buttonImportar
            // 
            this.buttonImportar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonImportar.Image = Resources.Importar162;
            this.buttonImportar.Location = new System.Drawing.Point(12, 506);
            this.buttonImportar.Name = "buttonImportar";
            this.buttonImportar.Size = new System.Drawing.Size(253, 23);
            this.buttonImportar.TabIndex = 87;
            this.buttonImportar.Text = "Importar";
            this.buttonImportar.Click += new EventHandler(this.buttonImportar_Click);
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Location = new System.Drawing.Point(13, 22);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlCodigo.TabIndex = 92;
            this.labelControlCodigo.Text = "Codigo";
            // 
            // Articulo
            // 
            this.Articulo.DataPropertyName = "Articulo";
            this.Articulo.HeaderText = "Artículo";
            this.Articulo.Name = "Articulo";
            // 
            // Zona
            // 
            this.Zona.DataPropertyName = "Zona";
            estiloZona.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloZona.Format = "N2";
            estiloZona.NullValue = "0";
            this.Zona.DefaultCellStyle = estiloZona;
            this.Zona.HeaderText = "Zona";
            this.Zona.Name = "Zona";
            // 
            // Peso
            // 
            this.Peso.DataPropertyName = "Peso";
            this.Peso.HeaderText = "Tránsito";
            this.Peso.Name = "Peso";
            // 
            // Precio
            // 
            this.Precio.DataPropertyName = "Precio";
            this.Precio.HeaderText = "Precio";
            this.Precio.Name = "Precio";
            // 
            // TarifaLineaImportarXLSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(286, 541);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.buttonImportar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxTipoTransito);
            this.Controls.Add(this.excelLeerCtrl1);
            this.Controls.Add(this.dataGridView1);
            this.MinimumSize = new System.Drawing.Size(294, 565);
            this.Name = "TarifaLineaImportarXLSForm";
            this.Text = "Importar Tarifa desde Excel";
            this.Load += new EventHandler(this.PesoPreciosImportarXLSForm_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
