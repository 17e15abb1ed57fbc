/*
 * Exchanges data between a route and the DYNAMIC platform: it stores proof-of-delivery images
 * fetched through the `ws` client, uploads the day's control-point barcodes as a text file over
 * FTP, tests web-service login, and refreshes the route's routing tables (agencies and postcode
 * populations). The routing refresh lists the FTP folder and takes the highest-named TXT file. It
 * compares that file's MD5 with the hash stored on the route and only then downloads its lines for
 * parsing. The parsers validate each line, build agency and population lists in memory and hand
 * them to `PlataformaCanBLL` in one call, so a bad line or a cancel saves nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Beltatra.FACT.Plataformas.WS_Dynamic;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Data;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    public partial class Dynamic : PlataformaBase,IPlataformaServicios
    {
        /// <summary>
        /// Stores the POD of one delivery note. It needs both the attachment list and a "00"
        /// web-service reply, an image URL, no existing attachment with the same description, a
        /// successful download and an upload. Only a fresh upload sets `pod`, which in turn sets
        /// the note's `PODDescargado` flag at the end.
        /// </summary>
        private void RecuperarPodPorWS(AlbaranVO _Alb,ProgresoVO _p, ResultVO<RutaVO> resRut)
        {
            // Set to true once the POD is known to be stored; it decides whether the flag update
            // at the end runs.
            bool pod = false;

            // The existing attachments of this delivery note are read first so a POD already saved
            // is not uploaded twice.
            ResultVO<BindingList<ArchivoInfoVO>> resAdjuntos = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(_Alb.Albaran, null);
            RetGetPod resWS = ws.GetPod(resRut.Value.WSPlataformaUsuario, resRut.Value.WSPlataformaClave,_Alb.ExpedicionNumero,string.Empty);

            // If either call fails, the message logged is the attachment lookup's message, in both
            // cases.
            if (resAdjuntos.Ok && resWS.CodigoRetorno.Equals("00"))
            {
                // The check is case-insensitive, so ".JPG" and ".Png" pass; any other ending falls
                // to the else branch.
                if (resWS.URL.ToLower().EndsWith(".jpg") || resWS.URL.ToLower().EndsWith(".png") || resWS.URL.ToLower().EndsWith(".bmp"))
                {

                    // This text is built only from the web-service reply and is also the duplicate
                    // key: the same expedition and URL produce the same text on a later run.
                    string descripcion = "CodigoRetorno: " + resWS.CodigoRetorno + Environment.NewLine +
                    "MensajeRetorno: " + resWS.MensajeRetorno + Environment.NewLine +
                    "NExpedicion: " + resWS.NExpedicion + Environment.NewLine +
                       "URL: " + resWS.URL + Environment.NewLine +
                    Environment.NewLine;

                    string extension = System.IO.Path.GetExtension(resWS.URL);

                    // An exact string match against the description of every stored attachment
                    // decides whether it is a duplicate.
                    var existe = resAdjuntos.Value.Where(x => x.Descripcion == descripcion).FirstOrDefault();

                    // The early return skips the `PODDescargado` update at the end of the method.
                    if (existe != null)
                    {
                        pod = true;
                        _p.InfoAdd(string.Format("El Pod  del albaran {0} ya está guardado", _Alb.Albaran));
                        return;
                    }

                    ArchivoInfoVO arch = new ArchivoInfoVO();
                    // Format "N" gives 32 hex digits with no hyphens.
                    arch.ArchivoGUID = Guid.NewGuid().ToString("N");

                    arch.Descripcion = descripcion;
                    arch.AlbaranAsociado = _Alb.Albaran;
                    arch.Extension = extension.ToLower();
                    arch.TipoArchivo = ArchivoAdjuntoTipoEn.POD;
                    // For a URL ending in "/pod/123.JPG", `Nombre` is "123" and `Extension` is
                    // ".jpg"; `GetExtension` keeps the dot.
                    arch.Nombre = System.IO.Path.GetFileNameWithoutExtension(resWS.URL);
                    arch.DocumentoGUID = _Alb.GUID;
                    try
                    {
                        WebClient Client = new WebClient();

                        byte[] theImageData = null;
                        string mensJpg = "";
                        // The download is tried up to 10 times with a 500 ms pause after each
                        // failure, at most 5 s of waiting; `mensJpg` keeps only the last error.
                        for (int f = 0; f<10;f++)
                        {
                            try
                            {
                                theImageData = Client.DownloadData(resWS.URL);

                                break;
                            }
                            catch (Exception ex)
                            {
                                mensJpg = ex.Message;
                                System.Threading.Thread.Sleep(500);
                            }
                        }
                        
                            // The data stays null only when all 10 attempts threw.
                            if (theImageData == null)
                            {
                                _p.ErrorAdd(_Alb.Albaran.ToString() + mensJpg+"No se puede descargar el archivo - ERROR02");
                            }
                            else if (theImageData.Length < 2048)
                            {
                                _p.ErrorAdd(_Alb.Albaran.ToString() + "El jpg se ha descargado mal o está corrupto");

                            }
                            else
                            {

                                // The MD5 and the byte count are stored with the attachment before
                                // it is sent to the document manager.
                                arch.Hash = Util.GetMD5HashFromByteArray(theImageData);
                                arch.SizeInBytes = theImageData.Length;
                                ResultVO<ArchivoInfoVO> resGD = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.SubirAdjunto(arch, theImageData);
                                if (!resGD.Ok)
                                {
                                    _p.ErrorAdd(_Alb.Albaran.ToString() + resGD.Message + "No se puede descargar el archivo - ERROR03");
                                }
                                else
                                {
                                    _p.InfoAdd(_Alb.Albaran.ToString() + ", " + descripcion + "Guardado en documentacion");
                                    pod = true;
                                }

                            }
                        
                    }
                    catch (Exception ex2)
                    {
                        _p.ErrorAdd(_Alb.Albaran.ToString() + ex2.Message + "No se puede descargar el archivo - ERROR03");

                    }
                }
                else
                {
                    _p.ErrorAdd(resAdjuntos.Message);
                }
            }
            else
            {
                _p.ErrorAdd(resAdjuntos.Message);
            }

            if (pod)
            {
                // The flag is written only when it is still false, so a note already marked causes
                // no write.
                if (_Alb.PODDescargado == false)
                {
                    ResultVO res = aBLL.ActualizarPODDescargado(true, _Alb.Id, null);
                    if (!res.Ok)
                    {
                        _p.ErrorAdd(_Alb.Albaran.ToString() + res.Message + "Error actualizando el albarán");
                    }
                }
            }
        }

        /// <summary>
        /// Sends today's control points of one route. It keeps only barcodes that pass the bundle
        /// format and writes one fixed-layout line per barcode to a temp file. That file is
        /// uploaded over FTP to the route's "intputFiles" folder under a time-stamped name.
        /// </summary>
        public override ResultVO SubirPuntosDeControl(int _rutaCodigo, ProgresoVO _p)
        {
            Beltatra.FACT.BLL.PuntoControlesBLL pcBLL = new Beltatra.FACT.BLL.PuntoControlesBLL();
            Beltatra.FACT.BLL.RutasBLL rtBLL = new Beltatra.FACT.BLL.RutasBLL();

            ResultVO<RutaVO> resRut = rBLL.BuscarPorRutaCodigo(_rutaCodigo, null);
            if (!resRut.Ok)
                return resRut;

            // This is today at midnight; `AddDays(0)` leaves it unchanged.
            DateTime _fecha = (DateTime.Now).Date.AddDays(0);

            // The listing covers every route for the date; the loop below keeps only rows of this
            // route.
            ResultVO<BindingList<PuntoControlVO>> resPC = pcBLL.ListadoBultosPorFecha(_fecha);
            if (!resPC.Ok)
                return resPC;

            List<PuntoControlVO> listaPC = new List<PuntoControlVO>();
            List<string> lineasTxt = new List<string>();
            foreach (PuntoControlVO r in resPC.Value)
            {
                if (r.RutaCodigo == _rutaCodigo)
                {
                    listaPC.Add(r);
                }
            }

            foreach (PuntoControlVO p in listaPC)
            {
                // The uppercased barcode is written back into the VO itself, not only into the
                // output line.
                p.CodigoBarra = p.CodigoBarra.ToUpperInvariant();
                // A valid bundle barcode has exactly 21 characters ending in "0000"; any other
                // barcode is logged and skipped without stopping the upload.
                if (p.CodigoBarra.Length != 21 || !p.CodigoBarra.EndsWith("0000"))
                {
                    _p.ErrorAdd("EL CODIGO DE BARRAS NO CORRESPONSE CON UN BULTO " + p.CodigoBarra + "CORREGIR");
                }
                else
                {
                    // The line is the barcode, then the agency code padded to at least 6
                    // characters (longer codes are not cut), then a 14-digit timestamp, e.g. 21 +
                    // 6 + 14 = 41 characters.
                    string linTxt = p.CodigoBarra + resRut.Value.AgenciaCodigo.PadRight(6, ' ') + p.FechaHora.ToString("yyyyMMddHHmmss");

                    lineasTxt.Add(linTxt);

                }
            }

            string archivo = "";
            // With no valid barcodes nothing is written or uploaded and the method still reports
            // success.
            if (lineasTxt.Count > 0)
            {
                try
                {
                    //CREo el TXT temporal

                    string tempFile = Util.GetTempFileName() + ".TXT";

                    // The remote name comes from the current time to the second, separate from the
                    // temp file name shown in the progress message.
                    archivo = "Qpoint_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".TXT";

                    // On .NET Framework `Encoding.Default` is the machine's ANSI code page.
                    File.WriteAllLines(tempFile, lineasTxt.ToArray(), Encoding.Default);

                    _p.InfoAdd(string.Format("Subiendo archivo {0} con {1} codigos de barra", Path.GetFileName(tempFile), lineasTxt.Count));

                    //Cargo e byte del TXT y los subo al FTP

                    byte[] fileBytesSrc = File.ReadAllBytes(tempFile);
                    _p.InfoAdd(string.Format("Archivo con {0} bytes", fileBytesSrc.Length));

                    string fileURISrcSave = resRut.Value.FTPPlataformaURL + "//data//intputFiles//" + archivo;

                    ResultVO res = FtpUpLoad(fileBytesSrc, fileURISrcSave, resRut.Value.FTPPlataformaUsuario, resRut.Value.FTPPlataformaClave);

                   

                    if (!res.Ok)
                    {
                        _p.ErrorAdd("Error subiendo el archivo");
                        _p.ErrorAdd(res.Message);
                        // The failure is wrapped as a `ResultVO<BindingList<RecogidaVO>>` but
                        // returned through the non-generic `ResultVO` signature.
                        return new ResultVO<BindingList<RecogidaVO>>(res);
                    }


                }
                catch (Exception ex)
                {
                    _p.ErrorAdd(ex.Message);
                    return new ResultVO<BindingList<RecogidaVO>>(false, ex.Message);
                }

            }

            return new ResultVO(true);


        }

        /// <summary>
        /// Only the user and password are used. Success means `LoginTest` returned "00"; a failure
        /// carries no message.
        /// </summary>
        public override ResultVO ProbarWebServices(string _agencia, string _cliente, string _usuario, string _clave, string _URL, string _agenciaPropia,string _departamento)
        {
            var res = ws.LoginTest(_usuario,_clave);
            if (res.CodigoRetorno.Equals("00"))
            {
                return new ResultVO(true);
            }
            return new ResultVO(false);
        }

        /// <summary>
        /// Refreshes the route's routing data. It checks that the route exists (Id 0 means not
        /// found) and is DYNAMIC, then takes the highest-named TXT file in "//can". It skips the
        /// import when that file's MD5 equals the hash already stored on the route.
        /// </summary>
        public override ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {

            ResultVO<RutaVO> resRuta = rBLL.BuscarPorRutaCodigo(_RutaCodigo, null);
            if (!resRuta.Ok)
                return resRuta;

            if (resRuta.Value.Id == 0)
            {
                return new ResultVO(false, "No existe la ruta en FACT");
            }

            if (resRuta.Value.PlataformaCodigo != PlataformaEn.DYNAMIC)
            {
                return new ResultVO(false, "Esta ruta no es Dynamic");
            }
            //FICHERO PARA LEER CANALIZACIONES 
            string _carpetaftp = "//can";
            //PATTON DE FICHERO
            string _forfiltrar = "*.TXT";


            string fileURIDst = "//BrirorelSolutions//Canal.txt";

            //Obtengo la lista de todos los ficheros en la carpeta del FTP  LECTURA DE FECHA Y PATRON
            ResultVO<List<string>> resDir = FtpDir(_carpetaftp, _forfiltrar, fileURIDst, false);
            if (!resDir.Ok)
            {
                return resDir;
            }

            //filtro ficheros TXT, los ordeno descen

            List<string> ficherosTXT = new List<string>();

            // The ".TXT" test runs on an uppercased copy, but the original spelling of the name is
            // kept for the download path.
            foreach (string nomTemp in resDir.Value)
            {
                string nom = nomTemp.ToUpperInvariant();
                if (nom.EndsWith(".TXT"))
                {
                    ficherosTXT.Add(nomTemp);
                }
            }

            if (ficherosTXT.Count == 0)
            {
                return new ResultVO(true, "No hay canalizaciones en " + _carpetaftp);
            }

            // `Sort` followed by `Reverse` orders names descending with the default string
            // comparer, so index 0 is the greatest name; with names that embed a sortable date,
            // that is the newest file.
            ficherosTXT.Sort();
            ficherosTXT.Reverse();


            string fileURISrc = _carpetaftp + ficherosTXT[0];

            // The file is first fetched as raw bytes only to compute its hash; the line-by-line
            // download below happens only when the content has changed.
            ResultVO<byte[]> resFile = FtpDownloadBinFile(fileURISrc, _forfiltrar, fileURIDst);

            if (!resFile.Ok)
                return resFile;

            string hash = Util.GetMD5HashFromByteArray(resFile.Value);

            // An unchanged file is reported as success, and the message shows the date of the
            // previous import.
            if (resRuta.Value.HashArchivoCanalizaciones == hash)
            {
                return new ResultVO(true, "Ya se tienen las canalizdaciones del archivo " + resRuta.Value.FechaCanalizaciones.ToString("yyyyMMdd_HHmmss"));
            }

            ResultVO<List<string>> resUse = FtpDownloadTxtFile(fileURISrc, _forfiltrar, fileURIDst);

            if (!resUse.Ok)
                return resUse;

            // The hash is passed on so the importer can store it for the next comparison.
            return CanalizacionesActualizarPorFichero(_RutaCodigo, p, resUse.Value.ToArray(), hash);

        }


        /// <summary>
        /// Solo tenemos nombre de la agencias y poblaciones en las canalizaciones 
        /// </summary>
        /// <param name="_RutaCodigo"></param>
        /// <param name="p"></param>
        /// <param name="_archivo"></param>
        public ResultVO CanalizacionesActualizarPorFicheroViejo9(int _RutaCodigo, ProgresoVO p, string[] _archivo, string _HashArchivo)
        {

            // Parses the 9-field layout: 1 country, 2 postcode, 4 agency code, 5 routing code, 6
            // agency name, 7 second code; fields 0, 3 and 8 are not read. Each distinct agency
            // code yields one agency (first occurrence wins), and every line yields one population
            // with an empty name.
            List<string> agenciasYaCargadas = new List<string>();
            List<AgenciaRutaVO> listaAgencias = new List<AgenciaRutaVO>();
            List<PoblacionRutaVO> listaPoblaciones = new List<PoblacionRutaVO>();
            List<CallejeroRutaVO> listaCallejeros = new List<CallejeroRutaVO>();


            Int32 numLinea = 0;

            foreach (string lin in _archivo)
            {
                numLinea++;
                string[] campos = lin.Split(';'); 

                // The count must be exactly 9 (8 semicolons). A name containing ';' shifts the
                // count, and the whole file is rejected at that line with its number.
                if (campos.Length != 9)
                {
                    return new ResultVO(false, string.Format("Archivo incorrecto linea {0} {1}", numLinea, lin));
                }

                string agenciaPais_ZO = campos[1];
                string agenciaCP_ZA = campos[2];
                string agenciaCodigo_Z1 = campos[4];    // codigo agencia destino
                string agenciaEncaminamiento_Z2 = campos[5];
                string agenciaNombre = campos[6];      // nombre de la agencia destino            
                string agenciaCodigo_Z0 = campos[7];

                // These two long country names are shortened so they match the plain country
                // names.
                if (agenciaPais_ZO == "P. DE FRANCIA")
                    agenciaPais_ZO = "FRANCIA";
                if (agenciaPais_ZO == "P. DE ESPAÑA")
                    agenciaPais_ZO = "ESPAÑA";

                // The lookup is a linear `List.Contains`, so later lines with a repeated code add
                // only a population.
                if (!agenciasYaCargadas.Contains(agenciaCodigo_Z1))
                {

                    AgenciaRutaVO ag = new AgenciaRutaVO();

                    ag.Codigo = agenciaCodigo_Z1;
                    ag.Nombre = agenciaNombre; //Nombre completo
                    ag.RazonSocial = "";
                    ag.Direccion = "";
                    ag.Poblacion = "";
                    ag.CodigoPostal = "";
                    ag.CIF = "";
                    // `Telefono` holds routing code and second code joined by "/", e.g. "A1" and
                    // "B2" give "A1/B2".
                    ag.Telefono = agenciaEncaminamiento_Z2 + "/" + agenciaCodigo_Z0; ;
                    ag.Fax = "";
                    ag.Email = "";
                    ag.PaisCodigo = agenciaPais_ZO;
                    ag.Encaminamiento = agenciaEncaminamiento_Z2;
                    ag.PlataformaCodigo = PlataformaEn.DYNAMIC;
                    ag.Activo = true;
                    ag.Manual = false;
                    ag.RutaCodigo = _RutaCodigo;

                    listaAgencias.Add(ag);

                    agenciasYaCargadas.Add(agenciaCodigo_Z1);
                }

                PoblacionRutaVO poNew;
                poNew = new PoblacionRutaVO();
                poNew.PoblacionNombre = "";
                poNew.CodigoPostal = agenciaCP_ZA;
                poNew.AgenciaCodigo = agenciaCodigo_Z1;
                poNew.Kilometros = 0;
                // Every imported population is KM0 with 0 km.
                poNew.KM0 = true;
                poNew.PaisCodigo = agenciaPais_ZO;
                poNew.Activo = true;
                poNew.Manual = false;
                poNew.RutaCodigo = _RutaCodigo;

                listaPoblaciones.Add(poNew);

                // Cancelling is checked after each line and returns before anything is saved.
                if (p.EsCancelar)
                    return new ResultVO(false, "Cancelado");
            }

            // The street list is always empty in this parser; all three lists, the file hash and
            // true go to the FACT update in one call.
            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, listaAgencias, listaPoblaciones, listaCallejeros, _HashArchivo, true);
        }


        /// <summary>
        /// Parses the 10-field layout, which adds the town name in field 3 and moves the later
        /// fields one place. It maps two-letter country codes to ISO3. When a line has 9 raw
        /// fields, it hands the whole file to the 9-field parser.
        /// </summary>
        public ResultVO CanalizacionesActualizarPorFicheroViejo10(int _RutaCodigo, ProgresoVO p, string[] _archivo, string _hashArchivo)
        {

            List<string> agenciasYaCargadas = new List<string>();
            List<AgenciaRutaVO> listaAgencias = new List<AgenciaRutaVO>();
            List<PoblacionRutaVO> listaPoblaciones = new List<PoblacionRutaVO>();
            List<CallejeroRutaVO> listaCallejeros = new List<CallejeroRutaVO>();

            Int32 numLinea = 0;

            foreach (string linOld in _archivo)
            {
                // `Replace` works on non-overlapping pairs: "a;;b" becomes "a;b", while ";;;"
                // becomes ";;". A line with 11 raw fields and one empty field can therefore reach
                // 10.
                var lin = linOld.Replace(";;",";");

                numLinea++;
                string[] campos = lin.Split(';');
                string[] camposOriginales = linOld.Split(';');
                // If any line has 9 fields before collapsing, the whole original, uncollapsed file
                // is handed to the 9-field parser. In practice the first line decides the layout.
                // A line with 10 fields before collapsing is parsed as it is.
                if (camposOriginales.Length == 10)
                {
                    campos = camposOriginales;
                }
                // Lists already built from earlier lines are dropped when the file is handed over.
                if (camposOriginales.Length == 9)
                {
                    //A VECES VIENE INCORRECTO POR ESTE MOTIVO MEJOR VER SI EL FICHERO VIENE CORRECTO O NO

                   return CanalizacionesActualizarPorFicheroViejo9(_RutaCodigo, p, _archivo, _hashArchivo);
                }

                // After the raw and collapsed checks, a line with any other count rejects the
                // whole file.
                if (campos.Length != 10)
                {
                    return new ResultVO(false, string.Format("Archivo incorrecto linea {0} {1}", numLinea, lin));
                }



                string agenciaPais_ZO = campos[1];
                string agenciaCP_ZA = campos[2];
                string agenciaPoblacion_ZB = campos[3]; // POBLACION                                
                string agenciaCodigo_Z1 = campos[5];    // codigo agencia destino
                string agenciaEncaminamiento_Z2 = campos[6];
                string agenciaNombre = campos[7];      // nombre de la agencia destino            
                string agenciaCodigo_Z0 = campos[8];

                // When the lookup finds no ISO3 code, the raw value is kept and still goes through
                // the two country-name replacements below.
                string paisIso3 = PaisesBLL.BuscarIso3PorIso2(agenciaPais_ZO);

                if (!string.IsNullOrEmpty(paisIso3))
                {
                    agenciaPais_ZO = paisIso3;
                }

                if (agenciaPais_ZO == "P. DE FRANCIA")
                    agenciaPais_ZO = "FRANCIA";
                if (agenciaPais_ZO == "P. DE ESPAÑA")
                    agenciaPais_ZO = "ESPAÑA";

                if (!agenciasYaCargadas.Contains(agenciaCodigo_Z1))
                {

                    AgenciaRutaVO ag = new AgenciaRutaVO();

                    ag.Codigo = agenciaCodigo_Z1;
                    ag.Nombre = agenciaNombre; //Nombre completo
                    ag.RazonSocial = "";
                    ag.Direccion = "";
                    ag.Poblacion = "";
                    ag.CodigoPostal = "";
                    ag.CIF = "";
                    ag.Telefono = agenciaEncaminamiento_Z2 + "/" + agenciaCodigo_Z0; ;
                    ag.Fax = "";
                    ag.Email = "";
                    ag.PaisCodigo = agenciaPais_ZO;
                    ag.Encaminamiento = agenciaEncaminamiento_Z2;
                    ag.PlataformaCodigo = PlataformaEn.DYNAMIC;
                    ag.Activo = true;
                    ag.Manual = false;
                    ag.RutaCodigo = _RutaCodigo;

                    listaAgencias.Add(ag);

                    agenciasYaCargadas.Add(agenciaCodigo_Z1);
                }

                PoblacionRutaVO poNew;
                poNew = new PoblacionRutaVO();                          
                poNew.PoblacionNombre = agenciaPoblacion_ZB;
                // The synthesized form of the town name is stored next to the original name.
                poNew.PoblacionSintetizada = Util.SintetizarTexto(agenciaPoblacion_ZB);
                poNew.CodigoPostal = agenciaCP_ZA;
                poNew.AgenciaCodigo = agenciaCodigo_Z1;
                poNew.Kilometros = 0;
                poNew.KM0 = true;
                poNew.PaisCodigo = agenciaPais_ZO;
                poNew.Activo = true;
                poNew.Manual = false;
                poNew.RutaCodigo = _RutaCodigo;

                listaPoblaciones.Add(poNew);

                // As in the 9-field parser, a cancel returns before the FACT update, so nothing is
                // saved.
                if (p.EsCancelar)
                    return new ResultVO(false, "Cancelado");
            }

            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, listaAgencias, listaPoblaciones, listaCallejeros, _hashArchivo, true);
        }

      
    }
}
