/*
 * Loads company records from one sheet of an .xlsx workbook into a single BindingList that the
 * main grid shows, lets the user preview, export and delete rows, and then passes that list to the
 * business layer for import. The open button clears the current state, asks for a file, and
 * ExcelHojas02 fills the sheet combo. The combo's EditValueChanged then calls ExcelHojaLeer, which
 * checks the headers and builds one record per row. Import runs Validar first and then hands
 * Listado and a progress object to Bl.Importar. Listado, Archivo and the combo's items are shared
 * state that LimpiarValores resets together.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using static Beltatra.FACT.Cadenas;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Window that loads company rows from one sheet of an .xlsx workbook into Listado, lets the
    /// user preview and remove them, and then imports them. AlImportar is raised with true once the
    /// import's progress reports Fin.
    /// </summary>
    public class CrmEmpresasImportarForm : BaseForm { public CrmEmpresasImportarForm() : base(DvxFormTipoEn.Nada) { InitializeComponent(); } public EventHandler<bool> AlImportar;

        #region Campos

        /// <summary>
        /// One list instance lives for the whole form. It is handed to Gu in Form1_Load and later
        /// to Bl.Importar, so it is cleared and refilled rather than replaced.
        /// </summary>
        BindingList<CrmEmpresaVO> Listado;
        /// <summary>
        /// Grid helper set up in Form1_Load. Its Seleccion is what the delete button removes, and
        /// its callbacks write the status bar captions.
        /// </summary>
        CrmEmpresasImportarGridTools Gu;
        /// <summary>
        /// Business object created on load. Only its Importar method is called from this form.
        /// </summary>
        CrmEmpresasBLL Bl;
        /// <summary>
        /// Path of the chosen workbook. It is empty until a file is picked and is emptied again by
        /// LimpiarValores, and ExcelHojas02 reads nothing while it is blank.
        /// </summary>
        string Archivo = string.Empty;
        string Hoja = string.Empty;
        #endregion

        #region Eventos

        /// <summary>
        /// Listado, Gu and Bl are created here, so the handlers below that use them depend on Load
        /// having already run.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Bl = new CrmEmpresasBLL();
            Listado = new BindingList<CrmEmpresaVO>();
            Gu = new CrmEmpresasImportarGridTools();
            // Must run after Listado is created, because Gu keeps the reference it is given here.
            Gu.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true);
            Gu.AlEntrar += (_O) => { };
            // The selected record's Id and RazonSocial are written to two status bar captions.
            Gu.AlSeleccionar += (_O) =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemAlbaran.Caption = _O.RazonSocial.ToString();
            };
            // The count of selected rows reported by Gu goes into the status bar as text.
            Gu.AlSeleccionarVariosCantidad += (_Os) => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
            Gu.Formatos();
        }

        /// <summary>
        /// Replaces Listado's contents with the rows of a successful result. On failure it shows
        /// the error and leaves the current rows as they are.
        /// </summary>
        void AlAlbaranProcesar(ResultVO<BindingList<CrmEmpresaVO>> r2)
        {
            if (r2.Ok == false)
            { r2.MsgE(); return; }

            Listado.Clear();
            for (int s = 0; s < r2.Value.Count; s++)
            {
                Listado.Add(r2.Value[s]);
            }
            // Reassigning DataSource resets the binding, so the grid redraws from the refilled
            // list.
            bindingSourceListado.DataSource = Listado;
        }

        #endregion

        private void AlbaranesImportarPlataformaForm2_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// popupMenu1 opens at the mouse only when the right-click lands on a data row, and not on
        /// headers or empty space.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow == true)
            { popupMenu1.ShowPopup(Control.MousePosition); }
        }

        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirElExcel();
        }

        void AbrirElExcel()
        {
            // Confirmation is asked only when rows are already loaded. Answering No keeps the
            // current rows, file and sheet.
            if (Listado.Count > 0)
            {
                if (XtraMessageBox.Show(Texto(239077), Texto(239178), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                { return; }
            }
            // Clearing runs before the file dialog opens, so cancelling the dialog still leaves an
            // empty grid and an empty sheet combo.
            LimpiarValores();
            ExcelHojas01();
        }
        void LimpiarValores()
        {
            Listado.Clear();
            Archivo = string.Empty;
            // The binding source is cleared and then bound again to the same emptied list, which
            // keeps Gu's reference valid.
            bindingSourceListado.Clear();
            bindingSourceListado.DataSource = Listado;
            // The cast relies on barEditItem1 using the RepositoryItemComboBox that
            // InitializeComponent assigns.
            RepositoryItemComboBox rep = barEditItem1.Edit as RepositoryItemComboBox;
            rep.Items.Clear();
            if (barEditItem1.EditValue != null)
                barEditItem1.EditValue = Texto(4675);
        }
        void ExcelHojas01()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The filter limits the dialog to .xlsx workbooks.
            dlg.Filter = "XLSX files (*.xlsx)|*.xlsx";
            dlg.Title = Texto(239207);
            dlg.FileName = "";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // If the dialog is cancelled, Archivo stays empty from LimpiarValores, and nothing
                // is loaded.
                if (dlg.FileName != null)
                {
                    Archivo = dlg.FileName;
                    ExcelHojas02();
                }
            }
        }

        /// <summary>
        /// Fills the sheet combo with the workbook's sheet names. Setting EditValue to the first
        /// name raises EditValueChanged, so the first sheet is read straight away.
        /// </summary>
        void ExcelHojas02()
        {
            #region Validaciones

            if (string.IsNullOrWhiteSpace(Archivo)) return;

            #endregion
            //Cargo las hojas existentes en el combo
            var res = NPOI_DVX_Excel.ExcelHojasNombres(Archivo);
            // If the sheet names cannot be read, the message is shown and the combo stays empty.
            if (!res.Ok) { res.MsgE(); return; }
            var rep = barEditItem1.Edit as RepositoryItemComboBox;
            for (int y = 0; y < res.Value.Count; y++)
            {
                rep.Items.Add(res.Value[y]);
            }
            // Taking index 0 means the result must hold at least one sheet name.
            barEditItem1.EditValue = res.Value[0];
        }

        /// <summary>
        /// Each time the chosen sheet changes, that sheet is re-read. A null value, such as a
        /// cleared combo, reads nothing.
        /// </summary>
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // The check compares the exact type, so only a BarEditItem sender, and not a subclass,
            // starts a read.
            if (sender.GetType() == typeof(BarEditItem))
            {
                BarEditItem bei = (BarEditItem)sender;
                if (bei.EditValue != null)
                {
                    ExcelHojaLeer(bei.EditValue.ToString());
                }
            }
        }
        /// <summary>
        /// Reads one sheet into Listado. If the read fails, the earlier rows stay. If it succeeds,
        /// they are cleared before the column check, so a sheet that fails the check leaves the
        /// grid empty.
        /// </summary>
        void ExcelHojaLeer(string _Hoja)
        {
            #region Validaciones

            if (string.IsNullOrWhiteSpace(_Hoja)) return;

            #endregion

            var res = new ResultVO<DataTable>();
            // The wait cursor is disposed as soon as the read returns, so it covers the file read
            // but not the record building that follows.
            using (new WaitCursor(this))
            { res = NPOI_DVX_Excel.ExcelLeerToDataTable(Archivo, _Hoja, true); }
            if (!res.Ok) { res.MsgE(); return; }

            Listado.Clear();
            // All sixteen headers are required. If any one is missing, the message lists every
            // missing header and no row is loaded.
            var r = ColumnasRevision2(res.Value, new[]
            {
                        Texto(67776),
                        Texto(67799),
                        Texto(67830),
                        Texto(66904),
                        Texto(67871),
                        Texto(67890),
                        Texto(45074),
                        Texto(45052),
                        Texto(67909),
                        Texto(66851),
                        Texto(67916),
                        Texto(67935),
                        Texto(67557),
                        Texto(67960),
                        Texto(67993),
                        Texto(68028)
                    });

            // Item1 is the number of missing headers and Item2 is the message built by
            // ColumnasRevision2.
            if (r.Item1 > 0)
            {
                XtraMessageBox.Show(this, r.Item2, Texto(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // One record is built per data row, blank rows included. Rows without RazonSocial
                // are caught later by Validar.
                for (int r2 = 0; r2 < res.Value.Rows.Count; r2++)
                {
                    DataRow row = res.Value.Rows[r2];
                    CrmEmpresaVO crmEmpresa = new CrmEmpresaVO();
                    // Once the required-column check has passed, every ColExiste below is true.
                    // The checks only matter if a header is dropped from that list.
                    if (ColExiste(Texto(67776), res.Value)) crmEmpresa.RazonSocial = row[Texto(67776)].ToString();
                    if (ColExiste(Texto(67799), res.Value)) crmEmpresa.NombreFenlarexl = row[Texto(67799)].ToString();
                    if (ColExiste(Texto(67830), res.Value)) crmEmpresa.IdentificacionFiscal = row[Texto(67830)].ToString();
                    if (ColExiste(Texto(66904), res.Value)) crmEmpresa.Direccion = row[Texto(66904)].ToString();
                    if (ColExiste(Texto(67871), res.Value)) crmEmpresa.Telefono1 = row[Texto(67871)].ToString();
                    if (ColExiste(Texto(67890), res.Value)) crmEmpresa.Telefono2 = row[Texto(67890)].ToString();
                    if (ColExiste(Texto(45074), res.Value)) crmEmpresa.Email = row[Texto(45074)].ToString();
                    if (ColExiste(Texto(45052), res.Value)) crmEmpresa.Web = row[Texto(45052)].ToString();
                    if (ColExiste(Texto(67909), res.Value)) crmEmpresa.Fax = row[Texto(67909)].ToString();
                    if (ColExiste(Texto(66851), res.Value)) crmEmpresa.Poblacion = row[Texto(66851)].ToString();
                    if (ColExiste(Texto(67916), res.Value)) crmEmpresa.Provincia = row[Texto(67916)].ToString();
                    if (ColExiste(Texto(67935), res.Value)) crmEmpresa.CodigoPostal = row[Texto(67935)].ToString();
                    if (ColExiste(Texto(67557), res.Value)) crmEmpresa.Observaciones = row[Texto(67557)].ToString();
                    // FacturacionAnual goes through ADecimal, so a blank or non-numeric cell
                    // becomes 0 instead of stopping the row.
                    if (ColExiste(Texto(67960), res.Value)) crmEmpresa.FacturacionAnual = ADecimal(Texto(67960), row);
                    if (ColExiste(Texto(67993), res.Value)) crmEmpresa.ContactoPrincipal = row[Texto(67993)].ToString();
                    // SeguroPorcentaje is converted the same way. For example, a cell holding "15"
                    // gives 15, and an empty cell gives 0.
                    if (ColExiste(Texto(68028), res.Value)) crmEmpresa.SeguroPorcentaje = ADecimal(Texto(68028), row);
                    // Every imported record is stamped with the code of the current user.
                    crmEmpresa.PersonaCodigo = u.c.Usuario.Codigo;
                    Listado.Add(crmEmpresa);
                }
                // Rebinding after the loop makes the grid show every record built from this sheet.
                bindingSourceListado.DataSource = Listado;
            }
        }

        /// <summary>
        /// Turns a cell into a decimal using the current culture. DBNull gives 0, and so does text
        /// that does not parse, because TryParse writes 0 on failure. Example: "12,5" gives 12.5
        /// under a comma-decimal culture, and "n/a" gives 0.
        /// </summary>
        private decimal ADecimal(string v, DataRow row)
        {
            decimal valor = 0;
            // The cell is looked up by column name, and callers check with ColExiste before
            // calling.
            var val = row[v];
            if (val == DBNull.Value)
            {
                return valor;
            }
            // decimal.TryParse uses NumberStyles.Number and the current culture, so group
            // separators are accepted. For example, "1.234,5" gives 1234.5 under a comma-decimal
            // culture.
            decimal.TryParse(val.ToString(), out valor);
            return valor;
        }

        /// <summary>
        /// Returns how many of _Columnas are absent from _Tabla, together with a message. The
        /// message is Texto(241310) followed by each missing name and Texto(60287). Example: two
        /// missing headers give (2, base + name1 + sep + name2 + sep).
        /// </summary>
        private Tuple<int, string> ColumnasRevision2(DataTable _Tabla, string[] _Columnas)
        {
            #region Columnas que Debe tener el Excel

            // mBase starts as the base text and grows by one name plus separator for each header
            // that is missing.
            string mBase = Texto(241310);
            int cantidad = 0;
            for (int i = 0; i < _Columnas.Length; i++)
            {
                // DataColumnCollection.Contains matches names without regard to letter case, so a
                // header that differs only in case still counts as present.
                if (!_Tabla.Columns.Contains(_Columnas[i]))
                {
                    mBase += _Columnas[i] + Texto(60287);
                    cantidad++;
                }
            }
            #endregion

            // When nothing is missing the result is (0, base text), and the caller does not show
            // that message.
            return Tuple.Create(cantidad, mBase);
        }

        /// <summary>
        /// Uses the same name test as ColumnasRevision2 and is applied to each field while records
        /// are built.
        /// </summary>
        private bool ColExiste(string _v, DataTable _tab)
        {
            return _tab.Columns.Contains(_v);
        }

        /// <summary>
        /// Blocks the import when the list is empty. Rows with a blank RazonSocial only trigger a
        /// warning that shows their count, for example 3. If the user answers Yes, those rows are
        /// imported as well.
        /// </summary>
        bool Validar()
        {
            bool res = true;

            if (Listado.Count < 1)
            {
                // An empty list stops the import here, before any blank names are counted.
                MessageBox.Show(Texto(239484), Texto(204057), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                res = false;
                return res;
            }

            // r counts records whose RazonSocial is null, empty or whitespace only. For example, a
            // value of "  " is counted.
            int r = 0;
            for (int i = 0; i < Listado.Count; i++)
            {
                if (string.IsNullOrWhiteSpace(Listado[i].RazonSocial))
                {
                    r++;
                }
            }

            if (r > 0)
            {
                // The count sits between two texts in the message. Only a No answer stops the
                // import.
                if (DialogResult.No == MessageBox.Show(this, Texto(239547) + r.ToString() + Texto(263357), Texto(249107), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                {
                    res = false;
                    return res;
                }
            }

            return res;
        }



        private void barButtonItemImportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Validaciones

            // If Validar returns false, the progress object is never created and no wait form
            // appears.
            if (!Validar()) return;

            #endregion
            // Fin is subscribed before Importar is called, so completion is still seen if Importar
            // reports Fin before returning. Fin raises AlImportar and then closes the wait form.
            ProgresoVO pro = u.c.ProIni();
            SCWF(pro, bindingSourceInfo);
            pro.Fin += () =>
            {
                // The form itself is passed as the sender and true as the value.
                AlImportar?.Invoke(this, true);
                SCWC(bindingSourceInfo);
            };
            // The bound list itself is passed, so edits made in the grid up to this point are what
            // gets imported.
            Bl.Importar(Listado, pro, null);
        }

        private void barButtonItemBorar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the single selected record is confirmed and removed, even though the grid
            // allows multiple selection.
            var clientes = Gu.Seleccion;
            // The message joins RazonSocial, Direccion and Poblacion with hyphens, for example
            // "Name-Street-Town".
            if (DialogResult.Yes == MessageBox.Show(this, Texto(247651) + clientes.RazonSocial + "-" + clientes.Direccion + "-" + clientes.Poblacion + Texto(158745), Texto(247675), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
            {
                // Gu.Seleccion is read a second time here. Removing a record that is not in
                // Listado leaves the list unchanged.
                Listado.Remove(Gu.Seleccion);
            }
        }

        private void barButtonItemExportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exportar returns the "open after export" choice, which is stored back for the next
            // export.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, Texto(263448), u.s.ArchivoAbrirAlExportar);
        }

        private void barButtonItemFormatoImportacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delegates to Herramientas, and no state in this form changes as a result.
            Herramientas.CrmEmpresasImportacionFormato();
        }

        #region Métodos Comunes

        /// <summary>
        /// Shows the wait form and binds the progress log grid to _p1.Listado. After that, every
        /// property change on _p1 is forwarded to the wait form so it can refresh.
        /// </summary>
        void SCWF(ProgresoVO _p1)
        {
            // WaitFormInfo is opened with this form as parent. The PropertyChanged handler below
            // then sends it commands through SplashScreenManager.Default.
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true);

            // The lower grid, whose columns are Id, type, message, user, machine and date, shows
            // the progress lines in _p1.Listado as they are added.
            bindingSourceInfo.DataSource = _p1.Listado;
            // Every property change sends the whole _p1 with the Informacion command, so the wait
            // form reads the current values from it.
            _p1.PropertyChanged += (o, e) => { SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1); };
        }
        #endregion

        #region Designer

        /// <summary>
        /// Holds the binding sources, the bar manager and the popup menu so that Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        /// <summary>
        /// These designer fields are public, so code outside the form can reach the main grid, the
        /// binding sources, the bar manager and the popup menu.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        /// <summary>
        /// Sheet selector on the top bar. Each change of its value is read through
        /// barEditItem1_EditValueChanged.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemAlbaran;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItemPlataforma;
        /// <summary>
        /// Import button, wired to barButtonItemImportar_ItemClick in InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemmportar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreFenlarexl;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono1;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturacionAnual;
        private DevExpress.XtraGrid.Columns.GridColumn colContactoPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colSeguroPorcentaje;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatoImportacion;

        /// <summary>
        /// Designer components are released only when disposing is true. The base form then
        /// releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the company grid above a splitter and the progress log grid below it. It adds a
        /// top bar with the open, sheet, delete, import, export and format items, and a status bar
        /// whose captions Form1_Load updates. Grid FieldNames use the same Texto keys as the
        /// headers checked in ExcelHojaLeer. gridView1 is read-only, allows multiple selection and
        /// shows an auto-filter row and a footer count on RazonSocial.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.FACT.DvxBase.SplashScreen0), false, true);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreFenlarexl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturacionAnual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactoPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeguroPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemAlbaran = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemPlataforma = new DevExpress.XtraBars.BarStaticItem();
            this.barTop = new DevExpress.XtraBars.Bar();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItemBorar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemmportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barButtonItemFormatoImportacion = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // gridControl1
            // 
            this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = Texto(54061);
            this.gridControl1.Size = new System.Drawing.Size(1036, 505);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.CrmEmpresaVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRazonSocial,
            this.colNombreFenlarexl,
            this.colIdentificacionFiscal,
            this.colDireccion,
            this.colTelefono1,
            this.colTelefono2,
            this.colEmail,
            this.colWeb,
            this.colFax,
            this.colPoblacion,
            this.colProvincia,
            this.colCodigoPostal,
            this.colObservaciones,
            this.colFacturacionAnual,
            this.colContactoPrincipal,
            this.colSeguroPorcentaje});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, Texto(8921), null, "")});
            this.gridView1.Name = Texto(54086);
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFind.FindNullPrompt = Texto(125697);
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.FieldName = Texto(67776);
            this.colRazonSocial.Name = Texto(158787);
            this.colRazonSocial.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, Texto(67776), Texto(113746))});
            this.colRazonSocial.Visible = true;
            this.colRazonSocial.VisibleIndex = 0;
            // 
            // colNombreFenlarexl
            // 
            this.colNombreFenlarexl.FieldName = Texto(67799);
            this.colNombreFenlarexl.Name = Texto(158816);
            this.colNombreFenlarexl.Visible = true;
            this.colNombreFenlarexl.VisibleIndex = 1;
            // 
            // colIdentificacionFiscal
            // 
            this.colIdentificacionFiscal.FieldName = Texto(67830);
            this.colIdentificacionFiscal.Name = Texto(168649);
            this.colIdentificacionFiscal.Visible = true;
            this.colIdentificacionFiscal.VisibleIndex = 2;
            // 
            // colDireccion
            // 
            this.colDireccion.FieldName = Texto(66904);
            this.colDireccion.Name = Texto(168696);
            this.colDireccion.Visible = true;
            this.colDireccion.VisibleIndex = 3;
            // 
            // colTelefono1
            // 
            this.colTelefono1.FieldName = Texto(67871);
            this.colTelefono1.Name = Texto(167073);
            this.colTelefono1.Visible = true;
            this.colTelefono1.VisibleIndex = 4;
            // 
            // colTelefono2
            // 
            this.colTelefono2.FieldName = Texto(67890);
            this.colTelefono2.Name = Texto(167098);
            this.colTelefono2.Visible = true;
            this.colTelefono2.VisibleIndex = 5;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = Texto(45074);
            this.colEmail.Name = Texto(168721);
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 6;
            // 
            // colWeb
            // 
            this.colWeb.FieldName = Texto(45052);
            this.colWeb.Name = Texto(168738);
            this.colWeb.Visible = true;
            this.colWeb.VisibleIndex = 7;
            // 
            // colFax
            // 
            this.colFax.FieldName = Texto(67909);
            this.colFax.Name = Texto(168751);
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 8;
            // 
            // colPoblacion
            // 
            this.colPoblacion.FieldName = Texto(66851);
            this.colPoblacion.Name = Texto(168764);
            this.colPoblacion.Visible = true;
            this.colPoblacion.VisibleIndex = 9;
            // 
            // colProvincia
            // 
            this.colProvincia.FieldName = Texto(67916);
            this.colProvincia.Name = Texto(168789);
            this.colProvincia.Visible = true;
            this.colProvincia.VisibleIndex = 10;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.FieldName = Texto(67935);
            this.colCodigoPostal.Name = Texto(168814);
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 11;
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = Texto(67557);
            this.colObservaciones.Name = Texto(166642);
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 12;
            // 
            // colFacturacionAnual
            // 
            this.colFacturacionAnual.FieldName = Texto(67960);
            this.colFacturacionAnual.Name = Texto(169235);
            this.colFacturacionAnual.Visible = true;
            this.colFacturacionAnual.VisibleIndex = 13;
            // 
            // colContactoPrincipal
            // 
            this.colContactoPrincipal.FieldName = Texto(67993);
            this.colContactoPrincipal.Name = Texto(169274);
            this.colContactoPrincipal.Visible = true;
            this.colContactoPrincipal.VisibleIndex = 14;
            // 
            // colSeguroPorcentaje
            // 
            this.colSeguroPorcentaje.FieldName = Texto(68028);
            this.colSeguroPorcentaje.Name = Texto(139373);
            this.colSeguroPorcentaje.Visible = true;
            this.colSeguroPorcentaje.VisibleIndex = 15;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory(Texto(128057), new System.Guid(Texto(128072)))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemBorar,
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barStaticItemSeleccionados,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemAbrir,
            this.barEditItem1,
            this.barStaticItemAlbaran,
            this.barStaticItem3,
            this.barStaticItem4,
            this.barStaticItemPlataforma,
            this.barButtonItemmportar,
            this.barButtonItemExportar,
            this.barButtonItemFormatoImportacion});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 57;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemTextEdit1});
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = Texto(128145);
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemAlbaran),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemPlataforma)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = Texto(116282);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = Texto(62650);
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = Texto(108506);
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = Texto(7476);
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = Texto(128242);
            this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = Texto(14646);
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = Texto(128275);
            this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = Texto(61651);
            this.barStaticItem3.Id = 47;
            this.barStaticItem3.Name = Texto(109076);
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemAlbaran
            // 
            this.barStaticItemAlbaran.Caption = Texto(18237);
            this.barStaticItemAlbaran.Id = 46;
            this.barStaticItemAlbaran.Name = Texto(239742);
            this.barStaticItemAlbaran.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = Texto(128316);
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = Texto(108804);
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = Texto(7476);
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = Texto(128343);
            this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = Texto(178639);
            this.barStaticItem4.Id = 48;
            this.barStaticItem4.Name = Texto(239783);
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemPlataforma
            // 
            this.barStaticItemPlataforma.Caption = Texto(14646);
            this.barStaticItemPlataforma.Id = 49;
            this.barStaticItemPlataforma.Name = Texto(239812);
            this.barStaticItemPlataforma.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barTop
            // 
            this.barTop.BarName = Texto(128040);
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemmportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFormatoImportacion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            this.barTop.Text = Texto(116224);
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = Texto(128396);
            this.barButtonItemAbrir.CategoryGuid = new System.Guid(Texto(128072));
            this.barButtonItemAbrir.Glyph = Resources.AbrirExcel16;
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.Name = Texto(128407);
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = Texto(239859);
            this.barEditItem1.Edit = this.repositoryItemComboBox1;
            this.barEditItem1.Id = 44;
            this.barEditItem1.Name = Texto(239859);
            this.barEditItem1.Size = new System.Drawing.Size(140, 0);
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = Texto(239884);
            // 
            // barButtonItemBorar
            // 
            this.barButtonItemBorar.Caption = Texto(114468);
            this.barButtonItemBorar.CategoryGuid = new System.Guid(Texto(128072));
            this.barButtonItemBorar.Glyph = Resources.Borrar16;
            this.barButtonItemBorar.Id = 25;
            this.barButtonItemBorar.Name = Texto(136931);
            this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorar_ItemClick);
            // 
            // barButtonItemmportar
            // 
            this.barButtonItemmportar.Caption = Texto(128697);
            this.barButtonItemmportar.Glyph = Resources.Importar162;
            this.barButtonItemmportar.Id = 50;
            this.barButtonItemmportar.Name = Texto(239931);
            this.barButtonItemmportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportar_ItemClick);
            // 
            // barButtonItemExportar
            // 
            this.barButtonItemExportar.Caption = Texto(6694);
            this.barButtonItemExportar.Glyph = Resources.Exportar16;
            this.barButtonItemExportar.Id = 55;
            this.barButtonItemExportar.Name = Texto(128654);
            this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1060, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 701);
            this.barDockControlBottom.Size = new System.Drawing.Size(1060, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 677);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1060, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 677);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = Texto(239972);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 6;
            this.repositoryItemTextEdit1.Name = Texto(240023);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = Texto(11920);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = Texto(111182);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(440, 421, 557, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1060, 677);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = Texto(111182);
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(12, 526);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = Texto(136968);
            this.gridControlInfo.Size = new System.Drawing.Size(1036, 139);
            this.gridControlInfo.TabIndex = 4;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.colFecha});
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = Texto(136999);
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = Texto(62650);
            this.colId.FieldName = Texto(8921);
            this.colId.Name = Texto(127758);
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = Texto(127769);
            this.colTipo.FieldName = Texto(127769);
            this.colTipo.Name = Texto(127778);
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = Texto(127793);
            this.colMensaje.FieldName = Texto(127793);
            this.colMensaje.Name = Texto(127808);
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = Texto(71729);
            this.colUsuario.FieldName = Texto(71729);
            this.colUsuario.Name = Texto(109854);
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = Texto(127829);
            this.colMaquina.FieldName = Texto(127844);
            this.colMaquina.Name = Texto(127859);
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 95;
            // 
            // colFecha
            // 
            this.colFecha.Caption = Texto(127880);
            this.colFecha.FieldName = Texto(127880);
            this.colFecha.Name = Texto(127891);
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 113;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = Texto(57192);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = Texto(57192);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1060, 677);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = Texto(112386);
            this.layoutControlItem1.Size = new System.Drawing.Size(1040, 509);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = Texto(113022);
            this.splitterItem1.Location = new System.Drawing.Point(0, 509);
            this.splitterItem1.Name = Texto(113022);
            this.splitterItem1.Size = new System.Drawing.Size(1040, 5);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 514);
            this.layoutControlItem2.Name = Texto(112423);
            this.layoutControlItem2.Size = new System.Drawing.Size(1040, 143);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // barButtonItemFormatoImportacion
            // 
            this.barButtonItemFormatoImportacion.Caption = Texto(128757);
            this.barButtonItemFormatoImportacion.Glyph = Resources.Excel16;
            this.barButtonItemFormatoImportacion.Id = 56;
            this.barButtonItemFormatoImportacion.Name = Texto(128796);
            this.barButtonItemFormatoImportacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatoImportacion_ItemClick);
            // 
            // CrmEmpresasImportarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 726);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = Texto(263491);
            this.Text = Texto(263538);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlbaranesImportarPlataformaForm2_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
