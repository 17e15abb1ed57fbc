/*
 * Checks the first worksheet of an .xlsx tariff workbook against a fixed layout and builds a
 * TarifaVO through CargarTarifa only when every check passes. It first checks the header: a sheet
 * exists, cell B1 holds a value of at most ten trimmed characters, and row 2 is empty. It then
 * scans from row 3 through repeated charge blocks, each made of a title row, a
 * FilaConceptosAdicionales row, a zone heading row and data rows. After the blocks it checks three
 * trailing sections whose start rows are found by the CARGOS_MANUALES,
 * CARGOS_AUTOMATICOS_PORCENTUALES and CARGOS_AUTOMATICOS_FIJOS markers in column A. All problems
 * go into one message list, which is returned as a single failed ResultVO joined with nl.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;

using DevExpress.Office.Commands;
using DevExpress.Spreadsheet;
using System.Resources;
using System.ComponentModel;

using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public partial class TarifasExcelBLL
    {
        /// <summary>
        /// Checks the workbook in one pass, in an order that matters: each section's start row
        /// comes from the previous section's marker row. Errors do not stop the scan, so one call
        /// reports every problem it reaches. The exceptions are the block look-ahead cases, which
        /// end the block scan at once.
        /// </summary>
        public ResultVO<TarifaVO> ImportarExcelFACT(string _archivo)
        {
            Workbook workbook = new Workbook();
            bool ok = true;
            List<string> mens_errores = new List<string>();

            // Always opened as Xlsx, whatever the file extension is.
            workbook.LoadDocument(_archivo, DocumentFormat.Xlsx);
            mens_errores.Clear();


            // Later checks that index Worksheets[0] are guarded by mens_errores.Count == 0, so an
            // empty workbook reports only this message.
            if (workbook.Worksheets.Count == 0)
                mens_errores.Add(R(79501));

            // Cells[0, 1] is B1 (zero-based row and column), so the workbook title must be present
            // and non-empty.
            if (mens_errores.Count == 0 && (!workbook.Worksheets[0].Cells[0, 1].HasData || workbook.Worksheets[0].Cells[0, 1].Value.ToString().ToString() == string.Empty))
                mens_errores.Add(R(79596));

            // For example, a trimmed B1 value of "ABCDEFGHIJK" (11 characters) fails, and
            // "ABCDEFGHIJ" (10) passes.
            if (mens_errores.Count == 0 && (workbook.Worksheets[0].Cells[0, 1].HasData && workbook.Worksheets[0].Cells[0, 1].Value.ToString().Trim().Length > 10))
                mens_errores.Add(R(79693));


            // Rows[1] is sheet row 2; the message is built from two texts with the row heading
            // between them.
            if (!FilaVacia(workbook.Worksheets[0].Rows[1]))
                mens_errores.Add(R(79818) + workbook.Worksheets[0].Rows[1].Heading + R(79835));

            TarifaVO _vo;
            if (mens_errores.Count > 0)
                ok = false;
            else
            {
                // The zone list is read once here and is used later to match zone names in columns
                // A and B of each data row.
                ResultVO<BindingList<ZonaVO>> rzonas = new ZonasBLL().Listado();
                if (!rzonas.Ok)
                {
                    mens_errores.Add(R(79870));
                    throw new Exception();
                }


                // These are the Excel worksheet limits: 1,048,576 rows and 16,384 columns (A to
                // XFD). They bound every row and column scan below.
                int _MAX_FILAS = 1048576;
                int _MAX_COLUMNAS = 16384;
                RowCollection HOJA_CELLS = workbook.Worksheets[0].Rows;


                List<string> listado_gastos = new List<string>();
                ok = true;

                // These flags make the block scan a state machine: title row, then
                // additional-concepts row, then zone heading row, then data rows until the
                // blank-row look-ahead closes the block.
                bool encontradas_gastos_fijos = false;
                bool encontradas_gastos_adicionales = false;
                bool fila_gastos_encontrada = false;
                bool comprobacion_celdas_fin_gastos = false;
                bool comprobacion_gastos_manuales = false;
                bool comprobacion_gastos_porc_automat = false;
                bool comprobacion_gastos_fijos_automat = false;
                List<string> lista_tipos_cargos_adic = new List<string>();
                List<string> lista_zonas = new List<string>();

                // These hold the marker rows that start the manual, percentage automatic and fixed
                // automatic sections; each later loop begins three rows below its marker.
                int indice_posibles_gastos_manuales = 0;
                int indice_posibles_gastos_porcentuales_automaticos = 0;
                int indice_posibles_gastos_fijos_automaticos = 0;
                // The scan starts at index 2 (sheet row 3), the row after the empty row checked
                // above.
                for (int i = 2; i < _MAX_FILAS; i++)
                {
                    // State 1: this row is a block title. Its column A text names the block, and
                    // the per-block lists and flags are cleared so that the next rows are read as
                    // that block's headers.
                    if (!fila_gastos_encontrada)
                    {
                        fila_gastos_encontrada = true;
                        if (workbook.Worksheets[0].Cells[i, 0].Value.TextValue == null || workbook.Worksheets[0].Cells[i, 0].Value.TextValue.Trim() == string.Empty)
                            mens_errores.Add(string.Format(R(79935), workbook.Worksheets[0].Rows[i].Heading));
                        else
                            listado_gastos.Add(workbook.Worksheets[0].Cells[i, 0].Value.TextValue);

                        lista_tipos_cargos_adic = new List<string>();
                        lista_zonas = new List<string>();
                        encontradas_gastos_adicionales = false;
                        encontradas_gastos_fijos = false;
                        comprobacion_celdas_fin_gastos = false;

                    }
                    else if (fila_gastos_encontrada && !encontradas_gastos_adicionales)
                    {
                        // State 2: rows that FilaConceptosAdicionales rejects are passed over, and
                        // the state stays the same until a matching row appears.
                        if (FilaConceptosAdicionales(HOJA_CELLS[i]))
                        {
                            // Every column up to XFD is read. Each non-empty text must pass
                            // EsColumnaAdicional, and names are added to lista_tipos_cargos_adic
                            // only once.
                            for (int j = 0; j < _MAX_COLUMNAS; j++)
                            {
                                if (!workbook.Worksheets[0].Cells[i, j].Value.IsEmpty && workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim() != string.Empty)
                                {
                                    if (!EsColumnaAdicional(workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim()))
                                        mens_errores.Add(string.Format(R(80034), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[j].Heading, workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim()));
                                    else if (lista_tipos_cargos_adic.Find(x => x == workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim()) == null)
                                        lista_tipos_cargos_adic.Add(workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim());

                                }
                            }
                            // Set even when some cells failed, so the next row is always read as
                            // the zone heading row.
                            encontradas_gastos_adicionales = true;
                        }

                    }
                    else if (fila_gastos_encontrada && !encontradas_gastos_fijos)
                    {

                        // State 3: the zone heading row. Column A may only be empty or "Sin zona",
                        // column B only empty or "Todas", and columns from C onward are weight
                        // headings.
                        for (int j = 0; j < _MAX_COLUMNAS; j++)
                        {
                            if (j == 0)
                            {
                                if (!workbook.Worksheets[0].Cells[i, j].Value.IsEmpty && workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim() != string.Empty && workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim() != "Sin zona")
                                    mens_errores.Add(string.Format(R(80172), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[j].Heading, workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim()));
                            }
                            else if (j == 1)
                            {
                                if (!workbook.Worksheets[0].Cells[i, j].Value.IsEmpty && workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim() != string.Empty && workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim() != "Todas")
                                    mens_errores.Add(string.Format(R(80281), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[j].Heading, workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim()));
                            }
                            else if (!workbook.Worksheets[0].Cells[i, j].Value.IsEmpty && workbook.Worksheets[0].Cells[i, j].Value != null && workbook.Worksheets[0].Cells[i, j].Value.ToString().Trim() != string.Empty)
                            {
                                // The scan ends where the cell above, in the additional-concepts
                                // row, is an additional column. For example, kilo headings in C to
                                // E with an additional concept above F give three lista_zonas
                                // entries, and the loop breaks at F.
                                if (workbook.Worksheets[0].Cells[i - 1, j].Value.TextValue != null && EsColumnaAdicional(workbook.Worksheets[0].Cells[i - 1, j].Value.TextValue.Trim()))
                                {
                                    encontradas_gastos_fijos = true;
                                    break;
                                }

                                // A heading that fails EsColumnaKilo is reported but not added, so
                                // lista_zonas.Count counts only the accepted headings.
                                if (!EsColumnaKilo(workbook.Worksheets[0].Cells[i, j].Value.ToString().Trim()))
                                    mens_errores.Add(string.Format(R(80392), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[j].Heading, workbook.Worksheets[0].Cells[i, j].Value.ToString().Trim()));
                                else
                                    lista_zonas.Add(workbook.Worksheets[0].Cells[i, j].Value.ToString().Trim());
                            }

                        }

                        // Set after the loop whatever the cells held, so the following rows are
                        // read as data rows.
                        encontradas_gastos_fijos = true;
                    }
                    else
                    {
                        // State 4: a data row. Only columns A, B and one column per accepted zone
                        // are checked.
                        if (fila_gastos_encontrada && encontradas_gastos_fijos && !comprobacion_celdas_fin_gastos)
                        {
                            // With three zones, j goes from 0 to 4, which checks columns A to E.
                            for (int j = 0; j < lista_zonas.Count + 2; j++)
                            {
                                if (j == 0)
                                {
                                    // Non-empty zone cells in A must equal, after trimming, the
                                    // Nombre of a zone in rzonas.
                                    if (!workbook.Worksheets[0].Cells[i, j].Value.IsEmpty && workbook.Worksheets[0].Cells[i, j].Value.ToString().Trim() != string.Empty)
                                        if (rzonas.Value.ToList().Find(x => x.Nombre.Trim() == workbook.Worksheets[0].Cells[i, j].Value.ToString().Trim()) == null)
                                            mens_errores.Add(string.Format(R(80532), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[j].Heading, workbook.Worksheets[0].Cells[i, j].Value.ToString().Trim()));
                                }
                                else if (j == 1)
                                {
                                    if (!workbook.Worksheets[0].Cells[i, j].Value.IsEmpty && workbook.Worksheets[0].Cells[i, j].Value.ToString().Trim() != string.Empty)
                                        if (rzonas.Value.ToList().Find(x => x.Nombre.Trim() == workbook.Worksheets[0].Cells[i, j].Value.ToString().Trim()) == null)
                                            mens_errores.Add(string.Format(R(80680), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[j].Heading, workbook.Worksheets[0].Cells[i, j].Value.ToString().Trim()));
                                }
                                else
                                {
                                    // Each zone column value must parse as a double. The
                                    // one-argument double.TryParse uses the current culture's
                                    // number format.
                                    if (!workbook.Worksheets[0].Cells[i, j].Value.IsEmpty && workbook.Worksheets[0].Cells[i, j].Value != null)
                                    {
                                        double kk = 0;
                                        if (!double.TryParse(workbook.Worksheets[0].Cells[i, j].Value.ToString(), out kk))
                                            mens_errores.Add(string.Format(R(80830), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[j].Heading, workbook.Worksheets[0].Cells[i, j].Value.TextValue.Trim()));
                                    }
                                }
                            }

                            // The look-ahead checks run in this order. A single empty row followed
                            // by content counts as an error; checking three empty rows before two
                            // keeps three empty rows from being read as an ordinary block break.
                            if (FilaVacia(workbook.Worksheets[0].Rows[i + 1]) && !FilaVacia(workbook.Worksheets[0].Rows[i + 2]))
                            {
                                mens_errores.Add(R(79818) + workbook.Worksheets[0].Rows[i + 2].Heading + R(79835));
                                break;
                            }

                            if (FilaVacia(workbook.Worksheets[0].Rows[i + 1]) && FilaVacia(workbook.Worksheets[0].Rows[i + 2]) && FilaVacia(workbook.Worksheets[0].Rows[i + 3]))
                            {
                                mens_errores.Add(R(79818) + workbook.Worksheets[0].Rows[i + 3].Heading + R(80939));
                                break;
                            }


                            // Exactly two empty rows end the block. What follows is either the
                            // manual-charges marker or the title of another block.
                            if (FilaVacia(workbook.Worksheets[0].Rows[i + 1]) && FilaVacia(workbook.Worksheets[0].Rows[i + 2]))
                            {
                                // Column A of row i + 3 equal to CARGOS_MANUALES ends the block
                                // scan.
                                if (!workbook.Worksheets[0].Cells[i + 3, 0].Value.IsEmpty && workbook.Worksheets[0].Cells[i + 3, 0].Value != null && workbook.Worksheets[0].Cells[i + 3, 0].Value.TextValue != null && workbook.Worksheets[0].Cells[i + 3, 0].Value.TextValue.Trim() == CARGOS_MANUALES)
                                {
                                    i = i + 1; //vacía
                                    i = i + 1; // tipos de gastos manuales
                                    i = i + 1; // leyenda de si es IVA o base
                                    // At this point i is the row that matched CARGOS_MANUALES.
                                    indice_posibles_gastos_manuales = i;
                                    break;
                                }
                                else
                                {
                                    // Another block follows. Adding 2 here and 1 from the loop
                                    // puts the next iteration on row i + 3. For example, a data
                                    // row 10 with empty rows 11 and 12 resumes at title row 13,
                                    // now back in state 1.
                                    comprobacion_celdas_fin_gastos = true;
                                    fila_gastos_encontrada = false;
                                    i = i + 1; // vacía
                                    i = i + 1; // vacía
                                    continue;
                                }
                            }


                        }
                        // Returns null instead of a ResultVO when ok is true and pvo reports
                        // EsCancelar, so callers must handle null. The same check is repeated
                        // after each section.
                        if (ok && pvo != null && pvo.EsCancelar)
                            return null;
                    }
                }

                if (!comprobacion_gastos_manuales)
                {

                    // The manual section starts three rows below its marker and skips the marker
                    // row and the two rows after it.
                    for (int i = indice_posibles_gastos_manuales + 3; i < _MAX_FILAS; i++)
                    {
                        if (FilaVacia(workbook.Worksheets[0].Rows[i]))
                            continue;


                        // The percentage-section marker ends this section and records where the
                        // next one starts.
                        if (!workbook.Worksheets[0].Cells[i, 0].Value.IsEmpty && workbook.Worksheets[0].Cells[i, 0].Value != null && workbook.Worksheets[0].Cells[i, 0].Value.TextValue != null && workbook.Worksheets[0].Cells[i, 0].Value.TextValue.Trim() == CARGOS_AUTOMATICOS_PORCENTUALES)
                        {
                            indice_posibles_gastos_porcentuales_automaticos = i;
                            break;
                        }


                        // Rows with an empty column A are skipped without an error, unlike in the
                        // automatic sections.
                        if (workbook.Worksheets[0].Cells[i, 0].Value.IsEmpty || workbook.Worksheets[0].Cells[i, 0].Value.TextValue.Trim() == string.Empty)
                            continue;



                        // Only column C is checked in manual rows, and only when it holds text.
                        if (!workbook.Worksheets[0].Cells[i, 2].Value.IsEmpty && workbook.Worksheets[0].Cells[i, 2].Value != null && workbook.Worksheets[0].Cells[i, 2].Value.TextValue != null && workbook.Worksheets[0].Cells[i, 2].Value.TextValue.Trim() != string.Empty)
                        {
                            double emm = 0;
                            if (!double.TryParse(workbook.Worksheets[0].Cells[i, 2].Value.TextValue.Trim(),out emm))
                            {
                                mens_errores.Add(string.Format(R(81081), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[2].Heading, workbook.Worksheets[0].Cells[i, 2].Value.TextValue.Trim()));
                            }
                        }

                    }
                    comprobacion_gastos_manuales = true;
                }
                if (ok && pvo != null && pvo.EsCancelar)
                    return null;

                if (comprobacion_gastos_manuales && !comprobacion_gastos_porc_automat)
                {
                    // Empty rows are skipped, and the scan runs until the CARGOS_AUTOMATICOS_FIJOS
                    // marker.
                    for (int i = indice_posibles_gastos_porcentuales_automaticos + 3; i < _MAX_FILAS; i++)
                    {
                        if (FilaVacia(workbook.Worksheets[0].Rows[i]))
                            continue;


                        if (!workbook.Worksheets[0].Cells[i, 0].Value.IsEmpty && workbook.Worksheets[0].Cells[i, 0].Value != null && workbook.Worksheets[0].Cells[i, 0].Value.TextValue != null && workbook.Worksheets[0].Cells[i, 0].Value.TextValue.Trim() == CARGOS_AUTOMATICOS_FIJOS)
                        {
                            indice_posibles_gastos_fijos_automaticos = i;
                            break;
                        }


                        //Validaciones
                        if (workbook.Worksheets[0].Cells[i, 0].Value.IsEmpty || workbook.Worksheets[0].Cells[i, 0].Value.TextValue == null || workbook.Worksheets[0].Cells[i, 0].Value.TextValue.Trim() == string.Empty)
                        {
                            mens_errores.Add(string.Format(R(81192), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[0].Heading, workbook.Worksheets[0].Cells[i, 0].Value != null && workbook.Worksheets[0].Cells[i, 0].Value.TextValue != null ? workbook.Worksheets[0].Cells[i, 0].Value.TextValue.Trim() : ""));
                        }
                        // Columns C, D and E must be numeric unless column A is
                        // CARGO_AUTOM_PORC_COBRAR_ANTIC. That comparison uses the untrimmed text.
                        if (!workbook.Worksheets[0].Cells[i, 2].Value.IsEmpty && workbook.Worksheets[0].Cells[i, 2].Value != null && workbook.Worksheets[0].Cells[i, 0].Value.TextValue != CARGO_AUTOM_PORC_COBRAR_ANTIC)
                        {
                            double emp = 0;
                            if (!double.TryParse(workbook.Worksheets[0].Cells[i, 2].Value.ToString(),out emp))
                            {
                                mens_errores.Add(string.Format(R(81348), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[2].Heading, workbook.Worksheets[0].Cells[i, 2].Value.TextValue.Trim()));
                            }
                        }
                        if (!workbook.Worksheets[0].Cells[i, 3].Value.IsEmpty && workbook.Worksheets[0].Cells[i, 3].Value != null && workbook.Worksheets[0].Cells[i, 0].Value.TextValue != CARGO_AUTOM_PORC_COBRAR_ANTIC)
                        {
                            double emq = 0;
                            if(!double.TryParse(workbook.Worksheets[0].Cells[i, 3].Value.ToString(),out emq))
                            {
                                mens_errores.Add(string.Format(R(81467), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[3].Heading, workbook.Worksheets[0].Cells[i, 3].Value.TextValue.Trim()));
                            }
                                
                        }
                        if (!workbook.Worksheets[0].Cells[i, 4].Value.IsEmpty && workbook.Worksheets[0].Cells[i, 4].Value != null && workbook.Worksheets[0].Cells[i, 0].Value.TextValue != CARGO_AUTOM_PORC_COBRAR_ANTIC)
                        {
                            double er = 0;
                            if(!double.TryParse(workbook.Worksheets[0].Cells[i, 4].Value.ToString(),out er))
                            {
                                mens_errores.Add(string.Format(R(81592), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[4].Heading, workbook.Worksheets[0].Cells[i, 4].Value.TextValue.Trim()));
                            }
                        }

                    }
                    comprobacion_gastos_porc_automat = true;
                }
                if (ok && pvo != null && pvo.EsCancelar)
                    return null;

                if (comprobacion_gastos_porc_automat && !comprobacion_gastos_fijos_automat)
                {
                    // The fixed section has no end marker. It stops at the first empty row, where
                    // the earlier sections skip empty rows.
                    for (int i = indice_posibles_gastos_fijos_automaticos + 3; i < _MAX_FILAS; i++)
                    {
                        if (FilaVacia(HOJA_CELLS[i]))
                            break;
                        // Column A is required here too, and the message shows its trimmed text or
                        // an empty string.
                        if (workbook.Worksheets[0].Cells[i, 0].Value.IsEmpty || workbook.Worksheets[0].Cells[i, 0].Value.ToString().Trim() == string.Empty)
                        {
                            mens_errores.Add(string.Format(R(81717), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[0].Heading, workbook.Worksheets[0].Cells[i, 0].Value.TextValue != null ? workbook.Worksheets[0].Cells[i, 0].Value.TextValue.Trim() : ""));
                        }
                        // Only column C is checked. Its message reuses the manual section's key.
                        if (!workbook.Worksheets[0].Cells[i, 2].Value.IsEmpty && workbook.Worksheets[0].Cells[i, 2].Value != null)
                        {
                            double gb = 0;
                            if (!double.TryParse(workbook.Worksheets[0].Cells[i, 2].Value.ToString(),out gb))
                            {
                                mens_errores.Add(string.Format(R(81081), workbook.Worksheets[0].Rows[i].Heading, workbook.Worksheets[0].Columns[2].Heading, workbook.Worksheets[0].Cells[i, 2].Value.TextValue.Trim()));
                            }
                        }
                    }
                    comprobacion_gastos_fijos_automat = true;

                }
                if (ok && pvo != null && pvo.EsCancelar)
                    return null;

                // Any message gathered during the scans makes the whole import fail.
                if (mens_errores.Count > 0)
                    ok = false;
            }



            // The workbook is disposed only on this failure path; on success it stays loaded for
            // CargarTarifa.
            if (!ok)
            {
                workbook.Dispose();
                string mens = "";
                // Each message is followed by nl, so the returned text has one line per problem.
                foreach (string s in mens_errores)
                    mens += s + nl;
                return new ResultVO<TarifaVO>(false, mens, 0);
            }

            // The tariff is built only after all checks pass, always from the first worksheet.
            _vo = CargarTarifa(workbook.Worksheets[0]);

            return new ResultVO<TarifaVO>(_vo, true, R(19007), 1);




        }


    
        /// <summary>
        /// Stand-in for the numbered text accessor R(n) (its text table is not in the files): it
        /// decodes nothing and gives a placeholder made from the key.
        /// </summary>
        private static string R(int _Clave)
        {
            // Builds text from the key alone; for example, R(79501) gives "s79501".
            return "s" + _Clave.ToString();
        }
}
}
