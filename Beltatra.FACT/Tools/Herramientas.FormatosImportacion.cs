/*
 * Builds empty DataTable templates whose columns set the layout of several import spreadsheets,
 * and lets the user save a template or a caller's query table to disk. Every export method creates
 * its own SaveFileDialog and, only when the user confirms with a non-empty name, passes a table
 * and the chosen path to NPOI_DVX_Excel, then reports the returned ResultVO in an XtraMessageBox.
 * The template builders return rowless tables, so what the exports receive is a set of columns
 * with no data. The methods share no state, so they can be called in any order. GetDisplayName
 * resolves a property's label through reflection or TypeDescriptor.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Tools
{
    internal partial class Herramientas
    {
        #region DptoImportacionFormato

        /// <summary>
        /// Returns a rowless table whose columns, in the order they are added, form the Dpto import
        /// layout; all fifteen columns are typed string, including "% Rappel 1", so any cell text
        /// fits without conversion. Adding a name already in the collection throws
        /// DuplicateNameException, so each header must stay distinct inside the table.
        /// </summary>
        internal static DataTable DptoImportacionFormatoTabla()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Nombre", typeof(string));
            table.Columns.Add("Dirección 1", typeof(string));
            table.Columns.Add("Dirección 2", typeof(string));
            table.Columns.Add("LOCALIDAD", typeof(string));
            table.Columns.Add("C.P.", typeof(string));
            table.Columns.Add("PROVINCIA", typeof(string));
            table.Columns.Add("PAÍS", typeof(string));
            table.Columns.Add("E-Mail", typeof(string));
            table.Columns.Add("% Rappel 1", typeof(string));
            table.Columns.Add("CIF", typeof(string));
            table.Columns.Add("Tel. 1", typeof(string));
            table.Columns.Add("Tel. 2", typeof(string));
            table.Columns.Add("Fax", typeof(string));
            table.Columns.Add("Personaln", typeof(string));
            table.Columns.Add("Fenlarexl", typeof(string));
            return table;
        }

        #endregion

        #region CecoImportacionFormato

        /// <summary>
        /// Asks for a destination path and writes the Ceco template there; cancelling the dialog or
        /// leaving the name empty writes nothing and shows no message.
        /// </summary>
        internal static void CecoImportacionFormato()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            // Filter entries come as description|pattern pairs, three here; FilterIndex is left at
            // its default of 1, so the dialog opens on the first pair, while the suggested name
            // below carries its own .xlsx extension.
            saveFileDialog1.Filter = "OpenXML Paper (*.xps)|*.xps|Excel (*.xlsx)|*.xlsx|Excel (*.xls)|*.xls";
            saveFileDialog1.Title = "Guardar archivo de Excel";
            saveFileDialog1.FileName = "Formato Importación Centros_Coste.xlsx";
            // If the file name is not an empty string open it for saving.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
            {

                // Only the Ok flag and Message of the returned ResultVO are read: Ok picks between
                // an error box that shows the exporter's own Message and a fixed success notice,
                // so after a confirmed dialog the user sees exactly one message.
                ResultVO rvo = NPOI_DVX_Excel.ExportDataTableToExcel(CecoImportacionFormatoTabla(), saveFileDialog1.FileName);
                if (!rvo.Ok)
                {
                    XtraMessageBox.Show(rvo.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("Archivo exportado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Two string columns, "C.P." then "PROVINCIA", and no rows; column ordinals follow the Add
        /// order, so swapping these lines swaps their positions in the exported layout.
        /// </summary>
        internal static DataTable CecoImportacionFormatoTabla()
        {
            DataTable table = new DataTable();
            table.Columns.Add("C.P.", typeof(string));
            table.Columns.Add("PROVINCIA", typeof(string));

            return table;
        }

        #endregion

        #region ClienteWebFormato

        /// <summary>
        /// Same dialog, export and message sequence as the other template methods, but the table
        /// comes from UsiarioWebFormatoTabla, which is called only here in this file.
        /// </summary>
        internal static void ClienteWebFormato()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "OpenXML Paper (*.xps)|*.xps|Excel (*.xlsx)|*.xlsx|Excel (*.xls)|*.xls";
            saveFileDialog1.Title = "Guardar archivo de Excel";
            saveFileDialog1.FileName = "Formato Importación Cliente Web.xlsx";
            // If the file name is not an empty string open it for saving.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
            {

                // A fresh table is built on every call, so nothing from an earlier export carries
                // over.
                ResultVO rvo = NPOI_DVX_Excel.ExportDataTableToExcel(UsiarioWebFormatoTabla(), saveFileDialog1.FileName);
                if (!rvo.Ok)
                {
                    XtraMessageBox.Show(rvo.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("Archivo exportado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Unlike most templates here, the columns are typed: "Contraseña" is decimal, "Habilitado"
        /// is bool and the other five are string. Any value later stored in a typed column is
        /// converted to that type, and a value that cannot be converted is refused with an
        /// exception.
        /// </summary>
        internal static DataTable UsiarioWebFormatoTabla()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Empresa", typeof(string));
            table.Columns.Add("Cliente", typeof(string));
            table.Columns.Add("Usuario", typeof(string));
            table.Columns.Add("Contraseña", typeof(decimal));
            table.Columns.Add("Nombre", typeof(string));
            table.Columns.Add("Apellido", typeof(string));
            table.Columns.Add("Habilitado", typeof(bool));
            return table;
        }

        #endregion

        #region ArticulosFormato

        /// <summary>
        /// Saves the template built by ArticulosImportacionFormatoTabla under a suggested name; a
        /// cancelled dialog or empty name ends the method without output.
        /// </summary>
        internal static void ArticulosFormato()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "OpenXML Paper (*.xps)|*.xps|Excel (*.xlsx)|*.xlsx|Excel (*.xls)|*.xls";
            saveFileDialog1.Title = "Guardar archivo de Excel";
            saveFileDialog1.FileName = "Formato Importación de precios personalizados.xlsx";
            // If the file name is not an empty string open it for saving.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
            {

                ResultVO rvo = NPOI_DVX_Excel.ExportDataTableToExcel(ArticulosImportacionFormatoTabla(), saveFileDialog1.FileName);
                if (!rvo.Ok)
                {
                    XtraMessageBox.Show(rvo.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("Archivo exportado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Five columns with no rows; "Precio sin IVA" is typed int and the other four are string,
        /// so a value placed in that column must convert to a whole number or the DataTable refuses
        /// it.
        /// </summary>
        internal static DataTable ArticulosImportacionFormatoTabla()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Nombre Artículo", typeof(string));
            table.Columns.Add("Código barras", typeof(string));
            table.Columns.Add("Descripción", typeof(string));
            table.Columns.Add("Precio sin IVA", typeof(int));
            table.Columns.Add("Referencia", typeof(string));

            return table;
        }

        #endregion

        #region DirHabImportacionFormato

        /// <summary>
        /// Saves the DirHab template; the flow matches the other template exports, and only the
        /// suggested file name and the table builder differ.
        /// </summary>
        internal static void DirHabImportacionFormato()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "OpenXML Paper (*.xps)|*.xps|Excel (*.xlsx)|*.xlsx|Excel (*.xls)|*.xls";
            saveFileDialog1.Title = "Guardar archivo de Excel";
            saveFileDialog1.FileName = "Formato Importación de Direcciones habituales.xlsx";
            // If the file name is not an empty string open it for saving.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
            {
                ResultVO rvo = NPOI_DVX_Excel.ExportDataTableToExcel(DirHabImportacionFormatoTabla(), saveFileDialog1.FileName);
                if (!rvo.Ok)
                {
                    XtraMessageBox.Show(rvo.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("Archivo exportado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Thirteen string columns, in this order, with no rows. The email header here is "E-Mail
        /// 1", while the Dpto and Urbano layouts use "E-Mail", so the same kind of field has
        /// different header text across templates.
        /// </summary>
        internal static DataTable DirHabImportacionFormatoTabla()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Nombre", typeof(string));
            table.Columns.Add("Dirección 1", typeof(string));
            table.Columns.Add("Dirección 2", typeof(string));
            table.Columns.Add("LOCALIDAD", typeof(string));
            table.Columns.Add("C.P.", typeof(string));
            table.Columns.Add("PROVINCIA", typeof(string));
            table.Columns.Add("PAÍS", typeof(string));
            table.Columns.Add("E-Mail 1", typeof(string));
            table.Columns.Add("Tel. 1", typeof(string));
            table.Columns.Add("Tel. 2", typeof(string));
            table.Columns.Add("Fax", typeof(string));
            table.Columns.Add("Contacto", typeof(string));
            table.Columns.Add("Extensión de contacto", typeof(string));
            return table;
        }
        #endregion


        #region UrbanoDireccionesImportacionFormato

        /// <summary>
        /// Writes the Urbano address template to the chosen path and reports the outcome the same
        /// way as the other template exports.
        /// </summary>
        internal static void UrbanoDireccionesImportacionFormato()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "OpenXML Paper (*.xps)|*.xps|Excel (*.xlsx)|*.xlsx|Excel (*.xls)|*.xls";
            saveFileDialog1.Title = "Guardar archivo de Excel";
            saveFileDialog1.FileName = "Formato Urbano Direcciones.xlsx";
            // If the file name is not an empty string open it for saving.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
            {
                ResultVO rvo = NPOI_DVX_Excel.ExportDataTableToExcel(UrbanoImportacionFormatoTabla(), saveFileDialog1.FileName);
                if (!rvo.Ok)
                {
                    XtraMessageBox.Show(rvo.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("Archivo exportado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Twelve columns with no rows: an int "id_direccionHabitual" first, then eleven string
        /// columns ending in "Tipo entrega". Because the id column is typed int, any value stored
        /// there must convert to an integer.
        /// </summary>
        internal static DataTable UrbanoImportacionFormatoTabla()
        {
            DataTable table = new DataTable();
            table.Columns.Add("id_direccionHabitual", typeof(int));
            table.Columns.Add("Nombre", typeof(string));
            table.Columns.Add("Dirección 1", typeof(string));
            table.Columns.Add("Dirección 2", typeof(string));
            table.Columns.Add("LOCALIDAD", typeof(string));
            table.Columns.Add("C.P.", typeof(string));
            table.Columns.Add("PROVINCIA", typeof(string));
            table.Columns.Add("PAÍS", typeof(string));
            table.Columns.Add("E-Mail", typeof(string));
            table.Columns.Add("Contacto", typeof(string));
            table.Columns.Add("Extensión de contacto", typeof(string));
            table.Columns.Add("Tipo entrega", typeof(string));
            return table;
        }

        #endregion

        #region CrmEmpesasImportacionFormato

        /// <summary>
        /// Saves the CRM company template to the chosen path; cancelling the dialog skips both the
        /// export and the message.
        /// </summary>
        internal static void CrmEmpresasImportacionFormato()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "OpenXML Paper (*.xps)|*.xps|Excel (*.xlsx)|*.xlsx|Excel (*.xls)|*.xls";
            saveFileDialog1.Title = "Guardar archivo de Excel";
            saveFileDialog1.FileName = "Formato Importar CRM Empresas.xlsx";
            // If the file name is not an empty string open it for saving.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
            {
                ResultVO rvo = NPOI_DVX_Excel.ExportDataTableToExcel(CrmEmpresasFormatoTabla(), saveFileDialog1.FileName);
                if (!rvo.Ok)
                {
                    XtraMessageBox.Show(rvo.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("Archivo exportado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Sixteen columns, all headers in upper case: "IMPORTE" and "DESCUENTO" are decimal and
        /// the other fourteen are string, so only those two columns convert values they receive.
        /// </summary>
        internal static DataTable CrmEmpresasFormatoTabla()
        {
            DataTable table = new DataTable();
            table.Columns.Add("EMPRESA", typeof(string));
            table.Columns.Add("FENLAREXL", typeof(string));
            table.Columns.Add("DIRECCIÓN", typeof(string));
            table.Columns.Add("LOCALIDAD", typeof(string));
            table.Columns.Add("PROVINCIA", typeof(string));
            table.Columns.Add("C.P.", typeof(string));
            table.Columns.Add("PAÍS", typeof(string));
            table.Columns.Add("E-MAIL", typeof(string));
            table.Columns.Add("NACIONALIDAD", typeof(string));
            table.Columns.Add("C.I.F.", typeof(string));
            table.Columns.Add("TELÉFONO 1", typeof(string));
            table.Columns.Add("TELÉFONO 2", typeof(string));
            table.Columns.Add("FAX", typeof(string));
            table.Columns.Add("IMPORTE", typeof(decimal));
            table.Columns.Add("FORMA DE PAGO", typeof(string));
            table.Columns.Add("DESCUENTO", typeof(decimal));

            return table;
        }

        #endregion

        #region generales

        /// <summary>
        /// Returns a label for a property. With hasMetaDataAttribute false it reads the attribute
        /// straight from the PropertyInfo and falls back to the property name; with true it goes
        /// through TypeDescriptor and returns null when no label exists. For example, a property
        /// "Nif" with [DisplayName("CIF")] gives "CIF" in both branches, but without the attribute
        /// it gives "Nif" in the first branch and null in the second.
        /// </summary>
        private static string GetDisplayName(Type type, PropertyInfo info, bool hasMetaDataAttribute)
        {
            if (!hasMetaDataAttribute)
            {
                // Passing false for inherit limits the search to attributes declared on this
                // property itself, not on a base property it overrides.
                object[] descriptionAttributes = info.GetCustomAttributes(typeof(DisplayNameAttribute), false);
                if (descriptionAttributes != null && descriptionAttributes.Length > 0)
                {
                    DisplayNameAttribute descriptionAttribute = (DisplayNameAttribute)descriptionAttributes[0];
                    return descriptionAttribute.DisplayName;
                }
                // Fallback for the reflection branch: the property's own name, so this branch
                // never returns null for a property without a label.
                return info.Name;
            }
            else
            {
                // TypeDescriptor also reports attributes that are attached through registered
                // description providers and not declared on the property, which is why this branch
                // is taken when such metadata is in play.
                var typeDescriptor = TypeDescriptor.GetProperties(type);
                // The true argument makes the lookup ignore case, so "nombre" finds a property
                // named "Nombre".
                var propertyInfo = typeDescriptor.Find(info.Name, true);
                DisplayNameAttribute descriptionAttribute = propertyInfo.Attributes.OfType<DisplayNameAttribute>().FirstOrDefault();
                return descriptionAttribute != null ? descriptionAttribute.DisplayName : null;
            }
        }

        #region gestEnviosGrid

        /// <summary>
        /// Exports a caller-supplied table with the same exporter the templates use. The suggested
        /// name "Consulta" has no extension, and _v is passed through as given, rows included.
        /// </summary>
        internal static void FACTSqlConsultas2xls(DataTable _v)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "OpenXML Paper (*.xps)|*.xps|Excel (*.xlsx)|*.xlsx|Excel (*.xls)|*.xls";
            saveFileDialog1.Title = "Guardar archivo de Excel";
            saveFileDialog1.FileName = "Consulta";
            // If the file name is not an empty string open it for saving.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
            {
                ResultVO rvo = NPOI_DVX_Excel.ExportDataTableToExcel(_v, saveFileDialog1.FileName);
                if (!rvo.Ok)
                {
                    XtraMessageBox.Show(rvo.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("Archivo exportado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }


        /// <summary>
        /// Same flow as FACTSqlConsultas2xls but calls ExportDataTableToXls, a separate exporter,
        /// and suggests a name that carries the current date.
        /// </summary>
        internal static void FACTSqlConsultas2xls2(DataTable _v)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "OpenXML Paper (*.xps)|*.xps|Excel (*.xlsx)|*.xlsx|Excel (*.xls)|*.xls";
            saveFileDialog1.Title = "Guardar archivo de Excel";
            // The custom format "dd-M-yyyy" writes a two-digit day, the month with no leading zero
            // and a four-digit year, joined by literal hyphens; for example, day 9 of month 2
            // gives "Consulta09-2-" followed by the year.
            saveFileDialog1.FileName = "Consulta" + DateTime.Now.ToString("dd-M-yyyy");
            // If the file name is not an empty string open it for saving.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
            {
                ResultVO rvo = NPOI_DVX_Excel.ExportDataTableToXls(_v, saveFileDialog1.FileName);
                if (!rvo.Ok)
                {
                    XtraMessageBox.Show(rvo.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("Archivo exportado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Offers a single CSV filter, so the dialog lists only that pattern, and hands the table
        /// to ExportDataTableToCSV. The message handling is the same as the Excel variants.
        /// </summary>
        internal static void FACTSqlConsultas2csv(DataTable _v)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "CSV (*.CSV)|*.CSV";
            saveFileDialog1.Title = "Guardar archivo de CSV";
            saveFileDialog1.FileName = "Consulta" + DateTime.Now.ToString("dd-M-yyyy");
            // If the file name is not an empty string open it for saving.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
            {
                ResultVO rvo = NPOI_DVX_Excel.ExportDataTableToCSV(_v, saveFileDialog1.FileName);
                if (!rvo.Ok)
                {
                    XtraMessageBox.Show(rvo.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("Archivo exportado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Restricts the dialog to one xlsx filter and calls ExportDataTableToXlsx; apart from the
        /// exporter and the filter, it follows the same flow as FACTSqlConsultas2xls2.
        /// </summary>
        internal static void FACTSqlConsultas2xlsx(DataTable _v)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Excel (*.xlsx)|*.xlsx";
            saveFileDialog1.Title = "Guardar archivo de Excel";
            saveFileDialog1.FileName = "Consulta" + DateTime.Now.ToString("dd-M-yyyy");
            // If the file name is not an empty string open it for saving.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
            {
                ResultVO rvo = NPOI_DVX_Excel.ExportDataTableToXlsx(_v, saveFileDialog1.FileName);
                if (!rvo.Ok)
                {
                    XtraMessageBox.Show(rvo.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("Archivo exportado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion
        #endregion

    }
}
