/*
 * Provides the platform services for routes served without an automatic connection. It refreshes a
 * route's routing data from two fixed-width text files downloaded over HTTP, registers the route's
 * own agency, and produces shipping and pickup labels. Every label follows one path: look up the
 * client and its logo, the optional department, the route and its logo, and the agencies tied to
 * the route, stopping at the first failed or empty lookup, then build the address, charge and
 * option texts. Those texts are either painted onto an 812 by 1218 image with SkiaSharp or GDI+,
 * or substituted into an EPL or ZPL template from the project resources. Throughout, a looked-up
 * record with Id 0 counts as not found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using SB2.Commons.Tools.Winforms;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.Properties;
using Beltatra.FACT.Plataformas.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.RUTALOCAL
{
    /// <summary>
    /// Platform handler built on PlataformaBase. Its label methods refuse routes whose
    /// PlataformaCodigo is not OTROS unless the caller turns verification off. The only instance
    /// state is EtiDato, which the template-based label methods read as a cache.
    /// </summary>
    public class RL : PlataformaBase, IPlataformaServicios
    {
        public RL() : base()
        { }

        /// <summary>
        /// Registers the route's own agency as a manual agency record. The route is loaded by code,
        /// and its agency code, name, platform and agency postal code are copied into a new
        /// AgenciaRutaVO. That record is saved with AgenciaRutasBLL.Grabar, and the save result is
        /// returned. A failed route lookup is passed back unchanged. A route with Id 0 gives a
        /// failure that names the requested code.
        /// </summary>
        public override ResultVO AgenciaPropiaCrear(int _RutaCodigo, ProgresoVO p)
        {
            AgenciaRutasBLL ag = new AgenciaRutasBLL();
            ResultVO<RutaVO> res = new RutasBLL().BuscarPorCodigo(_RutaCodigo);
            if (!res.Ok)
                return res;
            if (res.Value.Id == 0)
                return new ResultVO(false, string.Format("No existe la ruta [{0}]", _RutaCodigo));

            AgenciaRutaVO agr = new AgenciaRutaVO();
            agr.Codigo = res.Value.AgenciaCodigo;
            // Manual is true here, which sets this record apart from the agency that
            // CanalizacionesActualizar builds with Manual false.
            agr.Manual = true;
            agr.Nombre = res.Value.Nombre;
            agr.PlataformaCodigo = res.Value.PlataformaCodigo;
            // RutaCodigo ties the agency to the route, so later lookups by route code and agency
            // code (as the label methods do) can find it.
            agr.RutaCodigo = _RutaCodigo;
            agr.CodigoPostal = res.Value.CodigoPostalAgencia;
            return ag.Grabar(agr);
        }

        public override ResultVO<BindingList<RecogidaVO>> RecogidaTransmitir(BindingList<RecogidaVO> _Recs, ProgresoVO _p)
        {
            return new ResultVO<BindingList<RecogidaVO>>(false, "No implementado.");
        }

        public override ResultVO<RecogidaVO> RecogidaTransmitir(RecogidaVO _Rec, ProgresoVO _p)
        {
            return new ResultVO<RecogidaVO>(false, "No implementado.");
        }

        /// <summary>
        /// Rebuilds a route's routing data from two downloaded files. AGE gives towns with postal
        /// codes; CLNO gives streets with odd and even house-number ranges. The flow is: download
        /// both, hash them, stop early when the combined hash matches the one stored on the route,
        /// otherwise parse each file into lists. Those lists go, with the new hash, to
        /// PlataformaCanBLL.ActualizarCanalizacionesFACT. p carries the progress messages and is
        /// checked for cancellation after each parsing stage.
        /// </summary>
        public override ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {
            #region Obtener ruta

            RutasBLL rutasbll = new RutasBLL();
            ResultVO<RutaVO> res = rutasbll.BuscarPorRutaCodigo(_RutaCodigo);
            if (!res.Ok)
                return res;
            // r supplies the route's agency code, name, stored hash and last update date to the
            // rest of the method.
            RutaVO r = res.Value;
            #endregion

            p.Mensaje = "Actualizando canalizaciones ...";

            //Archivos temporales
            string temp = Util.GetTempFileName();
            // Each download gets its own temp file. The file is read fully into memory and hashed
            // before Util.BorrarTemporal deletes it, so nothing after the try block depends on the
            // files on disk.
            string tempAGE = Util.GetTempFileName();
            string tempCLNO = Util.GetTempFileName();

            string[] linesAGE;
            string[] linesCLNO;

            Uri uriAGE = new Uri(@"http://transport.example/ficheros/AGE.TXT");
            Uri uriCLNO = new Uri(@"http://transport.example/ficheros/CLNO.TXT");

            // hash first collects the MD5 text of each file in download order, AGE then CLNO. It
            // is then hashed again, so the route stores a single value that covers both files.
            string hash = "";

            WebClient webClient = new WebClient();
            // Both downloads use the same client and authenticate with one fixed network
            // credential.
            webClient.Credentials = new NetworkCredential("USUARIO", "CONTRASENA");

            try
            {
                // Any progress the client reports swaps the stage message for a generic one and
                // updates the percentage shown through p.
                webClient.DownloadProgressChanged += delegate (object s, DownloadProgressChangedEventArgs e)
                {
                    p.Mensaje = "Descargando datos ...";
                    p.Porcentaje = e.ProgressPercentage;
                };

                p.Mensaje = "Descargando AGENCIAS ...";
                // DownloadFile blocks until the whole file is written. The lines are then decoded
                // with Encoding.Default, the system default encoding, so accented town and street
                // names only survive if the file was written in that encoding.
                webClient.DownloadFile(uriAGE, tempAGE);
                linesAGE = File.ReadAllLines(tempAGE, Encoding.Default);
                // Hashing the file on disk, after it has been read and before it is deleted, ties
                // the stored value to the exact bytes downloaded.
                hash += Util.GetMD5HashFromFile(tempAGE);
                Util.BorrarTemporal(tempAGE, p);

                p.Mensaje = "Descargando CLIENTES NACIONAL ...";
                // CLNO is fetched only after AGE has been fully read and deleted. If the first
                // download fails, the second never starts.
                webClient.DownloadFile(uriCLNO, tempCLNO);
                linesCLNO = File.ReadAllLines(tempCLNO, Encoding.Default);
                hash += Util.GetMD5HashFromFile(tempCLNO);
                Util.BorrarTemporal(tempCLNO, p);

            }
            catch (Exception ex)
            {
                // Any failure while downloading, reading or hashing ends the update with the
                // exception's message before any data is built or sent. The parsing below needs
                // both line arrays.
                return new ResultVO { Message = ex.Message };
            }

            // Example: if AGE hashes to h1 and CLNO to h2, the value compared and later passed on
            // is the MD5 of the text h1 followed by h2. A change in either file changes it.
            hash = Util.GetMD5HashFromString(hash);

            // When the files are unchanged, the update ends as a success and reports when the
            // routing data was last refreshed. A repeated run then costs only the downloads.
            if (r.HashArchivoCanalizaciones == hash)
                return new ResultVO(true, "No hubo cambios en el fichero. Última actualización " + r.FechaCanalizaciones.ToString("dd/MM/yyyy HH:mm"));

            p.Mensaje = "Tratando datos ...";
            List<AgenciaRutaVO> ags = new List<AgenciaRutaVO>();

            // The route's own agency is the only agency sent. Its contact fields are blanked, its
            // platform is set to OTROS and Manual is false, so it differs from the manual record
            // made by AgenciaPropiaCrear.
            AgenciaRutaVO a = new AgenciaRutaVO();
            a.Codigo = r.AgenciaCodigo;
            a.Nombre = r.Nombre;
            a.RazonSocial = "";
            a.Direccion = "";
            a.Poblacion = "";
            a.CodigoPostal = "";
            a.CIF = "";
            a.Telefono = "";
            a.Fax = "";
            a.Email = "";
            a.PaisCodigo = "";
            a.Encaminamiento = "";
            a.PlataformaCodigo = PlataformaEn.OTROS;
            a.Activo = true;
            a.Manual = false;
            a.RutaCodigo = _RutaCodigo;
            ags.Add(a);

            // c.AEntero turns the five-character house-number fields of CLNO into integers.
            UbConvert c = new UbConvert();

            #region Tratar poblaciones
            p.Mensaje = "Tratando poblaciones ...";
            List<PoblacionRutaVO> pos = new List<PoblacionRutaVO>();
            // Each non-empty AGE line is fixed width. Characters 2 to 51 hold the town name and 52
            // to 56 the postal code; both are trimmed and upper-cased. Every town goes to the
            // route's own agency at zero kilometres with KM0 set, as an active, non-manual record
            // of this route.
            foreach (string line in linesAGE)
            {
                if (line != "")
                {
                    PoblacionRutaVO pr = new PoblacionRutaVO();
                    pr.PoblacionNombre = line.Substring(2, 50).Trim().ToUpperInvariant();
                    pr.CodigoPostal = line.Substring(52, 5).Trim().ToUpperInvariant();
                    pr.AgenciaCodigo = r.AgenciaCodigo;
                    pr.Kilometros = 0;
                    pr.KM0 = true;
                    // A five-character code is treated as Spanish, and its first two characters
                    // become the province. For example, 28001 gives province 28 and country ES. A
                    // four-character code is marked FR with no province. Any other length leaves
                    // both province and country unset.
                    if (pr.CodigoPostal.Trim().Length == 5)
                    {
                        pr.ProvinciaCodigo = pr.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                        pr.PaisCodigo = "ES";
                    }
                    if (pr.CodigoPostal.Trim().Length == 4)
                    {
                        pr.PaisCodigo = "FR";
                    }

                    pr.Activo = true;
                    pr.Manual = false;
                    pr.RutaCodigo = _RutaCodigo;
                    pos.Add(pr);
                }
            }
            // Cancellation is only noticed between stages, once the whole file has been parsed. A
            // cancel never leaves a half-built list behind.
            if (p.EsCancelar)
                return new ResultVO(false, "Cancelado por el operario.");
            #endregion

            p.Mensaje = "Tratando callejero ...";
            List<CallejeroRutaVO> cals = new List<CallejeroRutaVO>();
            // Lines shorter than 92 characters are skipped. In a kept line, characters 0 to 49 are
            // the street, 53 to 55 the street type and 56 to 60 the postal code. Four
            // five-character fields starting at 67, 74, 81 and 88 hold the lowest and highest odd
            // numbers, then the lowest and highest even numbers.
            foreach (string line in linesCLNO)
            {
                if (line.Length >= 92)
                {
                    CallejeroRutaVO cl = new CallejeroRutaVO();
                    cl.Domicilio = line.Substring(0, 50).Trim().ToUpperInvariant();
                    cl.Via = line.Substring(53, 3).Trim().ToUpperInvariant();
                    cl.CodigoPostal = line.Substring(56, 5).Trim().ToUpperInvariant();
                    cl.AgenciaCodigo = r.AgenciaCodigo;
                    cl.ImparesInferior = c.AEntero(line.Substring(67, 5));
                    cl.ImparesSuperior = c.AEntero(line.Substring(74, 5));
                    cl.ParesInferior = c.AEntero(line.Substring(81, 5));
                    cl.ParesSuperior = c.AEntero(line.Substring(88, 5));
                    // Streets are tagged with platform OTROS and the route's own agency, like the
                    // agency record above.
                    cl.PlataformaCodigo = PlataformaEn.OTROS;

                    cl.Activo = true;
                    cl.Manual = false;
                    cl.RutaCodigo = _RutaCodigo;
                    cals.Add(cl);

                }
            }
            if (p.EsCancelar)
                return new ResultVO(false, "Cancelado por el operario.");

            if (p.EsCancelar)
                return new ResultVO(false, "Cancelado por el operario.");


            // The agency, towns, streets and combined hash go to the business layer together. Its
            // result is returned as this method's result, and that includes storing the new hash
            // when it succeeds.
            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, ags, pos, cals, hash, true);
        }

        #region Etiquetas PUENTE

        /// <summary>
        /// Interface entry point for the SkiaSharp label. It always checks that the route has no
        /// automatic connection.
        /// </summary>
        public override ResultVO<SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit)
        {
            return EtiquetaPuenteSK(_a, _Bulto, ConvertirImagenesA1Bit, true);
        }
        /// <summary>
        /// Draws the label for one package of a delivery note with SkiaSharp on an 812 by 1218
        /// surface and returns a snapshot image. The lookups match EtiquetaPuente: client, client
        /// logo, optional department name, route, route logo, destination agency and the route's
        /// own agency. Each failed lookup ends the call with a message. DrawText positions are text
        /// baselines, which is why the y values differ from the GDI+ version. With _VerificarRuta
        /// false, a route of any platform is accepted.
        /// </summary>
        public ResultVO<SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit, Boolean _VerificarRuta)
        {
            #region Cliente, Ruta, Agencias

            // Both checks run before any lookup, so a note without a route or a product fails
            // straight away.
            if (_a.RutaCodigo == 0)
                return new ResultVO<SKImage>(false, "El cliente no tiene código de ruta.");
            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
                return new ResultVO<SKImage>(false, "El albarán no tiene producto.");

            ClientesBLL cbll = new ClientesBLL();
            ResultVO<ClienteVO> resC = cbll.BuscarPorCodigo(_a.ClienteCodigo);
            if (!resC.Ok)
                return new ResultVO<SKImage>(resC);
            if (resC.Value.Id == 0)
                return new ResultVO<SKImage>(false, "Cliente no se ha encontrado.");

            ResultVO<SKImage> resClienteLogo = cbll.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!resClienteLogo.Ok)
                return new ResultVO<SKImage>(false, resClienteLogo.Message);
            // The logo is attached to the loaded client, and the drawing step at the end reads it
            // from resC. A null logo simply means no client logo is drawn.
            resC.Value.ClienteLogo = resClienteLogo.Value;

            #region Departamento

            // The department is looked up only when the note carries a department code. Its
            // address name is written to _a.DepartamentoNombre and printed later next to the
            // ORIGEN heading.
            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo))
            {
                DepartamentosBLL dbll = new DepartamentosBLL();
                ResultVO<DepartamentoVO> resDpto = dbll.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!resDpto.Ok)
                    return new ResultVO<SKImage>(resDpto);
                if (resDpto.Value.Id == 0)
                    return new ResultVO<SKImage>(false, "No existe el departamento del cliente.");
                _a.DepartamentoNombre = resDpto.Value.Direccion.Nombre;
            }

            #endregion

            RutasBLL rtabll = new RutasBLL();
            ResultVO<RutaVO> resR = rtabll.BuscarPorCodigo(_a.RutaCodigo);
            if (resR.Value.Id == 0)
                return new ResultVO<SKImage>(false, "No existe la ruta " + _a.RutaCodigo + " para cliente.");

            // With verification on, only routes whose platform is OTROS get this label; all others
            // are refused with a message.
            if (_VerificarRuta)
                if (resR.Value.PlataformaCodigo != PlataformaEn.OTROS)
                    return new ResultVO<SKImage>(false, "La ruta del cliente tiene como plataforma conexión automática.");
            ResultVO<SKImage> resRutaLogo = rtabll.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!resRutaLogo.Ok)
                return new ResultVO<SKImage>(false, resRutaLogo.Message);
            resR.Value.RutaLogo = resRutaLogo.Value;

            AgenciaRutasBLL agbll = new AgenciaRutasBLL();
            // resAgR is the note's destination agency and resAgC is the route's own agency. resAgC
            // fills the header (name, phone, web) and can also replace the sender block.
            ResultVO<AgenciaRutaVO> resAgR = agbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!resAgR.Ok)
                return new ResultVO<SKImage>(resAgR);
            if (resAgR.Value.Id == 0)
                return new ResultVO<SKImage>(false, "Agencia " + _a.AgenciaDestinoCodigo + " no existe para ruta " + _a.RutaCodigo, 0);

            ResultVO<AgenciaRutaVO> resAgC = agbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, resR.Value.AgenciaCodigo);
            if (!resAgC.Ok)
                return new ResultVO<SKImage>(resAgC);
            if (resAgC.Value.Id == 0)
                return new ResultVO<SKImage>(false, "Agencia " + resR.Value.AgenciaCodigo + " no existe para ruta " + _a.RutaCodigo, 0);

            #endregion

            // The destination agency's name is stored on _a, so the drawing step prints both code
            // and name from the note.
            _a.AgenciaDestinoDescripcion = resAgR.Value.Nombre;
            // The note number is zero-padded to 12 digits, so 4521 becomes 000000004521. This
            // forms the middle part of the package barcode.
            string _Alb = _a.Albaran.ToString("000000000000");

            #region Remitente - Datos

            // The sender street line is built only from parts that are not blank: street type,
            // street, " Nº " plus the number, then floor. For example, CL, MAYOR, 5 and 2A give
            // "CL MAYOR Nº 5 2A".
            String Remitente = "";
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Via))
                Remitente += _a.Remitente.Via.Trim() + " ";
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Direccion))
                Remitente = Remitente + _a.Remitente.Direccion.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Numero))
                Remitente = Remitente + " Nº " + _a.Remitente.Numero.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Piso))
                Remitente = Remitente + " " + _a.Remitente.Piso.Trim();

            #endregion

            #region Destinatario - Datos

            // The recipient street line follows the same skip-blank rule as the sender line.
            String Destinatario = "";
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Via))
                Destinatario = Destinatario + _a.Destinatario.Via.Trim() + " ";
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
                Destinatario = Destinatario + _a.Destinatario.Direccion.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Numero))
                Destinatario = Destinatario + " Nº " + _a.Destinatario.Numero.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Piso))
                Destinatario = Destinatario + " " + _a.Destinatario.Piso.Trim();


            #endregion

            #region Seguimiento

            String sRemitenteVia = Remitente;
            String sRemitenteNombre = _a.Remitente.Nombre;
            String sRemitenteCodigoPostal = _a.Remitente.CodigoPostal;
            String sRemitenteTelefono = _a.Remitente.Telefono;
            String sRemitentePoblacion = _a.Remitente.Poblacion;
            // When the route's SustituirRemitentePorAgencia flag is set, every sender field is
            // replaced by the route's own agency. The label then shows that agency instead of the
            // note's sender.
            if (resR.Value.SustituirRemitentePorAgencia)
            {
                sRemitenteVia = resAgC.Value.Direccion;
                sRemitenteNombre = resAgC.Value.RazonSocial;
                sRemitenteCodigoPostal = resAgC.Value.CodigoPostal;
                sRemitenteTelefono = resAgC.Value.Telefono;
                sRemitentePoblacion = resAgC.Value.Poblacion;
            }
            string sPortes = "0.00";
            string sReembolso = "0.00";
            string sTotal = "0.00";

            // Portes is shown only when the note total is non-zero and carriage is forward. The
            // refund is shown whenever it is non-zero, and TOTAL is the sum of the two. Example:
            // Total 12.50 with PortesDebido and Reembolso 100 prints 12.50, 100.00 and 112.50. A
            // prepaid note with no refund prints 0.00 three times.
            decimal _TotalXClculo = 0.0M;
            if (_a.Total != 0.0M && _a.PortesDebido == true)
            {
                sPortes = _a.Total.ToString("0.00");
                _TotalXClculo += _a.Total;
            }
            if (_a.Reembolso != 0.0M)
            {
                sReembolso = _a.Reembolso.ToString("0.00");
                _TotalXClculo += _a.Reembolso;
            }
            if (_TotalXClculo != 0.0M)
                sTotal = _TotalXClculo.ToString("0.00");

            #endregion

            #region Paint

            // One barcode generator is reused throughout. Each use sets DataToEncode and then
            // reads Bmp, so the bitmap must be taken after the data is set and before the next
            // change.
            CodeBar128Gen Cb128Gen = new CodeBar128Gen();

            // The surface is 812 by 1218 pixels, and the frame, rules and every position below
            // assume that size.
            SKSurface surface1 = SKSurface.Create(new SKImageInfo(812, 1218));
            SKCanvas canvas1 = surface1.Canvas;
            SKPaint fontB = new SKPaint
            {
                Color = SKColors.Black,
                FakeBoldText = true,
                Typeface = SKTypeface.FromFamilyName("Times New Roman"),
                IsAntialias = true
            };
            SKPaint fontR = new SKPaint
            {
                Color = SKColors.Black,
                FakeBoldText = false,
                Typeface = SKTypeface.FromFamilyName("Times New Roman"),
                IsAntialias = true
            };
            SKPaint pen = new SKPaint
            {
                IsStroke = true,
                IsAntialias = true,
                StrokeWidth = 2,
            };


            // Each output colour channel gets the same weighted sum of red, green and blue while
            // alpha is kept, so logos drawn with this paint come out in grey.
            SKPaint pb_para_monitorblanconegro_85 = new SKPaint
            {
                ColorFilter = SKColorFilter.CreateColorMatrix(
                            new float[]
                            {
                              0.21f, 0.72f, 0.07f, 0, 0,
                              0.21f, 0.72f, 0.07f, 0, 0,
                              0.21f, 0.72f, 0.07f, 0, 0,
                              0,     0,     0,     1, 0
                            }
                        )
            };

            // The frame border follows the surface edges.
            canvas1.DrawRect(0, 0, 812, 1217, pen);

            #endregion

            SKImage imgLogo = resR.Value.RutaLogo;
            if (imgLogo != null)
            {
                // Translate moves the origin to the logo's corner so the bitmap can be drawn at
                // 0,0. ResetMatrix afterwards is needed because every later coordinate is
                // absolute.
                canvas1.Translate(25, 30);
                SKBitmap bmp1 = Util.SKBitmapScale2(SKBitmap.FromImage(imgLogo), 404, 160);
                if (ConvertirImagenesA1Bit)
                    canvas1.DrawBitmap(bmp1, 0, 0, pb_para_monitorblanconegro_85);
                else
                    canvas1.DrawBitmap(bmp1, 0, 0);
                canvas1.ResetMatrix();
            }
            // The header to the right of the route logo shows the route's own agency name, phone
            // and web, above the rule at 175.
            fontB.TextSize = 22;
            canvas1.DrawText(resAgC.Value.RazonSocial, 460, 67, fontB);
            canvas1.DrawText(resAgC.Value.Telefono, 460, 97, fontB);
            canvas1.DrawText(resAgC.Value.Web, 460, 160, fontB);
            canvas1.DrawLine(0, 175, 811, 175, pen);

            // When Referencia1 is present, it is printed as a barcode stretched into a 475 by 75
            // box under the header. Its caption is cut by Util.MaxLength to 40 characters and sits
            // on the baseline below the box.
            if (!String.IsNullOrEmpty(_a.Referencia1))
            {
                fontB.TextSize = 19;
                Cb128Gen.DataToEncode = _a.Referencia1;
                canvas1.DrawText(Util.MaxLength("REFERENCIA: " + _a.Referencia1, 40), 53, 283, fontB);
                SKBitmap bmp12128 = Cb128Gen.Bmp;
                canvas1.Translate(50, 186);
                canvas1.DrawBitmap(bmp12128, new SKRectI(0, 0, 475, 75));
                canvas1.ResetMatrix();
            }
            // Referencia2 is placed near the bottom edge with the caption OBSERVACIONES 2 and is
            // drawn the same way.
            if (!String.IsNullOrEmpty(_a.Referencia2))
            {
                Cb128Gen.DataToEncode = _a.Referencia2;
                canvas1.DrawText(Util.MaxLength("OBSERVACIONES 2: " + _a.Referencia2, 40), 43, 1195, fontB);
                SKBitmap bmp12128 = Cb128Gen.Bmp;
                canvas1.Translate(35, 1095);
                canvas1.DrawBitmap(bmp12128, new SKRectI(0, 0, 475, 75));
                canvas1.ResetMatrix();
            }

            canvas1.DrawLine(0, 290, 811, 290, pen);
            // The vertical rule splits the reference area from the date and product code on the
            // right.
            canvas1.DrawLine(580, 175, 580, 290, pen);       // Vertical gorda

            fontB.TextSize = 27;
            canvas1.DrawText(_a.Fecha.ToString("dd/MM/yyyy"), 613, 212, fontB);
            fontB.TextSize = 54;
            canvas1.DrawText(_a.ArticuloCodigo, 613, 268, fontB);

            // The recipient block advances y from the DESTINATARIO heading in fixed steps. Each
            // text is cut to ancho (46) characters.
            int y = 317;
            int ancho = 46;
            fontB.TextSize = 30;
            canvas1.DrawText("DESTINATARIO", 26, y, fontB);
            fontB.TextSize = 25;

            canvas1.DrawText(Util.MaxLength(_a.Destinatario.Nombre, ancho), 30, y += 35, fontB);
            canvas1.DrawText(Util.MaxLength(Destinatario, ancho), 30, y += 25, fontB);
            canvas1.DrawText(Util.MaxLength(_a.Destinatario.CodigoPostal + " " + _a.Destinatario.Poblacion, ancho), 30, y += 25, fontB);
            canvas1.DrawText(Util.MaxLength("Tfno: " + _a.Destinatario.Telefono, ancho), 30, y += 30, fontB);
            canvas1.DrawText(Util.MaxLength("Contacto: " + _a.Destinatario.Contacto, ancho), 30, y += 25, fontB);

            canvas1.DrawLine(0, 475, 811, 475, pen);

            // The destination agency code and name are printed large between the recipient block
            // and the package barcode.
            fontB.TextSize = 40;
            canvas1.DrawText(_a.AgenciaDestinoCodigo + " " + _a.AgenciaDestinoDescripcion, 35, 522, fontB);
            // The package barcode depends on ExpedicionOrigen. Empty gives charging agency code +
            // 12-digit note + 3-digit package; lengths 16, 22 and 14 encode the origin followed by
            // the 3-digit package; any other length draws no barcode. Example: agency 280001, note
            // 4521, package 2 encodes 280001000000004521002.
            if (_a.ExpedicionOrigen == "")
            {
                Cb128Gen.DataToEncode = (_a.AgenciaCargoCodigo + _Alb + _Bulto.Bulto.ToString("000"));
                canvas1.Translate(54, 550);
                SKBitmap bmp12 = Cb128Gen.Bmp;
                canvas1.DrawBitmap(bmp12, new SKRectI(0, 0, 700, 100));
                canvas1.ResetMatrix();

                fontB.TextSize = 57;
                fontR.TextSize = 47;
                canvas1.DrawText(_a.AgenciaCargoCodigo, 58, 705, fontR);
                canvas1.DrawText(_Alb, 275, 705, fontB);
                canvas1.DrawText(_Bulto.Bulto.ToString("000"), 650, 705, fontR);
            }
            // A 16-character origin is printed as a 6-character agency part and a 10-character
            // number. For example, ABC123 followed by 0000004521 with package 7 encodes
            // ABC1230000004521007 and prints ABC123, 0000004521 and 007 separately.
            if (_a.ExpedicionOrigen.Length == 16)
            {
                Cb128Gen.DataToEncode = (_a.ExpedicionOrigen + _Bulto.Bulto.ToString("000"));

                string _AgenciaCargoCodigo = _a.ExpedicionOrigen.Substring(0, 6);
                string _Alb1 = _a.ExpedicionOrigen.Substring(6, 10);

                canvas1.Translate(54, 550);
                SKBitmap bmp15 = Cb128Gen.Bmp;
                canvas1.DrawBitmap(bmp15, new SKRectI(0, 0, 700, 100));
                canvas1.ResetMatrix();

                fontB.TextSize = 57;
                fontR.TextSize = 47;

                canvas1.DrawText(_AgenciaCargoCodigo, 58, 705, fontR);
                canvas1.DrawText(_Alb1, 275, 705, fontB);
                canvas1.DrawText(_Bulto.Bulto.ToString("000"), 650, 705, fontR);

            }
            // A 22-character origin is printed split 6-6-10 with dashes and the package appended.
            // AAAAAABBBBBBCCCCCCCCCC with package 3 reads AAAAAA-BBBBBB-CCCCCCCCCC-003.
            if (_a.ExpedicionOrigen.Length == 22)
            {
                Cb128Gen.DataToEncode = (_a.ExpedicionOrigen + _Bulto.Bulto.ToString("000"));

                string _Alb2 = _a.ExpedicionOrigen.Substring(0, 6) + "-" + _a.ExpedicionOrigen.Substring(6, 6) + "-" + _a.ExpedicionOrigen.Substring(12, 10) + "-" + _Bulto.Bulto.ToString("000");

                canvas1.Translate(54, 550);
                SKBitmap bmp16 = Cb128Gen.Bmp;
                canvas1.DrawBitmap(bmp16, new SKRectI(0, 0, 700, 100));
                canvas1.ResetMatrix();

                canvas1.DrawText(_Alb2, 58, 705, fontR);
            }
            // A 14-character origin is printed exactly as it is encoded: the origin followed by
            // the 3-digit package.
            if (_a.ExpedicionOrigen.Length == 14)
            {
                Cb128Gen.DataToEncode = (_a.ExpedicionOrigen + _Bulto.Bulto.ToString("000"));

                string _Alb2 = (_a.ExpedicionOrigen + _Bulto.Bulto.ToString("000"));

                canvas1.Translate(54, 550);
                SKBitmap bmp17 = Cb128Gen.Bmp;
                canvas1.DrawBitmap(bmp17, new SKRectI(0, 0, 700, 100));
                canvas1.ResetMatrix();

                canvas1.DrawText(_Alb2, 58, 705, fontR);
            }

            fontB.TextSize = 30;

            fontB.TextSize = 25;

            // After the barcode area, fixed y values restart the layout, so the rows below do not
            // depend on which barcode case ran.
            y = 730;
            canvas1.DrawLine(0, y, 811, y, pen);

            fontB.TextSize = 54;
            // The package counter reads like 002/005: this package's number over the note's
            // package count, both as three digits.
            String sEtiqueta = String.Format("{0}/{1}", _Bulto.Bulto.ToString("000"), _a.Bultos.ToString("000"));
            canvas1.DrawText(sEtiqueta, 560, 782, fontB);      // Bulto

            // The package's own weight is used, and a zero weight falls back to the note's total
            // weight.
            decimal bPeso = _Bulto.Peso;
            if (bPeso == 0)
                bPeso = _a.Peso;

            String sPeso = bPeso.ToString("0.00") + " Kg";
            fontB.TextSize = 41;
            canvas1.DrawText(sPeso, 553, 827, fontB);      // Peso

            fontB.TextSize = 22;
            canvas1.DrawText("PORTES DEBIDOS: " + sPortes + " €", 28, 767, fontB);
            canvas1.DrawText("REEMBOLSO: " + sReembolso + " €", 28, 792, fontB);
            fontB.TextSize = 33;
            canvas1.DrawText("TOTAL: " + sTotal + " €", 28, 827, fontB);

            y = 850;
            canvas1.DrawLine(0, y, 811, y, pen);

            // Observations are split at 48 characters into two lines. A 60-character text prints
            // 48 characters and then 12. Anything beyond 96 still goes on the second line, uncut.
            int ancho2 = 48;
            String s1 = _a.Observaciones;
            String s2 = "";
            if (s1.Length > ancho2)
            {
                s2 = _a.Observaciones.Substring(ancho2);
                s1 = s1.Substring(0, ancho2);
            }
            y = 870;
            fontB.TextSize = 22;
            canvas1.DrawText("Obs: " + s1, 28, y += 10, fontB);
            canvas1.DrawText(s2, 28, y += 25, fontB);
            // y is reset to fixed values here, so the rule under the observations is always drawn
            // at 920 whatever the lines above contain.
            y = 885;
            y += 35;
            canvas1.DrawLine(0, y, 811, y, pen);

            #region CheckBox
            fontB.TextSize = 30;
            // Option marks share one row just below that rule. RET x and RET o use the same
            // position.
            if (_a.RetornoCon)
            {
                canvas1.DrawText("RET  x", 56, y + 28, fontB);
            }
            if (_a.RetornoOpcional == true)
            {
                canvas1.DrawText("RET  o", 56, y + 28, fontB);
            }
            if (_a.AcuseCon == true)
            {
                canvas1.DrawText("ACUSE  x", 425, y + 28, fontB);
            }
            if (_a.SabadoEntrega)
            {
                canvas1.DrawText("SABADO  x", 615, y + 28, fontB);
            }
            #endregion

            // The ORIGEN block starts below a second rule, 30 pixels under the options row.
            y += 30;
            canvas1.DrawLine(0, y, 811, y, pen);

            fontB.TextSize = 30;
            canvas1.DrawText("ORIGEN", 28, y += 25, fontB);
            // The department code and name appear only when the note has a department, using the
            // name fetched earlier.
            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo))
            {
                canvas1.DrawText("Dpt: " + _a.DepartamentoCodigo + " " + _a.DepartamentoNombre, 215, y, fontB);
            }
            fontB.TextSize = 22;
            // This sender block comes from the note or from the route's agency, as chosen earlier.
            // Name and street are cut to 33 characters; the postcode line and the phone line are
            // cut to 30.
            canvas1.DrawText(Util.MaxLength(sRemitenteNombre, 33), 28, y += 45, fontB);
            canvas1.DrawText(Util.MaxLength(sRemitenteVia, 33), 28, y += 25, fontB);
            canvas1.DrawText(Util.MaxLength(sRemitenteCodigoPostal + " " + sRemitentePoblacion, 30), 28, y += 25, fontB);
            canvas1.DrawText(Util.MaxLength("Tfno: " + sRemitenteTelefono, 30), 28, y += 25, fontB);


            // The client logo sits at the bottom right, scaled into 225 by 225. It is greyed in
            // the same way as the route logo when asked.
            SKImage imgLogoClienteFinal = resC.Value.ClienteLogo;
            if (imgLogoClienteFinal != null)
            {
                canvas1.Translate(535, 960);
                SKBitmap bmp1 = Util.SKBitmapScale2(SKBitmap.FromImage(imgLogoClienteFinal), 225, 225);
                if (ConvertirImagenesA1Bit)
                    canvas1.DrawBitmap(bmp1, 0, 0, pb_para_monitorblanconegro_85);
                else
                    canvas1.DrawBitmap(bmp1, 0, 0);
                canvas1.ResetMatrix();
            }



            // Snapshot captures the surface as an image, which is returned with Ok true.
            return new ResultVO<SKImage>(surface1.Snapshot(), true, "OK", 1);
        }

        /// <summary>
        /// Interface entry point for the GDI+ label. It always checks that the route has no
        /// automatic connection.
        /// </summary>
        public override ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit)
        {
            return EtiquetaPuente(_a, _Bulto, ConvertirImagenesA1Bit, true);
        }
        /// <summary>
        /// Builds the same label as EtiquetaPuenteSK, with the same lookups and texts, but draws
        /// with GDI+ on a Bitmap. DrawString positions are the top-left of the text and font sizes
        /// are in points, hence the different numbers. Logos are resized onto a white background
        /// and, when asked, converted to 1 bit per pixel before they are drawn.
        /// </summary>
        public ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit, Boolean _VerificarRuta)
        {
            #region Cliente, Ruta, Agencias

            if (_a.RutaCodigo == 0)
                return new ResultVO<Bitmap>(false, "El cliente no tiene código de ruta.");
            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
                return new ResultVO<Bitmap>(false, "El albarán no tiene producto.");

            ClientesBLL cbll = new ClientesBLL();
            ResultVO<ClienteVO> resC = cbll.BuscarPorCodigo(_a.ClienteCodigo);
            if (!resC.Ok)
                return new ResultVO<Bitmap>(resC);
            if (resC.Value.Id == 0)
                return new ResultVO<Bitmap>(false, "Cliente no se ha encontrado.");

            ResultVO<SKImage> resClienteLogo = cbll.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!resClienteLogo.Ok)
                return new ResultVO<Bitmap>(false, resClienteLogo.Message);
            resC.Value.ClienteLogo = resClienteLogo.Value;

            #region Departamento

            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo))
            {
                DepartamentosBLL dbll = new DepartamentosBLL();
                ResultVO<DepartamentoVO> resDpto = dbll.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!resDpto.Ok)
                    return new ResultVO<Bitmap>(resDpto);
                if (resDpto.Value.Id == 0)
                    return new ResultVO<Bitmap>(false, "No existe el departamento del cliente.");
                _a.DepartamentoNombre = resDpto.Value.Direccion.Nombre;
            }

            #endregion

            RutasBLL rtabll = new RutasBLL();
            ResultVO<RutaVO> resR = rtabll.BuscarPorCodigo(_a.RutaCodigo);
            if (resR.Value.Id == 0)
                return new ResultVO<Bitmap>(false, "No existe la ruta " + _a.RutaCodigo + " para cliente.");

            if (_VerificarRuta)
                if (resR.Value.PlataformaCodigo != PlataformaEn.OTROS)
                    return new ResultVO<Bitmap>(false, "La ruta del cliente tiene como plataforma conexión automática.");
            var resRutaLogo = rtabll.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!resRutaLogo.Ok)
                return new ResultVO<Bitmap>(false, resRutaLogo.Message);
            resR.Value.RutaLogo = resRutaLogo.Value;

            AgenciaRutasBLL agbll = new AgenciaRutasBLL();
            ResultVO<AgenciaRutaVO> resAgR = agbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!resAgR.Ok)
                return new ResultVO<Bitmap>(resAgR);
            if (resAgR.Value.Id == 0)
                return new ResultVO<Bitmap>(false, "Agencia " + _a.AgenciaDestinoCodigo + " no existe para ruta " + _a.RutaCodigo, 0);

            ResultVO<AgenciaRutaVO> resAgC = agbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, resR.Value.AgenciaCodigo);
            if (!resAgC.Ok)
                return new ResultVO<Bitmap>(resAgC);
            if (resAgC.Value.Id == 0)
                return new ResultVO<Bitmap>(false, "Agencia " + resR.Value.AgenciaCodigo + " no existe para ruta " + _a.RutaCodigo, 0);

            #endregion

            _a.AgenciaDestinoDescripcion = resAgR.Value.Nombre;
            string _Alb = _a.Albaran.ToString("000000000000");

            #region Remitente - Datos

            String Remitente = "";
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Via))
                Remitente += _a.Remitente.Via.Trim() + " ";
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Direccion))
                Remitente = Remitente + _a.Remitente.Direccion.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Numero))
                Remitente = Remitente + " Nº " + _a.Remitente.Numero.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Piso))
                Remitente = Remitente + " " + _a.Remitente.Piso.Trim();

            #endregion

            #region Destinatario - Datos

            String Destinatario = "";
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Via))
                Destinatario = Destinatario + _a.Destinatario.Via.Trim() + " ";
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
                Destinatario = Destinatario + _a.Destinatario.Direccion.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Numero))
                Destinatario = Destinatario + " Nº " + _a.Destinatario.Numero.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Piso))
                Destinatario = Destinatario + " " + _a.Destinatario.Piso.Trim();


            #endregion

            #region Seguimiento

            String sRemitenteVia = Remitente;
            String sRemitenteNombre = _a.Remitente.Nombre;
            String sRemitenteCodigoPostal = _a.Remitente.CodigoPostal;
            String sRemitenteTelefono = _a.Remitente.Telefono;
            String sRemitentePoblacion = _a.Remitente.Poblacion;
            if (resR.Value.SustituirRemitentePorAgencia)
            {
                sRemitenteVia = resAgC.Value.Direccion;
                sRemitenteNombre = resAgC.Value.RazonSocial;
                sRemitenteCodigoPostal = resAgC.Value.CodigoPostal;
                sRemitenteTelefono = resAgC.Value.Telefono;
                sRemitentePoblacion = resAgC.Value.Poblacion;
            }
            string sPortes = "0.00";
            string sReembolso = "0.00";
            string sTotal = "0.00";

            decimal _TotalXClculo = 0.0M;
            if (_a.Total != 0.0M && _a.PortesDebido == true)
            {
                sPortes = _a.Total.ToString("0.00");
                _TotalXClculo += _a.Total;
            }
            if (_a.Reembolso != 0.0M)
            {
                sReembolso = _a.Reembolso.ToString("0.00");
                _TotalXClculo += _a.Reembolso;
            }
            if (_TotalXClculo != 0.0M)
                sTotal = _TotalXClculo.ToString("0.00");

            #endregion

            #region Paint

            CodeBar128Gen Cb128Gen = new CodeBar128Gen();

            Bitmap cube = new Bitmap(812, 1218);
            // At 203 dpi, the 812 by 1218 bitmap is a 4 by 6 inch label, and font point sizes
            // scale to that resolution.
            cube.SetResolution(203, 203);
            Graphics g = Graphics.FromImage(cube);
            Pen blackPen3 = new Pen(Color.Black, 3);
            // Clearing to white is needed because a new Bitmap starts transparent.
            g.Clear(Color.White);
            g.DrawRectangle(blackPen3, 0, 0, 811, 1217);

            StringFormat centeredTextAlignment = new StringFormat();

            // Antialiasing is off and interpolation is nearest-neighbour, so stretched barcode
            // bars and rules keep hard pixel edges.
            g.SmoothingMode = SmoothingMode.None;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.None;

            // The ?. operator turns a route without a logo into null, and the logo block is
            // skipped.
            Image cubeLogo = resR.Value.RutaLogo?.ToBitmap();
            if (cubeLogo != null)
            {
                // The logo is fitted to 404 by 160 with white fill, then optionally reduced to 1
                // bit, and then drawn into a box of the same size.
                cubeLogo = UtilWF.BitMapResize(new Bitmap(cubeLogo), 404, 160, Color.White);
                if (ConvertirImagenesA1Bit)
                    cubeLogo = UtilWF.BitmapConvertTo1Bit(new Bitmap(cubeLogo));
                g.DrawImage(cubeLogo, 11, 15, 404, 160);
            }

            g.DrawString(resAgC.Value.RazonSocial, new Font("Times New Roman", 8, FontStyle.Bold), Brushes.Black, 445, 40, centeredTextAlignment);
            g.DrawString(resAgC.Value.Telefono, new Font("Times New Roman", 8, FontStyle.Bold), Brushes.Black, 445, 70, centeredTextAlignment);
            g.DrawString(resAgC.Value.Web, new Font("Times New Roman", 8, FontStyle.Bold), Brushes.Black, 465, 140, centeredTextAlignment);

            g.DrawLine(blackPen3, 0, 175, 811, 175);

            if (!String.IsNullOrEmpty(_a.Referencia1))
            {
                Cb128Gen.DataToEncode = _a.Referencia1;
                // The barcode bitmap is converted and stretched to 475 by 75 at this position, and
                // its caption is drawn just beneath it.
                g.DrawImage(Cb128Gen.Bmp.ToBitmap(), 50, 190, 475, 75);
                g.DrawString(Util.MaxLength("REFERENCIA: " + _a.Referencia1, 40), new Font("Times New Roman", 7, FontStyle.Bold), Brushes.Black, 50, 265);
            }
            if (!String.IsNullOrEmpty(_a.Referencia2))
            {
                Cb128Gen.DataToEncode = _a.Referencia2;
                g.DrawImage(Cb128Gen.Bmp.ToBitmap(), 40, 1100, 455, 75);
                g.DrawString(Util.MaxLength("OBSERVACIONES 2: " + _a.Referencia2, 40), new Font("Times New Roman", 7, FontStyle.Bold), Brushes.Black, 40, 1175);
            }

            g.DrawLine(blackPen3, 0, 290, 811, 290);
            g.DrawLine(blackPen3, 580, 175, 580, 290);       // Vertical gorda

            g.DrawString(_a.Fecha.ToString("dd/MM/yyyy"), new Font("Times New Roman", 10, FontStyle.Bold), Brushes.Black, 610, 185, centeredTextAlignment);
            g.DrawString(_a.ArticuloCodigo, new Font("Times New Roman", 20, FontStyle.Bold), Brushes.Black, 610, 220, centeredTextAlignment);

            // In this version the recipient block starts at the rule at 290, because DrawString
            // places the top of the text rather than its baseline.
            int y = 290;
            int ancho = 46;
            g.DrawString("DESTINATARIO", new Font("Times New Roman", 11, FontStyle.Bold), Brushes.Black, 10, y, centeredTextAlignment);

            g.DrawString(Util.MaxLength(_a.Destinatario.Nombre, ancho), new Font("Times New Roman", 9, FontStyle.Bold), Brushes.Black, 10, y += 35, centeredTextAlignment);
            g.DrawString(Util.MaxLength(Destinatario, ancho), new Font("Times New Roman", 9, FontStyle.Bold), Brushes.Black, 10, y += 25, centeredTextAlignment);
            g.DrawString(Util.MaxLength(_a.Destinatario.CodigoPostal + " " + _a.Destinatario.Poblacion, ancho), new Font("Times New Roman", 9, FontStyle.Bold), Brushes.Black, 10, y += 25, centeredTextAlignment);
            g.DrawString(Util.MaxLength("Tfno: " + _a.Destinatario.Telefono, ancho), new Font("Times New Roman", 9, FontStyle.Bold), Brushes.Black, 10, y += 30, centeredTextAlignment);
            g.DrawString(Util.MaxLength("Contacto: " + _a.Destinatario.Contacto, ancho), new Font("Times New Roman", 9, FontStyle.Bold), Brushes.Black, 10, y += 25, centeredTextAlignment);

            g.DrawLine(blackPen3, 0, 475, 811, 475);
            g.DrawString(_a.AgenciaDestinoCodigo + " " + _a.AgenciaDestinoDescripcion, new Font("Times New Roman", 15, FontStyle.Bold), Brushes.Black, 25, 480, centeredTextAlignment);
            // The same four barcode cases as the SkiaSharp label apply, with the same encoded data
            // and printed parts.
            if (_a.ExpedicionOrigen == "")
            {
                Cb128Gen.DataToEncode = (_a.AgenciaCargoCodigo + _Alb + _Bulto.Bulto.ToString("000"));
                g.DrawImage(Cb128Gen.Bmp.ToBitmap(), 50, 550, 700, 100);
                g.DrawString(_a.AgenciaCargoCodigo, new Font("Times New Roman", 21, FontStyle.Regular), Brushes.Black, 40, 650, centeredTextAlignment);
                g.DrawString(_Alb, new Font("Times New Roman", 24, FontStyle.Bold), Brushes.Black, 250, 650, centeredTextAlignment);
                g.DrawString(_Bulto.Bulto.ToString("000"), new Font("Times New Roman", 21, FontStyle.Regular), Brushes.Black, 650, 650, centeredTextAlignment);
            }
            if (_a.ExpedicionOrigen.Length == 16)
            {
                Cb128Gen.DataToEncode = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("000");

                String _AgenciaCargoCodigo = _a.ExpedicionOrigen.Substring(0, 6);
                String _Alb1 = _a.ExpedicionOrigen.Substring(6, 10);

                g.DrawImage(Cb128Gen.Bmp.ToBitmap(), 50, 550, 700, 100);
                g.DrawString(_AgenciaCargoCodigo, new Font("Times New Roman", 21, FontStyle.Regular), Brushes.Black, 40, 650, centeredTextAlignment);
                g.DrawString(_Alb1, new Font("Times New Roman", 24, FontStyle.Bold), Brushes.Black, 250, 650, centeredTextAlignment);
                g.DrawString(_Bulto.Bulto.ToString("000"), new Font("Times New Roman", 21, FontStyle.Regular), Brushes.Black, 650, 650, centeredTextAlignment);

            }
            if (_a.ExpedicionOrigen.Length == 22)
            {
                Cb128Gen.DataToEncode = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("000");

                String _Alb2 = _a.ExpedicionOrigen.Substring(0, 6) + "-" + _a.ExpedicionOrigen.Substring(6, 6) + "-" + _a.ExpedicionOrigen.Substring(12, 10) + "-" + _Bulto.Bulto.ToString("000");

                g.DrawImage(Cb128Gen.Bmp.ToBitmap(), 50, 550, 700, 100);
                g.DrawString(_Alb2, new Font("Times New Roman", 21, FontStyle.Regular), Brushes.Black, 40, 650, centeredTextAlignment);
            }
            if (_a.ExpedicionOrigen.Length == 14)
            {
                Cb128Gen.DataToEncode = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("000");

                String _Alb2 = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("000");

                g.DrawImage(Cb128Gen.Bmp.ToBitmap(), 50, 550, 700, 100);
                g.DrawString(_Alb2, new Font("Times New Roman", 21, FontStyle.Regular), Brushes.Black, 40, 650, centeredTextAlignment);
            }

            y = 730;
            g.DrawLine(blackPen3, 0, y, 811, y);

            // The package counter is this package's number over the total package count, both
            // three digits, for example 002/005.
            String sEtiqueta = String.Format("{0}/{1}", _Bulto.Bulto.ToString("000"), _a.Bultos.ToString("000"));
            g.DrawString(sEtiqueta, new Font("Times New Roman", 20, FontStyle.Bold), Brushes.Black, 550, 740, centeredTextAlignment);

            // A zero package weight falls back to the note's total weight.
            decimal bPeso = _Bulto.Peso;
            if (bPeso == 0)
                bPeso = _a.Peso;

            String sPeso = bPeso.ToString("0.00") + " Kg";
            g.DrawString(sPeso, new Font("Times New Roman", 15, FontStyle.Bold), Brushes.Black, 550, 800, centeredTextAlignment);

            g.DrawString("PORTES DEBIDOS: " + sPortes + " €", new Font("Times New Roman", 8, FontStyle.Bold), Brushes.Black, 25, 740, centeredTextAlignment);
            g.DrawString("REEMBOLSO: " + sReembolso + " €", new Font("Times New Roman", 8, FontStyle.Bold), Brushes.Black, 25, 765, centeredTextAlignment);
            g.DrawString("TOTAL: " + sTotal + " €", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, 25, 800, centeredTextAlignment);

            y = 850;
            g.DrawLine(blackPen3, 0, y, 811, y);

            // Observations are split at 48 characters into a first line and a second line holding
            // the rest.
            int ancho2 = 48;
            String s1 = _a.Observaciones;
            String s2 = "";
            if (s1.Length > ancho2)
            {
                s2 = _a.Observaciones.Substring(ancho2);
                s1 = s1.Substring(0, ancho2);
            }
            g.DrawString("Obs: " + s1, new Font("Times New Roman", 8, FontStyle.Bold), Brushes.Black, 10, y += 10, centeredTextAlignment);
            g.DrawString(s2, new Font("Times New Roman", 8, FontStyle.Bold), Brushes.Black, 10, y += 25, centeredTextAlignment);
            // The rule is fixed at 920 as in the SkiaSharp version, whatever the observation lines
            // drew.
            y = 885;
            y += 35;
            g.DrawLine(blackPen3, 0, y, 811, y);

            #region CheckBox
            if (_a.RetornoCon == true)
            {
                g.DrawString("RET  x", new Font("Times New Roman", 10, FontStyle.Bold), Brushes.Black, 50, y - 3, centeredTextAlignment);
            }
            if (_a.RetornoOpcional == true)
            {
                g.DrawString("RET  o", new Font("Times New Roman", 10, FontStyle.Bold), Brushes.Black, 50, y - 3, centeredTextAlignment);
            }
            if (_a.AcuseCon == true)
            {
                g.DrawString("ACUSE  x", new Font("Times New Roman", 10, FontStyle.Bold), Brushes.Black, 420, y - 3, centeredTextAlignment);
            }
            if (_a.SabadoEntrega == true)
            {
                g.DrawString("SABADO  x", new Font("Times New Roman", 10, FontStyle.Bold), Brushes.Black, 610, y - 3, centeredTextAlignment);
            }
            #endregion

            // The ORIGEN heading sits below a rule 25 pixels under the options row.
            y += 25;
            g.DrawLine(blackPen3, 0, y, 811, y);

            g.DrawString("ORIGEN", new Font("Times New Roman", 11, FontStyle.Bold), Brushes.Black, 10, y += 5, centeredTextAlignment);
            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo))
            {
                g.DrawString("Dpt: " + _a.DepartamentoCodigo + " " + _a.DepartamentoNombre, new Font("Times New Roman", 10, FontStyle.Bold), Brushes.Black, 210, y, centeredTextAlignment);
            }
            // Sender name and street are cut to 33 characters; the postcode and phone lines are
            // cut to 30.
            g.DrawString(Util.MaxLength(sRemitenteNombre, 33), new Font("Times New Roman", 8, FontStyle.Bold), Brushes.Black, 10, y += 45, centeredTextAlignment);
            g.DrawString(Util.MaxLength(sRemitenteVia, 33), new Font("Times New Roman", 8, FontStyle.Bold), Brushes.Black, 10, y += 25, centeredTextAlignment);
            g.DrawString(Util.MaxLength(sRemitenteCodigoPostal + " " + sRemitentePoblacion, 30), new Font("Times New Roman", 8, FontStyle.Bold), Brushes.Black, 10, y += 25, centeredTextAlignment);
            g.DrawString(Util.MaxLength("Tfno: " + sRemitenteTelefono, 30), new Font("Times New Roman", 8, FontStyle.Bold), Brushes.Black, 10, y += 25, centeredTextAlignment);

            // The client logo is resized to 250 by 250 on white, optionally made 1 bit, and drawn
            // into a 260 by 260 box at the bottom right.
            Image cubeLogoClienteFinal = resC.Value.ClienteLogo?.ToBitmap();
            if (cubeLogoClienteFinal != null)
            {
                cubeLogoClienteFinal = UtilWF.BitMapResize(new Bitmap(cubeLogoClienteFinal), 250, 250, Color.White);
                if (ConvertirImagenesA1Bit)
                    cubeLogoClienteFinal = UtilWF.BitmapConvertTo1Bit(new Bitmap(cubeLogoClienteFinal));
                g.DrawImage(cubeLogoClienteFinal, 525, 947, 260, 260);
            }

            #endregion

            // The drawn Bitmap is returned with Ok true.
            return new ResultVO<Bitmap>(cube, true, "OK", 1);
        }

        /// <summary>
        /// Returns only the package barcode data, built as in the label methods but from a package
        /// number given directly. Empty ExpedicionOrigen gives AgenciaCargoCodigo + note padded to
        /// 12 digits + 3-digit package. Lengths 16, 22 and 14 give the origin followed by the
        /// package, and any other length gives an empty string. Example: agency 280001, note 4521,
        /// package 12 gives 280001000000004521012.
        /// </summary>
        public ResultVO<string> CBEtiquetaPuente(AlbaranVO _a, int _NumeroBulto)
        {
            string a = "";
            if (_a.ExpedicionOrigen == "")
                a = _a.AgenciaCargoCodigo + _a.Albaran.ToString().PadLeft(12, '0') + _NumeroBulto.ToString("000");
            if (_a.ExpedicionOrigen.Length == 16)
                a = _a.ExpedicionOrigen + _NumeroBulto.ToString("000");
            if (_a.ExpedicionOrigen.Length == 22)
                a = _a.ExpedicionOrigen + _NumeroBulto.ToString("000");
            if (_a.ExpedicionOrigen.Length == 14)
                a = _a.ExpedicionOrigen + _NumeroBulto.ToString("000");
            return new ResultVO<string>(a, true, "OK", 1);
        }


        /// <summary>
        /// The tracking code is the one already stored on the note; nothing is computed here.
        /// </summary>
        public ResultVO<String> CalculoSeguimiento(AlbaranVO _Alb)
        {
            return new ResultVO<string>(_Alb.CodigoSeguimiento, true, "OK", 1);
        }
        #endregion

        #region Otra forma de generar una etiqueta

        /// <summary>
        /// Cached label data. EtiquetaEnvio and EtiquetaRecogida reuse it instead of repeating the
        /// lookups when its Albaran equals the number being labelled.
        /// </summary>
        EtiDatosVO EtiDato { get; set; }

        /// <summary>
        /// Gathers everything the template labels need for a delivery note into one EtiDatosVO.
        /// That covers the client and its logo, the name to print, the route and its logo, three
        /// agencies (charging, destination and the route's own), the route-specific article, sender
        /// and recipient lines, split observations, charge texts and option marks. The first failed
        /// or empty lookup ends the call with Ok false and a message. This path always requires an
        /// OTROS route and an article equivalence.
        /// </summary>
        private ResultVO<EtiDatosVO> EtiquetaDatos(AlbaranVO _a)
        {
            var ret = new ResultVO<EtiDatosVO>();
            ret.Ok = true;

            #region Cliente, Ruta, Agencias

            if (_a.RutaCodigo == 0)
            {
                ret.Ok = false;
                ret.Message = "El cliente no tiene código de ruta.";
                return ret;
            }

            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                ret.Ok = false;
                ret.Message = "El albarán no tiene producto.";
                return ret;
            }

            var cbll = new ClientesBLL();
            var resC = cbll.BuscarPorCodigo(_a.ClienteCodigo);
            if (!resC.Ok)
            {
                ret.Ok = false;
                ret.Message = resC.Message;
                return ret;
            }
            if (resC.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = "Cliente no se ha encontrado.";
                return ret;
            }

            var resClienteLogo = cbll.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!resClienteLogo.Ok)
            {
                ret.Ok = false;
                ret.Message = resClienteLogo.Message;
                return ret;
            }
            resC.Value.ClienteLogo = resClienteLogo.Value;
            ret.Value.Cli = resC.Value;

            // The printed client name is RazonSocial by default. It is NombreFenlarexl when
            // DatosUtilizar selects that, or the department's address name when DatosUtilizar is
            // DEPARTAMENTO and the note has a department code.
            ret.Value.ClienteNombre = resC.Value.RazonSocial;
            if (resC.Value.DatosUtilizar == DatosUtilizarEn.NOMBREFENLAREXL)
            {
                ret.Value.ClienteNombre = resC.Value.NombreFenlarexl;
            }


            // The department is checked only when both conditions hold. With a department code but
            // a different DatosUtilizar setting, it is never looked up.
            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo))
            {
                if (resC.Value.DatosUtilizar == DatosUtilizarEn.DEPARTAMENTO)
                {
                    #region Departamento

                    DepartamentosBLL dbll = new DepartamentosBLL();
                    var resDpto = dbll.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                    if (!resDpto.Ok)
                    {
                        ret.Ok = false;
                        ret.Message = resDpto.Message;
                        return ret;
                    }
                    if (resDpto.Value.Id == 0)
                    {
                        ret.Ok = false;
                        ret.Message = "No existe el departamento del cliente.";
                        return ret;
                    }
                    ret.Value.ClienteNombre = resDpto.Value.Direccion.Nombre;

                    #endregion
                }
            }

            RutasBLL rtabll = new RutasBLL();
            var resR = rtabll.BuscarPorCodigo(_a.RutaCodigo);
            if (resR.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("No existe la ruta [{0}] para cliente.", _a.RutaCodigo);
                return ret;
            }
            // Unlike the drawn labels, this check cannot be turned off.
            if (resR.Value.PlataformaCodigo != PlataformaEn.OTROS)
            {
                ret.Ok = false;
                ret.Message = "La ruta del cliente tiene como plataforma conexión automática.";
                return ret;
            }
            var resRutaLogo = rtabll.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!resRutaLogo.Ok)
            {
                ret.Ok = false;
                ret.Message = resRutaLogo.Message;
                return ret;
            }
            resR.Value.RutaLogo = resRutaLogo.Value;
            ret.Value.Rut = resR.Value;

            AgenciaRutasBLL agbll = new AgenciaRutasBLL();
            // Unlike the drawn labels, the note's charging agency is looked up as well and must
            // exist for the route. Its name, phone and web fill the A tokens of the template.
            var resAgR = agbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaCargoCodigo);
            if (!resAgR.Ok)
            {
                ret.Ok = false;
                ret.Message = resAgR.Message;
                return ret;
            }
            if (resAgR.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("La ruta o la agencia {0}/{1} no existen.", _a.AgenciaCargoCodigo, _a.RutaCodigo);
                return ret;
            }
            var resAgD = agbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!resAgD.Ok)
            {
                ret.Ok = false;
                ret.Message = resAgD.Message;
                return ret;
            }
            if (resAgD.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("La ruta o la agencia {0}/{1} no existen.", _a.AgenciaDestinoCodigo, _a.RutaCodigo);
                return ret;
            }
            var resAgC = agbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, resR.Value.AgenciaCodigo);
            if (!resAgC.Ok)
            {
                ret.Ok = false;
                ret.Message = resAgC.Message;
                return ret;
            }
            if (resAgC.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("La ruta o la agencia {0}/{1} no existen.", resR.Value.AgenciaCodigo, _a.RutaCodigo);
                return ret;
            }
            // The three agency records are kept whole, so the template step can read code, name,
            // phone, web and routing from each.
            ret.Value.AgenciaCargo = resAgR.Value;
            ret.Value.AgenciaRemitente = resAgC.Value;
            ret.Value.AgenciaDestino = resAgD.Value;

            ret.Value.Alb = _a.Albaran.ToString("000000000000");
            // The article is mapped in two steps. The local article code is translated through the
            // route's equivalence table to the route's article code, and that article is then
            // loaded for the route. A broken link at either step fails with its own message.
            var artrutabll = new ArticuloRutaEquivalenciasBLL();
            var resArtRutEqui = artrutabll.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!resArtRutEqui.Ok)
            {
                ret.Ok = false;
                ret.Message = resArtRutEqui.Message;
                return ret;
            }
            if (resArtRutEqui.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = "No existe equivalencia del producto {" + _a.ArticuloCodigo + "} para la ruta " + _a.RutaCodigo.ToString();
                return ret;
            }
            ArticuloRutasBLL ARbll = new ArticuloRutasBLL();
            var resArticulo = ARbll.BuscarPorArticuloCodigoYRutaCodigo(resArtRutEqui.Value.ArticuloRutaCodigo, _a.RutaCodigo);
            if (!resArticulo.Ok)
            {
                ret.Ok = false;
                ret.Message = resArticulo.Message;
                return ret;
            }
            if (resArticulo.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = "No se ha encontrado ningun articulo {" + resArtRutEqui.Value.ArticuloRutaCodigo + "} para la ruta " + _a.RutaCodigo.ToString();
                return ret;
            }
            ret.Value.ArticuloRuta = resArticulo.Value;

            // The address lines are appended to RDireccion1 and DDireccion1 with the same
            // skip-blank rule as the drawn labels.
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Via))
                ret.Value.RDireccion1 += _a.Remitente.Via.Trim() + " ";
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Direccion))
                ret.Value.RDireccion1 += _a.Remitente.Direccion.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Numero))
                ret.Value.RDireccion1 += " Nº " + _a.Remitente.Numero.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Piso))
                ret.Value.RDireccion1 += " " + _a.Remitente.Piso.Trim();

            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Via))
                ret.Value.DDireccion1 += _a.Destinatario.Via.Trim() + " ";
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
                ret.Value.DDireccion1 += _a.Destinatario.Direccion.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Numero))
                ret.Value.DDireccion1 += " Nº " + _a.Destinatario.Numero.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Piso))
                ret.Value.DDireccion1 += " " + _a.Destinatario.Piso.Trim();

            ret.Value.RNombre = _a.Remitente.Nombre;
            ret.Value.RCodigoPostal = _a.Remitente.CodigoPostal;
            ret.Value.RTelefono = _a.Remitente.Telefono;
            ret.Value.RPoblacion = _a.Remitente.Poblacion;
            // When the route's SustituirRemitentePorAgencia flag is set, the route's own agency
            // overwrites every sender field, replacing the address built just above.
            if (resR.Value.SustituirRemitentePorAgencia)
            {
                ret.Value.RDireccion1 = resAgC.Value.Direccion;
                ret.Value.RNombre = resAgC.Value.RazonSocial;
                ret.Value.RCodigoPostal = resAgC.Value.CodigoPostal;
                ret.Value.RTelefono = resAgC.Value.Telefono;
                ret.Value.RPoblacion = resAgC.Value.Poblacion;
            }

            #endregion
            // Observations are split at ObsAncho (48). The first 48 characters go to
            // Observaciones1 and the rest to Observaciones2, so 60 characters give 48 and 12.
            ret.Value.ObsAncho = 48;
            ret.Value.Observaciones1 = _a.Observaciones;
            ret.Value.Observaciones2 = "";
            if (ret.Value.Observaciones1.Length > ret.Value.ObsAncho)
            {
                ret.Value.Observaciones2 = _a.Observaciones.Substring(ret.Value.ObsAncho);
                ret.Value.Observaciones1 = ret.Value.Observaciones1.Substring(0, ret.Value.ObsAncho);
            }

            ret.Value.Total = "0.00";
            ret.Value.PortesDebidos = "0.00";
            ret.Value.Reembolso = "0.00";
            ret.Value.TotalEtiqueta = 0.0M;

            // TotalEtiqueta is the numeric sum of carriage-forward portes and the refund, and
            // Total is its two-decimal text. Portes 12.50 with a refund of 100 gives 112.50.
            if (_a.Total != 0.0M && _a.PortesDebido == true)
            {
                ret.Value.PortesDebidos = _a.Total.ToString("0.00");
                ret.Value.TotalEtiqueta += _a.Total;
            }
            if (_a.Reembolso != 0.0M)
            {
                ret.Value.Reembolso = _a.Reembolso.ToString("0.00");
                ret.Value.TotalEtiqueta += _a.Reembolso;
            }
            if (ret.Value.TotalEtiqueta != 0.0M)
                ret.Value.Total = ret.Value.TotalEtiqueta.ToString("0.00");

            // Each option mark is appended with two trailing spaces, and the whole string is
            // trimmed at the end. For example, RetornoCon together with SabadoEntrega gives "RET
            // x  SABADO  x".
            if (_a.RetornoCon == true)
            {
                ret.Value.OpcionesVarias += "RET  x  ";
            }
            if (_a.RetornoOpcional == true)
            {
                ret.Value.OpcionesVarias += "RET  o  ";
            }
            if (_a.AcuseCon == true)
            {
                ret.Value.OpcionesVarias += "ACUSE  x  ";
            }
            if (_a.SabadoEntrega == true)
            {
                ret.Value.OpcionesVarias += "SABADO  x  ";
            }

            ret.Value.OpcionesVarias = ret.Value.OpcionesVarias.Trim();

            return ret;
        }

        /// <summary>
        /// Produces printer code for one package of a delivery note by filling an EPL or ZPL
        /// template from the resources. The template is chosen first, so an unknown type fails
        /// before any lookup. Label data comes from EtiDato when it matches the note, or else from
        /// EtiquetaDatos. The package barcode is built, then every placeholder word in the template
        /// is replaced. Value.Codigo holds the finished text; an exception while filling gives Ok
        /// false with its message.
        /// </summary>
        public ResultVO<EtiquetaVO> EtiquetaEnvio(AlbaranVO _a, BultoVO _Bulto, EtiquetaCodigoEn _Codigo)
        {
            var ret = new ResultVO<EtiquetaVO>();
            ret.Ok = true;

            EtiDatoBLL EtiDatobll = new EtiDatoBLL();
            string bCodigo = string.Empty;

            // Evolution selects the EPL template and ZPL selects the ZPL one. NINGUNA and any
            // other value leave the template empty, which is rejected just below.
            switch (_Codigo)
            {
                case EtiquetaCodigoEn.NINGUNA:
                    bCodigo = string.Empty;
                    break;
                case EtiquetaCodigoEn.Evolution:
                    bCodigo = Beltatra.FACT.Plataformas.Properties.Resources.FACT2FACT_etiquetaEPL;
                    break;
                case EtiquetaCodigoEn.ZPL:
                    bCodigo = Beltatra.FACT.Plataformas.Properties.Resources.FACT2FACT_etiquetaZPL;
                    break;
                default:
                    bCodigo = string.Empty;
                    break;
            }

            if (string.IsNullOrWhiteSpace(bCodigo))
            {
                ret.Ok = false;
                ret.Message = "Tipo de etiqueta no determinado.";
                return ret;
            }

            EtiDatosVO eti = new EtiDatosVO();
            // Fresh data is fetched when there is no cache or the cached data belongs to a
            // different note number.
            if (EtiDato == null || EtiDato.Albaran != _a.Albaran)
            {
                var res = EtiquetaDatos(_a);
                if (!res.Ok)
                {
                    ret.Ok = false;
                    ret.Message = res.Message;
                    return ret;
                }
                eti = res.Value;

                // ImagenInfo is given the template and the name of each logo slot. Its results are
                // kept on eti for the logo string calls further down.
                eti.Info_LgPlata1 = EtiDatobll.ImagenInfo(bCodigo, "LgPlata1");
                eti.Info_LgAgenc1 = EtiDatobll.ImagenInfo(bCodigo, "LgAgenc1");
                eti.Info_LgCliFi1 = EtiDatobll.ImagenInfo(bCodigo, "LgCliFi1");
            }
            else
                eti = EtiDato;

            try
            {
                // Bul is the package number as three digits. The barcode rules match
                // EtiquetaPuente: ExpedicionOrigenCodigo1 is the encoded data, and
                // ExpedicionOrigenTxt1 and Txt2 are the printed text.
                eti.Bul = _Bulto.Bulto.ToString("000");

                if (_a.ExpedicionOrigen == "")
                {
                    // With no origin expedition, the printed text is the same string that is
                    // encoded, for example 280001000000004521002.
                    eti.ExpedicionOrigenCodigo1 = _a.AgenciaCargoCodigo + eti.Alb + eti.Bul;
                    eti.ExpedicionOrigenTxt1 = eti.ExpedicionOrigenCodigo1;
                }
                if (_a.ExpedicionOrigen.Length == 16)
                {
                    eti.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + eti.Bul;

                    eti.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen.Substring(0, 6);
                    eti.ExpedicionOrigenTxt2 = _a.ExpedicionOrigen.Substring(6, 10);
                }
                if (_a.ExpedicionOrigen.Length == 22)
                {
                    eti.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + eti.Bul;

                    eti.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen.Substring(0, 6) + "-" + _a.ExpedicionOrigen.Substring(6, 6) + "-" + _a.ExpedicionOrigen.Substring(12, 10) + "-" + eti.Bul;
                }
                if (_a.ExpedicionOrigen.Length == 14)
                {
                    eti.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + eti.Bul;

                    eti.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen + eti.Bul;
                }

                // Each Replace acts on plain text across the whole template, in the order written,
                // so a token that contains a shorter one must be replaced first. Examples are
                // NRecogidaTxt before NRecogida, CbBarras02Str before CbBarras02, SinBultos before
                // Bultos, RemiDireccion2 before RemiDireccion and NTrazabilidad before NTraza. Any
                // template text that matches a token word is replaced as well.
                StringBuilder stb = new StringBuilder(bCodigo);
                stb.Replace("RutaCodigo", _a.RutaCodigo.ToString());
                stb.Replace("Rnombre", eti.Rut.Nombre);
                stb.Replace("Alb", eti.Alb);
                stb.Replace("NRecogidaTxt", "REFERENCIA: " + _a.Referencia1);
                stb.Replace("NRecogida", _a.Referencia1);
                stb.Replace("CbBarras02Str", eti.ExpedicionOrigenTxt1);
                stb.Replace("CbBarras02", eti.ExpedicionOrigenCodigo1);
                stb.Replace("NTrazabilidad", _a.Referencia2);
                stb.Replace("RefTexto", "Ref: " + _a.Referencia1);
                stb.Replace("TrazaText", "Ref: " + _a.Referencia2);
                stb.Replace("Fecha", _a.Fecha.ToString("dd/MM/yyyy"));
                stb.Replace("NTraza", "OBSERVACIONES 2: " + _a.Referencia2);
                stb.Replace("SinBultos", eti.Bul);
                stb.Replace("Bultos", _a.Bultos.ToString("000"));
                stb.Replace("Peso", _a.Peso.ToString("0.00"));
                stb.Replace("RemiNombre", eti.RNombre);
                stb.Replace("RemiDireccion2", eti.RDireccion2);
                stb.Replace("RemiDireccion", eti.RDireccion1);
                stb.Replace("RemiPoblacion", eti.RPoblacion);
                stb.Replace("RemiCP", eti.RCodigoPostal);
                stb.Replace("RemiTelefono", eti.RTelefono);
                stb.Replace("RemiEmail", _a.Remitente.Email);
                stb.Replace("RemiContacto", _a.Remitente.Identificacion);
                stb.Replace("Rcontacto", _a.Remitente.Contacto);
                stb.Replace("RemiPais", _a.Remitente.Pais);
                stb.Replace("RemiKm", _a.Remitente.Km.ToString());
                stb.Replace("RemiZona", _a.Remitente.Zona.ToString());
                stb.Replace("Dnombre", _a.Destinatario.Nombre);
                stb.Replace("Ddireccion2", eti.DDireccion2);
                stb.Replace("Ddireccion", eti.DDireccion1);
                stb.Replace("Dpoblacion", _a.Destinatario.Poblacion);
                stb.Replace("Dcp", _a.Destinatario.CodigoPostal);
                stb.Replace("Dtelefono", _a.Destinatario.Telefono);
                stb.Replace("Demail", _a.Destinatario.Email);
                stb.Replace("Dcontacto", _a.Destinatario.Identificacion);
                stb.Replace("Dkcntacto", _a.Destinatario.Contacto);
                stb.Replace("Dpais", _a.Destinatario.Pais);
                stb.Replace("Dkm", _a.Destinatario.Km.ToString());
                stb.Replace("Dzona", _a.Destinatario.Zona.ToString());
                stb.Replace("Obs1", eti.Observaciones1);
                stb.Replace("Obs2", eti.Observaciones2);
                stb.Replace("Agencia", _a.AgenciaCargoCodigo);
                stb.Replace("Anombre", eti.AgenciaCargo.RazonSocial);
                stb.Replace("Atelefono", eti.AgenciaCargo.Telefono);
                stb.Replace("Aweb", eti.AgenciaCargo.Web);
                stb.Replace("RemApartado", eti.AgenciaRemitente.Codigo);
                stb.Replace("Ranombre", eti.AgenciaRemitente.Nombre);
                stb.Replace("Ratelefono", eti.AgenciaRemitente.Telefono);
                stb.Replace("Raweb", eti.AgenciaRemitente.Web);
                stb.Replace("DesApartado", eti.AgenciaDestino.Codigo);
                stb.Replace("Dranombre", eti.AgenciaDestino.Nombre);
                stb.Replace("Dratelefono", eti.AgenciaDestino.Telefono);
                stb.Replace("Draweb", eti.AgenciaDestino.Web);
                stb.Replace("Encamina", eti.AgenciaDestino.Encaminamiento);
                stb.Replace("CbArticulo", _a.ArticuloCodigo);
                stb.Replace("Articulo", eti.ArticuloRuta.ArticuloCodigo);
                stb.Replace("Arnombre", eti.ArticuloRuta.Nombre);
                stb.Replace("Cbarticulo2", _a.ArticuloCodigo);
                // Option flags become "si" or empty text. OpRetornoOpc is replaced before
                // OpRetorno for the same prefix reason.
                if (_a.SabadoEntrega == true)
                {
                    stb.Replace("OpSabado", "si");
                }
                else
                {
                    stb.Replace("OpSabado", "");
                }
                if (_a.RetornoOpcional == true)
                {
                    stb.Replace("OpRetornoOpc", "si");
                }
                else
                {
                    stb.Replace("OpRetornoOpc", "");
                }
                if (_a.RetornoCon == true)
                {
                    stb.Replace("OpRetorno", "si");
                }
                else
                {
                    stb.Replace("OpRetorno", "");
                }
                if (_a.AcuseCon == true)
                {
                    stb.Replace("OpAcuse", "si");
                }
                else
                {
                    stb.Replace("OpAcuse", "");
                }

                if (_a.EnvioControlCon == true)
                {
                    stb.Replace("OpControl", "si");
                }
                else
                {
                    stb.Replace("OpControl", "");
                }

                // Pdebidos shows the portes text only for carriage-forward notes; otherwise it is
                // 0.00.
                if (_a.PortesDebido == true)
                {
                    stb.Replace("Pdebidos", eti.PortesDebidos);
                }
                else
                {
                    stb.Replace("Pdebidos", "0.00");
                }
                stb.Replace("OpVarias", eti.OpcionesVarias);
                // Amounts from the note are printed with two decimals. The Total token here is the
                // note total, not the label total summed in EtiquetaDatos.
                stb.Replace("ValorDec", _a.Valor.ToString("0.00"));
                stb.Replace("Rembolso", _a.Reembolso.ToString("0.00"));
                stb.Replace("Base", _a.BaseImponible.ToString("0.00"));
                stb.Replace("PgoCuenta", _a.CobrarCuentaCliente.ToString("0.00"));
                stb.Replace("Total", _a.Total.ToString("0.00"));
                stb.Replace("Anticipo", _a.Anticipo.ToString("0.00"));
                stb.Replace("Cliente", _a.ClienteCodigo);
                stb.Replace("Usuario", _a.UsuarioCodigo);
                // These four tokens are always replaced by Ok.
                stb.Replace("Medidas", "Ok");
                stb.Replace("Inconformes", "Ok");
                stb.Replace("Unidades", "Ok");
                stb.Replace("OkReserva", "Ok");
                // The platform and client logo strings are built from eti, which carries the
                // ImagenInfo results, for the chosen label type. They are then placed into the
                // template together with the agency logo string.
                eti.LogoPlataforma1 = EtiDatobll.LogoPlataforma1String(eti, _Codigo);
                eti.LogoClienteFinal1 = EtiDatobll.LogoClienteFinal11String(eti, _Codigo);
                stb.Replace("LAgencia", eti.LogoAgencia1);
                stb.Replace("LPlataforma", eti.LogoPlataforma1);
                stb.Replace("LClienteFinal", eti.LogoClienteFinal1);

                // The finished text goes to Value.Codigo, and Ok stays true.
                ret.Value.Codigo = stb.ToString();
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = ex.Message;
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Pickup version of the label data, with the same lookup order and failure rules for
        /// client, route, agencies and article. The destination agency comes from AgeDestino and
        /// the number from Recogida. Sender and recipient come from Origen and Destino, using only
        /// their trimmed Direccion. The only charge is the refund, and the only option marks are
        /// RET and SABADO.
        /// </summary>
        private ResultVO<EtiDatosVO> EtiquetaDatos(RecogidaVO _a)
        {
            var ret = new ResultVO<EtiDatosVO>();
            ret.Ok = true;
            #region Cliente, Ruta, Agencias
            if (_a.RutaCodigo == 0)
            {
                ret.Ok = false;
                ret.Message = "El albarán no tiene código de ruta.";
                return ret;
            }

            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                ret.Ok = false;
                ret.Message = "No se ha informado del producto que no recogido.";
                return ret;
            }

            var cbll = new ClientesBLL();
            var resC = cbll.BuscarPorCodigo(_a.ClienteCodigo);
            if (!resC.Ok)
            {
                ret.Ok = false;
                ret.Message = resC.Message;
                return ret;
            }
            if (resC.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = "Cliente no se ha encontrado.";
                return ret;
            }

            var resClienteLogo = cbll.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!resClienteLogo.Ok)
            {
                ret.Ok = false;
                ret.Message = resClienteLogo.Message;
                return ret;
            }
            resC.Value.ClienteLogo = resClienteLogo.Value;
            ret.Value.Cli = resC.Value;

            ret.Value.ClienteNombre = resC.Value.RazonSocial;
            if (resC.Value.DatosUtilizar == DatosUtilizarEn.NOMBREFENLAREXL)
            {
                ret.Value.ClienteNombre = resC.Value.NombreFenlarexl;
            }


            if (!string.IsNullOrEmpty(_a.DptoCodigo))
            {
                if (resC.Value.DatosUtilizar == DatosUtilizarEn.DEPARTAMENTO)
                {
                    #region Departamento

                    DepartamentosBLL dbll = new DepartamentosBLL();
                    var resDpto = dbll.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DptoCodigo);
                    if (!resDpto.Ok)
                    {
                        ret.Ok = false;
                        ret.Message = resDpto.Message;
                        return ret;
                    }
                    if (resDpto.Value.Id == 0)
                    {
                        ret.Ok = false;
                        ret.Message = "No existe el departamento del cliente.";
                        return ret;
                    }
                    ret.Value.ClienteNombre = resDpto.Value.Direccion.Nombre;

                    #endregion
                }
            }

            RutasBLL rtabll = new RutasBLL();
            var resR = rtabll.BuscarPorCodigo(_a.RutaCodigo);
            if (resR.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("No existe la ruta [{0}] para cliente.", _a.RutaCodigo);
                return ret;
            }
            if (resR.Value.PlataformaCodigo != PlataformaEn.OTROS)
            {
                ret.Ok = false;
                ret.Message = "La ruta del cliente tiene como plataforma conexión automática.";
                return ret;
            }
            var resRutaLogo = rtabll.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!resRutaLogo.Ok)
            {
                ret.Ok = false;
                ret.Message = resRutaLogo.Message;
                return ret;
            }
            resR.Value.RutaLogo = resRutaLogo.Value;
            ret.Value.Rut = resR.Value;

            AgenciaRutasBLL agbll = new AgenciaRutasBLL();
            var resAgR = agbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaCargo);
            if (!resAgR.Ok)
            {
                ret.Ok = false;
                ret.Message = resAgR.Message;
                return ret;
            }
            if (resAgR.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("La ruta o la agencia {0}/{1} no existen.", _a.AgenciaCargo, _a.RutaCodigo);
                return ret;
            }
            // The destination agency code is read from the pickup's AgeDestino rather than from a
            // plain code field.
            var resAgD = agbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgeDestino.AgenciaCodigo);
            if (!resAgD.Ok)
            {
                ret.Ok = false;
                ret.Message = resAgD.Message;
                return ret;
            }
            if (resAgD.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("La ruta o la agencia {0}/{1} no existen.", _a.AgeDestino.AgenciaCodigo, _a.RutaCodigo);
                return ret;
            }
            var resAgC = agbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, resR.Value.AgenciaCodigo);
            if (!resAgC.Ok)
            {
                ret.Ok = false;
                ret.Message = resAgC.Message;
                return ret;
            }
            if (resAgC.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("La ruta o la agencia {0}/{1} no existen.", resR.Value.AgenciaCodigo, _a.RutaCodigo);
                return ret;
            }
            ret.Value.AgenciaCargo = resAgR.Value;
            ret.Value.AgenciaRemitente = resAgC.Value;
            ret.Value.AgenciaDestino = resAgD.Value;

            // The pickup number is padded to 12 digits just like a note number, so 77 becomes
            // 000000000077.
            ret.Value.Alb = _a.Recogida.ToString("000000000000");
            var artrutabll = new ArticuloRutaEquivalenciasBLL();
            var resArtRutEqui = artrutabll.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!resArtRutEqui.Ok)
            {
                ret.Ok = false;
                ret.Message = resArtRutEqui.Message;
                return ret;
            }
            if (resArtRutEqui.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = "No existe equivalencia del producto {" + _a.ArticuloCodigo + "} para la ruta " + _a.RutaCodigo.ToString();
                return ret;
            }
            ArticuloRutasBLL ARbll = new ArticuloRutasBLL();
            var resArticulo = ARbll.BuscarPorArticuloCodigoYRutaCodigo(resArtRutEqui.Value.ArticuloRutaCodigo, _a.RutaCodigo);
            if (!resArticulo.Ok)
            {
                ret.Ok = false;
                ret.Message = resArticulo.Message;
                return ret;
            }
            if (resArticulo.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = "No se ha encontrado ningun articulo {" + resArtRutEqui.Value.ArticuloRutaCodigo + "} para la ruta " + _a.RutaCodigo.ToString();
                return ret;
            }
            ret.Value.ArticuloRuta = resArticulo.Value;

            // Origin and destination addresses are each taken from the single Direccion field,
            // trimmed; street type, number and floor are not combined here.
            ret.Value.RDireccion1 = _a.Origen.Direccion.Trim();
            ret.Value.DDireccion1 = _a.Destino.Direccion.Trim();

            ret.Value.RNombre = _a.Origen.Nombre;
            ret.Value.RCodigoPostal = _a.Origen.CodigoPostal;
            ret.Value.RTelefono = _a.Origen.Telefono;
            ret.Value.RPoblacion = _a.Origen.Poblacion;
            if (resR.Value.SustituirRemitentePorAgencia)
            {
                ret.Value.RDireccion1 = resAgC.Value.Direccion;
                ret.Value.RNombre = resAgC.Value.RazonSocial;
                ret.Value.RCodigoPostal = resAgC.Value.CodigoPostal;
                ret.Value.RTelefono = resAgC.Value.Telefono;
                ret.Value.RPoblacion = resAgC.Value.Poblacion;
            }

            #endregion
            ret.Value.ObsAncho = 48;

            ret.Value.Total = "0.00";
            ret.Value.PortesDebidos = "0.00";
            ret.Value.Reembolso = "0.00";
            ret.Value.TotalEtiqueta = 0.0M;

            // Only the refund feeds the total, and portes stays 0.00. Reembolso 35 gives 35.00 for
            // both Reembolso and Total.
            if (_a.Reembolso != 0.0M)
            {
                ret.Value.Reembolso = _a.Reembolso.ToString("0.00");
                ret.Value.TotalEtiqueta += _a.Reembolso;
            }
            if (ret.Value.TotalEtiqueta != 0.0M)
                ret.Value.Total = ret.Value.TotalEtiqueta.ToString("0.00");

            // Option marks follow the same two-space join and final trim as the delivery version,
            // for example "RET  x  SABADO  x".
            if (_a.RetornoCon == true)
            {
                ret.Value.OpcionesVarias += "RET  x  ";
            }
            if (_a.Sabado == true)
            {
                ret.Value.OpcionesVarias += "SABADO  x  ";
            }

            ret.Value.OpcionesVarias = ret.Value.OpcionesVarias.Trim();

            return ret;
        }

        /// <summary>
        /// Fills the RECOGIDA template for one package of a pickup, in the same way EtiquetaEnvio
        /// fills the delivery template. The template type is resolved first, data comes from
        /// EtiDato or EtiquetaDatos, the barcode is built, and then the tokens are replaced. Tokens
        /// for tracking references, kilometres and zones have no pickup data and are cleared. Only
        /// the refund and advance amounts are filled.
        /// </summary>
        public ResultVO<EtiquetaVO> EtiquetaRecogida(RecogidaVO _a, BultoVO _Bulto, EtiquetaCodigoEn _Codigo)
        {
            var ret = new ResultVO<EtiquetaVO>();
            ret.Ok = true;

            EtiDatoBLL EtiDatobll = new EtiDatoBLL();
            string bCodigo = string.Empty;

            switch (_Codigo)
            {
                case EtiquetaCodigoEn.NINGUNA:
                    bCodigo = string.Empty;
                    break;
                case EtiquetaCodigoEn.Evolution:
                    bCodigo = Beltatra.FACT.Plataformas.Properties.Resources.RECOGIDA_etiqueta_EPL;
                    break;
                case EtiquetaCodigoEn.ZPL:
                    bCodigo = Beltatra.FACT.Plataformas.Properties.Resources.RECOGIDA_etiqueta_ZPL;
                    break;
                default:
                    bCodigo = string.Empty;
                    break;
            }

            if (string.IsNullOrWhiteSpace(bCodigo))
            {
                ret.Ok = false;
                ret.Message = "Tipo de etiqueta no determinado.";
                return ret;
            }

            EtiDatosVO eti = new EtiDatosVO();
            // The cache is matched against the pickup number Recogida.
            if (EtiDato == null || EtiDato.Albaran != _a.Recogida)
            {
                var res = EtiquetaDatos(_a);
                if (!res.Ok)
                {
                    ret.Ok = false;
                    ret.Message = res.Message;
                    return ret;
                }
                eti = res.Value;

                eti.Info_LgPlata1 = EtiDatobll.ImagenInfo(bCodigo, "LgPlata1");
                eti.Info_LgAgenc1 = EtiDatobll.ImagenInfo(bCodigo, "LgAgenc1");
                eti.Info_LgCliFi1 = EtiDatobll.ImagenInfo(bCodigo, "LgCliFi1");
            }
            else
                eti = EtiDato;

            try
            {
                eti.Bul = _Bulto.Bulto.ToString("000");

                if (_a.ExpedicionOrigen == "")
                {
                    // With no origin expedition, the barcode starts with the code of the charging
                    // agency record found by EtiquetaDatos rather than with a field of the pickup.
                    eti.ExpedicionOrigenCodigo1 = eti.AgenciaCargo.Codigo + eti.Alb + eti.Bul;
                    eti.ExpedicionOrigenTxt1 = eti.ExpedicionOrigenCodigo1;
                }
                if (_a.ExpedicionOrigen.Length == 16)
                {
                    eti.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + eti.Bul;

                    eti.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen.Substring(0, 6);
                    eti.ExpedicionOrigenTxt2 = _a.ExpedicionOrigen.Substring(6, 10);
                }
                if (_a.ExpedicionOrigen.Length == 22)
                {
                    eti.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + eti.Bul;

                    eti.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen.Substring(0, 6) + "-" + _a.ExpedicionOrigen.Substring(6, 6) + "-" + _a.ExpedicionOrigen.Substring(12, 10) + "-" + eti.Bul;
                }
                if (_a.ExpedicionOrigen.Length == 14)
                {
                    eti.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + eti.Bul;

                    eti.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen + eti.Bul;
                }

                StringBuilder stb = new StringBuilder(bCodigo);
                stb.Replace("RutaCodigo", _a.RutaCodigo.ToString());
                stb.Replace("Rnombre", eti.Rut.Nombre);
                stb.Replace("Alb", eti.Alb);
                // The pickup's single Referencia fills the reference tokens that Referencia1 fills
                // on delivery labels.
                stb.Replace("NRecogidaTxt", "REFERENCIA: " + _a.Referencia);
                stb.Replace("NRecogida", _a.Referencia);
                stb.Replace("CbBarras02Str", eti.ExpedicionOrigenTxt1);
                stb.Replace("CbBarras02", eti.ExpedicionOrigenCodigo1);
                // The tracking tokens have no pickup data, so they are replaced with empty text.
                // NTrazabilidad is still replaced before NTraza.
                stb.Replace("NTrazabilidad", "");
                stb.Replace("RefTexto", "Ref: " + _a.Referencia);
                stb.Replace("TrazaText", "");
                // The printed date is the pickup date.
                stb.Replace("Fecha", _a.FechaRecogida.ToString("dd/MM/yyyy"));
                stb.Replace("NTraza", "");
                stb.Replace("SinBultos", eti.Bul);
                stb.Replace("Bultos", _a.Bultos.ToString("000"));
                stb.Replace("Peso", _a.Peso.ToString("0.00"));
                stb.Replace("RemiNombre", eti.RNombre);
                stb.Replace("RemiDireccion2", eti.RDireccion2);
                stb.Replace("RemiDireccion", eti.RDireccion1);
                stb.Replace("RemiPoblacion", eti.RPoblacion);
                stb.Replace("RemiCP", eti.RCodigoPostal);
                stb.Replace("RemiTelefono", eti.RTelefono);
                stb.Replace("RemiEmail", _a.Origen.Email);
                stb.Replace("RemiContacto", _a.Origen.Identificacion);
                stb.Replace("Rcontacto", _a.Origen.Contacto);
                stb.Replace("RemiPais", _a.Origen.Pais);
                // The kilometre and zone tokens are blanked for both sender and recipient.
                stb.Replace("RemiKm", "");
                stb.Replace("RemiZona", "");
                stb.Replace("Dnombre", _a.Destino.Nombre);
                stb.Replace("Ddireccion2", eti.DDireccion2);
                stb.Replace("Ddireccion", eti.DDireccion1);
                stb.Replace("Dpoblacion", _a.Destino.Poblacion);
                stb.Replace("Dcp", _a.Destino.CodigoPostal);
                stb.Replace("Dtelefono", _a.Destino.Telefono);
                stb.Replace("Demail", _a.Destino.Email);
                stb.Replace("Dcontacto", _a.Destino.Identificacion);
                stb.Replace("Dkcntacto", _a.Destino.Contacto);
                stb.Replace("Dpais", _a.Destino.Pais);
                stb.Replace("Dkm", "");
                stb.Replace("Dzona", "");
                stb.Replace("Obs1", eti.Observaciones1);
                stb.Replace("Obs2", eti.Observaciones2);
                stb.Replace("Agencia", eti.AgenciaCargo.Codigo);
                stb.Replace("Anombre", eti.AgenciaCargo.RazonSocial);
                stb.Replace("Atelefono", eti.AgenciaCargo.Telefono);
                stb.Replace("Aweb", eti.AgenciaCargo.Web);
                stb.Replace("RemApartado", eti.AgenciaRemitente.Codigo);
                stb.Replace("Ranombre", eti.AgenciaRemitente.Nombre);
                stb.Replace("Ratelefono", eti.AgenciaRemitente.Telefono);
                stb.Replace("Raweb", eti.AgenciaRemitente.Web);
                stb.Replace("DesApartado", eti.AgenciaDestino.Codigo);
                stb.Replace("Dranombre", eti.AgenciaDestino.Nombre);
                stb.Replace("Dratelefono", eti.AgenciaDestino.Telefono);
                stb.Replace("Draweb", eti.AgenciaDestino.Web);
                stb.Replace("Encamina", eti.AgenciaDestino.Encaminamiento);
                stb.Replace("CbArticulo", _a.ArticuloCodigo);
                stb.Replace("Articulo", eti.ArticuloRuta.ArticuloCodigo);
                stb.Replace("Arnombre", eti.ArticuloRuta.Nombre);
                stb.Replace("Cbarticulo2", _a.ArticuloCodigo);
                if (_a.Sabado == true)
                {
                    stb.Replace("OpSabado", "si");
                }
                else
                {
                    stb.Replace("OpSabado", "");
                }
                if (_a.RetornoCon == true)
                {
                    stb.Replace("OpRetorno", "si");
                }
                else
                {
                    stb.Replace("OpRetorno", "");
                }
                // Only the refund and advance amounts exist for a pickup. The remaining amount
                // tokens of the template are left as they are.
                stb.Replace("OpVarias", eti.OpcionesVarias);
                stb.Replace("Rembolso", _a.Reembolso.ToString("0.00"));
                stb.Replace("Anticipo", _a.Anticipo.ToString("0.00"));
                stb.Replace("Cliente", _a.ClienteCodigo);
                stb.Replace("Usuario", _a.UsuarioCodigo);
                stb.Replace("Medidas", "Ok");
                stb.Replace("Inconformes", "Ok");
                stb.Replace("Unidades", "Ok");
                stb.Replace("OkReserva", "Ok");
                // The logo strings are built and placed exactly as in EtiquetaEnvio, using the
                // label type passed in.
                eti.LogoPlataforma1 = EtiDatobll.LogoPlataforma1String(eti, _Codigo);
                eti.LogoClienteFinal1 = EtiDatobll.LogoClienteFinal11String(eti, _Codigo);
                stb.Replace("LAgencia", eti.LogoAgencia1);
                stb.Replace("LPlataforma", eti.LogoPlataforma1);
                stb.Replace("LClienteFinal", eti.LogoClienteFinal1);

                ret.Value.Codigo = stb.ToString();
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = ex.Message;
                return ret;
            }

            return ret;
        }
        #endregion
    }
}
