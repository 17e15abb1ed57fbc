/*
 * Imports charge lines from an Excel file for one platform setup. Ini stores the setup. Load
 * builds the shared list, the grid helper and the format reader. The open button reads the first
 * sheet and hands the table to the format reader, whose AlCargosProcesar callback fills the list
 * shown in the grid. The import button then saves every listed line one by one, collects the
 * failures and closes the form.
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

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Importa los cargos (adeudos) de una plataforma: lee la primera hoja del Excel, la pasa por
    /// el formato de la plataforma (PlataformasImportacionesFormatos) y graba las líneas leídas
    /// con CargoAdeudoImportadosBLL.
    /// </summary>
    public class CargosImportarForm : BaseForm
    {
        #region Global
        private ImportacionFijaConfiguracionVO Conf;
        private PlataformasImportacionesFormatos Pf;
        private CargoAdeudoImportadosBLL Bl;
        private CargosImportarFormGridTools Gt;
        /// <summary>
        /// This one list is shared by the grid binding, the grid helper, the reader callback and
        /// the import loop; it is created only in Load.
        /// </summary>
        private BindingList<CargoAdeudoImportadoVO> Listado;

        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonAbrir;
        private SimpleButton simpleButtonImportar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource bindingSourceListado;
        private BindingSource bindingSourceInfo;
        #endregion

        public CargosImportarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Formato de la plataforma con que se leen los archivos.
        /// </summary>
        public void Ini(ImportacionFijaConfiguracionVO _Conf)
        {
            // Call this before the form is shown: Load reads Conf for the title, and Leer passes
            // it to the format reader.
            Conf = _Conf;
        }

        private void CargosImportarForm_Load(object sender, EventArgs e)
        {
            Bl = new CargoAdeudoImportadosBLL();
            Listado = new BindingList<CargoAdeudoImportadoVO>();
            bindingSourceListado.DataSource = Listado;
            Gt = new CargosImportarFormGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            Gt.Colores();
            Pf = new PlataformasImportacionesFormatos();
            Pf.Ini();
            Pf.AlCargosProcesar += AlCargosProcesar;
            Pf.AlError += (_o) =>
            {
                XtraMessageBox.Show(_o.Message, u.c.Advertencia, MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            if (Conf != null) Text = "Importar cargos " + Conf.ImportadorNombre;
        }

        #region Metodos
        private void Abrir()
        {
            var ab = new OpenFileDialog();
            ab.Filter = "Archivo MS Excel (*.XLS; *.XLSX)|*.xls;*.xlsx";
            ab.Title = "Abrir Archivo MS Excel";
            if (ab.ShowDialog() != DialogResult.OK) return;
            Leer(ab.FileName);
        }

        /// <summary>
        /// Lee la primera hoja del archivo; las líneas llegan por AlCargosProcesar y los fallos
        /// por AlError.
        /// </summary>
        internal void Leer(string _Archivo)
        {
            // Clearing first makes each newly opened file replace the previous lines instead of
            // adding to them.
            Listado.Clear();
            ResultVO<DataTable> R;
            using (new WaitCursor(this))
            {
                R = NPOI_DVX_Excel.ExcelLeerToDataTable(_Archivo, 0);
            }
            // A failed read shows the error and leaves the list empty, because it was cleared
            // above.
            if (!R.Ok) { R.MsgE("¡Error al leer el archivo!"); return; }
            Pf.PlataformaConfiguracion(R.Value, Conf);
        }

        private void AlCargosProcesar(ResultVO<BindingList<CargoAdeudoImportadoVO>> _r)
        {
            // A failed batch only shows its message; lines already in the list stay. Each
            // successful call appends without clearing.
            if (!_r.Ok) { _r.MsgE(); return; }
            foreach (CargoAdeudoImportadoVO c in _r.Value) Listado.Add(c);
        }

        private void Importar()
        {
            if (Listado.Count < 1)
            {
                XtraMessageBox.Show("No hay ningún registro a importar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string Mens = string.Format("¿Importar {0} cargos?", Listado.Count);
            if (XtraMessageBox.Show(Mens, "¡Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            ProgresoVO P = u.c.ProIni();
            SCWF(P, bindingSourceInfo);
            // Each line is saved separately and a failure does not stop the loop; for example, 10
            // lines with 2 failures save 8 and record two "Expedicion message" entries.
            foreach (CargoAdeudoImportadoVO c in Listado)
            {
                ResultVO<CargoAdeudoImportadoVO> r = Bl.Grabar(c);
                if (!r.Ok) P.ErrorAdd(c.Expedicion + " " + r.Message);
            }
            SCWC(bindingSourceInfo);
            // The form closes after the loop whether or not there were errors; the warning with
            // the error count appears only when at least one save failed.
            if (P.ErroresCantidad() > 0) XtraMessageBox.Show(string.Format("Importación terminada con {0} errores.", P.ErroresCantidad()), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Close();
        }
        #endregion

        private void simpleButtonAbrir_Click(object sender, EventArgs e) { Abrir(); }
        private void simpleButtonImportar_Click(object sender, EventArgs e) { Importar(); }

        #region Diseño
        /// <summary>
        /// The grid is added before the top panel. WinForms docks from the back of the z-order
        /// first, so the panel takes its 40 pixels at the top and the grid fills the rest.
        /// </summary>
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
            this.panelControlBotones.Size = new System.Drawing.Size(800, 40);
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
            // CargosImportarForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "CargosImportarForm";
            this.Text = "Importar cargos";
            this.Load += new EventHandler(this.CargosImportarForm_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
