/*
 * Imports a client's cost centres from an Excel file into a grid and then saves them. Ini stores
 * the client code, and Load creates CecosBLL, the bound list and the grid helper. Abrir picks a
 * file, Leer fills the list from its first sheet, and Importar hands the list to Bl.Importar with
 * a progress object. Ini must run before Leer, because every row is stamped with the client code.
 * The form closes with OK once an import has run, even when some rows failed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    /// <summary>
    /// Importa centros de coste de un cliente desde la primera hoja de un Excel con el formato
    /// que da Herramientas.CecoImportacionFormato (columnas "C.P." y "PROVINCIA").
    /// </summary>
    public class CecosImportarForm : BaseForm
    {
        #region Global
        /// <summary>
        /// Columnas del formato de importación: código y nombre del centro de coste.
        /// </summary>
        private static readonly string[] Columnas = { "C.P.", "PROVINCIA" };

        private CecosBLL Bl;
        private GridToolsBase3<CecoVO> Gt;
        private BindingList<CecoVO> Listado;
        /// <summary>
        /// Starts empty, so if Ini is never called the title and every imported row carry an empty
        /// client code.
        /// </summary>
        private string ClienteCodigo = string.Empty;

        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonAbrir;
        private SimpleButton simpleButtonImportar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource bindingSourceListado;
        private BindingSource bindingSourceInfo;
        #endregion

        public CecosImportarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Clientes_Cecos;
        }

        /// <summary>
        /// Cliente al que se dan de alta los centros de coste importados.
        /// </summary>
        public void Ini(string _ClienteCodigo)
        {
            ClienteCodigo = _ClienteCodigo;
        }

        private void CecosImportarForm_Load(object sender, EventArgs e)
        {
            Bl = new CecosBLL();
            Listado = new BindingList<CecoVO>();
            // The grid reads Listado through bindingSourceListado, so Clear and Add in Leer show
            // up in the grid directly.
            bindingSourceListado.DataSource = Listado;
            Gt = new GridToolsBase3<CecoVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            Text = "Importar centros de coste del cliente " + ClienteCodigo;
        }

        #region Metodos
        private void Abrir()
        {
            var ab = new OpenFileDialog();
            ab.Filter = "Archivo MS Excel (*.XLS; *.XLSX)|*.xls;*.xlsx";
            ab.Title = "Abrir Archivo MS Excel";
            // Cancelling the file dialog keeps whatever list is already loaded.
            if (ab.ShowDialog() != DialogResult.OK) return;
            Leer(ab.FileName);
        }

        /// <summary>
        /// Fills the list from the file's first sheet: one cost centre per row with a code. On any
        /// error the list is left empty.
        /// </summary>
        internal void Leer(string _Archivo)
        {
            // Clearing first means that a failed read or a wrong format leaves the grid empty
            // instead of showing the previous file's rows.
            Listado.Clear();
            ResultVO<DataTable> R;
            using (new WaitCursor(this))
            {
                // Sheet index 0, so only the first sheet is read; the using block ends the wait
                // cursor even if the read throws.
                R = NPOI_DVX_Excel.ExcelLeerToDataTable(_Archivo, 0);
            }
            if (!R.Ok) { R.MsgE("¡Error al leer el archivo!"); return; }
            // Checks both headers in Columnas before any row is read, so the column lookups by
            // name below find their columns.
            ResultVO Rc = NPOI_DVX_Excel.ColumnasExisten(R.Value, Columnas);
            if (!Rc.Ok) { Rc.MsgE("¡El archivo no tiene el formato de importación!"); return; }
            foreach (DataRow Fila in R.Value.Rows)
            {
                string Codigo = Fila[Columnas[0]].ToString().Trim();
                // Rows whose trimmed code is empty are skipped, while an empty name is kept.
                // Duplicate codes are not filtered, so two rows with the same code become two
                // items.
                if (Codigo.Length == 0) continue;
                var c = new CecoVO();
                c.ClienteCodigo = ClienteCodigo;
                c.Codigo = Codigo;
                c.Nombre = Fila[Columnas[1]].ToString().Trim();
                Listado.Add(c);
            }
        }

        private void Importar()
        {
            // Reached with an empty list when no file was opened or the read failed; nothing is
            // imported and no confirmation is asked.
            if (Listado.Count < 1)
            {
                XtraMessageBox.Show("No hay ningún registro a importar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string Mens = string.Format("¿Importar {0} centros de coste al cliente {1}?", Listado.Count, ClienteCodigo);
            if (XtraMessageBox.Show(Mens, "¡Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            ProgresoVO P = u.c.ProIni();
            // SCWF and SCWC wrap the Bl.Importar call and both get bindingSourceInfo; the same P
            // is queried for errors afterwards.
            SCWF(P, bindingSourceInfo);
            Bl.Importar(Listado, P);
            SCWC(bindingSourceInfo);
            // Errors do not change the outcome: with 3 failed rows the warning shows 3 and the
            // form still closes with OK.
            if (P.ErroresCantidad() > 0) XtraMessageBox.Show(string.Format("Importación terminada con {0} errores.", P.ErroresCantidad()), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            DialogResult = DialogResult.OK;
        }
        #endregion

        private void simpleButtonAbrir_Click(object sender, EventArgs e) { Abrir(); }
        private void simpleButtonImportar_Click(object sender, EventArgs e) { Importar(); }

        #region Diseño
        private void InitializeComponent()
        {
            this.panelControlBotones = new PanelControl();
            this.simpleButtonAbrir = new SimpleButton();
            this.simpleButtonImportar = new SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceListado = new BindingSource();
            this.bindingSourceInfo = new BindingSource();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBotones
            // 
            this.panelControlBotones.Controls.Add(this.simpleButtonAbrir);
            this.panelControlBotones.Controls.Add(this.simpleButtonImportar);
            this.panelControlBotones.Dock = DockStyle.Top;
            this.panelControlBotones.Name = "panelControlBotones";
            this.panelControlBotones.Size = new System.Drawing.Size(560, 40);
            // 
            // simpleButtonAbrir
            // 
            this.simpleButtonAbrir.Location = new System.Drawing.Point(8, 8);
            this.simpleButtonAbrir.Name = "simpleButtonAbrir";
            this.simpleButtonAbrir.Size = new System.Drawing.Size(120, 24);
            this.simpleButtonAbrir.TabIndex = 0;
            this.simpleButtonAbrir.Text = "Abrir Excel";
            this.simpleButtonAbrir.Click += new EventHandler(this.simpleButtonAbrir_Click);
            // 
            // simpleButtonImportar
            // 
            this.simpleButtonImportar.Location = new System.Drawing.Point(136, 8);
            this.simpleButtonImportar.Name = "simpleButtonImportar";
            this.simpleButtonImportar.Size = new System.Drawing.Size(120, 24);
            this.simpleButtonImportar.TabIndex = 1;
            this.simpleButtonImportar.Text = "Importar";
            this.simpleButtonImportar.Click += new EventHandler(this.simpleButtonImportar_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // CecosImportarForm
            // 
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "CecosImportarForm";
            this.Text = "Importar centros de coste";
            this.Load += new EventHandler(this.CecosImportarForm_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
