/*
 * Reads client rows from one sheet of an Excel workbook into a bound list, shows them read-only in
 * the main grid, and passes them to the client business layer for import. Control runs from Abrir
 * through an optional confirm and clear, then the file dialog, then loading the sheet names into
 * the toolbar combo. Setting the combo's value raises EditValueChanged, which reads that sheet and
 * rebuilds Listado. Listado is the shared state: the grid, Validar and the import all work on it,
 * and it is created in Form1_Load. During the import, progress appears in a wait form and in the
 * lower info grid, which is bound to the progress object's own list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using System.ServiceModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Beltatra.FACT.Tools;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class ClientesImportarForm : BaseForm
    {
        /// <summary>
        /// Rows shown in the main grid. Each sheet read clears and refills it in place rather than
        /// replacing it, so the grid, Validar and the import all see the same instance.
        /// </summary>
        BindingList<ClienteVO> Listado;
        /// <summary>
        /// Grid helper bound to gridView1 and Listado; its selection events feed the status bar.
        /// </summary>
        GridToolsBase<ClienteVO> Gu;
        ClientesBLL Bl;

        public ClientesImportarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        string Archivo = string.Empty;
        string Hoja = string.Empty;

        string ClienteCodigo = string.Empty;

        /// <summary>
        /// Only stores the passed code in ClienteCodigo; it loads and filters nothing itself.
        /// </summary>
        internal void Ini(string _ClienteCodigo)
        {
            ClienteCodigo = _ClienteCodigo;
        }

        /// <summary>
        /// The business object, the list and the grid helper are all created here, so the other
        /// handlers rely on the form having loaded first.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Bl = new ClientesBLL();
            Listado = new BindingList<ClienteVO>();

            Gu = new GridToolsBase<ClienteVO>();
            Gu.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true);
            Gu.AlEntrar += (_O =>
            {

            });
            // On a single selection the status bar shows the row's Id and Codigo; the panel after
            // the "Código:" label is the one named barStaticItemAlbaran.
            Gu.AlSeleccionar += (_O =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemAlbaran.Caption = _O.Codigo;
            });
            Gu.AlSeleccionarVarios += (_Os =>
            {
                barStaticItemSeleccionados.Caption = _Os.Count.ToString();
            });
            Gu.Formatos();
        }

        /// <summary>
        /// On a failed result it shows the error through MsgE and keeps the current rows. Otherwise
        /// it copies the result item by item into Listado, so the same BindingList instance stays
        /// bound.
        /// </summary>
        private void AlAlbaranProcesar(ResultVO<BindingList<ClienteVO>> r2)
        {
            if (!r2.Ok)
            {
                r2.MsgE();
                return;
            }

            Listado.Clear();
            for (int i = 0; i < r2.Value.Count; i++)
            {
                Listado.Add(r2.Value[i]);
            }
            bindingSourceListado.DataSource = Listado;
        }

        private void AlbaranesImportarPlataformaForm2_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The context menu opens at the mouse position only when the right-click lands on a
            // data row; headers and empty space get no menu.
            if (e.HitInfo.InRow)
            {
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        #region Excel

        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirElExcel();
        }

        private void AbrirElExcel()
        {
            // Asks only when rows are already loaded; answering No returns before anything is
            // cleared.
            if (Listado.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Si continua perderá los datos anteriores. ¿Está seguro?", "Importación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }
            // Clearing happens before the file dialog, so cancelling the dialog still leaves the
            // grid and the sheet list empty.
            LimpiarValores();
            ExcelHojas01();
        }

        private void LimpiarValores()
        {
            Listado.Clear();
            Archivo = string.Empty;

            // Clears the binding source, then rebinds it to the emptied list so the grid shows no
            // rows.
            bindingSourceListado.Clear();
            bindingSourceListado.DataSource = Listado;

            var o = (barEditItem1.Edit as DevExpress.XtraEditors.Repository.RepositoryItemComboBox);
            o.Items.Clear();

            // Setting the value to "" raises EditValueChanged; ExcelHojaLeer then returns at once
            // on the blank name, so no sheet is read.
            if (barEditItem1.EditValue != null) barEditItem1.EditValue = "";
        }

        private void ExcelHojas01()
        {
            OpenFileDialog Fichero = new OpenFileDialog();

            Fichero.Filter = ("Excel Documents (*.xls, *.xlsx)|*.xls;*.xlsx");
            Fichero.Title = ("Archivo a importar");
            Fichero.FileName = "";
            // Only OK stores the path; on cancel Archivo stays empty, as LimpiarValores left it.
            if (Fichero.ShowDialog() == DialogResult.OK)
            {
                if (Fichero.FileName != null)
                {
                    Archivo = Fichero.FileName;

                    ExcelHojas02();
                }
            }
        }

        private void ExcelHojas02()
        {
            if (string.IsNullOrWhiteSpace(Archivo)) return;

            // Fetches the workbook's sheet names; on failure the error is shown and the combo
            // stays empty.
            var r = NPOI_DVX_Excel.ExcelHojasNombres(Archivo);
            if (!r.Ok)
            {
                r.MsgE();
                return;
            }

            var o = (barEditItem1.Edit as DevExpress.XtraEditors.Repository.RepositoryItemComboBox);

            for (int i = 0; i < r.Value.Count; i++)
            {
                o.Items.Add(r.Value[i]);
            }

            // Selecting the first sheet raises EditValueChanged, which reads that sheet, so
            // opening a file loads its first sheet without a further click.
            barEditItem1.EditValue = r.Value[0];
        }

        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {

            // Reads only when the event comes from the toolbar item and it holds a value; picking
            // another sheet name reloads the grid from that sheet.
            if (sender.GetType() == typeof(DevExpress.XtraBars.BarEditItem))
            {
                var o = (DevExpress.XtraBars.BarEditItem)sender;
                if (o.EditValue != null)
                {
                    ExcelHojaLeer(o.EditValue.ToString());
                }
            }
        }

        private void ExcelHojaLeer(string _Hoja)
        {
            if (string.IsNullOrWhiteSpace(_Hoja)) return;

            ResultVO<DataTable> r = new ResultVO<DataTable>();

            // The wait cursor lasts only for the file read; the row mapping below runs after it
            // ends.
            using (var wait = new WaitCursor(this))
            {
                r = NPOI_DVX_Excel.ExcelLeerToDataTable(Archivo, _Hoja, true);
            }
            // On a failed read the previous Listado contents stay as they were.
            if (!r.Ok)
            {
                r.MsgE();
                return;
            }

            // Only warns about absent headers; the load goes on, and any field whose column is
            // missing gets an empty string. Names that appear more than once in this list, such as
            // Direccion or Via, are reported once per occurrence when absent.
            ColumnasRevision(r.Value, new string[] { "Codigo","RazonSocial", "NombreFenlarexl", "IdentificacionFiscal", "ClienteReferencia",
               "Direccion", "Pais", "Provincia", "Poblacion", "CodigoPostal", "Via", "Direccion", "Numero", "Piso", "Telefono", "Jornal", "Email",
               "Web", "Fax", "BancoNombre", "BancoDireccion", "BancoCuenta", "BancoPoblacion", "BancoContacto", "Movil", "BancoBIC", "IdentificacionFiscalFenlarexl", "NombreFenlarexl","Via",
               "Direccion","Numero","Piso","Telefono","Web","Fax","Movil","Email","TarifaCodigo","Alta","FacturaEmail","FacturaEmailCopia","CuentaContable"
            });

            // Cleared only after a successful read, so a failed read keeps the old rows.
            Listado.Clear();

            for (int i = 0; i < r.Value.Rows.Count; i++)
            {
                var row = r.Value.Rows[i];

                // Both address objects are created for every row, so the field assignments below
                // never meet a null address.
                var o = new ClienteVO();
                o.Direccion = new CliDireccionVO();
                o.DireccionFenlarexl = new CliDireccionVO();

                o.Codigo = ColExiste("Codigo", r.Value) ? row["Codigo"].ToString() : string.Empty;
                o.RazonSocial = ColExiste("RazonSocial", r.Value) ? row["RazonSocial"].ToString() : string.Empty;
                o.NombreFenlarexl = ColExiste("NombreFenlarexl", r.Value) ? row["NombreFenlarexl"].ToString() : string.Empty;
                o.IdentificacionFiscal = ColExiste("IdentificacionFiscal", r.Value) ? row["IdentificacionFiscal"].ToString() : string.Empty;
                o.ClienteReferencia = ColExiste("ClienteReferencia", r.Value) ? row["ClienteReferencia"].ToString() : string.Empty;

                // The Direccion column fills both the address name and the street line.
                o.Direccion.Nombre = ColExiste("Direccion", r.Value) ? row["Direccion"].ToString() : string.Empty;
                o.Direccion.Contacto = ColExiste("Contacto", r.Value) ? row["Contacto"].ToString() : string.Empty;
                o.Direccion.Pais = ColExiste("Pais", r.Value) ? row["Pais"].ToString() : string.Empty;
                o.Direccion.Provincia = ColExiste("Provincia", r.Value) ? row["Provincia"].ToString() : string.Empty;
                o.Direccion.Poblacion = ColExiste("Poblacion", r.Value) ? row["Poblacion"].ToString() : string.Empty;
                o.Direccion.CodigoPostal = ColExiste("CodigoPostal", r.Value) ? row["CodigoPostal"].ToString() : string.Empty;
                o.Direccion.Via = ColExiste("Via", r.Value) ? row["Via"].ToString() : string.Empty;
                o.Direccion.Direccion = ColExiste("Direccion", r.Value) ? row["Direccion"].ToString() : string.Empty;
                o.Direccion.Numero = ColExiste("Numero", r.Value) ? row["Numero"].ToString() : string.Empty;
                o.Direccion.Piso = ColExiste("Piso", r.Value) ? row["Piso"].ToString() : string.Empty;
                o.Direccion.Telefono = ColExiste("Telefono", r.Value) ? row["Telefono"].ToString() : string.Empty;
                // Zona is taken from the column named Jornal.
                o.Direccion.Zona = ColExiste("Jornal", r.Value) ? row["Jornal"].ToString() : string.Empty;
                o.Direccion.Email = ColExiste("Email", r.Value) ? row["Email"].ToString() : string.Empty;
                o.Direccion.Web = ColExiste("Web", r.Value) ? row["Web"].ToString() : string.Empty;
                o.Direccion.Fax = ColExiste("Fax", r.Value) ? row["Fax"].ToString() : string.Empty;

                o.Direccion.BancoNombre = ColExiste("BancoNombre", r.Value) ? row["BancoNombre"].ToString() : string.Empty;
                o.Direccion.BancoDireccion = ColExiste("BancoDireccion", r.Value) ? row["BancoDireccion"].ToString() : string.Empty;
                o.Direccion.BancoCuenta = ColExiste("BancoCuenta", r.Value) ? row["BancoCuenta"].ToString() : string.Empty;
                o.Direccion.BancoPoblacion = ColExiste("BancoPoblacion", r.Value) ? row["BancoPoblacion"].ToString() : string.Empty;
                o.Direccion.BancoContacto = ColExiste("BancoContacto", r.Value) ? row["BancoContacto"].ToString() : string.Empty;
                o.Direccion.Movil = ColExiste("Movil", r.Value) ? row["Movil"].ToString() : string.Empty;
                o.Direccion.BancoBIC = ColExiste("BancoBIC", r.Value) ? row["BancoBIC"].ToString() : string.Empty;

                // The commercial address reuses the fiscal address columns, except for its name,
                // which comes from NombreFenlarexl. It has no bank fields.
                o.DireccionFenlarexl.Nombre = ColExiste("NombreFenlarexl", r.Value) ? row["NombreFenlarexl"].ToString() : string.Empty;
                o.DireccionFenlarexl.Contacto = ColExiste("Contacto", r.Value) ? row["Contacto"].ToString() : string.Empty;
                o.DireccionFenlarexl.Pais = ColExiste("Pais", r.Value) ? row["Pais"].ToString() : string.Empty;
                o.DireccionFenlarexl.Provincia = ColExiste("Provincia", r.Value) ? row["Provincia"].ToString() : string.Empty;
                o.DireccionFenlarexl.Poblacion = ColExiste("Poblacion", r.Value) ? row["Poblacion"].ToString() : string.Empty;
                o.DireccionFenlarexl.CodigoPostal = ColExiste("CodigoPostal", r.Value) ? row["CodigoPostal"].ToString() : string.Empty;
                o.DireccionFenlarexl.Via = ColExiste("Via", r.Value) ? row["Via"].ToString() : string.Empty;
                o.DireccionFenlarexl.Direccion = ColExiste("Direccion", r.Value) ? row["Direccion"].ToString() : string.Empty;
                o.DireccionFenlarexl.Numero = ColExiste("Numero", r.Value) ? row["Numero"].ToString() : string.Empty;
                o.DireccionFenlarexl.Piso = ColExiste("Piso", r.Value) ? row["Piso"].ToString() : string.Empty;
                o.DireccionFenlarexl.Telefono = ColExiste("Telefono", r.Value) ? row["Telefono"].ToString() : string.Empty;
                o.DireccionFenlarexl.Zona = ColExiste("Jornal", r.Value) ? row["Jornal"].ToString() : string.Empty;
                o.DireccionFenlarexl.Email = ColExiste("Email", r.Value) ? row["Email"].ToString() : string.Empty;
                o.DireccionFenlarexl.Web = ColExiste("Web", r.Value) ? row["Web"].ToString() : string.Empty;
                o.DireccionFenlarexl.Fax = ColExiste("Fax", r.Value) ? row["Fax"].ToString() : string.Empty;
                o.DireccionFenlarexl.Movil = ColExiste("Movil", r.Value) ? row["Movil"].ToString() : string.Empty;

                o.TarifaCodigo = ColExiste("TarifaCodigo", r.Value) ? row["TarifaCodigo"].ToString() : string.Empty;

                // Alta is parsed from the cell text by u.c.Uc.AFecha; without an Alta column every
                // row gets the time of this read.
                o.Alta = ColExiste("Alta", r.Value) ? u.c.Uc.AFecha(row["Alta"].ToString(), "") : DateTime.Now;

                o.FacturaEmail = ColExiste("FacturaEmail", r.Value) ? row["FacturaEmail"].ToString() : string.Empty;
                o.FacturaEmailCopia = ColExiste("FacturaEmailCopia", r.Value) ? row["FacturaEmailCopia"].ToString() : string.Empty;
                o.CuentaContable = ColExiste("CuentaContable", r.Value) ? row["CuentaContable"].ToString() : string.Empty;

                // Second pass: lines that name the same column as above just reassign the same
                // value. The ones that change the result are NIF, which sets the fiscal
                // Identificacion, and the Fenlarexl-suffixed columns, which override the
                // commercial address copied from the fiscal columns.
                if (ColExiste("Codigo", r.Value)) o.Codigo = row["Codigo"].ToString();
                if (ColExiste("Poblacion", r.Value)) o.Direccion.Poblacion = row["Poblacion"].ToString();
                if (ColExiste("Pais", r.Value)) o.Direccion.Pais = row["Pais"].ToString();
                if (ColExiste("CodigoPostalFenlarexl", r.Value)) o.Direccion.CodigoPostal = row["CodigoPostalFenlarexl"].ToString();
                // This comes after the CodigoPostalFenlarexl line, so when both columns exist,
                // CodigoPostal is the value kept.
                if (ColExiste("CodigoPostal", r.Value)) o.Direccion.CodigoPostal = row["CodigoPostal"].ToString();
                if (ColExiste("Via", r.Value)) o.Direccion.Via = row["Via"].ToString();
                if (ColExiste("Direccion", r.Value)) o.Direccion.Direccion = row["Direccion"].ToString();
                if (ColExiste("Numero", r.Value)) o.Direccion.Numero = row["Numero"].ToString();
                if (ColExiste("Telefono", r.Value)) o.Direccion.Telefono = row["Telefono"].ToString();
                if (ColExiste("NIF", r.Value)) o.Direccion.Identificacion = row["NIF"].ToString();
                if (ColExiste("Movil", r.Value)) o.Direccion.Movil = row["Movil"].ToString();


                if (ColExiste("PoblacionFenlarexl", r.Value)) o.DireccionFenlarexl.Poblacion = row["PoblacionFenlarexl"].ToString();
                if (ColExiste("PaisFenlarexl", r.Value)) o.DireccionFenlarexl.Pais = row["PaisFenlarexl"].ToString();
                if (ColExiste("CodigoPostalFenlarexl", r.Value)) o.DireccionFenlarexl.CodigoPostal = row["CodigoPostalFenlarexl"].ToString();
                if (ColExiste("ViaFenlarexl", r.Value)) o.DireccionFenlarexl.Via = row["ViaFenlarexl"].ToString();
                if (ColExiste("DireccionFenlarexl", r.Value)) o.DireccionFenlarexl.Direccion = row["DireccionFenlarexl"].ToString();
                if (ColExiste("NumeroFenlarexl", r.Value)) o.DireccionFenlarexl.Numero = row["NumeroFenlarexl"].ToString();
                if (ColExiste("TelefonoFenlarexl", r.Value)) o.DireccionFenlarexl.Telefono = row["TelefonoFenlarexl"].ToString();
                if (ColExiste("IdifcacionFenlarexl", r.Value)) o.DireccionFenlarexl.Identificacion = row["IdifcacionFenlarexl"].ToString();
                if (ColExiste("MovilFenlarexl", r.Value)) o.DireccionFenlarexl.Movil = row["MovilFenlarexl"].ToString();

                // The country is inferred only for the fiscal address and only when Pais is blank.
                // For example, "08001" (five digits) gives España, "1234" (four digits) gives
                // Andorra, and a five-character code starting with FR gives Francia; any other
                // code leaves Pais blank.
                if (string.IsNullOrWhiteSpace(o.Direccion.Pais))
                {
                    // This uses Util's IsNumeric, not the IsNumeric method of this class.
                    if (o.Direccion.CodigoPostal.Length == 5 && Beltatra.Commons.Tools.Util.IsNumeric(o.Direccion.CodigoPostal)) o.Direccion.Pais = "España";
                    if (o.Direccion.CodigoPostal.Length == 4 && Beltatra.Commons.Tools.Util.IsNumeric(o.Direccion.CodigoPostal)) o.Direccion.Pais = "Andorra";

                    if (o.Direccion.CodigoPostal.Length == 5 && o.Direccion.CodigoPostal.StartsWith("FR")) o.Direccion.Pais = "Francia";
                }

                // The province defaults to the first two digits of a five-digit numeric postal
                // code, so "28013" gives "28". This also runs when Pais came from the sheet.
                if (string.IsNullOrWhiteSpace(o.Direccion.Provincia) && o.Direccion.CodigoPostal.Length == 5 && Beltatra.Commons.Tools.Util.IsNumeric(o.Direccion.CodigoPostal))
                {
                    o.Direccion.Provincia = o.Direccion.CodigoPostal.Substring(0, 2);
                }

                Listado.Add(o);
            }

            bindingSourceListado.DataSource = Listado;
        }

        /// <summary>
        /// char.IsNumber accepts any Unicode numeric character, and All returns true for an empty
        /// sequence, so "" counts as numeric; a null value throws.
        /// </summary>
        public bool IsNumeric(string value)
        {
            return value.All(char.IsNumber);
        }

        private void ColumnasRevision(DataTable _Tabla, string[] _Columnas)
        {
            // The message keeps a trailing ", " after the last missing name.
            string Cols = "Falta por añadir la columna o columnas: ";
            bool Sw = false;

            for (int i = 0; i < _Columnas.Length; i++)
            {
                if (!_Tabla.Columns.Contains(_Columnas[i])) { Cols = Cols + _Columnas[i] + ", "; Sw = true; }
            }

            // Shown once, listing every missing name, and only when at least one is missing.
            if (Sw) DevExpress.XtraEditors.XtraMessageBox.Show(Cols, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// DataColumnCollection.Contains matches names without regard to case, so "codigo" also
        /// satisfies "Codigo".
        /// </summary>
        private bool ColExiste(string _v, DataTable _tab)
        {
            return _tab.Columns.Contains(_v);
        }

        #endregion Excel

        private bool Validar()
        {
            var result = true;

            // An empty list stops the import with a warning.
            if (Listado.Count < 1)
            {
                MessageBox.Show("No se ha indicado ningún albarán. Revise la importación.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = false;
                return result;
            }

            // Counts rows whose Codigo is null, empty or whitespace. For example, 10 rows with 2
            // blank codes give Conta 2 and a Yes/No prompt; No cancels, and Yes imports all 10,
            // blank ones included.
            int Conta = 0;

            for (int i = 0; i < Listado.Count; i++)
            {

                if (string.IsNullOrWhiteSpace(Listado[i].Codigo))
                {
                    Conta++;
                }
            }

            if (Conta > 0)
            {
                if (DialogResult.No == MessageBox.Show("Hay " + Conta.ToString() + " albaranes con código en blanco, ¿está seguro?", "Importar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    result = false;
                    return result;
                }
            }

            return result;
        }

        private void barButtonItemImportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is sent unless Validar returns true.
            if (!Validar()) return;

            // The progress object from u.c.ProIni is shared by the wait form, the info grid and
            // Bl.Importar.
            ProgresoVO p = u.c.ProIni(null, null);

            // The wait form is opened before Importar and closed after it, so progress reported
            // through p during the import reaches the screen.
            SCWF(p, bindingSourceInfo);

            Bl.Importar(Listado, p, null);

            SCWC(bindingSourceInfo);
        }

        private void barButtonItemBorar_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonItemExportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The setting is passed in and replaced by the returned value, so the exporter's
            // result is kept for the next export.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "GridExportar", u.s.ArchivoAbrirAlExportar);
        }

        private void barButtonItemFormatoImportacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            Herramientas.ClienteImportacionFormato();
        }

        #region SplashScreenManager

        private void SCWF(ProgresoVO _p1)
        {
            // Shows WaitFormInfo over this form with no fade-in and a fade-out on close, keeping
            // the parent locked while it is up.
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);

            // The info grid shows the progress object's own list, so entries added to it appear in
            // the lower grid.
            bindingSourceInfo.DataSource = _p1.Listado;

            // Every change notification on the progress object is forwarded to the wait form as an
            // Informacion command; each call to this method adds another handler to the same
            // object.
            _p1.PropertyChanged += ((_aa, _bb) => { SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1); });
        }

        #endregion
    }
}
