/*
 * Loads addresses from an Excel sheet into a grid and stores them either in a call or in a fixed
 * urban service, whichever Ini was given. Abrir replaces the grid contents with the rows read. It
 * takes customer, department and call number from the call, or only the customer from the service.
 * Importar then saves the rows and leaves the failed ones in the grid, so they can be corrected
 * and imported again. AlImportar tells the caller whether every row was stored.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Imports the addresses of a call or of a fixed urban service from an Excel file in the
    /// format that Herramientas.UrbanoDireccionesImportacionFormato saves. The rows read are shown
    /// first; Importar stores them, and the rows that fail stay in the grid.
    /// </summary>
    public class UrbanoDireccionesImportarForm : BaseForm
    {
        /// <summary>
        /// When both Ini overloads have been called, the call takes precedence in both Abrir and
        /// Importar.
        /// </summary>
        private LLamadaVO LLamada;
        private UrbanoServicioFijoVO ServicioFijo;
        private BindingList<LLamadaDireccionVO> Listado;
        private GridToolsBase3<LLamadaDireccionVO> Gt;

        /// <summary>Raised after each import, with whether every row was stored.</summary>
        public event Action<object, bool> AlImportar;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonAbrir;
        private SimpleButton simpleButtonImportar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public UrbanoDireccionesImportarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // Listado is created here, before Load binds it to the grid, so Abrir and Importar
            // always find it.
            Listado = new BindingList<LLamadaDireccionVO>();
        }

        /// <summary>The addresses are imported into this call.</summary>
        public void Ini(LLamadaVO _LLamada)
        {
            LLamada = _LLamada;
        }

        /// <summary>The addresses are imported into this fixed urban service.</summary>
        public void Ini(UrbanoServicioFijoVO _ServicioFijo)
        {
            ServicioFijo = _ServicioFijo;
        }

        private void UrbanoDireccionesImportarForm_Load(object sender, EventArgs e)
        {
            bindingSource1.DataSource = Listado;
            Gt = new GridToolsBase3<LLamadaDireccionVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
        }

        /// <summary>
        /// Reads the first sheet of the chosen file into the grid, one address a row.
        /// </summary>
        private void Abrir()
        {
            string _Archivo;
            using (var d = new OpenFileDialog())
            {
                d.Filter = "Excel (*.xlsx)|*.xlsx|Excel (*.xls)|*.xls";
                // Cancelling the file dialog leaves the grid as it was.
                if (d.ShowDialog(this) != DialogResult.OK) return;
                _Archivo = d.FileName;
            }

            ResultVO<DataTable> r;
            using (new WaitCursor(this))
            {
                r = NPOI_DVX_Excel.ExcelLeerToDataTable(_Archivo, 0);
            }
            // A read failure shows the message and keeps the current rows.
            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Rows from a previously opened file are dropped, because each open replaces the list.
            Listado.Clear();
            foreach (DataRow Fila in r.Value.Rows)
            {
                var _d = new LLamadaDireccionVO();
                // With neither a call nor a service set, the customer stays null and the call
                // number is 0.
                _d.ClienteCodigo = LLamada != null ? LLamada.ClienteCodigo : ServicioFijo?.ClienteCodigo;
                _d.DepartamentoCodigo = LLamada?.DepartamentoCodigo;
                _d.LLamadaNumero = LLamada != null ? LLamada.Numero : 0;
                _d.Nombre = Celda(Fila, "Nombre");
                _d.Direccion = Celda(Fila, "Dirección 1");
                _d.Piso = Celda(Fila, "Dirección 2");
                _d.Poblacion = Celda(Fila, "LOCALIDAD");
                _d.CodigoPostal = Celda(Fila, "C.P.");
                _d.Provincia = Celda(Fila, "PROVINCIA");
                _d.Pais = Celda(Fila, "PAÍS");
                _d.Contacto = Celda(Fila, "Contacto");
                _d.Telefono = Celda(Fila, "Extensión de contacto");
                // Orden numbers the rows from 1 in file order, since the list was just cleared;
                // the third row read gets 3.
                _d.Orden = Listado.Count + 1;
                Listado.Add(_d);
            }
        }

        /// <summary>Text of a cell; a column missing from the file reads as empty.</summary>
        private static string Celda(DataRow _Fila, string _Columna)
        {
            if (!_Fila.Table.Columns.Contains(_Columna)) return string.Empty;
            // A null value gives an empty string, and any other value is trimmed.
            return _Fila[_Columna]?.ToString().Trim() ?? string.Empty;
        }

        /// <summary>
        /// Stores the rows of the grid in the call or in the fixed service; the rows stored leave
        /// the grid and the errors are shown.
        /// </summary>
        private void Importar()
        {
            // An empty grid returns at once, without raising AlImportar.
            if (Listado.Count == 0) return;
            var _Pro = u.c.ProIni();
            using (new WaitCursor(this))
            {
                if (LLamada != null)
                {
                    // For a call, the whole list goes to LLamadaDireccionesBLL.Importar, which
                    // receives _Pro to collect its errors.
                    new LLamadaDireccionesBLL().Importar(Listado, _Pro, null);
                }
                else if (ServicioFijo != null)
                {
                    var Bl = new UrbanoServicioFijoDireccionesBLL();
                    // The loop runs backwards so that RemoveAt(i) only shifts rows already
                    // visited. With rows 0 to 2 and row 1 failing, row 2 is removed, row 1 stays
                    // and row 0 is removed, so the grid keeps just the failed row.
                    for (int i = Listado.Count - 1; i >= 0; i--)
                    {
                        var _d = Listado[i];
                        var _f = new UrbanoServicioFijoDireccionVO();
                        // Each grid row is copied into a fixed-service address under the service's
                        // number; DepartamentoCodigo and LLamadaNumero are not carried over.
                        _f.UrbanoFijoNumero = ServicioFijo.UrbanoFijoNumero;
                        _f.ClienteCodigo = _d.ClienteCodigo;
                        _f.Nombre = _d.Nombre;
                        _f.Direccion = _d.Direccion;
                        _f.Piso = _d.Piso;
                        _f.Poblacion = _d.Poblacion;
                        _f.CodigoPostal = _d.CodigoPostal;
                        _f.Provincia = _d.Provincia;
                        _f.Pais = _d.Pais;
                        _f.Contacto = _d.Contacto;
                        _f.Telefono = _d.Telefono;
                        _f.Orden = _d.Orden;
                        var r = Bl.Grabar(_f);
                        if (!r.Ok)
                        {
                            // A failed row stays in the grid and its error is collected, prefixed
                            // with the address name, so one failure does not stop the remaining
                            // rows.
                            _Pro.ErrorAdd(_d.Nombre + " " + r.Message);
                            continue;
                        }
                        Listado.RemoveAt(i);
                    }
                }
            }

            // Success means no error was collected; all errors are shown together in one message
            // before the event fires.
            bool _Ok = _Pro.ErroresCantidad() == 0;
            if (!_Ok)
            {
                XtraMessageBox.Show(this, _Pro.Errores(), u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            AlImportar?.Invoke(this, _Ok);
        }

        private void simpleButtonAbrir_Click(object sender, EventArgs e) { Abrir(); }
        private void simpleButtonImportar_Click(object sender, EventArgs e) { Importar(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelControlBotones = new PanelControl();
            simpleButtonAbrir = new SimpleButton();
            simpleButtonImportar = new SimpleButton();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            bindingSource1 = new BindingSource(components);
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            panelControlBotones.SuspendLayout();
            SuspendLayout();
            // 
            // panelControlBotones
            // 
            panelControlBotones.Controls.Add(simpleButtonImportar);
            panelControlBotones.Controls.Add(simpleButtonAbrir);
            panelControlBotones.Dock = DockStyle.Top;
            panelControlBotones.Name = "panelControlBotones";
            panelControlBotones.Size = new System.Drawing.Size(900, 36);
            // 
            // simpleButtonAbrir
            // 
            simpleButtonAbrir.Location = new System.Drawing.Point(6, 6);
            simpleButtonAbrir.Name = "simpleButtonAbrir";
            simpleButtonAbrir.Size = new System.Drawing.Size(110, 23);
            simpleButtonAbrir.Text = "Abrir Excel";
            simpleButtonAbrir.Click += new EventHandler(simpleButtonAbrir_Click);
            // 
            // simpleButtonImportar
            // 
            simpleButtonImportar.Location = new System.Drawing.Point(122, 6);
            simpleButtonImportar.Name = "simpleButtonImportar";
            simpleButtonImportar.Size = new System.Drawing.Size(110, 23);
            simpleButtonImportar.Text = "Importar";
            simpleButtonImportar.Click += new EventHandler(simpleButtonImportar_Click);
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            // 
            // UrbanoDireccionesImportarForm
            // 
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "UrbanoDireccionesImportarForm";
            Text = "Importar direcciones";
            Load += new EventHandler(UrbanoDireccionesImportarForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
