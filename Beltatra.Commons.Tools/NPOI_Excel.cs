/*
 * Reads Excel workbooks into DataTables and writes a DataTable out as an .xls workbook. NPOI
 * handles .xls (HSSF) and .xlsx/.xlsm (XSSF), and DevExpress serves as a further reader. The
 * public NPOI reads pick the format from the file extension, find a sheet by name (OleDB style,
 * with a trailing "$") or by index, and hand off to Xls or Xlsx. Those take column names from row
 * 0 when it holds text headers and copy the rows as strings. The NPOI reads share the static
 * RenombrarColumnasRepetidas flag: overloads that take it store it, and it stays set for later
 * calls until changed. Excel2Datatable tries the DevExpress reader first and falls back to the
 * NPOI path, and errors come back through ResultVO messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Export;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Tools
{
    /// <summary>
    /// All members are static, so the only state carried between calls is the static renaming flag
    /// below.
    /// </summary>
    public class NPOI_Excel
    {
        /// <summary>
        /// When true, Xls and Xlsx pass header names through ColumnaRenombrar so repeated headers
        /// get _1.._7 suffixes. When false, a repeated header makes DataColumnCollection.Add throw
        /// a DuplicateNameException, which the reader catches and reports as Ok false. Being
        /// static, one caller's setting also applies to every other caller.
        /// </summary>
        static bool RenombrarColumnasRepetidas = false;

        /// <summary>
        /// Separator placed after each reader's error message when Excel2Datatable joins them.
        /// </summary>
        private static readonly string nl = Environment.NewLine;

        /// <summary>
        /// Obtiene los nombres de las hojas del Archivo Excel
        /// </summary>
        public static ResultVO<List<string>> ExcelHojasNombres(string _ArchivoExcel)
        {
            // Value starts as an empty list, so on failure callers get an empty list rather than
            // null, together with Ok false and a Message.
            ResultVO<List<string>> result = new();
            result.Value = new List<string>();
            result.Ok = false;

            try
            {
                //Lectura de la extencion del archivo
                string _archivoExt = Path.GetExtension(_ArchivoExcel);
                // The extension alone decides the reader: .xls goes to HSSF and .xlsx/.xlsm to
                // XSSF. Any other extension, including none, returns Ok false without opening the
                // file.
                if (_archivoExt.ToLower() == ".xls")
                {
                    HSSFWorkbook book;
                    //Open file and returns the workbook
                    using (var file = new FileStream(_ArchivoExcel, FileMode.Open, FileAccess.Read))
                    {
                        // The workbook is built from the stream inside the using block, and the
                        // file handle is released before any sheet is read.
                        book = new HSSFWorkbook(file);
                    }

                    // Names get a trailing "$" in OleDB style, so a sheet "Ventas" is reported as
                    // "Ventas$". PaginaXlsIndex, PaginaXlsxIndex and Excel2DatatableNPOI all
                    // compare against this suffixed form.
                    string[] name = new string[book.NumberOfSheets];
                    int count = 0;
                    //Getting the sheetname
                    for (int i = 0; i < book.NumberOfSheets; i++)
                    {
                        ISheet sheet = book.GetSheetAt(i);
                        //Taking the sheetname
                        name[count] = sheet.SheetName + "$";
                        count++;
                    }
                    // Names are added in workbook order, so a name's position in the list equals
                    // its sheet index. Excel2DatatableNPOI relies on this to turn a name into an
                    // index.
                    for (int i = 0; i < name.Length; i++)
                    {
                        result.Value.Add(name[i]);
                    }

                }
                else if (_archivoExt.ToLower() == ".xlsx" || _archivoExt.ToLower() == ".xlsm")
                {
                    // Same steps as the .xls branch, using the XSSF reader for the Open XML
                    // formats.
                    XSSFWorkbook book;

                    //Open file and returns workbook
                    using (var file = new FileStream(_ArchivoExcel, FileMode.Open, FileAccess.Read))
                    {
                        book = new XSSFWorkbook(file);
                    }

                    string[] name = new string[book.NumberOfSheets];
                    int count = 0;
                    //Getting the sheetname
                    for (int i = 0; i < book.NumberOfSheets; i++)
                    {
                        ISheet sheet = book.GetSheetAt(i);
                        //Taking the sheetname
                        name[count] = sheet.SheetName + "$";
                        count++;
                    }

                    foreach (string item in name)
                    {
                        result.Value.Add(item);
                    }
                }
                else
                {
                    result.Ok = false;
                    result.Message = "El Archivo no es correcto o Esta Abierto";
                    return result;
                }
                // Ok turns true only after every name was collected; any exception from opening or
                // parsing lands in the catch with Ok still false.
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = "Error al traer los datos del Archivo, detalle: " + ex.Message;
            }

            return result;

        }

        /// <summary>
        /// Carga datos a un datatable desde un Excel con Columnas Fijas
        /// </summary>
        public static ResultVO<DataTable> ExcelLeerToDataTable(string _ArchivoExcel, string _HojaNombre, string[] _Columnas)
        {
            // These three assignments are replaced wholesale by the result of the name-based
            // overload on the next line.
            ResultVO<DataTable> result = new();
            result.Value = new DataTable();
            result.Ok = true;
            // Reads the sheet by name using whatever renaming flag was last stored, before the
            // required columns are checked.
            result = ExcelLeerToDataTable(_ArchivoExcel, _HojaNombre);

            //Vemos si si existe el archivo
            if (!result.Ok) { return result; }

            // The check is case-insensitive and lists every missing column in one message.
            // Example: required {"Id","Fecha"} against headers "ID","Monto" gives " No existe la
            // columna Fecha". On failure the loaded table stays in Value while Ok turns false.
            ResultVO _resColumnas = ColumnasExisten(result.Value, _Columnas);
            if (!_resColumnas.Ok)
            {
                result.Message = _resColumnas.Message;
                result.Ok = false;
                return result;
            }

            return result;
        }

        /// <summary>
        ///  Trae los datos del Excel por Nombre de Hoja
        /// </summary>
        public static ResultVO<DataTable> ExcelLeerToDataTable(string _ArchivoExcel, string _HojaNombre, bool _RenombrarColumnasRepetidas)
        {
            // Stores the flag in the shared static field, so it also affects every later read made
            // through the overloads that do not take it.
            RenombrarColumnasRepetidas = _RenombrarColumnasRepetidas;
            return ExcelLeerToDataTable(_ArchivoExcel, _HojaNombre);
        }
        /// <summary>
        ///  Trae los datos del Excel por Nombre de Hoja
        /// </summary>
        public static ResultVO<DataTable> ExcelLeerToDataTable(string _ArchivoExcel, string _HojaNombre)
        {
            ResultVO<DataTable> result = new();
            result.Value = new DataTable();
            result.Ok = false;
            string _archivoExt = Path.GetExtension(_ArchivoExcel);
            _archivoExt = _archivoExt.ToLower();
            try
            {
                //Para  el SQL - OleDB
                if (!string.IsNullOrWhiteSpace(_HojaNombre) && _HojaNombre[_HojaNombre.Length - 1] != '$')
                {
                    _HojaNombre += "$";
                }

                // The index argument 0 is only used when the sheet name is blank; a non-blank name
                // always wins.
                if (_archivoExt == ".xls")
                {
                    result = Xls(_ArchivoExcel, _HojaNombre, 0);
                }
                else if (_archivoExt == ".xlsx" || _archivoExt == ".xlsm")
                {
                    result = Xlsx(_ArchivoExcel, _HojaNombre, 0);
                }
                else
                {
                    result.Ok = false;
                    result.Message = "El Archivo no es correcto o Esta Abierto";
                }
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = "Error al traer los datos del Archivo, detalle: " + ex.Message;
            }

            return result;
        }


        /// <summary>
        /// Carga datos a un datatable desde un Excel con Indice de Hoja (1,2,3,4,etc.)
        /// </summary>
        public static ResultVO<DataTable> ExcelLeerToDataTable(string _ArchivoExcel, int _HojaIndece, bool _RenombrarColumnasRepetidas)
        {
            // Same as the name-based overload with the flag: the value persists in the static
            // field for later reads.
            RenombrarColumnasRepetidas = _RenombrarColumnasRepetidas;
            return ExcelLeerToDataTable(_ArchivoExcel, _HojaIndece);
        }

        /// <summary>
        /// Carga datos a un datatable desde un Excel con Indice de Hoja (1,2,3,4,etc.)
        /// </summary>
        public static ResultVO<DataTable> ExcelLeerToDataTable(string _ArchivoExcel, int _HojaIndece)
        {
            ResultVO<DataTable> result = new();
            result.Value = new DataTable();
            result.Ok = false;
            string _archivoExt = Path.GetExtension(_ArchivoExcel);
            _archivoExt = _archivoExt.ToLower();

            // The index goes straight to GetSheetAt, which counts from zero, and no name lookup is
            // done because an empty name is passed. This overload has no catch of its own and
            // relies on the one inside Xls/Xlsx.
            if (_archivoExt == ".xls")
            {
                result = Xls(_ArchivoExcel, "", _HojaIndece);
            }
            else if (_archivoExt == ".xlsx" || _archivoExt == ".xlsm")
            {
                result = Xlsx(_ArchivoExcel, "", _HojaIndece);
            }
            else
            {
                result.Ok = false;
                result.Message = "El Archivo no es correcto o Esta Abierto";
            }

            return result;
        }


        #region XLS
        /// <summary>
        /// Reads one sheet of an .xls workbook into a DataTable of strings. It finds the sheet,
        /// sizes the columns from the widest row, and takes headers from row 0 only when every
        /// header cell is text. It then copies each remaining row cell by cell, rewriting dates and
        /// formatting numbers.
        /// </summary>
        static ResultVO<DataTable> Xls(string _ArchivoExcel, string _HojaNombre, int _Indice)
        {
            ResultVO<DataTable> result = new();
            result.Value = new DataTable();
            result.Ok = false;

            try
            {
                DataSet dataset = new DataSet();
                HSSFWorkbook book;
                //Open file and returns the workbook
                using (var file = new FileStream(_ArchivoExcel, FileMode.Open, FileAccess.Read))
                {
                    book = new HSSFWorkbook(file);
                }

                //Getting the sheetname
                int indice = 0;
                // A name that matches no sheet returns Ok false with a message rather than reading
                // some other sheet; only a blank name uses _Indice.
                if (!string.IsNullOrWhiteSpace(_HojaNombre))
                {
                    indice = PaginaXlsIndex(book, _HojaNombre);
                    if (indice < 0)
                    {
                        result.Message = $"No se Encontró la hoja {_HojaNombre} en el archivo";
                        return result;
                    }
                }
                else
                {
                    indice = _Indice;
                }
                //Taking the sheetname
                ISheet sheet = book.GetSheetAt(indice);
                // Row 0 is the header candidate. If it does not exist, the sheet counts as empty
                // and the call succeeds with an empty table, even when later rows hold data.
                IRow row = sheet.GetRow(0);
                // The enumerator is created before any row is consumed. When headers are found it
                // is advanced once to skip row 0; otherwise row 0 is read as the first data row.
                IEnumerator rows = sheet.GetRowEnumerator();
                //No tiene Datos, devolver datatable vacio
                if (row == null)
                {
                    result.Ok = true;
                    result.Message = $"El archivo excel y/o la hoja {_HojaNombre} estan vacias";
                    return result;
                }


                DataTable dt = new DataTable();
                //Calculando el último Columnasss
                int row_count = sheet.LastRowNum;
                // The column count is the largest LastCellNum over all rows, and LastCellNum is
                // one past the last cell index. Rows ending in columns C and E give 3 and 5, so
                // max_col is 5. Missing rows are skipped.
                int max_col = 0;
                for (int j = 0; j <= row_count; j++)
                {
                    HSSFRow my_hssf_row1 = (HSSFRow)sheet.GetRow(j);
                    if (my_hssf_row1 != null)
                    {
                        if (max_col < my_hssf_row1.LastCellNum)
                        {
                            max_col = my_hssf_row1.LastCellNum;
                        }
                    }
                }

                //Sacando encabezados
                if (EncabezadosHayXls(max_col, sheet))
                {
                    // Every header cell up to max_col exists and is text here, because
                    // EncabezadosHayXls returned true only if each of them could be read as a
                    // string.
                    for (int j = 0; j < max_col; j++)
                    {
                        // With renaming on, a second "Fecha" header becomes "Fecha_1". With it
                        // off, the duplicate Add throws and the whole read is reported as failed.
                        if (RenombrarColumnasRepetidas)
                        {
                            ColumnaRenombrar(dt.Columns, row.GetCell(j).ToString());
                        }
                        else
                        {
                            dt.Columns.Add(row.GetCell(j).ToString());
                        }
                    }
                    rows.MoveNext();
                }
                else
                {
                    // Without usable headers the columns are named ExtraCol0, ExtraCol1 and so on,
                    // and row 0 remains in the enumerator as data.
                    for (int j = 0; j < max_col; j++)
                    {
                        dt.Columns.Add("ExtraCol" + j.ToString());
                    }
                }

                // Formats non-date numeric cells using each cell's own number format under the
                // invariant culture, so the text does not depend on the machine's locale.
                HSSFDataFormatter formatter = new HSSFDataFormatter(CultureInfo.InvariantCulture);

                while (rows.MoveNext())
                {
                    IRow row2 = (HSSFRow)rows.Current;

                    DataRow dr = dt.NewRow();
                    // The bound is this row's own LastCellNum, not max_col. In a row with fewer
                    // cells, the remaining columns keep their default DBNull value.
                    for (int j = 0; j < row2.LastCellNum; j++)
                    {
                        var cell = row2.GetCell(j);
                        if (cell == null)
                        {
                            dr[j] = null;
                        }
                        else
                        {
                            // ToString is the default value for every cell type. Numeric cells are
                            // refined below, while text, boolean and formula cells keep this form.
                            dr[j] = cell.ToString();
                            if (cell.CellType == CellType.Numeric)
                            {
                                // For a date-formatted numeric cell, ToString gives date text.
                                // That text is parsed first with the current culture, then with
                                // the invariant culture, and rewritten as yyyy-MM-dd HH:mm:ss. If
                                // both parses fail, the ToString text stays.
                                if (DateUtil.IsCellDateFormatted(cell))
                                {
                                    DateTime _Valor;
                                    if (DateTime.TryParse(cell.ToString(), out _Valor))
                                    {
                                        dr[j] = _Valor.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    else if (DateTime.TryParse(cell.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out _Valor))
                                    {
                                        dr[j] = _Valor.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                }
                                else
                                {
                                    dr[j] = formatter.FormatCellValue(cell);
                                }
                            }

                        }
                    }
                    dt.Rows.Add(dr);
                }

                // The table is added to a DataSet and read back at index 0, so Value is the same
                // table that was just filled.
                dataset.Tables.Add(dt);
                result.Value = dataset.Tables[0];
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = "Error al traer los datos del Archivo: " + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Adds the column under the first free name among Cl, Cl_1 … Cl_7, checked
        /// case-insensitively through ColumnaExiste. Headers "Id", "ID", "id" become "Id", "ID_1",
        /// "id_2". When all eight names are already taken, nothing is added.
        /// </summary>
        static void ColumnaRenombrar(DataColumnCollection _Cols, string Cl)
        {
            if (!ColumnaExiste(_Cols, Cl))
            {
                _Cols.Add(Cl);
            }
            else
            if (!ColumnaExiste(_Cols, Cl + "_1"))
            {
                _Cols.Add(Cl + "_1");
            }
            else
            if (!ColumnaExiste(_Cols, Cl + "_2"))
            {
                _Cols.Add(Cl + "_2");
            }
            else
            if (!ColumnaExiste(_Cols, Cl + "_3"))
            {
                _Cols.Add(Cl + "_3");
            }
            else
            if (!ColumnaExiste(_Cols, Cl + "_4"))
            {
                _Cols.Add(Cl + "_4");
            }
            else
            if (!ColumnaExiste(_Cols, Cl + "_5"))
            {
                _Cols.Add(Cl + "_5");
            }
            else
            if (!ColumnaExiste(_Cols, Cl + "_6"))
            {
                _Cols.Add(Cl + "_6");
            }
            else
            if (!ColumnaExiste(_Cols, Cl + "_7"))
            {
                _Cols.Add(Cl + "_7");
            }
        }

        //Trae el indice de la hoja por Nombre
        static int PaginaXlsIndex(HSSFWorkbook _book, string _HojaNombre)
        {
            // -1 is the not-found marker tested by Xls. The comparison is exact and case-sensitive
            // against the "$"-suffixed name, so "hoja1$" does not find a sheet named "Hoja1".
            int result = -1;
            for (int i = 0; i < _book.NumberOfSheets; i++)
            {
                // Returns -1 when no name matches, so an unknown sheet name fails instead of
                // reading the first sheet.
                if (_book.GetSheetName(i) + "$" == _HojaNombre)
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true only if each cell of row 0 from 0 to Columnas-1 exists and yields text. A
        /// missing cell throws on the member access and a numeric cell throws from StringCellValue,
        /// and both end in false. With Columnas 0 the loop never runs and the result stays false.
        /// </summary>
        static bool EncabezadosHayXls(int Columnas, ISheet sheet)
        {
            bool result = false;
            string error = string.Empty;

            try
            {
                for (int j = 0; j < Columnas; j++)
                {
                    error = ((HSSFCell)((HSSFRow)sheet.GetRow(0)).GetCell(j)).StringCellValue;
                    result = true;
                }
            }
            catch (Exception ex)
            {
                result = false;
            }
            return result;
        }
        #endregion

        #region XLSX
        /// <summary>
        /// Same flow as Xls for .xlsx/.xlsm, with two differences. The column count comes from row
        /// 0 alone, and every data row is read only up to that count. Non-date numbers keep their
        /// plain ToString text instead of going through a data formatter.
        /// </summary>
        static ResultVO<DataTable> Xlsx(string _ArchivoExcel, string _HojaNombre, int _Indice)
        {
            ResultVO<DataTable> result = new();
            result.Value = new DataTable();
            result.Ok = false;
            try
            {
                DataSet dataset = new DataSet();
                XSSFWorkbook book;
                //Open file and returns the workbook
                using (var file = new FileStream(_ArchivoExcel, FileMode.Open, FileAccess.Read))
                {
                    book = new XSSFWorkbook(file);
                }

                //Getting the sheetname
                int indice = 0;
                if (!string.IsNullOrWhiteSpace(_HojaNombre))
                {
                    indice = PaginaXlsxIndex(book, _HojaNombre);
                    if (indice < 0)
                    {
                        result.Message = $"No se Encontró la hoja {_HojaNombre} en el archivo";
                        return result;
                    }
                }
                else
                {
                    indice = _Indice;
                }
                //Taking the sheetname
                ISheet sheet = book.GetSheetAt(indice);
                IRow row = sheet.GetRow(0);
                IEnumerator rows = sheet.GetRowEnumerator();
                //No tiene Datos, devolver datatable vacio
                if (row == null)
                {
                    result.Ok = true;
                    result.Message = $"El archivo excel y/o la hoja {_HojaNombre} estan vacias";
                    return result;
                }

                DataTable dt = new DataTable();
                //Calculando el último Columnasss

                int row_count = 0;
                int max_col = 0;
                row_count = sheet.LastRowNum;
                // LastCellNum of the header row is one past its last cell, so headers in A..D give
                // 4 columns. Cells to the right of the last header are never read.
                max_col = row.LastCellNum;

                //Sacando encabezados
                if (EncabezadosHayXlsx(max_col, sheet))
                {
                    // As in Xls, each header cell here is known to exist and hold text because
                    // EncabezadosHayXlsx passed for all max_col cells.
                    for (int j = 0; j < max_col; j++)
                    {
                        if (RenombrarColumnasRepetidas)
                        {
                            ColumnaRenombrar(dt.Columns, row.GetCell(j).ToString());
                        }
                        else
                        {
                            dt.Columns.Add(row.GetCell(j).ToString());
                        }
                    }
                    rows.MoveNext();
                }
                else
                {
                    // Without text headers the columns get ExtraCol names and row 0 is read as
                    // data.
                    for (int j = 0; j < max_col; j++)
                    {
                        dt.Columns.Add("ExtraCol" + j.ToString());
                    }
                }

                //Llenando el DataTable
                while (rows.MoveNext())
                {
                    XSSFRow row2 = (XSSFRow)rows.Current;

                    DataRow dr = dt.NewRow();
                    // The bound is max_col for every row, so dr[j] never goes past the table's
                    // columns. Absent cells are left as DBNull.
                    for (int j = 0; j < max_col; j++)
                    {
                        var cell = row2.GetCell(j);
                        if (cell != null)
                        {
                            dr[j] = cell.ToString();

                            // Only date-formatted numerics are rewritten, using the same
                            // two-culture parse as Xls and the same output pattern; other numerics
                            // keep cell.ToString().
                            if (cell.CellType == CellType.Numeric)
                            {
                                if (DateUtil.IsCellDateFormatted(cell))
                                {
                                    DateTime _Valor;
                                    if (DateTime.TryParse(cell.ToString(), out _Valor))
                                    {
                                        dr[j] = _Valor.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    else if (DateTime.TryParse(cell.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out _Valor))
                                    {
                                        dr[j] = _Valor.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                }
                            }

                        }
                    }
                    dt.Rows.Add(dr);
                }

                //Liberando Memoria
                book = null;
                // Clearing the references leaves nothing here pointing at the workbook once the
                // strings have been copied into the table.
                sheet = null;

                //===========================Se agrega el DataTable (la hoja) al dataset =========================
                dataset.Tables.Add(dt);
                result.Value = dataset.Tables[0];
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = "Error al traer los datos del Archivo: " + ex.Message;
            }

            return result;
        }

        //Trae el Indice de la Hoja por Nombre
        static int PaginaXlsxIndex(XSSFWorkbook _book, string _HojaNombre)
        {
            // Same exact, case-sensitive match as PaginaXlsIndex, returning -1 when no sheet
            // matches.
            int result = -1;
            for (int i = 0; i < _book.NumberOfSheets; i++)
            {
                if (_book.GetSheetName(i) + "$" == _HojaNombre)
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        //Determina si los Encabezados del Excel estan Compeltos
        static bool EncabezadosHayXlsx(int Columnas, ISheet sheet)
        {
            // Same test as EncabezadosHayXls through the XSSF types: true only when each of the
            // first Columnas header cells exists and reads as text, false otherwise or when
            // Columnas is 0.
            bool result = false;
            string error = string.Empty;

            try
            {
                for (int j = 0; j < Columnas; j++)
                {
                    error = ((XSSFCell)((XSSFRow)sheet.GetRow(0)).GetCell(j)).StringCellValue;
                    result = true;
                }
            }
            catch (Exception ex)
            {
                result = false;
            }
            return result;
        }
        #endregion

        //Metodo comun para Xls, Xlsx
        public static ResultVO ColumnasExisten(DataTable _DataTable, string[] _Columnas)
        {
            // Ok starts true with an empty Message. It turns false on a null table, on a table
            // with no columns, or for any missing name; missing names are appended one after
            // another, each preceded by a space.
            ResultVO result = new();
            result.Message = "";
            result.Ok = true;


            if (_DataTable == null)
            {
                result.Message = "DtaTable valor Null";
                result.Ok = false;
                return result;
            }

            DataColumnCollection _Cols = _DataTable.Columns;

            if (_Cols.Count < 1)
            {
                result.Message = "No se encontraron Encabezados en el Excel";
                result.Ok = false;
                return result;
            }

            // Each requested name is checked on its own, so a missing name listed twice appears
            // twice in the message.
            for (int i = 0; i < _Columnas.Length; i++)
            {
                if (!ColumnaExiste(_Cols, _Columnas[i]))
                {
                    result.Message += " No existe la columna " + _Columnas[i];
                    result.Ok = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Both sides are lowercased with the current culture before comparing; this is what makes
        /// ColumnasExisten and ColumnaRenombrar case-insensitive. A null p throws here.
        /// </summary>
        static bool ColumnaExiste(DataColumnCollection Columnas, string p)
        {
            bool existio = false;
            for (int i = 0; i < Columnas.Count; i++)
            {
                if (Columnas[i].ColumnName.ToLower() == p.ToLower())
                {
                    existio = true;
                    break;
                }
            }
            return existio;
        }

        /// <summary>
        /// Exporta un DataTable a un archivo Excel
        /// </summary>
        public static ResultVO ExportDataTableToExcel(DataTable _Dt, string _Archivo)
        {
            // _Util supplies the AFecha, AEntero, ADouble and ABool conversions applied per cell
            // below.
            UbConvert _Util = new();
            ResultVO result = new();
            result.Ok = false;
            try
            {
                //create a blank workbook
                HSSFWorkbook workbook = new HSSFWorkbook();
                MemoryStream memoryStream = new MemoryStream();

                //create a new sheet within the workbook
                ISheet worksheet = workbook.CreateSheet("Exportacion");

                //create a row within the worksheet(i.e. first row)
                IRow row1 = worksheet.CreateRow(0);

                //======= Se Crean Estilos para Celda =================
                IDataFormat dataFormatCustom = workbook.CreateDataFormat();

                // Fonts and styles are created once for the workbook and then shared by every cell
                // that uses them.
                IFont fontEncabezado = workbook.CreateFont();
                fontEncabezado.Boldweight = (short)NPOI.SS.UserModel.FontBoldWeight.Bold;
                fontEncabezado.FontName = "Verdana";
                fontEncabezado.Color = IndexedColors.Black.Index;

                IFont fontCelda = workbook.CreateFont();
                fontCelda.Color = IndexedColors.Black.Index;
                //Italica
                IFont fontDatoItalica = workbook.CreateFont();
                fontDatoItalica.IsItalic = true;
                fontDatoItalica.Color = IndexedColors.Black.Index;
                // Names stand as written: fontCeldaNum is red and fontCeldaNumRed is green.
                // fontCeldaNum is the font that marks negative values through styleCelda and
                // styleCeldaNegativoNum.
                IFont fontCeldaNum = workbook.CreateFont();
                fontCeldaNum.Color = IndexedColors.Red.Index;
                IFont fontCeldaNumRed = workbook.CreateFont();
                fontCeldaNumRed.Color = IndexedColors.Green.Index;
                IFont fontBool = workbook.CreateFont();
                fontBool.Color = IndexedColors.Black.Index;
                IFont fontBoolF = workbook.CreateFont();
                fontBoolF.Color = IndexedColors.Grey50Percent.Index;

                ICellStyle styleEncabezado = workbook.CreateCellStyle();
                styleEncabezado.SetFont(fontEncabezado);

                // Date cells hold Excel date values and display with this pattern.
                ICellStyle styleFecha = workbook.CreateCellStyle();
                styleFecha.DataFormat = dataFormatCustom.GetFormat("yyyy-MM-dd HH:mm:ss");

                ICellStyle styleCeldaItalica = workbook.CreateCellStyle();
                styleCeldaItalica.DataFormat = dataFormatCustom.GetFormat("General");
                styleCeldaItalica.SetFont(fontCelda);

                // styleCelda pairs the General format with the red font. It is the style given to
                // negative integers and negative doubles.
                ICellStyle styleCelda = workbook.CreateCellStyle();
                styleCelda.DataFormat = dataFormatCustom.GetFormat("General");
                styleCelda.SetFont(fontCeldaNum);

                // Zero and positive doubles use a thousands-separated format with no decimals:
                // 1234.56 displays as 1,235 while the cell keeps the full value. A negative double
                // switches to styleCelda and shows in General format, as -1234.56.
                ICellStyle styleCeldaNum = workbook.CreateCellStyle();
                styleCeldaNum.DataFormat = dataFormatCustom.GetFormat("#,##0");
                styleCeldaNum.SetFont(fontCelda);
                ICellStyle styleCeldaNegativoNum = workbook.CreateCellStyle();
                styleCeldaNegativoNum.DataFormat = dataFormatCustom.GetFormat("#,##0");
                styleCeldaNegativoNum.SetFont(fontCeldaNum);

                //=====================
                ICellStyle styleBoolTrue = workbook.CreateCellStyle();
                styleBoolTrue.SetFont(fontBool);
                ICellStyle styleBoolFalse = workbook.CreateCellStyle();
                styleBoolFalse.SetFont(fontBoolF);

                ICellStyle styleCeldaDesc = workbook.CreateCellStyle();

                //======= Se Crean los Encabezados =============
                foreach (DataColumn _col in _Dt.Columns)
                {
                    // Header cells go in row 0 at each column's ordinal, so data rows start at row
                    // 1.
                    ICell cell = row1.CreateCell(_col.Ordinal);
                    cell.SetCellValue(_col.ColumnName);
                    cell.CellStyle = styleEncabezado;
                }

                //========== Se Crean los Datos Fila a Fila ========
                int rowNumber = 1;
                for (int r = 0; r < _Dt.Rows.Count; r++)
                {
                    DataRow row = _Dt.Rows[r];
                    IRow excelRow = worksheet.CreateRow(rowNumber);

                    for (int i = 0; i < _Dt.Columns.Count; i++)
                    {
                        DataColumn column = _Dt.Columns[i];
                        // The cell type follows the column's .NET type name lowercased:
                        // System.Int32 gives "int32". Types not listed, such as decimal, fall to
                        // default and are written as text.
                        switch (column.DataType.Name.ToLower())
                        {
                            case "string":
                                excelRow.CreateCell(column.Ordinal).SetCellValue(row[column].ToString());
                                // Auto-sizing runs only while r is 0 to 10, so string column
                                // widths fit the header and the first eleven data rows.
                                if (r <= 10)
                                {
                                    worksheet.AutoSizeColumn(column.Ordinal);
                                }
                                break;
                            case "datetime":
                                ICell celfecha = excelRow.CreateCell(column.Ordinal);
                                // The value goes through its text form and AFecha before being
                                // stored as a date.
                                celfecha.SetCellValue(_Util.AFecha(row[column].ToString(), ""));
                                celfecha.CellStyle = styleFecha;
                                break;
                            case "int32":
                            case "int64":

                                ICell celSta = excelRow.CreateCell(column.Ordinal);
                                celSta.SetCellValue(_Util.AEntero(row[column].ToString(), ""));
                                celSta.CellStyle = styleCeldaItalica;
                                // Integers use the General format with the black font; a value
                                // below zero, such as -3, is restyled with the red font.
                                if (celSta.NumericCellValue < 0)
                                {
                                    celSta.CellStyle = styleCelda;
                                }
                                break;
                            case "double":
                                ICell celdbl = excelRow.CreateCell(column.Ordinal);
                                celdbl.SetCellValue(_Util.ADouble(row[column].ToString(), ""));
                                celdbl.CellStyle = styleCeldaNum;
                                if (celdbl.NumericCellValue < 0)
                                {
                                    celdbl.CellStyle = styleCelda;
                                }
                                break;
                            case "boolean":
                                ICell cellBool = excelRow.CreateCell(column.Ordinal);
                                // ABool receives the raw value rather than its text. True cells
                                // get the black font and false ones the grey font.
                                cellBool.SetCellValue(_Util.ABool(row[column], ""));
                                if (cellBool.BooleanCellValue)
                                {
                                    cellBool.CellStyle = styleBoolTrue;
                                }
                                else
                                {
                                    cellBool.CellStyle = styleBoolFalse;
                                }
                                break;
                            default:
                                excelRow.CreateCell(column.Ordinal).SetCellValue(row[column].ToString());
                                break;
                        }
                    }
                    rowNumber++;
                }

                //Salvado a Disco
                FileStream fileStream = File.Create(_Archivo);
                // File.Create replaces any existing file at the path. The workbook is HSSF, so the
                // output is in .xls format whatever extension _Archivo carries.
                workbook.Write(fileStream, false);
                fileStream.Close();

                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = "Problemas al generar el archivo Excel: " + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Excelectura utilizando el componente DevExpress
        /// </summary>
        /// <param name="_archivo">Archivo Excel que se va a Importar desde un File Path</param>
        /// <param name="_hoja">Hoja que se debe relacionar, valor nulo para la primera de izquierda a derecha (primera de adelante para atrás)</param>
        public static ResultVO<DataTable> Excel2DatatableDevExpress(string _archivo, string _hoja = null, ProgresoVO p = null)
        {

            // A null progress object is replaced with a new one, so the InfoAdd and AlertaAdd
            // calls below always have a target.
            p = p ?? new ProgresoVO();
            p.InfoAdd($"Procesando archivo {_archivo} con DevExpress");
            try
            {
                Workbook book = new Workbook();
                // The path is lowercased only to test its ending, so "DATA.XLSX" loads as Xlsx;
                // the original path is still used for loading.
                string _ext = _archivo.ToLowerInvariant();
                // https://supportcenter.devexpress.com/ticket/details/t276155/how-to-distinguish-between-xls-and-xlsx-file-format
                if (_ext.EndsWith(".xlsx"))
                {
                    book.LoadDocument(_archivo, DocumentFormat.Xlsx);
                }
                else if (_ext.EndsWith(".csv"))
                {
                    book.LoadDocument(_archivo, DocumentFormat.Csv);
                }
                else if (_ext.EndsWith(".xls"))
                {
                    book.LoadDocument(_archivo, DocumentFormat.Xls);
                }
                else if (_ext.EndsWith(".xlsm"))
                {
                    book.LoadDocument(_archivo, DocumentFormat.Xlsm);
                }
                else if (_ext.EndsWith(".xlt"))
                {
                    book.LoadDocument(_archivo, DocumentFormat.Xlt);
                }
                else if (_ext.EndsWith(".xltx"))
                {
                    book.LoadDocument(_archivo, DocumentFormat.Xltx);
                }
                else if (_ext.EndsWith(".txt"))
                {
                    book.LoadDocument(_archivo, DocumentFormat.Text);
                }
                else
                {
                    return new ResultVO<DataTable>(false, "Extensión de archivo único {_ext} no soportado solo xlsx, csv, xls, xlsm, xlt, xltm,txt", 0);
                }

                Worksheet worksheet = null;

                //determinar que hoja importar
                if (_hoja != null)
                {
                    // A trailing "$" from the OleDB-style names is removed, then the match is
                    // case-insensitive, so "ventas$" finds the worksheet "Ventas".
                    if (_hoja.EndsWith("$"))
                        _hoja = _hoja.Substring(0, _hoja.Length - 1);

                    foreach (Worksheet _ws in book.Worksheets)
                    {
                        if (_ws.Name.ToUpperInvariant() == _hoja.ToUpperInvariant())
                        {
                            worksheet = _ws;
                            break;
                        }
                    }
                    if (worksheet == null)
                    {
                        return new ResultVO<DataTable>(false, $"No se Encontró la hoja {_hoja} en el archivo", 0);
                    }
                }
                else
                {
                    // Only null selects the first worksheet; an empty string is not null and goes
                    // through the lookup above.
                    worksheet = book.Worksheets[0];
                }

                // The used range includes the header row. With firstRowIsHeader true, its first
                // row supplies the column names and the rest becomes data.
                var dataRange = worksheet.GetDataRange();
                bool firstRowIsHeader = true;
                DataTable dataTable = worksheet.CreateDataTable(dataRange, firstRowIsHeader);

                var exporter = worksheet.CreateDataTableExporter(dataRange, dataTable, firstRowIsHeader);

                //Verificando que los datos sean del mismo tipo
                if (dataRange.RowCount > 1)
                {
                    // Row 1 of the range is the first data row, and its value type is the
                    // reference for the column. If any later row has a different type, such as
                    // text under a column whose row 1 held a number, the column becomes string.
                    // Only rows 1 to 101 are compared, because the loop stops once i passes 100.
                    for (int col = 0; col < dataRange.ColumnCount; col++)
                    {
                        CellValueType _oficialCellType = dataRange[1, col].Value.Type;
                        for (int i = 1; i < dataRange.RowCount; i++)
                        {
                            if (_oficialCellType != dataRange[i, col].Value.Type)
                            {
                                // Changing DataType is accepted because the table has no rows yet;
                                // the export fills it afterwards.
                                dataTable.Columns[col].DataType = typeof(string);
                                break;
                            }
                            if (i > 100)
                            {
                                break;
                            }
                        }
                    }
                }


                var xls2dt = worksheet.CreateDataTableExporter(dataRange, dataTable, firstRowIsHeader);
                // A value that still cannot convert is stored as null and reported through p with
                // its A1 reference, and the export continues with the next cell.
                xls2dt.CellValueConversionError += delegate (object sender, CellValueConversionErrorEventArgs e)
                {
                    p.AlertaAdd($"Problemas de conversión celda {e.Cell.GetReferenceA1()}");
                    e.DataTableValue = null;
                    e.Action = DataTableExporterAction.Continue;
                };
                xls2dt.Export();

                worksheet = null;
                // The table is filled before the workbook is disposed; GC.Collect then requests a
                // full collection.
                book.Dispose();
                GC.Collect();
                // Every ResultVO built in this method uses code 1 for success and 0 for failure.
                return new ResultVO<DataTable>(dataTable, true, $"Exportación completada 100%", 1);
            }
            catch (Exception ex)
            {
                return new ResultVO<DataTable>(false, ex.Message, 0);
            }
        }

        public static ResultVO<DataTable> Excel2DatatableNPOI(string archivo, string _hoja, ProgresoVO p = null)
        {
            p = p ?? new ProgresoVO();

            try
            {

                // The path is lowercased before the extension test and stays lowercased in every
                // later call that opens the file.
                archivo = archivo.ToLowerInvariant();
                // Only .xlsx and .xls pass here. .xlsm and the other extensions the DevExpress
                // reader accepts return Ok false.
                if (archivo.EndsWith(".xlsx"))
                {
                    p.AlertaAdd($"Procesando archivo {archivo} con NPOI");
                }
                else if (archivo.EndsWith(".xls"))
                {
                    p.InfoAdd($"Procesando archivo {archivo} con NPOI");
                }
                else
                {
                    return new ResultVO<DataTable>(false, "Extensión de archivo único {_ext} no soportado solo xlsx, csv, xls, xlsm, xlt, xltm,txt", 0);
                }
                //determinar qeu hoja de cualquier archivo excel cargar
                int _IndexHoja = 0;
                // Without a name, sheet index 0 is read. With one, the name is matched
                // case-insensitively against ExcelHojasNombres, whose entries end in "$", so the
                // name must carry that suffix: "ventas$" finds "Ventas$" but "Ventas" does not.
                if (!string.IsNullOrWhiteSpace(_hoja))
                {
                    var _indexes = ExcelHojasNombres(archivo);
                    if (!_indexes.Ok)
                    {
                        return new ResultVO<DataTable>(false, _indexes.Message, 0);
                    }
                    bool _encontrada = false;
                    for (int i = 0; i < _indexes.Value.Count; i++)
                    {
                        if (_indexes.Value[i].ToUpperInvariant() == _hoja.ToUpperInvariant())
                        {
                            // List position equals sheet index, so i goes straight to the
                            // index-based reader.
                            _IndexHoja = i;
                            _encontrada = true;
                            break;
                        }
                    }
                    if (!_encontrada)
                    {
                        return new ResultVO<DataTable>(false, $"No se Encontró la hoja {_hoja} en el archivo", 0);
                    }
                }

                // The index overload runs with whatever renaming flag was last stored in the
                // static field.
                var resx = ExcelLeerToDataTable(archivo, _IndexHoja);
                if (!resx.Ok)
                {
                    return new ResultVO<DataTable>(false, resx.Message, 0);
                }

                return new ResultVO<DataTable>(resx.Value, true, $"Exportación completada 100%", 1);
            }
            catch (Exception ex)
            {
                return new ResultVO<DataTable>(false, ex.Message, 0);
            }
        }

        /// <summary>
        /// The parameter order differs from the two readers it calls: the progress object comes
        /// before the sheet name here.
        /// </summary>
        public static ResultVO<DataTable> Excel2Datatable(string _archivo, ProgresoVO _p = null, string _hoja = null)
        {
            _p = _p ?? new ProgresoVO();

            try
            {
                ResultVO<DataTable> res = null;
                string errmsj = "";
                //DevExpress
                res = Excel2DatatableDevExpress(_archivo, _hoja, _p);
                if (res.Ok)
                {
                    return res;
                }
                else
                {
                    errmsj += res.Message + nl;
                }
                //NPOI
                _p.AlertaAdd("Intentando cargar documento con sistema alterno");
                res = Excel2DatatableNPOI(_archivo, _hoja, _p);
                if (res.Ok)
                {
                    return res;
                }
                else
                {
                    errmsj += res.Message + nl;
                }
                _p.AlertaAdd("Intentando cargar documento con componente desconocido, Proveido por componentes.example");

                // Reached only when both readers failed. The message gives the file name, then
                // each reader's error on its own line.
                return new ResultVO<DataTable>(false, $"No se pudo cargar el dataTable desde el Excel {_archivo}{nl}{errmsj}", 0);
            }
            catch (Exception ex)
            {
                return new ResultVO<DataTable>(false, ex.Message, 0);
            }
        }

    }
}
