/*
 * Reads Excel workbooks into DataTables and writes DataTables out as spreadsheet files. It uses
 * NPOI for .xls/.xlsx/.xlsm reading and for a styled .xls export, and DevExpress Spreadsheet for a
 * second reader and for plain .xlsx, .xls and CSV exports. The NPOI read path runs from
 * ExcelLeerToDataTable, which picks Xls or Xlsx by extension; those find the sheet by "$"-suffixed
 * name or by index, build columns from row 0 and copy each later row as text. The static
 * RenombrarColumnasRepetidas flag is shared by both NPOI readers and keeps its last value across
 * calls. Excel2Datatable tries the DevExpress reader first and falls back to the NPOI one, with
 * outcomes reported through ResultVO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;


namespace Beltatra.FACT.Tools
{
    public class NPOI_DVX_Excel
    {
        /// <summary>
        /// When true, the readers pass header names through ColumnaRenombrar so a repeated header
        /// gets a numeric suffix, instead of adding it directly with DataColumnCollection.Add,
        /// which throws on a name already present. Only the two overloads taking a bool set it, and
        /// because it is static it stays set for later reads, including calls through overloads
        /// that do not take the flag.
        /// </summary>
        static bool RenombrarColumnasRepetidas = false;
        /// <summary>
        /// All members are static; an instance holds no state of its own.
        /// </summary>
        public NPOI_DVX_Excel() { }
        /// <summary>
        /// Line separator that Excel2Datatable uses to join the messages of its failed attempts.
        /// </summary>
        static readonly string nl = Environment.NewLine;


        /// <summary>
        /// Lists sheet names in workbook order, each with a "$" appended, which is the form
        /// PaginaXlsIndex, PaginaXlsxIndex and Excel2DatatableNPOI compare against. The extension
        /// is matched case-insensitively; any other extension returns Ok false without opening the
        /// file, and an exception while opening or reading gives Ok false with the exception text
        /// appended to the message.
        /// </summary>
        public static ResultVO<List<string>> ExcelHojasNombres(string _ArchivoExcel)
        {
            ResultVO<List<string>> rslt = new ResultVO<List<string>>();
            rslt.Value = new List<string>();
            rslt.Ok = false;
            try
            {
                string ext = Path.GetExtension(_ArchivoExcel);
                if (ext.ToLower() == ".xls")
                {


                    HSSFWorkbook workbook;
                    // The stream is closed as soon as the workbook is built, and the sheet loop
                    // below then works from the loaded workbook.
                    using (FileStream stream = new FileStream(_ArchivoExcel, FileMode.Open, FileAccess.Read))
                    {
                        workbook = new HSSFWorkbook(stream);
                    }
                    // Names are gathered in an array and copied afterwards, so a failure inside
                    // this loop leaves Value with no names at all.
                    string[] tres = new string[workbook.NumberOfSheets];
                    int h = 0;
                    for (int i = 0; i < workbook.NumberOfSheets; i++)
                    {
                        ISheet sheet = workbook.GetSheetAt(i);
                        // Example: a sheet named Ventas is reported as "Ventas$".
                        tres[h] = sheet.SheetName + "$";
                        h = h + 1;
                    }
                    for (int i = 0; i < tres.Length; i++)
                    {
                        rslt.Value.Add(tres[i]);
                    }

                }
                else if (ext.ToLower() == ".xlsx" || ext.ToLower() == ".xlsm")
                {
                    XSSFWorkbook workbook;
                    using (FileStream stream = new FileStream(_ArchivoExcel, FileMode.Open, FileAccess.Read))
                    {
                        workbook = new XSSFWorkbook(stream);

                    }

                    string[] tres = new string[workbook.NumberOfSheets];
                    int h = 0;
                    for (int i = 0; i < workbook.NumberOfSheets; i++)
                    {
                        ISheet sheet = workbook.GetSheetAt(i);
                        tres[h] = sheet.SheetName + "$";
                        h = h + 1;
                    }

                    foreach (string ihoja in tres)
                    {
                        rslt.Value.Add(ihoja);
                    }

                }
                else
                {
                    rslt.Ok = false;
                    rslt.Message = "El archivo no es un archivo Excel";
                    return rslt;
                }


                // Reached only when one of the two workbook branches finished without throwing.
                rslt.Ok = true;
            }
            catch (Exception ex)
            {
                rslt.Ok = false;
                rslt.Message = "No fue posible leer el archivo de entrada " + ex.Message;
            }

            return rslt;
        }


        /// <summary>
        /// Reads a sheet by name through the two-argument overload, then requires that each name in
        /// _Columnas is among its columns, ignoring case. A read failure is returned as is; a
        /// missing column turns the result into a failure whose message lists each missing name,
        /// while Value still holds the table that was read.
        /// </summary>
        public static ResultVO<DataTable> ExcelLeerToDataTable(string _ArchivoExcel, string _HojaNombre, string[] _Columnas)
        {
            ResultVO<DataTable> rslt = new ResultVO<DataTable>();
            rslt.Value = new DataTable();
            rslt.Ok = true;
            // This replaces the result built above, so those initial values never reach the
            // caller.
            rslt = ExcelLeerToDataTable(_ArchivoExcel, _HojaNombre);
            if (!rslt.Ok)
            {
                return rslt;
            }

            ResultVO res = ColumnasExisten(rslt.Value, _Columnas);
            if (!res.Ok)
            {
                rslt.Message = res.Message;
                rslt.Ok = false;
                return rslt;
            }

            return rslt;
        }


        /// <summary>
        /// Sets the shared renaming flag before reading; the value stays in force for later calls.
        /// </summary>
        public static ResultVO<DataTable> ExcelLeerToDataTable(string _ArchivoExcel, string _HojaNombre, bool _RenombrarColumnasRepetidas)
        {
            RenombrarColumnasRepetidas = _RenombrarColumnasRepetidas;
            return ExcelLeerToDataTable(_ArchivoExcel, _HojaNombre);
        }
        /// <summary>
        /// Dispatches a sheet read by extension. A non-blank sheet name gets a trailing "$" if it
        /// lacks one, so "Ventas" and "Ventas$" both select the sheet Ventas in Xls/Xlsx. A blank
        /// or null name is passed through unchanged, which makes Xls/Xlsx use index 0, the first
        /// sheet.
        /// </summary>
        public static ResultVO<DataTable> ExcelLeerToDataTable(string _ArchivoExcel, string _HojaNombre)
        {
            ResultVO<DataTable> rslt = new ResultVO<DataTable>();
            rslt.Value = new DataTable();
            rslt.Ok = false;

            string extencion = Path.GetExtension(_ArchivoExcel);
            extencion = extencion.ToLower();
            try
            {
                if (!string.IsNullOrWhiteSpace(_HojaNombre))
                {
                    // _HojaNombre is non-blank here, so its last character exists.
                    char ultimo = _HojaNombre[_HojaNombre.Length - 1];
                    if (ultimo != '$')
                    {
                        _HojaNombre = _HojaNombre + "$";
                    }
                }
                if (extencion == ".xls")
                {
                    rslt = Xls(_ArchivoExcel, _HojaNombre, 0);
                }
                else if (extencion == ".xlsx" || extencion == ".xlsm")
                {
                    rslt = Xlsx(_ArchivoExcel, _HojaNombre, 0);
                }
                else
                {
                    rslt.Ok = false;
                    rslt.Message = "El archivo no es un archivo Excel";
                }

            }
            catch (Exception ex)
            {
                rslt.Ok = false;
                rslt.Message = "Excelometro Error fatal " + ex.Message;
            }

            return rslt;
        }



        public static ResultVO<DataTable> ExcelLeerToDataTable(string _ArchivoExcel, int _HojaIndece, bool _RenombrarColumnasRepetidas)
        {
            RenombrarColumnasRepetidas = _RenombrarColumnasRepetidas;
            return ExcelLeerToDataTable(_ArchivoExcel, _HojaIndece);
        }
        /// <summary>
        /// Reads the sheet at a zero-based index, passing an empty name so Xls/Xlsx use the index
        /// directly. An out-of-range index makes GetSheetAt throw inside those methods, and their
        /// catch turns it into Ok false.
        /// </summary>
        public static ResultVO<DataTable> ExcelLeerToDataTable(string _ArchivoExcel, int _HojaIndece)
        {
            ResultVO<DataTable> rslt = new ResultVO<DataTable>();
            rslt.Value = new DataTable();
            rslt.Ok = false;

            string extencion = Path.GetExtension(_ArchivoExcel);
            extencion = extencion.ToLower();
            if (extencion == ".xls")
            {
                rslt = Xls(_ArchivoExcel, "", _HojaIndece);
            }
            else if (extencion == ".xlsx" || extencion == ".xlsm")
            {
                rslt = Xlsx(_ArchivoExcel, "", _HojaIndece);
            }
            else
            {
                rslt.Ok = false;
                rslt.Message = "El archivo no es un archivo Excel";
            }
            return rslt;
        }

        /// <summary>
        /// Loads an .xls workbook and converts one sheet into a DataTable of strings. The sheet
        /// comes from _HojaNombre when it is not blank, otherwise from _Indice. The column count is
        /// that of the widest row in the sheet; if row 0 reads fully as text its cells become
        /// column names and the row is skipped, otherwise columns are named Columna0, Columna1 and
        /// so on. Cells are stored as text, with date-formatted numbers rewritten to dd/MM/yyyy
        /// HH:mm:ss and other numbers shown as NPOI formats them.
        /// </summary>
        static ResultVO<DataTable> Xls(string _ArchivoExcel, string _HojaNombre, int _Indice)
        {
            ResultVO<DataTable> rslt = new ResultVO<DataTable>();
            rslt.Value = new DataTable();
            rslt.Ok = false;
            try
            {
                DataSet ds = new DataSet();
                HSSFWorkbook hssfworkbook;

                using (FileStream stream = new FileStream(_ArchivoExcel, FileMode.Open, FileAccess.Read))
                {
                    hssfworkbook = new HSSFWorkbook(stream);
                }
                int _hojaindex = 0;
                if (!String.IsNullOrWhiteSpace(_HojaNombre))
                {
                    _hojaindex = PaginaXlsIndex(hssfworkbook, _HojaNombre);
                }
                else
                {
                    _hojaindex = _Indice;
                }
                var sheet = hssfworkbook.GetSheetAt(_hojaindex);
                IRow headerRow = sheet.GetRow(0);
                System.Collections.IEnumerator rows = sheet.GetRowEnumerator();
                // A sheet without a row 0 returns Ok true with an empty table and a message, even
                // when rows further down hold data.
                if (headerRow == null)
                {
                    rslt.Ok = true;
                    rslt.Message = string.Format("La Hoja {0} Está Vacía ", _HojaNombre);
                    return rslt;
                }



                DataTable dt = new DataTable();
                // LastRowNum is zero-based, so the loop runs to it inclusively; LastCellNum is one
                // past the last cell, so it is already a count. Example: rows ending in columns C
                // and E give LastCellNum 3 and 5, so colCount is 5.
                int rowCount = sheet.LastRowNum;
                int colCount = 0;

                for (int j = 0; j <= rowCount; j++)
                {
                    HSSFRow row = (HSSFRow)sheet.GetRow(j);
                    if (row != null && colCount < row.LastCellNum)
                        colCount = row.LastCellNum;
                }
                // Headers are used only when all colCount cells of row 0 read as text. Because
                // colCount comes from the widest row, a row 0 shorter than any other row also
                // counts as having no headers, and row 0 is then kept as data.
                if (EncabezadosHayXls(colCount, sheet))
                {


                    for (int j = 0; j < colCount; j++)
                    {
                        if (RenombrarColumnasRepetidas)
                        {
                            // With the flag set, a second header named Total is added as Total_1.
                            ColumnaRenombrar(dt.Columns, headerRow.GetCell(j).ToString());
                        }
                        else
                        {
                            dt.Columns.Add(headerRow.GetCell(j).ToString());
                        }
                    }
                    // Advances past row 0, the first row the enumerator yields since row 0 exists,
                    // so the data loop starts on the row after the headers. The else branch does
                    // not advance, so row 0 is read as data there.
                    rows.MoveNext();
                }
                else
                {
                    for (int j = 0; j < colCount; j++)
                        dt.Columns.Add("Columna" + j.ToString());
                }




                // Invariant culture keeps the formatted numeric text independent of the machine's
                // regional settings.
                HSSFDataFormatter formatter = new HSSFDataFormatter(CultureInfo.InvariantCulture);
                while (rows.MoveNext())
                {
                    IRow row = (HSSFRow)rows.Current;
                    DataRow dr = dt.NewRow();
                    // LastCellNum here is per row and never above colCount, so dr[i] stays within
                    // the table's columns; a row with no cells reports -1 and adds an empty
                    // DataRow.
                    for (int i = 0; i < row.LastCellNum; i++)
                    {
                        ICell cell = row.GetCell(i);
                        if (cell == null)
                        {
                            dr[i] = null;
                        }
                        else
                        {
                            dr[i] = cell.ToString();
                            if (cell.CellType == CellType.Numeric)
                            {
                                // For date-formatted numbers the cell's text is parsed first with
                                // the current culture and then with the invariant culture; if both
                                // fail, the cell.ToString() value stored above is kept.
                                if (DateUtil.IsCellDateFormatted(cell))
                                {
                                    DateTime fecha = new DateTime();
                                    if (DateTime.TryParse(cell.ToString(), out fecha))
                                    {
                                        dr[i] = fecha.ToString("dd/MM/yyyy HH:mm:ss");
                                    }
                                    else if (DateTime.TryParse(cell.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                                    {
                                        dr[i] = fecha.ToString("dd/MM/yyyy HH:mm:ss");
                                    }
                                }
                                else
                                {
                                    // Non-date numbers take the text NPOI would display under the
                                    // cell's number format.
                                    dr[i] = formatter.FormatCellValue(cell);
                                }
                            }
                        }
                    }
                    dt.Rows.Add(dr);
                }

                // The table is added to a DataSet and read back from it, so the returned table
                // belongs to that DataSet.
                ds.Tables.Add(dt);
                rslt.Value = ds.Tables[0];
                rslt.Ok = true;
            }
            catch (Exception ex)
            {
                rslt.Ok = false;
                rslt.Message = "Excelometro error al leer la data de la Excel " + ex.Message;
            }
            return rslt;
        }

        /// <summary>
        /// Adds Cl as a new column, or the first free name among Cl_1 to Cl_7 when it is taken,
        /// checking through ColumnaExiste so case is ignored. Example: with Fecha and Fecha_1
        /// already present, a third Fecha header is added as Fecha_2. When Cl and all seven
        /// suffixed names exist, no column is added, and the table ends up with fewer columns than
        /// header cells.
        /// </summary>
        static void ColumnaRenombrar(DataColumnCollection _Cols, string Cl)
        {
            if (!ColumnaExiste(_Cols, Cl))
            {
                _Cols.Add(Cl);

            }
            else if (!ColumnaExiste(_Cols, Cl + "_1"))
            {
                _Cols.Add(Cl + "_1");
            }
            else if (!ColumnaExiste(_Cols, Cl + "_2"))
            {
                _Cols.Add(Cl + "_2");
            }
            else if (!ColumnaExiste(_Cols, Cl + "_3"))
            {
                _Cols.Add(Cl + "_3");
            }
            else if (!ColumnaExiste(_Cols, Cl + "_4"))
            {
                _Cols.Add(Cl + "_4");
            }

            else if (!ColumnaExiste(_Cols, Cl + "_5"))
            {
                _Cols.Add(Cl + "_5");
            }

            else if (!ColumnaExiste(_Cols, Cl + "_6"))
            {
                _Cols.Add(Cl + "_6");
            }

            else if (!ColumnaExiste(_Cols, Cl + "_7"))
            {
                _Cols.Add(Cl + "_7");
            }



        }


        /// <summary>
        /// Finds the zero-based index of the sheet whose name plus "$" equals _HojaNombre exactly,
        /// case included. A name that matches no sheet returns 0, so the first sheet is read.
        /// </summary>
        static int PaginaXlsIndex(HSSFWorkbook _book, string _HojaNombre)
        {
            int indx = 0;
            for (int i = 0; i < _book.NumberOfSheets; i++)
            {
                string nombre = _book.GetSheetName(i) + "$";
                if (nombre == _HojaNombre)
                {
                    indx = i;
                    break;
                }

            }
            return indx;

        }

        /// <summary>
        /// Decides whether row 0 holds headers by reading StringCellValue from each of its first
        /// Columnas cells. Any exception, such as from a missing cell (null) or from NPOI when text
        /// is asked of a numeric cell, makes the answer false. It is true only when the loop ran at
        /// least once without failing, so a Columnas of 0 gives false.
        /// </summary>
        static bool EncabezadosHayXls(int Columnas, ISheet sheet)
        {
            bool res = false;
            string nom = string.Empty;
            try
            {
                for (int j = 0; j < Columnas; j++)
                {
                    HSSFRow headerRow = (HSSFRow)sheet.GetRow(0);
                    HSSFCell cel = (HSSFCell)headerRow.GetCell(j);
                    nom = cel.StringCellValue;
                    res = true;

                }
            }
            catch (Exception)
            {
                res = false;

            }
            return res;
        }
        /// <summary>
        /// Same conversion as Xls, for .xlsx and .xlsm files, with these differences: the column
        /// count comes from row 0 alone, data rows are read only up to that count so cells further
        /// right are dropped, non-date numbers keep cell.ToString() rather than formatted text, and
        /// missing cells are left at the DataRow default instead of being set to null.
        /// </summary>
        static ResultVO<DataTable> Xlsx(string _ArchivoExcel, string _HojaNombre, int _Indice)
        {
            ResultVO<DataTable> rslt = new ResultVO<DataTable>();
            rslt.Value = new DataTable();
            rslt.Ok = false;

            try
            {
                DataSet ds = new DataSet();
                XSSFWorkbook hssfworkbook;
                using (FileStream stream = new FileStream(_ArchivoExcel, FileMode.Open, FileAccess.Read))
                {
                    hssfworkbook = new XSSFWorkbook(stream);
                }
                int _hojaindex = 0;
                if (!String.IsNullOrWhiteSpace(_HojaNombre))
                {
                    _hojaindex = PaginaXlsxIndex(hssfworkbook, _HojaNombre);
                }
                else
                {
                    _hojaindex = _Indice;
                }


                DataTable dt = new DataTable();
                var sheet = hssfworkbook.GetSheetAt(_hojaindex);
                IRow headerRow = sheet.GetRow(0);
                System.Collections.IEnumerator rows = sheet.GetRowEnumerator();
                if (headerRow == null)
                {
                    rslt.Ok = true;
                    rslt.Message = string.Format("La Hoja {0} Está Vacía ", _HojaNombre);
                    return rslt;
                }
                int cellCount = 0;
                int rowCount = 0;
                bool exite = false;



                rowCount = sheet.LastRowNum;
                // LastCellNum is one past the header row's last cell, so a header ending in column
                // D gives cellCount 4.
                cellCount = headerRow.LastCellNum;

                // As in Xls, generated names Columna0, Columna1 and so on are used unless all
                // cellCount header cells read as text.
                if (EncabezadosHayXlsx(cellCount, sheet))
                {


                    for (int j = 0; j < cellCount; j++)
                    {
                        if (RenombrarColumnasRepetidas)
                        {
                            ColumnaRenombrar(dt.Columns, headerRow.GetCell(j).ToString());

                        }
                        else
                        {
                            dt.Columns.Add(headerRow.GetCell(j).ToString());
                        }


                    }

                    // Skips row 0 in the enumerator when it supplied the column names.
                    exite = rows.MoveNext();
                }
                else
                {
                    for (int j = 0; j < cellCount; j++)
                        dt.Columns.Add("Columna" + j.ToString());
                }


                while (rows.MoveNext())
                {
                    IRow row = (XSSFRow)rows.Current;
                    DataRow dr = dt.NewRow();
                    // Reading stops at cellCount, so a value beyond the header's last cell is not
                    // copied.
                    for (int i = 0; i < cellCount; i++)
                    {
                        ICell cell = row.GetCell(i);
                        if (cell != null)
                        {
                            dr[i] = cell.ToString();
                            // Non-date numbers stay as cell.ToString() here, unlike Xls, which
                            // formats them with HSSFDataFormatter.
                            if (cell.CellType == CellType.Numeric)
                            {
                                if (DateUtil.IsCellDateFormatted(cell))
                                {
                                    DateTime fecha = new DateTime();
                                    if (DateTime.TryParse(cell.ToString(), out fecha))
                                        dr[i] = fecha.ToString("dd/MM/yyyy HH:mm:ss");
                                    else if (DateTime.TryParse(cell.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                                        dr[i] = fecha.ToString("dd/MM/yyyy HH:mm:ss");
                                }


                            }
                        }

                    }
                    dt.Rows.Add(dr);


                }
                hssfworkbook = null;
                sheet = null;


                ds.Tables.Add(dt);
                rslt.Value = ds.Tables[0];
                rslt.Ok = true;

            }
            catch (Exception ex)
            {
                rslt.Ok = false;
                rslt.Message = "Excelometro error al leer la data de la Excel " + ex.Message;
            }

            return rslt;
        }
        /// <summary>
        /// Same lookup as PaginaXlsIndex for XSSF workbooks: exact, case-sensitive match on name
        /// plus "$", returning index 0 when nothing matches.
        /// </summary>
        static int PaginaXlsxIndex(XSSFWorkbook _book, string _HojaNombre)
        {
            int indx = 0;
            for (int i = 0; i < _book.NumberOfSheets; i++)
            {
                string nombre = _book.GetSheetName(i) + "$";

                if (nombre == _HojaNombre)
                {
                    indx = i;
                    break;
                }
            }
            return indx;

        }

        /// <summary>
        /// Same header test as EncabezadosHayXls with XSSF casts: false when any of the first
        /// Columnas cells of row 0 is missing or cannot be read as text, or when Columnas is 0.
        /// </summary>
        static bool EncabezadosHayXlsx(int Columnas, ISheet sheet)
        {
            bool res = false;
            string nom = string.Empty;
            try
            {
                for (int j = 0; j < Columnas; j++)
                {
                    XSSFRow headerRow = (XSSFRow)sheet.GetRow(0);
                    XSSFCell cel = (XSSFCell)headerRow.GetCell(j);
                    nom = cel.StringCellValue;
                    res = true;

                }
            }
            catch (Exception)
            {
                res = false;

            }
            return res;
        }
        /// <summary>
        /// Checks that each name in _Columnas is a column of _DataTable, ignoring case. A null
        /// table or one with no columns fails at once; otherwise every name is checked and one "No
        /// existe la columna" phrase per missing name is appended, with no separator between them.
        /// An empty _Columnas array passes.
        /// </summary>
        public static ResultVO ColumnasExisten(DataTable _DataTable, string[] _Columnas)
        {
            ResultVO res = new ResultVO();
            res.Message = "";
            res.Ok = true;
            if (_DataTable == null)
            {
                res.Message = "El DataTable Es Nulo o Vacío";
                res.Ok = false;
                return res;
            }

            DataColumnCollection colxcelo = _DataTable.Columns;
            if (colxcelo.Count < 1)
            {
                res.Message = "El DataTable No Tiene Columnas";
                res.Ok = false;
                return res;
            }
            for (int i = 0; i < _Columnas.Length; i++)
            {
                if (!ColumnaExiste(colxcelo, _Columnas[i]))
                {
                    res.Message = res.Message + "No existe la columna " + _Columnas[i];
                    res.Ok = false;
                }
            }
            return res;
        }

        /// <summary>
        /// Linear search that lowercases both names with the current culture and stops at the first
        /// match. Example: "Total" matches a column named "TOTAL".
        /// </summary>
        static bool ColumnaExiste(DataColumnCollection Columnas, string p)
        {
            bool res = false;
            for (int i = 0; i < Columnas.Count; i++)
            {
                if (Columnas[i].ColumnName.ToLower() == p.ToLower())
                {
                    res = true;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Writes _Dt into the first sheet of a new DevExpress workbook, with column names in row 1
        /// from A1, and saves it as .xlsx whatever the file name's extension. Any exception comes
        /// back as Ok false with its message.
        /// </summary>
        public static ResultVO ExportDataTableToXlsx(DataTable _Dt, string _Archivo)
        {


            try
            {
                DevExpress.Spreadsheet.Workbook book = new DevExpress.Spreadsheet.Workbook();
                DevExpress.Spreadsheet.Worksheet worksheet = book.Worksheets[0];

                worksheet.Import(_Dt, true, 0, 0);
                book.SaveDocument(_Archivo, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
            }
            catch (Exception ex)
            {
                return new ResultVO() { Ok = false, Message = ex.Message };
            }
            return new ResultVO() { Ok = true };
        }


        /// <summary>
        /// Same import as ExportDataTableToXlsx, but saved without an explicit format, so the
        /// workbook picks one from the extension of _Archivo. The CSV options are set to the en-US
        /// culture, which governs how numbers and dates are written when the output is CSV.
        /// </summary>
        public static ResultVO ExportDataTableToCSV(DataTable _Dt, string _Archivo)
        {

            try
            {
                DevExpress.Spreadsheet.Workbook book = new DevExpress.Spreadsheet.Workbook();
                DevExpress.Spreadsheet.Worksheet worksheet = book.Worksheets[0];
                worksheet.Import(_Dt, true, 0, 0);
                book.Options.Export.Csv.Culture = CultureInfo.GetCultureInfo("en-US");
                book.SaveDocument(_Archivo);


            }
            catch (Exception ex)
            {
                return new ResultVO() { Ok = false, Message = ex.Message };
            }
            return new ResultVO() { Ok = true };

        }

        /// <summary>
        /// Same as ExportDataTableToXlsx but saved in the binary .xls format.
        /// </summary>
        public static ResultVO ExportDataTableToXls(DataTable _Dt, string _Archivo)
        {


            try
            {
                DevExpress.Spreadsheet.Workbook book = new DevExpress.Spreadsheet.Workbook();
                DevExpress.Spreadsheet.Worksheet worksheet = book.Worksheets[0];

                worksheet.Import(_Dt, true, 0, 0);
                book.SaveDocument(_Archivo, DevExpress.Spreadsheet.DocumentFormat.Xls);
            }
            catch (Exception ex)
            {
                return new ResultVO() { Ok = false, Message = ex.Message };
            }
            return new ResultVO() { Ok = true };
        }

        /// <summary>
        /// Builds a binary .xls workbook with NPOI, whatever extension _Archivo has, and writes it
        /// to _Archivo. Row 0 holds the column names in bold Arial, each DataRow goes on the next
        /// sheet row, and each cell is typed from its column's DataType: numbers for decimal and
        /// integer columns, dates for DateTime, booleans for Boolean, text otherwise. Decimal, date
        /// and integer values are converted through UbConvert from their ToString text; booleans
        /// pass the raw value.
        /// </summary>
        public static ResultVO ExportDataTableToExcel(DataTable _Dt, string _Archivo)
        {
            UbConvert convert = new UbConvert();
            ResultVO res = new ResultVO();
            res.Ok = false;
            try
            {

                HSSFWorkbook Hoja = new HSSFWorkbook();
                MemoryStream mem = new MemoryStream();

                ISheet Hlibro = Hoja.CreateSheet("Hoja1");
                IRow Hfinfila = Hlibro.CreateRow(0);

                // Styles and fonts are created once here and shared by every cell that uses them.
                IDataFormat format = Hoja.CreateDataFormat();


                IFont Head_Font = Hoja.CreateFont();
                Head_Font.Boldweight = (short)FontBoldWeight.Bold;
                Head_Font.FontName = "Arial";
                Head_Font.Color = NPOI.HSSF.Util.HSSFColor.Black.Index;

                IFont font_Normal = Hoja.CreateFont();
                font_Normal.Color = NPOI.HSSF.Util.HSSFColor.Black.Index;


                IFont font_Itali = Hoja.CreateFont();
                font_Itali.IsItalic = true;
                font_Itali.Color = NPOI.HSSF.Util.HSSFColor.Black.Index;



                IFont font_Numero = Hoja.CreateFont();
                // This red font is used by both negative-number styles, Style_Negativo and
                // Style_Numero_Dec_neg.
                font_Numero.Color = NPOI.HSSF.Util.HSSFColor.Red.Index;

                IFont font_Negat = Hoja.CreateFont();
                font_Negat.Color = NPOI.HSSF.Util.HSSFColor.Green.Index;

                IFont font_Bool = Hoja.CreateFont();
                font_Bool.Color = NPOI.HSSF.Util.HSSFColor.Black.Index;


                IFont font_Desactivado = Hoja.CreateFont();
                // Grey font used, through Style_Inactivo, for false booleans.
                font_Desactivado.Color = NPOI.HSSF.Util.HSSFColor.Grey50Percent.Index;


                ICellStyle Head_Style = Hoja.CreateCellStyle();
                Head_Style.SetFont(Head_Font);

                ICellStyle Style_Fecha = Hoja.CreateCellStyle();
                Style_Fecha.DataFormat = format.GetFormat("dd/MM/yyyy HH:mm:ss");

                ICellStyle Style_Numero = Hoja.CreateCellStyle();
                Style_Numero.DataFormat = format.GetFormat("0");
                Style_Numero.SetFont(font_Normal);


                ICellStyle Style_Negativo = Hoja.CreateCellStyle();
                Style_Negativo.DataFormat = format.GetFormat("0");
                Style_Negativo.SetFont(font_Numero);


                ICellStyle Style_Numero_Dec = Hoja.CreateCellStyle();
                // "#.##" shows at most two decimals and no leading zero, so 0.5 displays as .5 and
                // 12.345 as 12.35.
                Style_Numero_Dec.DataFormat = format.GetFormat("#.##");
                Style_Numero_Dec.SetFont(font_Normal);


                ICellStyle Style_Numero_Dec_neg = Hoja.CreateCellStyle();
                Style_Numero_Dec_neg.DataFormat = format.GetFormat("#.##");
                Style_Numero_Dec_neg.SetFont(font_Numero);


                ICellStyle Style_Texto = Hoja.CreateCellStyle();
                Style_Texto.SetFont(font_Bool);

                ICellStyle Style_Inactivo = Hoja.CreateCellStyle();
                Style_Inactivo.SetFont(font_Desactivado);



                ICellStyle Style_Booleano = Hoja.CreateCellStyle();



                // Header cells go at each column's Ordinal, the same position the data cells use,
                // so headers and values line up.
                foreach (DataColumn col in _Dt.Columns)
                {
                    ICell HCelda = Hfinfila.CreateCell(col.Ordinal);
                    HCelda.SetCellValue(col.ColumnName);
                    HCelda.CellStyle = Head_Style;
                }

                // i is the sheet row index; data starts at 1 because row 0 holds the headers.
                int i = 1;
                foreach (DataRow _dr in _Dt.Rows)
                {
                    IRow Hfila = Hlibro.CreateRow(i);
                    foreach (DataColumn _Dc in _Dt.Columns)
                    {
                        string tipo = _Dc.DataType.Name;
                        // The switch keys on the lowercased CLR type name, so Int32 and Int64
                        // columns match "int32" and "int64"; a Double or Single column matches no
                        // numeric case and is written as text by the default branch.
                        switch (tipo.ToLower())
                        {
                            case "string":
                                {
                                    ICell HCelda = Hfila.CreateCell(_Dc.Ordinal);
                                    HCelda.SetCellValue(_dr[_Dc].ToString());

                                    // AutoSizeColumn runs only while i is 1 through 11, so string
                                    // columns are sized to the rows present then, the header and
                                    // the first eleven data rows, and later rows do not change the
                                    // width.
                                    if (i <= 11)
                                        Hlibro.AutoSizeColumn(_Dc.Ordinal);
                                    break;
                                }
                            case "decimal":
                                {
                                    ICell HCelda = Hfila.CreateCell(_Dc.Ordinal);
                                    HCelda.SetCellValue(convert.ADouble(_dr[_Dc].ToString(), ""));
                                    HCelda.CellStyle = Style_Numero_Dec;
                                    // Example: -3.5 keeps the "#.##" format but switches to the
                                    // red-font style.
                                    if (HCelda.NumericCellValue < 0)
                                    {
                                        HCelda.CellStyle = Style_Numero_Dec_neg;
                                    }
                                    break;
                                }
                            case "datetime":
                                {
                                    ICell HCelda = Hfila.CreateCell(_Dc.Ordinal);
                                    HCelda.SetCellValue(convert.AFecha(_dr[_Dc].ToString(), ""));
                                    HCelda.CellStyle = Style_Fecha;
                                    break;
                                }
                            case "int32":
                            case "int":
                            case "int64":
                                {
                                    ICell HCelda = Hfila.CreateCell(_Dc.Ordinal);
                                    HCelda.SetCellValue(convert.AEntero(_dr[_Dc].ToString(), ""));
                                    HCelda.CellStyle = Style_Numero;

                                    // Example: -5 gives a numeric cell formatted "0" with the
                                    // red-font Style_Negativo, while 5 keeps Style_Numero.
                                    if (HCelda.NumericCellValue < 0)
                                    {
                                        HCelda.CellStyle = Style_Negativo;
                                    }
                                    break;
                                }
                            case "boolean":
                                {
                                    ICell HCelda = Hfila.CreateCell(_Dc.Ordinal);
                                    HCelda.SetCellValue(convert.ABool(_dr[_Dc], ""));
                                    // True values get the black Style_Texto and false ones the
                                    // grey Style_Inactivo.
                                    if (HCelda.BooleanCellValue)
                                        HCelda.CellStyle = Style_Texto; else HCelda.CellStyle = Style_Inactivo;
                                    break;
                                }
                            default:
                            // default and char share this branch: the value's ToString text is
                            // written with no style.
                            case "char":
                                {
                                    ICell HCelda = Hfila.CreateCell(_Dc.Ordinal);
                                    HCelda.SetCellValue(_dr[_Dc].ToString());
                                    break;
                                }
                        }
                    }
                    i++;
                }

                // File.Create replaces any existing file at _Archivo.
                FileStream file = File.Create(_Archivo);
                Hoja.Write(file, false); file.Close();
                res.Ok = true;
            }
            catch (Exception ex)
            {
                res.Ok = false;
                res.Message = "Error al Exportar " + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// Loads the file with DevExpress Spreadsheet, choosing the format from the lowercased
        /// extension, and converts one sheet's used range into a DataTable, logging to p. _hoja may
        /// carry a trailing "$" and is matched ignoring case; null selects the first sheet, while a
        /// name matching no sheet, an empty string included, returns a failure. Column types come
        /// from CreateDataTable and are reset to string where sampled rows disagree; the exporter
        /// nulls any value it cannot convert and records an alert with the cell's A1 reference.
        /// </summary>
        public static ResultVO<DataTable> Excel2DatatableDevExpress(string _archivo, string _hoja = null, ProgresoVO p = null)
        {
            if (p == null) p = new ProgresoVO();
            p.InfoAdd("Se Carga el Archivo " + _archivo + " con la libreria de DevExpress...");
            try
            {
                string archiviso = _archivo.ToLowerInvariant();
                DevExpress.Spreadsheet.Workbook workbook = new DevExpress.Spreadsheet.Workbook();

                // Unlisted extensions return a failure before any sheet is looked up.
                if (archiviso.EndsWith(".xlsx")) workbook.LoadDocument(_archivo, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                else if (archiviso.EndsWith(".csv")) workbook.LoadDocument(_archivo, DevExpress.Spreadsheet.DocumentFormat.Csv);
                else if (archiviso.EndsWith(".xls")) workbook.LoadDocument(_archivo, DevExpress.Spreadsheet.DocumentFormat.Xls);
                else if (archiviso.EndsWith(".xlsm")) workbook.LoadDocument(_archivo, DevExpress.Spreadsheet.DocumentFormat.Xlsm);
                else if (archiviso.EndsWith(".xlt")) workbook.LoadDocument(_archivo, DevExpress.Spreadsheet.DocumentFormat.Xlt);
                else if (archiviso.EndsWith(".xltx")) workbook.LoadDocument(_archivo, DevExpress.Spreadsheet.DocumentFormat.Xltx);
                else if (archiviso.EndsWith(".txt")) workbook.LoadDocument(_archivo, DevExpress.Spreadsheet.DocumentFormat.Text);
                else return new ResultVO<DataTable>(false, "No se reconoce el archivo ", 0);

                DevExpress.Spreadsheet.Worksheet worksheet = null;
                if (_hoja != null)
                {
                    // Example: "Ventas$" becomes "Ventas", so names from ExcelHojasNombres can be
                    // passed in directly.
                    if (_hoja.EndsWith("$")) _hoja = _hoja.Substring(0, _hoja.Length - 1);
                    foreach (DevExpress.Spreadsheet.Worksheet ws in workbook.Worksheets)
                    {
                        if (ws.Name.ToUpperInvariant() == _hoja.ToUpperInvariant())
                        {
                            worksheet = ws;
                            break;
                        }
                    }
                    if (worksheet == null) return new ResultVO<DataTable>(false, "No se encuetra la hoja " + _hoja + " en el archivo ", 0);
                }
                else worksheet = workbook.Worksheets[0];




                // GetDataRange covers the sheet's used cells; with hasHeader true its first row
                // supplies the column names and is not exported as data.
                DevExpress.Spreadsheet.CellRange dataRange = worksheet.GetDataRange();
                bool hasHeader = true;
                DataTable dataTable = worksheet.CreateDataTable(dataRange, hasHeader);
                worksheet.CreateDataTableExporter(dataRange, dataTable, hasHeader);

                // Row 0 of the range is the header, so the type check needs at least one data row.
                // For each column the value type of the first data row is compared with later
                // rows, and the first mismatch makes the column string. The f > 100 check stops
                // after row 101, so at most 101 data rows are sampled and a difference further
                // down is not seen. An empty cell among numbers has a different value type, so
                // such a column also becomes string.
                if (dataRange.RowCount > 1)
                {
                    for (int c = 0; c < dataRange.ColumnCount; c++)
                    {
                        DevExpress.Spreadsheet.CellValueType tipoO = dataRange[1, c].Value.Type;
                        for (int f = 1; f < dataRange.RowCount; f++)
                        {
                            if (tipoO != dataRange[f, c].Value.Type)
                            {
                                dataTable.Columns[c].DataType = typeof(string);
                                break;
                            }
                            if (f > 100) break;
                        }
                    }
                }

                // This exporter fills dataTable from the range using the column types settled
                // above.
                DevExpress.Spreadsheet.Export.DataTableExporter exporter = worksheet.CreateDataTableExporter(dataRange, dataTable, hasHeader);
                // A cell whose value cannot be converted to its column's type is stored as null
                // and the export continues, so one bad cell does not end the read.
                exporter.CellValueConversionError += (object sender, DevExpress.Spreadsheet.Export.CellValueConversionErrorEventArgs e) =>
                {
                    p.AlertaAdd("Se encontró un error de conversión en la celda " + e.Cell.GetReferenceA1());
                    e.DataTableValue = null; // nullify content
                    e.Action = DevExpress.Spreadsheet.Export.DataTableExporterAction.Continue; // set exporter action
                };
                exporter.Export();

                exporter = null;
                worksheet = null;
                // The workbook is disposed before returning; the filled DataTable stays usable
                // after it.
                workbook.Dispose();
                GC.Collect();
                return new ResultVO<DataTable>(dataTable, true, "exitoso", 1);
            }
            catch (Exception ex)
            {
                return new ResultVO<DataTable>(false, ex.Message, 0);
            }
        }

        /// <summary>
        /// Reads a sheet through ExcelLeerToDataTable by index, accepting only .xls and .xlsx;
        /// .xlsm is rejected here although the NPOI readers accept it. The whole path is lowercased
        /// first, and that lowercased path is the one used to open the file. _hoja is matched
        /// against ExcelHojasNombres ignoring case; since those names end in "$", a name given
        /// without "$" finds no match and fails. A blank _hoja reads the first sheet.
        /// </summary>
        public static ResultVO<DataTable> Excel2DatatableNPOI(string archivo, string _hoja, ProgresoVO p = null)
        {


            if (p == null) p = new ProgresoVO();

            try
            {
                archivo = archivo.ToLowerInvariant();
                if (archivo.EndsWith(".xlsx"))
                {
                    p.AlertaAdd("Se Carga el Archivo " + archivo + " con la libreria de NPOI...");
                }
                else if (archivo.EndsWith(".xls")) p.InfoAdd("Se Carga el Archivo " + archivo + " con la libreria de NPOI...");
                else return new ResultVO<DataTable>(false, "No se reconoce el archivo ", 0);

                int hoja = 0;
                if (!string.IsNullOrWhiteSpace(_hoja))
                {
                    // Opens the workbook once just to list its sheets; ExcelLeerToDataTable below
                    // opens it again to read the data.
                    ResultVO<List<string>> res = ExcelHojasNombres(archivo);
                    if (!res.Ok) return new ResultVO<DataTable>(false, res.Message, 0);
                    bool encontrada = false;
                    for (int i = 0; i < res.Value.Count; i++)
                    {
                        if (res.Value[i].ToUpperInvariant() == _hoja.ToUpperInvariant())
                        {
                            hoja = i;
                            encontrada = true;
                            break;
                        }
                    }
                    if (!encontrada) return new ResultVO<DataTable>(false, "No se encuetra la hoja " + _hoja + " en el archivo ", 0);
                }

                // The shared RenombrarColumnasRepetidas flag applies here with whatever value it
                // last received.
                ResultVO<DataTable> rslt = ExcelLeerToDataTable(archivo, hoja);
                if (!rslt.Ok) return new ResultVO<DataTable>(false, rslt.Message, 0);
                return new ResultVO<DataTable>(rslt.Value, true, "exitoso", 1);

            }
            catch (Exception ex)
            {
                return new ResultVO<DataTable>(false, ex.Message, 0);
            }
        }

        /// <summary>
        /// Tries the DevExpress reader, then the NPOI reader, and returns the first success. When
        /// both fail it returns a failure naming the file and listing each reader's message on its
        /// own line. _hoja is matched differently by the two readers, so a name without "$" can
        /// succeed in the first and fail in the second.
        /// </summary>
        public static ResultVO<DataTable> Excel2Datatable(string _archivo, ProgresoVO _p = null, string _hoja = null)
        {
            if (_p == null) _p = new ProgresoVO();
            try
            {
                ResultVO<DataTable> rslt = null;
                string aleras = "";

                rslt = Excel2DatatableDevExpress(_archivo, _hoja, _p);
                if (rslt.Ok) return rslt;
                // Messages gather in attempt order, each followed by nl.
                aleras = aleras + rslt.Message + nl;
                _p.AlertaAdd("Se trata de cargar con la libeira de Microsoft NPOI");

                rslt = Excel2DatatableNPOI(_archivo, _hoja, _p);
                if (rslt.Ok) return rslt;
                aleras = aleras + rslt.Message + nl;
                _p.AlertaAdd("Se trata de cargar con la libreria CSV");

                return new ResultVO<DataTable>(false, "No se ha pudido completar la operación para abrir el Excel: " + _archivo + nl + aleras, 0);
            }
            catch (Exception ex)
            {
                return new ResultVO<DataTable>(false, ex.Message, 0);
            }
        }
    }

}
