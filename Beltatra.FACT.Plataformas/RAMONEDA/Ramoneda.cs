/*
 * Refreshes a route's channeling data (agencies plus postal-code/town entries) from a spreadsheet,
 * which is either picked by the user in a file dialog or downloaded to a temporary file. Both
 * paths take the file's MD5 hash and stop early when it equals the hash already stored on the
 * route. Otherwise ProcesarArchivo turns the sheet into deduplicated agency and town lists and
 * passes them, with the new hash, to PlataformaCanBLL.ActualizarCanalizacionesFACT. Label images
 * are delegated to RL, and the bridge-label barcode is built from the delivery note's expedition
 * or agency data.
 */
using Beltatra.Commons.Convertidores;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;
using System.Net.Http;
using System.IO;
using System.Net;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.Plataformas.RAMONEDA
{
    /// <summary>
    /// Plataforma  Modulo Canalizador
    /// </summary>
    public class Ramoneda : PlataformaBase, IPlataformaServicios
    {
        public Ramoneda() : base() {}


        /// <summary>
        /// Interactive variant: the route lookup runs before the dialog, so an unknown route fails
        /// without prompting. OpenFileDialog.ShowDialog needs an STA UI thread.
        /// </summary>
        public override ResultVO CanalizacionesActualizarMetodo2(int _RutaCodigo, ProgresoVO p)
        {
            var r_ruta = new FACT.BLL.RutasBLL().BuscarPorRutaCodigo(_RutaCodigo);
            if (!r_ruta.Ok)
            {
                return r_ruta;
            }

            string hashCalleroArchivo = "";

            System.Windows.Forms.OpenFileDialog openFileDialog;
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Filter = "Excel files (*.xls,*.xlsx)|*.xls;*.xlsx";
            openFileDialog.Title = "Seleccionar fichero de canalizaciones";
            openFileDialog.FileName = "";

            // Closing or cancelling the dialog returns a failed result.
            if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return new ResultVO(false, "Proceso Cancelado por el Usuario");
            }

            hashCalleroArchivo = openFileDialog.FileName;

            openFileDialog.Dispose();

            string ficherohash = Beltatra.Commons.Tools.Util.GetMD5HashFromFile(hashCalleroArchivo);
            // An unchanged file counts as success and reports the date of the last load instead of
            // reprocessing.
            if(ficherohash == r_ruta.Value.HashArchivoCanalizaciones)
            {
                return new ResultVO(true, "Ya actualizado " + r_ruta.Value.FechaCanalizaciones.ToString("dd/MM/yyyy HH:mm:ss"));
            }



            return ProcesarArchivo(hashCalleroArchivo, _RutaCodigo, ficherohash, p);
        }


 
 

        /// <summary>
        /// Shared by both update paths. Any parse failure from NPOI_Excel is passed back as a
        /// failed result carrying only its message.
        /// </summary>
        public ResultVO ProcesarArchivo(string Archivo, int _RutaCodigo, string hashArchivo, ProgresoVO p)
        {
            ResultVO<DataTable> r = NPOI_Excel.Excel2Datatable(Archivo, p);
            if (!r.Ok)
            {
                return new ResultVO(false, r.Message);
            }

            Dictionary<string, AgenciaRutaVO> DAgencias = new Dictionary<string, AgenciaRutaVO>();
            Dictionary<string, PoblacionRutaVO> DPoblaciones = new Dictionary<string, PoblacionRutaVO>();

            try
            {
                // Rows are merged into dictionaries so that repeated agencies and towns are sent
                // once, keeping the first row's values.
                for (int i = 0; i < r.Value.Rows.Count; i++)
                {
                    DataRow dr = r.Value.Rows[i];

                    // The DataRow indexer throws if a column name is absent, and the catch below
                    // turns that into a failed result.
                    var vCP = dr["Cp"].ToString();
                    var vAgenciaDestino = dr["Ag"].ToString();
                    var vNombreAgencia = dr["NomAg"].ToString();
                    var vCiudadDestino = dr["Pobla"].ToString();
                    dr["PLZelholn"].ToString();

                    if (!DAgencias.ContainsKey(vAgenciaDestino))
                    {
                        DAgencias.Add(vAgenciaDestino, new AgenciaRutaVO()
                        {
                            Codigo = vAgenciaDestino,
                            Nombre = vNombreAgencia,
                            PlataformaCodigo = PlataformaEn.RAMONEDA,
                            Activo = true,
                            RutaCodigo = _RutaCodigo,
                            Manual = false,
                            PaisCodigo = PaisVO.ESPAÑA
                        });
                    }

                    // The key is postal code followed by town name, for example "28001" +
                    // "MADRID", so one postal code may carry several towns.
                    if (!DPoblaciones.ContainsKey(vCP + vCiudadDestino))
                    {
                        DPoblaciones.Add(vCP + vCiudadDestino, new PoblacionRutaVO()
                        {
                            PoblacionNombre = vCiudadDestino,
                            CodigoPostal = vCP,
                            AgenciaCodigo = vAgenciaDestino,
                            ProvinciaCodigo = vCP.Length == 5 ? vCP.Substring(0, 2) : "",
                            Activo = true,
                            Manual = false,
                            RutaCodigo = _RutaCodigo,
                            PaisCodigo = PaisVO.ESPAÑA
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                return new ResultVO(false, ex.Message);
            }

            List < CallejeroRutaVO > Calle = new List <CallejeroRutaVO>();
            // Cancellation is checked only here, after all rows are read and before the database
            // update.
            if (p.EsCancelar)
            {
                return new ResultVO(false, "Proceso Cancelado por el Usuario");
            }

            // The street list is always empty here; only agencies and towns come from this sheet.
            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p
                            , DAgencias.Values.ToList()
                            , DPoblaciones.Values.ToList()
                            , Calle, hashArchivo, true);
        }







        /// <summary>
        /// Download variant: fetches the sheet to a temporary .xls file, then follows the same hash
        /// check and ProcesarArchivo path as the interactive variant.
        /// </summary>
        public override ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {
            const string UrlFichero = "https://canalizaciones.example/oficinas_modulo_cnz_sbap.xls";

            Uri myUri = new Uri(UrlFichero);
            WebClient wc = new WebClient();
            wc.Credentials = new NetworkCredential("USUARIO_PLACEHOLDER", "PASSWORD_PLACEHOLDER"); wc.DownloadProgressChanged += (s, e) => {
                p.Mensaje = "Descargando...";
                p.Porcentaje = e.ProgressPercentage;
            };

            string _ArchivoTemporal = "";
            try
            {
                p.Mensaje = "Descargando Fichero";
                // The temporary name gets a fixed suffix so the file carries an .xls extension for
                // the Excel reader.
                _ArchivoTemporal = Util.GetTempFileName() + "_canalizador.xls";
                wc.DownloadFile(myUri, _ArchivoTemporal);
                FileInfo fi = new FileInfo(_ArchivoTemporal);
                p.Mensaje = string.Format("Fichero Descargado {0} bytes", fi.Length);
                wc.Dispose();

                var ficherohash = Beltatra.Commons.Tools.Util.GetMD5HashFromFile(_ArchivoTemporal);
                var r_ruta = new FACT.BLL.RutasBLL().BuscarPorCodigo(_RutaCodigo);
                if (!r_ruta.Ok)
                {
                    return r_ruta;
                }

                // The path is lowercased before processing, and the finally block deletes the file
                // under this same lowercased string.
                _ArchivoTemporal = _ArchivoTemporal.ToLowerInvariant();
                // Progress counters are reset so the Excel read starts from a clean progress state
                // after the download.
                p.Porcentaje = 0;
                p.Contador = 0;
                p.Maximo = 0;

                p.Mensaje = "Procesando Fichero :" + _ArchivoTemporal;

                if (ficherohash == r_ruta.Value.HashArchivoCanalizaciones)
                {
                    return new ResultVO(true, "Ya actualizado " + r_ruta.Value.FechaCanalizaciones.ToString("dd/MM/yyyy HH:mm:ss"));
                }

                return ProcesarArchivo(_ArchivoTemporal, _RutaCodigo, ficherohash, p);

            }
            catch (Exception ex2)
            {
                // Download, lookup or processing exceptions become a failed result with the
                // exception message.
                return new ResultVO(false, ex2.Message);
            }
            finally
            {
                // Runs on every exit, including the early "already updated" return. If the failure
                // came before the name was built, it receives an empty string.
                Util.BorrarTemporal(_ArchivoTemporal, p);
            }
        }



        /// <summary>
        /// Delegates to a new RL instance with an extra false argument, so this platform prints the
        /// same bridge label as RL.
        /// </summary>
        public override ResultVO<SkiaSharp.SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            Beltatra.FACT.Plataformas.RUTALOCAL.RL a = new FACT.Plataformas.RUTALOCAL.RL();
            return a.EtiquetaPuenteSK(_a, _Bulto, ConvertirImagenesA1Bit, false);
        }


     

        public override ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            Beltatra.FACT.Plataformas.RUTALOCAL.RL a = new FACT.Plataformas.RUTALOCAL.RL();
            return a.EtiquetaPuente(_a, _Bulto, ConvertirImagenesA1Bit, false);
            
        }

        /// <summary>
        /// Builds the barcode text from ExpedicionOrigen. When it is empty, the code is agency +
        /// note number padded to 10 + package number padded to 5; agency "12", note 345, package 7
        /// gives "12000000034500007".
        /// </summary>
        public ResultVO<string> CBEtiquetaPuente(AlbaranVO _a, int _NumeroBulto)
        {
            string VCodigoBarras_C39_128_CODE = "";
            if (_a.ExpedicionOrigen == "")
            {
                VCodigoBarras_C39_128_CODE = _a.AgenciaCargoCodigo + _a.Albaran.ToString().PadLeft(10, '0') + _NumeroBulto.ToString("D5");
            }
            // Expeditions of 14, 16 or 22 characters are kept whole, with the 5-digit package
            // number appended. Any other non-empty length returns an empty string.
            if (_a.ExpedicionOrigen.Length == 16)
            {
                VCodigoBarras_C39_128_CODE = _a.ExpedicionOrigen + _NumeroBulto.ToString("D5");
            }
            if (_a.ExpedicionOrigen.Length == 22)
            {
                VCodigoBarras_C39_128_CODE = _a.ExpedicionOrigen + _NumeroBulto.ToString("D5");
            }
            if (_a.ExpedicionOrigen.Length == 14)
            {
                VCodigoBarras_C39_128_CODE = _a.ExpedicionOrigen + _NumeroBulto.ToString("D5");
            }
            return new ResultVO<string>(VCodigoBarras_C39_128_CODE);
        }

        /// <summary>
        /// The tracking code is returned exactly as stored on the note, with no calculation.
        /// </summary>
        public ResultVO<string> CalculoSeguimiento(AlbaranVO _Alb)
        {
            return new ResultVO<string>(_Alb.CodigoSeguimiento);
        }
    }
}
