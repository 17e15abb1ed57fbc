/*
 * Builds a list of departments for one client from the first sheet of an Excel file, shows it in a
 * read-only grid, and saves it on request. Load creates the business object and the BindingList.
 * Leer refills that list, and because the grid is bound to the list, it shows the changes.
 * Importar walks the same list and saves each department on its own. It skips codes that already
 * exist for the client and records them as progress errors. The client code is taken from the text
 * box at read time and again at import time.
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
    /// Importa los departamentos de un cliente desde la primera hoja de un Excel con el formato
    /// que da Herramientas.DptoImportacionFormato. El formato no trae código: cada fila toma su
    /// número de orden (1, 2, ...) como código de departamento.
    /// </summary>
    public class DptoImportarForm : BaseForm
    {
        #region Global
        /// <summary>
        /// Columnas del formato de importación que se leen: nombre, dirección, localidad, código
        /// postal, provincia, país, correo, CIF, teléfonos y persona de contacto.
        /// </summary>
        private static readonly string[] Columnas = { "Nombre", "Dirección 1", "LOCALIDAD", "C.P.", "PROVINCIA", "PAÍS", "E-Mail", "CIF", "Tel. 1", "Tel. 2", "Personaln" };

        /// <summary>
        /// Created in Load; Leer and Importar rely on these three fields being set.
        /// </summary>
        private DepartamentosBLL Bl;
        private GridToolsBase3<DepartamentoVO> Gt;
        /// <summary>
        /// The single list shared by Leer (which fills it), the grid (through bindingSourceListado)
        /// and Importar (which saves it).
        /// </summary>
        private BindingList<DepartamentoVO> Listado;

        private PanelControl panelControlBotones;
        private LabelControl labelControlCliente;
        private TextEdit textEditClienteCodigo;
        private SimpleButton simpleButtonAbrir;
        private SimpleButton simpleButtonImportar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource bindingSourceListado;
        /// <summary>
        /// Passed to SCWF before the save loop and to SCWC after it.
        /// </summary>
        private BindingSource bindingSourceInfo;
        #endregion

        public DptoImportarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        private void DptoImportarForm_Load(object sender, EventArgs e)
        {
            Bl = new DepartamentosBLL();
            Listado = new BindingList<DepartamentoVO>();
            bindingSourceListado.DataSource = Listado;
            Gt = new GridToolsBase3<DepartamentoVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
        }

        #region Metodos
        /// <summary>
        /// Cancelling the dialog leaves the current list untouched; only a chosen file clears and
        /// reloads it.
        /// </summary>
        private void Abrir()
        {
            var ab = new OpenFileDialog();
            ab.Filter = "Archivo MS Excel (*.XLS; *.XLSX)|*.xls;*.xlsx";
            ab.Title = "Abrir Archivo MS Excel";
            if (ab.ShowDialog() != DialogResult.OK) return;
            Leer(ab.FileName);
        }

        /// <summary>
        /// Llena la lista con las filas con nombre de la primera hoja del archivo, para el cliente
        /// escrito. Con cualquier error la lista queda vacía.
        /// </summary>
        internal void Leer(string _Archivo)
        {
            Listado.Clear();
            ResultVO<DataTable> R;
            // The using block restores the cursor when the read ends, even if it throws.
            using (new WaitCursor(this))
            {
                R = NPOI_DVX_Excel.ExcelLeerToDataTable(_Archivo, 0);
            }
            if (!R.Ok) { R.MsgE("¡Error al leer el archivo!"); return; }
            // Checked before any Fila["..."] access, because indexing a missing column name in a
            // DataTable throws.
            ResultVO Rc = NPOI_DVX_Excel.ColumnasExisten(R.Value, Columnas);
            if (!Rc.Ok) { Rc.MsgE("¡El archivo no tiene el formato de importación!"); return; }
            string ClienteCodigo = textEditClienteCodigo.Text.Trim();
            // Counts only rows that have a name, so codes have no gaps. For example, rows named
            // "A", "" and "B" get codes "1" and "2".
            int n = 0;
            foreach (DataRow Fila in R.Value.Rows)
            {
                // A null cell arrives as DBNull, whose ToString is an empty string, so such rows
                // are skipped rather than failing.
                string Nombre = Fila["Nombre"].ToString().Trim();
                if (Nombre.Length == 0) continue;
                n++;
                var d = new DepartamentoVO();
                d.ClienteCodigo = ClienteCodigo;
                d.Codigo = n.ToString();
                d.Activo = true;
                d.Direccion.Nombre = Nombre;
                d.Direccion.Direccion = Fila["Dirección 1"].ToString().Trim();
                d.Direccion.Poblacion = Fila["LOCALIDAD"].ToString().Trim();
                d.Direccion.CodigoPostal = Fila["C.P."].ToString().Trim();
                d.Direccion.Provincia = Fila["PROVINCIA"].ToString().Trim();
                d.Direccion.Pais = Fila["PAÍS"].ToString().Trim();
                d.Direccion.Email = Fila["E-Mail"].ToString().Trim();
                d.Direccion.Identificacion = Fila["CIF"].ToString().Trim();
                d.Direccion.Telefono = Fila["Tel. 1"].ToString().Trim();
                d.Direccion.Movil = Fila["Tel. 2"].ToString().Trim();
                d.Direccion.Contacto = Fila["Personaln"].ToString().Trim();
                Listado.Add(d);
            }
        }

        /// <summary>
        /// Graba cada departamento de la lista; los que ya existen para el cliente con ese código
        /// quedan como errores del progreso.
        /// </summary>
        private void Importar()
        {
            // The checks run in order: an empty list first, then a missing client code, then the
            // user's confirmation. Nothing is saved until all three pass.
            if (Listado.Count < 1)
            {
                XtraMessageBox.Show("No hay ningún registro a importar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrWhiteSpace(textEditClienteCodigo.Text))
            {
                XtraMessageBox.Show("Escriba el código del cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string Mens = string.Format("¿Importar {0} departamentos al cliente {1}?", Listado.Count, textEditClienteCodigo.Text.Trim());
            // With YesNo buttons, anything but No continues.
            if (XtraMessageBox.Show(Mens, "¡Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            ProgresoVO P = u.c.ProIni();
            SCWF(P, bindingSourceInfo);
            foreach (DepartamentoVO d in Listado)
            {
                // Re-applies the current text box value, so changing the client after reading
                // still imports to the new client.
                d.ClienteCodigo = textEditClienteCodigo.Text.Trim();
                ResultVO<DepartamentoVO> e = Bl.Existe(d.ClienteCodigo, d.Codigo, d.Id);
                // A failed lookup or an existing code only records an error and moves on to the
                // next department. Departments saved earlier in the loop stay saved.
                if (!e.Ok) { P.ErrorAdd(e.Message); continue; }
                if (e.Value != null && e.Value.Id != 0) { P.ErrorAdd("Ya existe el departamento " + d.Codigo + " del cliente " + d.ClienteCodigo); continue; }
                ResultVO<DepartamentoVO> r = Bl.Grabar(d);
                if (!r.Ok) P.ErrorAdd(r.Message);
            }
            SCWC(bindingSourceInfo);
            if (P.ErroresCantidad() > 0) XtraMessageBox.Show(string.Format("Importación terminada con {0} errores.", P.ErroresCantidad()), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Closes with OK even when errors were recorded; the warning above is the only sign of
            // them.
            DialogResult = DialogResult.OK;
        }
        #endregion

        private void simpleButtonAbrir_Click(object sender, EventArgs e) { Abrir(); }
        private void simpleButtonImportar_Click(object sender, EventArgs e) { Importar(); }

        #region Diseño
        private void InitializeComponent()
        {
            this.panelControlBotones = new PanelControl();
            this.labelControlCliente = new LabelControl();
            this.textEditClienteCodigo = new TextEdit();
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
            this.panelControlBotones.Controls.Add(this.labelControlCliente);
            this.panelControlBotones.Controls.Add(this.textEditClienteCodigo);
            this.panelControlBotones.Controls.Add(this.simpleButtonAbrir);
            this.panelControlBotones.Controls.Add(this.simpleButtonImportar);
            this.panelControlBotones.Dock = DockStyle.Top;
            this.panelControlBotones.Name = "panelControlBotones";
            this.panelControlBotones.Size = new System.Drawing.Size(640, 40);
            // 
            // labelControlCliente
            // 
            this.labelControlCliente.Location = new System.Drawing.Point(8, 12);
            this.labelControlCliente.Name = "labelControlCliente";
            this.labelControlCliente.Text = "Cliente:";
            // 
            // textEditClienteCodigo
            // 
            this.textEditClienteCodigo.Location = new System.Drawing.Point(60, 9);
            this.textEditClienteCodigo.Name = "textEditClienteCodigo";
            this.textEditClienteCodigo.Size = new System.Drawing.Size(100, 20);
            this.textEditClienteCodigo.TabIndex = 0;
            // 
            // simpleButtonAbrir
            // 
            this.simpleButtonAbrir.Location = new System.Drawing.Point(168, 8);
            this.simpleButtonAbrir.Name = "simpleButtonAbrir";
            this.simpleButtonAbrir.Size = new System.Drawing.Size(120, 24);
            this.simpleButtonAbrir.TabIndex = 1;
            this.simpleButtonAbrir.Text = "Abrir Excel";
            this.simpleButtonAbrir.Click += new EventHandler(this.simpleButtonAbrir_Click);
            // 
            // simpleButtonImportar
            // 
            this.simpleButtonImportar.Location = new System.Drawing.Point(296, 8);
            this.simpleButtonImportar.Name = "simpleButtonImportar";
            this.simpleButtonImportar.Size = new System.Drawing.Size(120, 24);
            this.simpleButtonImportar.TabIndex = 2;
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
            // DptoImportarForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "DptoImportarForm";
            this.Text = "Importar departamentos";
            this.Load += new EventHandler(this.DptoImportarForm_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
