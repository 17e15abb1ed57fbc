/*
 * Handles the route form's import and maintenance buttons: it loads routing lines
 * (canalizaciones), agencies, towns and street guide files, runs the FTP status and
 * proof-of-delivery operations, and confirms one checkbox change. Each import follows the same
 * path: pick a file with an OpenFileDialog, read its lines, create a ProgresoVO through
 * u.c.ProIni, hand it to SCWF, pass ruta, the progress object and the lines to a PlataformaCanBLL
 * method, then call SCWC before any result message. The routing import is the most involved. It
 * compares an MD5 hash with ruta.HashArchivoCanalizaciones to skip a repeat import. For Gls2 it
 * reads a second packages file and appends its lines to the same list. The progress object's
 * EsCancelar flag is checked between steps, and a cancelled import ends without a message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Tools;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Tools;
using Beltatra.Commons.VO;
using System.Collections.Generic;
using System.IO;
using Beltatra.FACT.VO;
using DevExpress.Utils;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.Forms.Rutas
{
    /// <summary>
    /// Editar Datos Básicos de una ruta.
    /// </summary>
    public partial class RutaForm : BaseForm
    {
        /// <summary>
        /// Importar canalizaciones (de fichero)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonImportarCanalizaciones_Click(object sender, EventArgs e)
        {
            // Archivo2 is set only in the Gls2 branch below, and the second reading pass runs only
            // when it is no longer empty.
            string Archivo = "";
            string Archivo2 = "";         // GLS2 Datos adicionales de bultos
            //(1) Localización de Archivo
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Seleccionar el fichero de canalizaciones a importar";
            // For Gls2 the first file is the shipment data file, so the title is replaced and a
            // CSV filter is added; other platforms keep the generic title and no filter.
            if (PlataformaSeleccionada == PlataformaEn.Gls2)
            {

                ofd.Title = "Seleccionar el fichero de datos adicionales de envíos a importar";
                ofd.Filter = "Ficheros csv (*.csv)|*.csv";
            }
            // Cancelling this dialog ends the import before any hashing or reading.
            DialogResult dr = ofd.ShowDialog();
            if (dr != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            Archivo = ofd.FileName;

            // Calcular hash del archivo
            string HashArchivoCanalizaciones = Util.GetMD5HashFromFile(Archivo);

            //(2b) Seleccionar el fichero adicional de paquetes
            if (PlataformaSeleccionada == PlataformaEn.Gls2)
            {
                // The same dialog is reused for the packages file, and FileName is cleared first
                // so the first file is not offered again.
                ofd.FileName = "";
                ofd.Title = "Seleccionar el fichero de paquetes a importar";
                ofd.Filter = "Ficheros csv (*.csv)|*.csv";
                DialogResult dr2 = ofd.ShowDialog();
                if (dr2 != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                Archivo2 = ofd.FileName;
                // The combined hash is the MD5 of the two file hashes joined together. For
                // example, file hashes "A" and "B" give MD5("AB"), so changing either file changes
                // the stored value, and so does swapping the order of the two files.
                HashArchivoCanalizaciones += Util.GetMD5HashFromFile(Archivo2);
                HashArchivoCanalizaciones = Util.GetMD5HashFromString(HashArchivoCanalizaciones);
            }
            ofd.Dispose();
            // Verificar que el hash no es igual al de la base de datos
            if (ruta.HashArchivoCanalizaciones == HashArchivoCanalizaciones)
            {
                // An equal hash means the same file, or the same pair of files, was already
                // imported. Nothing is read, and the message shows the date stored in
                // ruta.FechaCanalizaciones.
                this.SCWC();  // Se lanza el evento en cualquier subproceso
                XtraMessageBox.Show("No se ha importado las canalizaciones porque son las mismas a las queたengo." + @"
El archivo fué importado el " + ruta.FechaCanalizaciones.ToString("dd/MM/yyyy"),
                                     "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ProgresoVO pro;
            // The start time is recorded on PlataformaCanBLL before any reading begins, so it also
            // covers the file parsing.
            PlataformaCanBLL.HoraInicio = DateTime.Now;
            // One progress object serves both reading passes and the final update call. Its
            // EsCancelar flag is checked at several points to stop early.
            pro = u.c.ProIni();
            // texto en el control de progreso: 
            this.SCWF(pro);
            pro.Mensaje = "Procesando archivo... " + Archivo;
            // arreglo collects the first file's lines followed by the packages file's lines, and
            // is passed as a single array to CanalizacionesActualizarPorFichero.
            List<string> arreglo = new List<string>();
            try
            {
                // Extension holds the whole path in lower case. It is only tested with EndsWith,
                // so ".CSV" and ".csv" are treated alike.
                string Extension = Archivo.ToLowerInvariant();
                switch (PlataformaSeleccionada)
                {
                    case PlataformaEn.Gls2:
                        // Both .xlsx and .csv are accepted; any other extension stops the import.
                        if (!(Extension.EndsWith(".xlsx") || Extension.EndsWith(".csv")))
                        {
                            this.SCWC();  // Se lanza el evento en cualquier subproceso
                            XtraMessageBox.Show("Imposible procesar a fichero solicitado ya que no tiene formato .CSV. Pedir un fichero en este formato de la plataforma GLS2.",
                                                "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        if (Extension.EndsWith(".csv"))
                        {
                            // The lowercased path is handed to the cleaning helper, which returns
                            // the file's lines. The loop starts at index 1, so the first line is
                            // treated as a header and is not checked.
                            List<string> can = Util.LimpiarMierdaFicheroCsvDeGLS2List(Extension, System.Text.Encoding.UTF8, true);
                            for (int i = 1; i < can.Count; i++)
                            {
                                var cline = can[i];
                                // Every data line must begin with the first file's record marker.
                                // A single mismatch aborts the whole import, and no lines are
                                // sent.
                                if (!cline.StartsWith("฿001฿"))
                                {
                                    this.SCWC();  // Se lanza el evento en cualquier subproceso
                                    XtraMessageBox.Show("No se reconoce el fichero a importar", "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                                // Cancelling here only leaves the loop; the cancellation check
                                // after the switch shows the message.
                                if (pro.EsCancelar) break;
                                arreglo.Add(cline);
                            }
                        }
                        else
                        {
                            // The Excel path converts the sheet into a DataTable, reporting
                            // progress through pro. A failed conversion shows its message and ends
                            // the import.
                            ResultVO<DataTable> res = NPOI_DVX_Excel.Excel2Datatable(Archivo, pro);
                            if (!res.Ok)
                            {
                                this.SCWC();  // Se lanza el evento en cualquier subproceso
                                XtraMessageBox.Show(res.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            DataTable dtTablas = res.Value;
                            List<string> slineas = new List<string>();
                            // Cells are joined with "¬", and any "¬" inside a cell becomes a space
                            // so the separator stays unambiguous. For example, cells "x" and "a¬b"
                            // build "¬x¬a b", and the Substring(1) below turns that into "x¬a b".
                            string col = "¬";
                            string sline = "";
                            pro.Contador = 0;
                            pro.Porcentaje = 0;
                            pro.Maximo = dtTablas.Rows.Count;
                            int Cnt = 0;
                            foreach (DataRow row in dtTablas.Rows)
                            {
                                Cnt++;
                                // Contador is only written on every hundredth row, so a 250-row
                                // sheet reports 100 and then 200.
                                if (Cnt % 100 == 0)
                                    pro.Contador = Cnt;
                                sline = "";
                                for (int i = 0; i < dtTablas.Columns.Count; i++)
                                    sline += col + row[i].ToString().Replace(col, " ");
                                sline = sline.Substring(1);
                                // In the Excel branch every row, including the first, must carry
                                // the marker, whereas the CSV branch skips its first line.
                                if (!sline.StartsWith("฿001฿"))
                                {
                                    this.SCWC();  // Se lanza el evento en cualquier subproceso
                                    XtraMessageBox.Show("No se reconoce el fichero a importar", "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                                slineas.Add(sline);
                                // Here a cancellation returns at once with its own message, unlike
                                // the CSV branch, which only breaks out of the loop.
                                if (pro.EsCancelar)
                                {
                                    this.SCWC();  // Se lanza el evento en cualquier subproceso
                                    XtraMessageBox.Show("Tarea cancelada por el usuario", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            arreglo.AddRange(slineas);

                        }
                        break;
                    // UPS and unlisted platforms are read with File.ReadAllLines' default encoding
                    // handling, and no line is validated.
                    case PlataformaEn.UPS:
                        arreglo.AddRange(File.ReadAllLines(Archivo));
                        break;
                    case PlataformaEn.Gls:
                        // Gls files are read with Encoding.Default, the platform's default code
                        // page, rather than the UTF-8 default of the overload used for UPS.
                        arreglo.AddRange(File.ReadAllLines(Archivo, System.Text.Encoding.Default));
                        break;
                    default:
                        arreglo.AddRange(File.ReadAllLines(Archivo));
                        break;
                }
            }
            catch (Exception ex1)
            {
                // Any exception while reading is shown as a message and ends the import, so
                // nothing reaches the update call.
                this.SCWC();  // Se lanza el evento en cualquier subproceso
                XtraMessageBox.Show(ex1.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The count shown covers the first file only; it is reformatted after the packages
            // pass.
            pro.Mensaje = string.Format("Importando {0:N0} canalizaciones...", arreglo.Count);

            // This catches a cancellation raised while reading the first file, including the CSV
            // branch's break.
            if (pro.EsCancelar)
            {
                this.SCWC();  // Se lanza el evento en cualquier subproceso
                XtraMessageBox.Show("Tarea cancelada por el usuario", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Si lo anterior fué bien hacemos el archivo adicional (paquetes)
            if (Archivo2 != "")
            {
                // This second pass runs only for Gls2, because only that branch sets Archivo2. The
                // switch still carries the other platform cases.
                pro.Mensaje = "Procesando archivo... " + Archivo2;
                pro.Contador = 0;
                pro.Porcentaje = 0;
                // Maximo is reset to 0; only the Excel branch below sets a real maximum.
                pro.Maximo = 0;
                try
                {
                    // The packages file gets the same extension rule as the first file.
                    string Extension = Archivo2.ToLowerInvariant();
                    switch (PlataformaSeleccionada)
                    {
                        case PlataformaEn.Gls2:
                            if (!(Extension.EndsWith(".xlsx") || Extension.EndsWith(".csv")))
                            {
                                this.SCWC();  // Se lanza el evento en cualquier subproceso
                                XtraMessageBox.Show("Imposible procesar a fichero solicitado ya que no tiene formato .CSV. Pedir un fichero en este formato de la plataforma GLS2."
                                    , "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            if (Extension.EndsWith(".csv"))
                            {
                                // Corrijo el saldo de lío en el CSV2
                                ResultVO<string> NuevoArchivo = Util.LimpiarMierdaFicheroCsvDeGLS2Archivo(Extension, System.Text.Encoding.UTF8, true);

                                // Abro el archivo y leo las lineas
                                using (StreamReader sr = new StreamReader(NuevoArchivo.Value, System.Text.Encoding.UTF8))
                                {
                                    // The cleaning helper writes a corrected copy of the file, and
                                    // its Value is used as that copy's path, read here line by
                                    // line as UTF-8.
                                    string line;
                                    // primera marks the first line of the corrected copy as a
                                    // header so it is neither validated nor stored.
                                    bool primera = true;
                                    while ((line = sr.ReadLine()) != null)
                                    {
                                        if (!primera)
                                        {
                                            // Every later line must begin with the packages file's
                                            // marker; a mismatch stops the whole import, including
                                            // the first file's lines already gathered.
                                            if (!line.StartsWith("฿002฿"))
                                            {
                                                this.SCWC();  // Se lanza el evento en cualquier subproceso
                                                XtraMessageBox.Show("No se reconoce el fichero de paquetes a importar", "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                return;
                                            }
                                            // Solo Paquetes "^"
                                            if (line[8] == '^')
                                            {
                                                // Only lines whose character at index 8 is '^' are
                                                // kept. Cancelling stops reading the rest but keeps
                                                // the lines gathered so far.
                                                if (pro.EsCancelar) break;
                                                arreglo.Add(line);
                                            }
                                        }
                                        else
                                            primera = false;  //Saltamos cabecera
                                    }
                                }
                            }
                            else
                            {
                                // The Excel packages sheet is joined with the same "¬" rule as the
                                // first file's sheet.
                                ResultVO<DataTable> res = NPOI_DVX_Excel.Excel2Datatable(Archivo2, pro);
                                if (!res.Ok)
                                {
                                    this.SCWC();  // Se lanza el evento en cualquier subproceso
                                    XtraMessageBox.Show(res.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                                DataTable dtPaquetes = res.Value;
                                List<string> plineas = new List<string>();
                                string col = "¬";
                                string pline = "";
                                pro.Contador = 0;
                                pro.Maximo = dtPaquetes.Rows.Count;
                                int Cnt = 0;
                                foreach (DataRow fila in dtPaquetes.Rows)
                                {
                                    Cnt++;
                                    if (Cnt % 100 == 0)
                                        pro.Contador = Cnt;
                                    pline = "";
                                    for (int i = 0; i < dtPaquetes.Columns.Count; i++)
                                        pline += col + fila[i].ToString().Replace(col, " ");
                                    pline = pline.Substring(1);
                                    if (!pline.StartsWith("฿002฿"))
                                    {
                                        this.SCWC();  // Se lanza el evento en cualquier subproceso
                                        XtraMessageBox.Show("No se reconoce el fichero de paquetes a importar", "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        return;
                                    }
                                    // Carriage returns and line feeds are removed, so a cell that
                                    // holds a line break still yields one line.
                                    pline = pline.Replace("\r", "");
                                    pline = pline.Replace("\n", "");
                                    // Solo Paquetes "^"
                                    if (pline[8] == '^')
                                    {
                                        // As in the CSV branch, only rows with '^' at index 8 are
                                        // kept.
                                        if (pro.EsCancelar) break;
                                        plineas.Add(pline);
                                        if (pro.EsCancelar)
                                        {
                                            this.SCWC();  // Se lanza el evento en cualquier subproceso
                                            XtraMessageBox.Show("Tarea cancelada por el usuario", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }
                                }
                                // Package lines are appended after the first file's lines, so the
                                // update call receives them last.
                                arreglo.AddRange(plineas);
                            }
                            break;
                        case PlataformaEn.UPS:
                            arreglo.AddRange(File.ReadAllLines(Archivo2));
                            break;
                        case PlataformaEn.Gls:
                            arreglo.AddRange(File.ReadAllLines(Archivo2, System.Text.Encoding.Default));
                            break;
                        default:
                            arreglo.AddRange(File.ReadAllLines(Archivo2));
                            break;
                    }
                }
                catch (Exception ex1)
                {
                    this.SCWC();  // Se lanza el evento en cualquier subproceso
                    XtraMessageBox.Show(ex1.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // The count now includes the first file's lines and the packages that were kept.
                pro.Mensaje = string.Format("Importando {0:N0} canalizaciones...", arreglo.Count);
            }

            // When the import is cancelled, res1 stays a new ResultVO and the update call is
            // skipped.
            ResultVO res1 = new ResultVO();
            if (!pro.EsCancelar)
                res1 = PlataformaCanBLL.CanalizacionesActualizarPorFichero(ruta, pro, arreglo.ToArray(), HashArchivoCanalizaciones);
            // SCWC runs after the update call whether or not the import was cancelled.
            this.SCWC();  // Se lanza el evento en cualquier subproceso
            // No mostramos mensajes en caso de cancelación
            if (pro.EsCancelar)
                return;

            // A failed update shows its message. A successful one also runs
            // simpleButtonCopiarCanalizaciones_Click with the same sender and event arguments.
            if (!res1.Ok)
                XtraMessageBox.Show(res1.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            else
            {
                XtraMessageBox.Show(res1.Message, "Correcto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.simpleButtonCopiarCanalizaciones_Click(sender, e);
            }
            // Actualizar los campos de consulta
            this.textEditFechaCanalizaciones.Text = ruta.FechaCanalizaciones.ToString("dd/MM/yyyy");
            // These read-only fields are refreshed from ruta after both success and failure, so
            // they show whatever the update call left in ruta.
            this.textEditHashAgencias.Text = ruta.HashAgencias;
            this.textEditHashPoblaciones.Text = ruta.HashPoblaciones;
            this.textEditHashCallejero.Text = ruta.HashCallejero;
            this.textEditHashArchivos.Text = ruta.HashArchivoCanalizaciones;
        }

        /// <summary>
        /// Importar agencias (de fichero)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonImportarAgencias_Click(object sender, EventArgs e)
        {
            //(1) Localización de Archivo
            OpenFileDialog ofd = new OpenFileDialog();

            // Agency import takes a single file with no platform-specific handling.
            ofd.Title = "Seleccionar el fichero de agencias a importar";
            DialogResult dr = ofd.ShowDialog();
            if (dr != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // The whole file is read into memory before the progress object exists, so a read
            // error never shows the progress display.
            string[] arreglo = null;

            try
            {
                // Agency lines are read with Encoding.Default, the same as the Gls routing files.
                arreglo = File.ReadAllLines(ofd.FileName, System.Text.Encoding.Default);
            }
            catch (Exception ex1)
            {
                XtraMessageBox.Show(ex1.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ofd.Dispose();
            ProgresoVO pro;
            pro = u.c.ProIni();
            // Fin gets an empty handler, so the completion notification does nothing here.
            pro.Fin += new Action(() =>
            {
            });
            // texto en el control de progreso: 
            this.SCWF(pro);
            // Leer el fichero y agregarlo a la canalizaciones

            ResultVO res1 = PlataformaCanBLL.AgenciasActualizarPorFichero(ruta, pro, arreglo);
            // Unlike the town and street guide imports, this import does not run the copy handler
            // or refresh the hash fields after success.
            this.SCWC();  // Se lanza el evento en cualquier subproceso
            if (!res1.Ok)
                XtraMessageBox.Show(res1.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            else
                XtraMessageBox.Show(res1.Message, "Correcto", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Importar poblaciones (de fichero)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonImportarPoblaciones_Click(object sender, EventArgs e)
        {
            //(1) Localización de Archivo
            OpenFileDialog ofd = new OpenFileDialog();
            // Town import follows the same read, progress, update and report sequence as the
            // agency import.
            ofd.Title = "Seleccionar el fichero de poblaciones a importar";

            DialogResult dr = ofd.ShowDialog();
            if (dr != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            string[] arreglo = null;
            try
            {
                // Town lines are also read with Encoding.Default before progress starts.
                arreglo = File.ReadAllLines(ofd.FileName, System.Text.Encoding.Default);
            }
            catch (Exception ex1)
            {
                XtraMessageBox.Show(ex1.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ofd.Dispose();
            ProgresoVO pro;
            pro = u.c.ProIni();
            pro.Fin += new Action(() =>
            {

            });
            // texto en el control de progreso: 
            this.SCWF(pro);
            // Leer el fichero y agregarlo a la canalizaciones

            ResultVO res1 = PlataformaCanBLL.PoblacionesActualizarPorFichero(ruta, pro, arreglo);
            // SCWC is called before the result message, as in the other imports.
            this.SCWC();  // Se lanza el evento en cualquier subproceso
            if (!res1.Ok)
                XtraMessageBox.Show(res1.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            else
            {
                XtraMessageBox.Show(res1.Message, "Correcto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // On success the routing copy handler runs, as it does after the routing import.
                this.simpleButtonCopiarCanalizaciones_Click(sender, e);
            }
            // Actualizar los campos de consulta
            this.textEditFechaCanalizaciones.Text = ruta.FechaCanalizaciones.ToString("dd/MM/yyyy");
            // All five read-only fields are refreshed, not just the town hash, after both success
            // and failure.
            this.textEditHashAgencias.Text = ruta.HashAgencias;
            this.textEditHashPoblaciones.Text = ruta.HashPoblaciones;
            this.textEditHashCallejero.Text = ruta.HashCallejero;
            this.textEditHashArchivos.Text = ruta.HashArchivoCanalizaciones;

        }

        /// <summary>
        /// Importar callejero (de fichero)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonImportarCallejero_Click(object sender, EventArgs e)
        {
            //(1) Localización de Archivo
            OpenFileDialog ofd = new OpenFileDialog();
            // The street guide import mirrors the town import, but sends the lines to
            // CallejeroActualizarPorFichero.
            ofd.Title = "Seleccionar el fichero del callejero a importar";
            DialogResult dr = ofd.ShowDialog();
            if (dr != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            string[] arreglo = null;
            try
            {
                // Street guide lines are read with Encoding.Default.
                arreglo = File.ReadAllLines(ofd.FileName, System.Text.Encoding.Default);
            }
            catch (Exception ex1)
            {
                XtraMessageBox.Show(ex1.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ofd.Dispose();
            ProgresoVO pro;
            pro = u.c.ProIni();
            pro.Fin += new Action(() =>
            {

            });
            // texto en el control de progreso: 
            this.SCWF(pro);
            // Leer el fichero y agregarlo a la canalizaciones

            ResultVO res1 = PlataformaCanBLL.CallejeroActualizarPorFichero(ruta, pro, arreglo);
            // SCWC is called before the result is reported.
            this.SCWC();  // Se lanza el evento en cualquier subproceso
            if (!res1.Ok)
                XtraMessageBox.Show(res1.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            else
            {
                XtraMessageBox.Show(res1.Message, "Correcto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // On success the routing copy handler runs with the same sender and event
                // arguments.
                this.simpleButtonCopiarCanalizaciones_Click(sender, e);
            }
            // Actualizar los campos de consulta
            this.textEditFechaCanalizaciones.Text = ruta.FechaCanalizaciones.ToString("dd/MM/yyyy");
            // The read-only fields are refreshed from ruta after both success and failure.
            this.textEditHashAgencias.Text = ruta.HashAgencias;
            this.textEditHashPoblaciones.Text = ruta.HashPoblaciones;
            this.textEditHashCallejero.Text = ruta.HashCallejero;
            this.textEditHashArchivos.Text = ruta.HashArchivoCanalizaciones;
        }

        /// <summary>
        /// Actualizar Estados Por FTP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonActualizarEstadosFTP_Click(object sender, EventArgs e)
        {
            // This operation takes no file; only the route code and the progress object are passed
            // to PlataformaServicios.
            ProgresoVO pro;
            pro = u.c.ProIni();
            pro.Fin += new Action(() =>
            {
            });
            SCWF(pro);
            // The FTP status update receives ruta.RutaCodigo; its outcome reaches the user only
            // through res1.
            ResultVO res1 = PlataformaServicios.ActualizarEstadosPorFTP(ruta.RutaCodigo, pro);
            SCWC();
            if (!res1.Ok)
                XtraMessageBox.Show(res1.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            else
            {
                XtraMessageBox.Show(res1.Message, "Correcto", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        ///Descargar PODs Por FTP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonDescargarPODsPorFTP_Click(object sender, EventArgs e)
        {
            // Proof-of-delivery download follows the same progress and report sequence as the
            // status update.
            ProgresoVO pro;
            pro = u.c.ProIni();
            pro.Fin += new Action(() =>
            {
            });
            SCWF(pro);
            // The download is keyed by ruta.RutaCodigo alone.
            ResultVO res1 = PlataformaServicios.DescargarPODsPorFTP(ruta.RutaCodigo, pro);
            SCWC();
            if (!res1.Ok)
                XtraMessageBox.Show(res1.Message, "Atención!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            else
            {
                // The success text comes entirely from res1.Message.
                XtraMessageBox.Show(res1.Message, "Correcto", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Cuando se escoge perimitir transmisión de datos al agente pidemos confirmación jeje
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEditPermitirTransmisionSinEmailOTelefono_CheckedChanged(object sender, EventArgs e)
        {
            // Confirmation is only asked when the box is switched on; switching it off needs no
            // confirmation.
            if (!checkEditPermitirTransmisionSinEmailOTelefono.Checked)
                return;
            // A sender that is not a CheckEdit ends the handler without asking.
            CheckEdit ce = sender as CheckEdit;
            if (ce == null)
                return;
            // A hidden checkbox skips the prompt, so a change made while the control is not
            // visible is accepted silently.
            if (!ce.Visible)
                return;
            // The warning explains that the agent will generate the email and phone codes when the
            // recipient gives neither.
            string szRE = "Al permitir que se pueda transmitir información al agente en caso" + Environment.NewLine;
            szRE += "de no facilitar email ni teléfono del destinatario, se estará"+ Environment.NewLine;
            szRE += "delegando la generación del código de email y del código de teléfono" + Environment.NewLine;
            szRE += "al propio agente.";
            DialogResult dr = XtraMessageBox.Show(szRE, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Any answer other than Yes unchecks the box. That change raises the event again, but
            // the first check returns early because the box is now unchecked.
            if (dr != DialogResult.Yes)
                checkEditPermitirTransmisionSinEmailOTelefono.Checked = false;
        }
    }
}
