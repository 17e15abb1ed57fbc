/*
 * Builds shipping labels for delivery notes (AlbaranVO) and pickups (RecogidaVO) in three forms:
 * printer text in EPL or ZPL, images (System.Drawing Bitmap or SkiaSharp SKImage), and PDF files
 * laid out with iTextSharp. Each generator follows the same path. It rejects a record whose
 * RutaCodigo is 0, looks the route up through RutasBLL, and asks PlataformaServicios.Crear for
 * that route's platform service. It then asks that service for the labels, in most generators one
 * per package. For delivery notes, the saved packages from BultosBLL supply per-package data, and
 * the note's own weight is used for any package number not saved. The PDF entry points map a label
 * model to a page layout, render the labels as Bitmaps, place them through GeneraPdf,
 * GeneraPdfMULTI1 or GeneraPdfMULTI3, and return the temp file path; a failure ends the batch with
 * a message naming the record and, where known, the package.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.Plataformas
{
    /// <summary>
    /// Servicios de plataformas de mensajería
    /// </summary>
    public class PlataformaEtiqBLL
    {


        /// <summary>
        /// Evento que se lanza cuando se procesa un registro de envío. Se le puede vincular una función que reciba el envío y haga algo como
        /// comprobar un estado, etc..
        /// </summary>
        public event Action<AlbaranVO> AlProcesarEnvio;

        /// <summary>
        /// Evento que se lanza cuando se procesa un registro de recogida. Se le puede vincular una función que reciba la recogida.
        /// </summary>
        public event Action<RecogidaVO> AlProcesarRecog;

        /// <summary>
        /// Package service, created lazily by the generators and kept for later calls on this
        /// instance; only the delivery-note generators read package lists from it.
        /// </summary>
        BultosBLL bulBLL;
        /// <summary>
        /// Route service, created lazily like bulBLL and reused across calls; the pickup Bitmap
        /// generator builds its own RutasBLL instead of using this field.
        /// </summary>
        RutasBLL rutBLL;

        /// <summary>
        /// Nothing is prepared here; bulBLL and rutBLL are created on the first generation call
        /// that needs them.
        /// </summary>
        public PlataformaEtiqBLL()
        {
        }


        /// <summary>
        /// Devuelve etiqueta en formato EPL
        /// </summary>
        /// <returns></returns>
        public ResultVO<List<EtiquetaVO>> GenerarEtiquetaEPL(AlbaranVO[] _albs, int bulto = 0)
        {
            // Thin wrapper: bulto 0 asks for every package of each note, while a non-zero value
            // asks for just that 1-based package of each note.
            return GenerarEtiquetaTexto(_albs, EtiquetaCodigoEn.EPL, bulto);
        }


        /// <summary>
        /// Devuelve etiqueta en formato ZPL
        /// </summary>
        /// <returns></returns>
        public ResultVO<List<EtiquetaVO>> GenerarEtiquetaZPL(AlbaranVO[] _albs, int bulto = 0)
        {
            // Same path as the EPL overload; only the code language handed to the platform service
            // differs.
            return GenerarEtiquetaTexto(_albs, EtiquetaCodigoEn.ZPL, bulto);
        }




        /// <summary>
        /// Devuelve etiqueta en formato EPL
        /// </summary>
        /// <returns></returns>
        public ResultVO<List<EtiquetaVO>> GenerarEtiquetaEPL(RecogidaVO[] _Recs, int bulto = 0)
        {
            // Pickup version; its labels carry only the package number, with no saved package
            // data.
            return GenerarEtiquetaTexto(_Recs, EtiquetaCodigoEn.EPL, bulto);
        }

        /// <summary>
        /// Devuelve etiqueta en formato ZPL
        /// </summary>
        /// <returns></returns>
        public ResultVO<List<EtiquetaVO>> GenerarEtiquetaZPL(RecogidaVO[] _Recs, int bulto = 0)
        {
            // Same as the pickup EPL overload, with ZPL as the code language.
            return GenerarEtiquetaTexto(_Recs, EtiquetaCodigoEn.ZPL, bulto);
        }

        /// <summary>
        /// Generar etiquetas de texto
        /// </summary>
        /// <param name="_albs"></param>
        /// <param name="_EtiCodigo"></param>
        /// <returns></returns>
        ResultVO<List<EtiquetaVO>> GenerarEtiquetaTexto(AlbaranVO[] _albs, EtiquetaCodigoEn _EtiCodigo, int bulto = 0)
        {
            // Starts as success with an empty list. Each failure below sets Ok to false and
            // returns at once, so Value then still holds the labels made before the failing one.
            ResultVO<List<EtiquetaVO>> ret = new ResultVO<List<EtiquetaVO>>() { Ok = true };
            ret.Value = new List<EtiquetaVO>();

           

            // Lazy creation of the shared services; the fields keep them for later calls on this
            // instance.
            if (bulBLL == null)
                bulBLL = new BultosBLL();

            if (rutBLL == null)
                rutBLL = new RutasBLL();


            // Notes are handled in array order, so the output list is grouped by note and then by
            // package.
            foreach (var item in _albs)
            {
                // Raised before the try block, so an exception thrown by a handler reaches the
                // caller instead of becoming a failed result; the handler sees the note before any
                // route check runs.
                AlProcesarEnvio?.Invoke(item);
                // Zero-padded to 10 digits for messages and the label name, e.g. note 345 becomes
                // "0000000345".
                string albaran = item.Albaran.ToString().PadLeft(10, '0');
                try
                {
                    // Los albaranes se pueden enviar desde otros sistemas,por eso no se asocia una ruta a priori
                    if (item.RutaCodigo == 0)
                    {
                        ret.Ok = false;
                        ret.Message = "No está asociada la ruta del albarán " + albaran + " no puede generar las etiquetas";
                        return ret;
                    }
                    // Only a returned route with Id 0 is treated as not configured.
                    ResultVO<RutaVO> rut = rutBLL.BuscarPorRutaCodigo(item.RutaCodigo);
                    if (rut.Value.Id == 0)
                    {
                        ret.Ok = false;
                        ret.Message = $"No se ha encontrado configurada la ruta {item.RutaCodigo} para el albarán {albaran} no puede generar las etiquetas";
                        return ret;
                    }
                    // The platform service is chosen by the configured route's own code, and its
                    // failure message is passed on unchanged.
                    var plas = PlataformaServicios.Crear(rut.Value.RutaCodigo);
                    if (!plas.Ok)
                    {
                        ret.Ok = false;
                        ret.Message = plas.Message;
                        return ret;

                    }



                    //Lista de bultos del envio
                    ResultVO<BindingList<BultoVO>> bls = bulBLL.ListadoPorAlbaran(item.Albaran);
                    // A failed package listing stops the whole batch with the listing's own
                    // message.
                    if (!bls.Ok)
                    {
                        ret.Ok = false;
                        ret.Message = bls.Message;
                        return ret;
                    }

                    // Indexes saved packages by their 1-based number. When two records share a
                    // number, the first one read is kept and later ones are ignored.
                    Dictionary<int, BultoVO> dicbults = new Dictionary<int, BultoVO>();
                    foreach (var bu in bls.Value)
                    {
                        if (!dicbults.ContainsKey(bu.Bulto))
                        {
                            dicbults.Add(bu.Bulto, bu);
                        }
                    }



                    //Recorremos todos los bultos
                    for (int iBu = 0; iBu < item.Bultos; iBu++)
                    {

                        // A non-zero bulto overrides the loop index on the first pass, so one
                        // label is made for that package and the break below ends the loop. The
                        // jump happens after the loop test: bulto 5 on a 3-package note still
                        // yields a label for package 5, while a note with 0 packages yields none.
                        // Example: Bultos 3 and bulto 2 set iBu to 1 and label package 2.
                        if (bulto != 0)
                            iBu = bulto - 1;

                        BultoVO bl;
                        // The saved package record is used when present; otherwise a new BultoVO
                        // carrying the whole note's weight is built, so every unsaved package
                        // reports the full note weight.
                        if (dicbults.ContainsKey(iBu + 1))
                        {
                            bl = dicbults[iBu + 1];

                        }
                        else
                        {
                            //En caso de que no este grabado el bulto, pongo el peso del albarán.
                            bl = new BultoVO() { Bulto = iBu + 1, Peso = item.Peso };
                        }

                        // The platform service renders this package's label text in the requested
                        // code language.
                        ResultVO<EtiquetaVO> res = plas.Value.EtiquetaEnvio(item, bl, _EtiCodigo);
                        if (!res.Ok)
                        {
                            // The message names both the padded note and the 1-based package, so
                            // the caller can tell which label failed.
                            ret.Ok = false;
                            //Informo del bulto que falla
                            ret.Message = string.Format(@"ALbarán {0}, bulto {1}, {2}", albaran, (iBu + 1), res.Message);
                            return ret;

                        }
                        //Nombre sobre el que salvar la etiqueta
                        string nom = string.Format(@"{0}{1}{2}{3}{4}{5}", item.ClienteCodigo, albaran, iBu + 1, item.Bultos, item.ArticuloCodigo, item.Destinatario.Zona);
                        // nom joins its fields with no separator. ClienteCodigo 12, note
                        // "0000000345", package 1, Bultos 3, ArticuloCodigo 7 and zone "N" give
                        // "120000000345137N". The third field is the package being labelled.
                        res.Value.Nombre = nom;
                        // Added only after a successful render, so a failure never leaves a
                        // half-made label in the list.
                        ret.Value.Add(res.Value);
                        if (bulto != 0)
                        {
                            break;
                        }
                    }


                }
                catch (Exception ex)
                {
                    // Any exception in route lookup, package listing or rendering ends the batch
                    // with a message naming the note.
                    ret.Ok = false;
                    ret.Message = "Albarán " + albaran + ", mensaje: " + ex.Message;
                    return ret;
                }

            }






            // Ok is still true only if every note produced its labels; an empty array returns an
            // empty list with Ok true.
            return ret;
        }


        /// <summary>
        /// Generar etiquetas de texto
        /// </summary>
        /// <param name="_Recs"></param>
        /// <param name="_EtiCodigo"></param>
        /// <returns></returns>
        ResultVO<List<EtiquetaVO>> GenerarEtiquetaTexto(RecogidaVO[] _Recs, EtiquetaCodigoEn _EtiCodigo, int _Bulto = 0)
        {
            // Same contract as the delivery-note overload: success until the first failure, which
            // returns the labels made so far with Ok set to false.
            ResultVO<List<EtiquetaVO>> ret = new ResultVO<List<EtiquetaVO>>() { Ok = true };
            ret.Value = new List<EtiquetaVO>();



            if (bulBLL == null)
                bulBLL = new BultosBLL();

            if (rutBLL == null)
                rutBLL = new RutasBLL();


            foreach (var item in _Recs)
            {
                // Raised before the try block, like AlProcesarEnvio, so a throwing handler is not
                // caught here.
                AlProcesarRecog?.Invoke(item);
                // Padded to 10 digits like the note number; pickup 345 becomes "0000000345".
                string Recogida = item.Recogida.ToString().PadLeft(10, '0');
                try
                {
                    // Los albaranes se pueden enviar desde otros sistemas,por eso no se asocia una ruta a priori
                    if (item.RutaCodigo == 0)
                    {
                        ret.Ok = false;
                        ret.Message = "No está asociada la ruta de la recogida " + Recogida + " no puede generar las etiquetas";
                        return ret;
                    }
                    // Route lookup and the Id 0 check work as in the delivery-note overload.
                    ResultVO<RutaVO> rut = rutBLL.BuscarPorRutaCodigo(item.RutaCodigo);
                    if (rut.Value.Id == 0)
                    {
                        ret.Ok = false;
                        ret.Message = $"No se ha encontrado configurada la ruta {item.RutaCodigo} para la recogida {Recogida} no puede generar las etiquetas";
                        return ret;
                    }
                    // The platform service for the route renders pickup labels as well as delivery
                    // labels.
                    var plas = PlataformaServicios.Crear(rut.Value.RutaCodigo);
                    if (!plas.Ok)
                    {
                        ret.Ok = false;
                        ret.Message = plas.Message;
                        return ret;

                    }



                    //Recorremos todos los bultos
                    for (int iBu = 0; iBu < item.Bultos; iBu++)
                    {

                        // Pickup labels carry only the package number; no weight and no saved
                        // package records are used. A non-zero _Bulto jumps to that 1-based
                        // package, and the break below stops the loop after one label.
                        if (_Bulto != 0)
                            iBu = _Bulto - 1;

                        BultoVO bl = new BultoVO();
                        bl.Bulto = iBu + 1;

                        // The EtiquetaRecogida overload that takes the code language; it gets a
                        // BultoVO holding only the package number.
                        ResultVO<EtiquetaVO> res = plas.Value.EtiquetaRecogida(item, bl, _EtiCodigo);
                        if (!res.Ok)
                        {
                            // The message names the padded pickup and the 1-based package that
                            // failed.
                            ret.Ok = false;
                            //Informo del bulto que falla
                            ret.Message = string.Format(@"Recogida {0}, bulto {1}, {2}", Recogida, (iBu + 1), res.Message);
                            return ret;

                        }
                        //Nombre sobre el que salvar la etiqueta
                        string nom = string.Format(@"{0}{1}{2}{3}{4}{5}", item.ClienteCodigo, Recogida, iBu + 1, item.Bultos, item.ArticuloCodigo, item.Origen.CodigoPostal);
                        // Built like the delivery-note name but ending in the origin postal code:
                        // ClienteCodigo 12, pickup "0000000345", package 1, Bultos 3,
                        // ArticuloCodigo 7 and postal code "36201" give "12000000034513736201".
                        res.Value.Nombre = nom;
                        ret.Value.Add(res.Value);
                        if (_Bulto != 0)
                        {
                            break;
                        }
                    }


                }
                catch (Exception ex)
                {
                    // Any exception ends the batch with a message naming the pickup.
                    ret.Ok = false;
                    ret.Message = "Recogida " + Recogida + ", mensaje: " + ex.Message;
                    return ret;
                }

            }


            // An empty array returns an empty list with Ok true.
            return ret;
        }


        /// <summary>
        /// Genera etiqueta en PDF para impresión <br />
        /// El margenX y margen Y son para no tener problemas de impresión, en la impresora KYOCERA La 1º linea de ordenes la coge bien, pero todo le falta un poco de margen (2mm mínimo).
        /// </summary>
        /// <param name="_recs"></param>
        /// <returns></returns>
        public ResultVO<string> GenerarEtiquetaPdf(RecogidaVO[] _recs, ModeloEtiquetaEn _modeloEtiqueta, int _cuadranteInicial = 1, bool _horizontal = false)
        {
            // Maps each model to a layout given as labels per sheet, starting quadrant, X and Y
            // margins in PDF points, scale percent and 1-bit conversion. Modelo1 and Modelo4 put
            // four labels on an A4 sheet, Modelo2 and Modelo3 one label per page, Modelo5 three
            // per page through GeneraPdfMULTI3 and Modelo6 one per A4 page through
            // GeneraPdfMULTI1.
            switch (_modeloEtiqueta)
            {
                case ModeloEtiquetaEn.Modelo1:
                    // Only Modelo1 and Modelo4 pass the caller's starting quadrant through; the
                    // other models fix it.
                    return GenerarEtiquetaPdf(_recs, 4, _cuadranteInicial, 30, 18, 33, ConvertirImagenesA1Bit: false, _horizontal);

                case ModeloEtiquetaEn.Modelo2:
                    // One label per page: GeneraPdf sizes each page to the first scaled label and
                    // uses its own quadrant, whatever is passed here. Modelo2 also asks for 1-bit
                    // images.
                    return GenerarEtiquetaPdf(_recs, 1, 1, 0, 0, 35, ConvertirImagenesA1Bit: true, _horizontal);
                case ModeloEtiquetaEn.Modelo3:
                    return GenerarEtiquetaPdf(_recs, 1, 1, 0, 0, 35, ConvertirImagenesA1Bit: false, _horizontal);

                case ModeloEtiquetaEn.Modelo4:
                    return GenerarEtiquetaPdf(_recs, 4, _cuadranteInicial, 15, 0, 35, ConvertirImagenesA1Bit: false, _horizontal);

                case ModeloEtiquetaEn.Modelo5:
                    // Modelo5 always starts at the first of its three slots, so _cuadranteInicial
                    // has no effect for it.
                    return GenerarEtiquetaPdf(_recs, 4, 1, 15, 0, 35, ConvertirImagenesA1Bit: false, _horizontal, _Multi3: true);
                case ModeloEtiquetaEn.Modelo6:
                    return GenerarEtiquetaPdf(_recs, 4, 1, 15, 0, 35, ConvertirImagenesA1Bit: false, _horizontal, _Multi1: true);
                default:
                    // An unknown model returns a failure without rendering labels or creating a
                    // file.
                    return new ResultVO<string>(false, @"Modelo SIN DEFINIR", 0);
            }


        }

        /// <summary>
        /// Genera etiqueta en PDF para impresión
        /// </summary>
        /// <param name="_albs"></param>
        /// <returns></returns>
        public ResultVO<string> GenerarEtiquetaPdf(AlbaranVO[] _albs, ModeloEtiquetaEn _modeloEtiqueta, int _cuadranteInicial = 1, bool _horizontal = false)
        {
            // Holds the same model table as the pickup overload, with the same values for each
            // model.
            switch (_modeloEtiqueta)
            {
                case ModeloEtiquetaEn.Modelo1:
                    return GenerarEtiquetaPdf(_albs, 4, _cuadranteInicial, 30, 18, 33, ConvertirImagenesA1Bit: false, _horizontal);

                case ModeloEtiquetaEn.Modelo2:
                    return GenerarEtiquetaPdf(_albs, 1, 1, 0, 0, 35, ConvertirImagenesA1Bit: true, _horizontal);
                case ModeloEtiquetaEn.Modelo3:
                    return GenerarEtiquetaPdf(_albs, 1, 1, 0, 0, 35, ConvertirImagenesA1Bit: false, _horizontal);

                case ModeloEtiquetaEn.Modelo4:
                    return GenerarEtiquetaPdf(_albs, 4, _cuadranteInicial, 15, 0, 35, ConvertirImagenesA1Bit: false, _horizontal);
                case ModeloEtiquetaEn.Modelo5:
                    return GenerarEtiquetaPdf(_albs, 4, 1, 15, 0, 35, ConvertirImagenesA1Bit: false, _horizontal, _Multi3: true);
                case ModeloEtiquetaEn.Modelo6:
                    return GenerarEtiquetaPdf(_albs, 4, 1, 15, 0, 35, ConvertirImagenesA1Bit: false, _horizontal, _Multi1: true);
                default:
                    return new ResultVO<string>(false, @"Modelo SIN DEFINIR", 0);
            }


        }






        /// <summary>
        /// Generar lista de bitmaps, para luego llamar a generar pdf o imprimir sin documento
        /// </summary>
        /// <returns></returns>
        public ResultVO<List<Bitmap>> GenerarEtiquetaBitMap(AlbaranVO[] _albs, int bulto = 0, bool ConvertirImagenesA1Bit = false)
        {

            // Lazy creation of the shared services, as in the text generators.
            if (bulBLL == null)
                bulBLL = new BultosBLL();

            if (rutBLL == null)
                rutBLL = new RutasBLL();



            // Each Bitmap carries its name in Tag, so callers that print or save the images read
            // the name from there.
            List<Bitmap> bitMaps = new List<Bitmap>();

            foreach (var albaran in _albs)
            {
                // Padded to 10 digits for messages and names, e.g. 345 becomes "0000000345".
                string strAlbaran = albaran.Albaran.ToString().PadLeft(10, '0');
                try
                {
                    // Los albaranes se pueden enviar desde otros sistemas,por eso no se asocia una ruta a priori
                    if (albaran.RutaCodigo == 0)
                    {
                        // Unlike the text generators, every failure returns a new result with no
                        // images, so bitmaps made earlier in this batch are not returned.
                        return new ResultVO<List<Bitmap>>(false, "No está asociada la ruta del albarán " + strAlbaran + " no puede generar las etiquetas", 0);
                    }
                    ResultVO<RutaVO> rut = rutBLL.BuscarPorRutaCodigo(albaran.RutaCodigo);
                    // A returned route with Id 0 counts as not configured.
                    if (rut.Value.Id == 0)
                    {
                        return new ResultVO<List<Bitmap>>(false, $"No se ha encontrado configurada la ruta {albaran.RutaCodigo} para el albarán {strAlbaran} no puede generar las etiquetas", 0);
                    }
                    // The route's platform service renders the images; its failure result is
                    // wrapped into the return type.
                    var plas = PlataformaServicios.Crear(rut.Value.RutaCodigo);
                    if (!plas.Ok)
                    {
                        return new ResultVO<List<Bitmap>>(plas);
                    }

                    //Lista de bultos del envio
                    ResultVO<BindingList<BultoVO>> bls = bulBLL.ListadoPorAlbaran(albaran.Albaran);
                    if (!bls.Ok)
                    {
                        return new ResultVO<List<Bitmap>>(bls);
                    }

                    // First saved record per package number wins; later duplicates are ignored.
                    Dictionary<int, BultoVO> dicbults = new Dictionary<int, BultoVO>();
                    foreach (var bu in bls.Value)
                    {
                        if (!dicbults.ContainsKey(bu.Bulto))
                        {
                            dicbults.Add(bu.Bulto, bu);
                        }
                    }



                    //Recorremos todos los bultos
                    for (int iBu = 0; iBu < albaran.Bultos; iBu++)
                    {

                        // Same single-package jump as the text generator: a non-zero bulto labels
                        // only that 1-based package and breaks, even when it is larger than
                        // Bultos.
                        if (bulto != 0)
                            iBu = bulto - 1;

                        BultoVO bl;
                        // The saved package when present, otherwise a new BultoVO carrying the
                        // whole note's weight.
                        if (dicbults.ContainsKey(iBu + 1))
                        {
                            bl = dicbults[iBu + 1];

                        }
                        else
                        {
                            //En caso de que no este grabado el bulto, pongo el peso del albarán.
                            bl = new BultoVO() { Bulto = iBu + 1, Peso = albaran.Peso };
                        }

                        // EtiquetaPuente renders the label as a Bitmap; ConvertirImagenesA1Bit is
                        // handed to the service unchanged.
                        ResultVO<Bitmap> res = plas.Value.EtiquetaPuente(albaran, bl, ConvertirImagenesA1Bit);
                        if (!res.Ok)
                        {
                            //Informo del bulto que falla
                            string msgErr = string.Format(@"ALbarán {0}, bulto {1}, {2}", strAlbaran, (iBu + 1), res.Message);
                            // The message names the padded note and the 1-based package that
                            // failed.
                            return new ResultVO<List<Bitmap>>(false, msgErr, 0);

                        }
                        //Nombre sobre el que salvar la etiqueta
                        string nom = string.Format(@"{0}{1}{2}{3}{4}{5}", albaran.ClienteCodigo, strAlbaran, iBu + 1, albaran.Bultos, albaran.ArticuloCodigo, albaran.Destinatario.Zona);
                        // Same concatenated name as the text labels, e.g. "120000000345137N" for
                        // client 12, note 345, package 1 of 3, article 7, zone "N".
                        res.Value.Tag = nom;
                        bitMaps.Add(res.Value);
                        if (bulto != 0)
                        {
                            break;
                        }
                    }


                }
                catch (Exception ex)
                {
                    return new ResultVO<List<Bitmap>>(false, "Albarán " + strAlbaran + ", mensaje: " + ex.Message, 0);
                }
            }
            // Success with the images in note order, then package order.
            return new ResultVO<List<Bitmap>>(bitMaps, true, "", 1);

        }




        /// <summary>
        /// Generar lista de bitmaps, para luego llamar a generar pdf o imprimir sin documento
        /// </summary>
        /// <returns></returns>
        public ResultVO<List<Tuple<string, SkiaSharp.SKImage>>> GenerarEtiquetaBitMapSK(AlbaranVO[] _albs, int bulto = 0, bool ConvertirImagenesA1Bit = false)
        {

            // Lazy creation of the shared services, as in the other delivery-note generators.
            if (bulBLL == null)
                bulBLL = new BultosBLL();

            if (rutBLL == null)
                rutBLL = new RutasBLL();



            // Each name is paired with its image in a tuple rather than stored on the image.
            var listaEtis = new List<Tuple<string, SkiaSharp.SKImage>>();

            foreach (var albaran in _albs)
            {
                string strAlbaran = albaran.Albaran.ToString().PadLeft(10, '0');
                try
                {
                    // Los albaranes se pueden enviar desde otros sistemas,por eso no se asocia una ruta a priori
                    if (albaran.RutaCodigo == 0)
                    {
                        return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(false, "No está asociada la ruta del albarán " + strAlbaran + " no puede generar las etiquetas", 0);
                    }
                    ResultVO<RutaVO> rut = rutBLL.BuscarPorRutaCodigo(albaran.RutaCodigo);
                    if (rut.Value.Id == 0)
                    {
                        return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(false, $"No se ha encontrado configurada la ruta {albaran.RutaCodigo} para el albarán {strAlbaran} no puede generar las etiquetas", 0);
                    }
                    var plas = PlataformaServicios.Crear(rut.Value.RutaCodigo);
                    if (!plas.Ok)
                    {
                        return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(plas);
                    }

                    //Lista de bultos del envio
                    ResultVO<BindingList<BultoVO>> bls = bulBLL.ListadoPorAlbaran(albaran.Albaran);
                    if (!bls.Ok)
                    {
                        return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(bls);
                    }

                    // First saved record per package number wins; later duplicates are ignored.
                    Dictionary<int, BultoVO> dicbults = new Dictionary<int, BultoVO>();
                    foreach (var bu in bls.Value)
                    {
                        if (!dicbults.ContainsKey(bu.Bulto))
                        {
                            dicbults.Add(bu.Bulto, bu);
                        }
                    }



                    //Recorremos todos los bultos
                    for (int iBu = 0; iBu < albaran.Bultos; iBu++)
                    {

                        // Same single-package jump as the Bitmap generator.
                        if (bulto != 0)
                            iBu = bulto - 1;

                        BultoVO bl;
                        if (dicbults.ContainsKey(iBu + 1))
                        {
                            bl = dicbults[iBu + 1];

                        }
                        else
                        {
                            //En caso de que no este grabado el bulto, pongo el peso del albarán.
                            bl = new BultoVO() { Bulto = iBu + 1, Peso = albaran.Peso };
                        }

                        // Same flow as GenerarEtiquetaBitMap, but the service renders through
                        // EtiquetaPuenteSK into a SkiaSharp image.
                        ResultVO<SkiaSharp.SKImage> res = plas.Value.EtiquetaPuenteSK(albaran, bl, ConvertirImagenesA1Bit);
                        if (!res.Ok)
                        {
                            //Informo del bulto que falla
                            string msgErr = string.Format(@"ALbarán {0}, bulto {1}, {2}", strAlbaran, (iBu + 1), res.Message);
                            // A failure returns no images, only the message naming note and
                            // package.
                            return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(false, msgErr, 0);

                        }
                        //Nombre sobre el que salvar la etiqueta
                        string nom = string.Format(@"{0}{1}{2}{3}{4}{5}", albaran.ClienteCodigo, strAlbaran, iBu + 1, albaran.Bultos, albaran.ArticuloCodigo, albaran.Destinatario.Zona);

                        // Name first, image second; the name follows the same format as the Bitmap
                        // version.
                        listaEtis.Add(new Tuple<string, SkiaSharp.SKImage>(nom, res.Value));
                        if (bulto != 0)
                        {
                            break;
                        }
                    }


                }
                catch (Exception ex)
                {
                    return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(false, "Albarán " + strAlbaran + ", mensaje: " + ex.Message, 0);
                }
            }
            // Success with the tuples in note order, then package order.
            return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(listaEtis, true, "", 1);

        }

        /// <summary>
        /// Generar lista de bitmaps, para luego llamar a generar pdf o imprimir sin documento
        /// </summary>
        /// <returns></returns>
        public ResultVO<List<Bitmap>> GenerarEtiquetaBitMap(RecogidaVO[] _recs, int bulto = 0, bool ConvertirImagenesA1Bit = false)
        {


            // This overload has no try block and builds a new RutasBLL for each pickup, so
            // exceptions from lookup or rendering reach the caller instead of becoming a failed
            // result.
            List<Bitmap> bitMaps = new List<Bitmap>();

            foreach (var recogida in _recs)
            {
                // Messages here use the raw pickup number, not the 10-digit padded form used by
                // the other generators.
                if (recogida.RutaCodigo == 0)
                {
                    return new ResultVO<List<Bitmap>>(false, "No está asociada la ruta de la recogida " + recogida.Recogida + " no puede generar las etiquetas", 0);
                }
                // A returned route with Id 0 counts as not configured.
                ResultVO<RutaVO> rut = new RutasBLL().BuscarPorRutaCodigo(recogida.RutaCodigo);
                if (rut.Value.Id == 0)
                {
                    return new ResultVO<List<Bitmap>>(false, $"No se ha encontrado configurada la ruta {recogida.RutaCodigo} para la recogida {recogida.Recogida} no puede generar las etiquetas", 0);
                }
                // The route's platform service renders the pickup images.
                var plas = PlataformaServicios.Crear(rut.Value.RutaCodigo);
                if (!plas.Ok)
                {
                    return new ResultVO<List<Bitmap>>(plas);

                }


                // The loop and the non-zero bulto jump work as in the delivery-note generators.
                for (int iBu = 0; iBu < recogida.Bultos; iBu++)
                {
                    //Recorremos todos los bultos
                    if (bulto != 0)
                        iBu = bulto - 1;

                    // Every package gets the pickup's total weight; no saved package records are
                    // read for pickups.
                    BultoVO bl = new BultoVO() { Bulto = iBu + 1, Peso = recogida.Peso };


                    // The EtiquetaRecogida overload that takes the 1-bit flag and returns a
                    // Bitmap.
                    ResultVO<Bitmap> res = plas.Value.EtiquetaRecogida(recogida, bl, ConvertirImagenesA1Bit);
                    if (!res.Ok)
                    {
                        // The failed service result is wrapped as it is, without adding the pickup
                        // or package to the message.
                        return new ResultVO<List<Bitmap>>(res);
                    }
                    //Nombre sobre el que salvar la etiqueta
                    string nom = string.Format(@"{0}{1}{2}{3}{4}", recogida.ClienteCodigo, recogida.Recogida.ToString(), (iBu + 1).ToString() + "/"
                        + recogida.Bultos.ToString(), recogida.ArticuloCodigo, recogida.Destino.Poblacion);
                    // Example: ClienteCodigo 12, pickup 345, package 1, Bultos 3, ArticuloCodigo 7
                    // and town "Vigo" give "123451/37Vigo".
                    res.Value.Tag = nom;
                    // Stored with its name in Tag, like the delivery-note bitmaps.
                    bitMaps.Add(res.Value);
                    if (bulto != 0)
                    {
                        break;
                    }
                }



            }
            // Success with one image per package of each pickup, in array order.
            return new ResultVO<List<Bitmap>>(bitMaps, true, "", 1);

        }

        /// <summary>
        /// Generar lista de bitmaps, para luego llamar a generar pdf o imprimir sin documento
        /// </summary>
        /// <returns></returns>
        public ResultVO<List<Tuple<string, SkiaSharp.SKImage>>> GenerarEtiquetaBitMapSK(RecogidaVO[] _recs, int bulto = 0, bool ConvertirImagenesA1Bit = false)
        {

            if (bulBLL == null)
                bulBLL = new BultosBLL();

            if (rutBLL == null)
                rutBLL = new RutasBLL();



            // Each name is paired with its image in a tuple.
            var listaEtis = new List<Tuple<string, SkiaSharp.SKImage>>();

            foreach (var recogida in _recs)
            {
                // Padded to 10 digits, e.g. 345 becomes "0000000345".
                string strRecogida = recogida.Recogida.ToString().PadLeft(10, '0');
                try
                {
                    // Los albaranes se pueden enviar desde otros sistemas,por eso no se asocia una ruta a priori
                    if (recogida.RutaCodigo == 0)
                    {
                        return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(false, "No está asociada la ruta de la recogida " + strRecogida + " no puede generar las etiquetas", 0);
                    }
                    ResultVO<RutaVO> rut = rutBLL.BuscarPorRutaCodigo(recogida.RutaCodigo);
                    // A returned route with Id 0 counts as not configured.
                    if (rut.Value.Id == 0)
                    {
                        return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(false, $"No se ha encontrado configurada la ruta {recogida.RutaCodigo} para la recogida {strRecogida} no puede generar las etiquetas", 0);
                    }
                    var plas = PlataformaServicios.Crear(rut.Value.RutaCodigo);
                    if (!plas.Ok)
                    {
                        return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(plas);
                    }

               
                    // Exactly one label per pickup, always numbered as package 1 and carrying the
                    // pickup's total weight; neither the bulto parameter nor recogida.Bultos is
                    // read here.
                    BultoVO bl = new BultoVO() { Bulto = 1, Peso = recogida.Peso };
                   

                    // EtiquetaRecogidaSK renders the single pickup label as a SkiaSharp image.
                    ResultVO<SkiaSharp.SKImage> res = plas.Value.EtiquetaRecogidaSK(recogida, bl, ConvertirImagenesA1Bit);
                    if (!res.Ok)
                    {
                        string msgRe = "Recogida " + strRecogida + ", mensaje: " + res.Message;
                        return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(false, msgRe, 0);
                    }
                    //Nombre sobre el que salvar la etiqueta
                    string nom = @"LGK" + recogida.ClienteCodigo + @"|" + strRecogida + @"|" + recogida.ArticuloCodigo;

                    // The name uses the pipe-separated format built above, e.g. client 12, pickup
                    // "0000000345" and article 7 give "LGK12|0000000345|7".
                    listaEtis.Add(new Tuple<string, SkiaSharp.SKImage>(nom, res.Value));

                }
                catch (Exception ex)
                {
                    // Any exception ends the batch with a message naming the pickup.
                    return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(false, "Recogida " + strRecogida + ", mensaje: " + ex.Message, 0);
                }
            }
            // Success with one tuple per pickup, in array order.
            return new ResultVO<List<Tuple<string, SkiaSharp.SKImage>>>(listaEtis, true, "", 1);

        }

        /// <summary>
        /// Generar lista de bitmaps, para luego llamar a generar pdf o imprimir sin documento
        /// </summary>
        /// <returns></returns>
        public ResultVO<List<Bitmap>> GenerarEtiquetaBitMap(AlbaranVO _alb, int bulto = 0, bool ConvertirImagenesA1Bit = false)
        {
            // Wraps the single note in an array, so results and errors are the same as with the
            // array overload.
            return GenerarEtiquetaBitMap(new AlbaranVO[] { _alb }, bulto, ConvertirImagenesA1Bit);
        }

        /// <summary>
        /// Generar lista de bitmaps, para luego llamar a generar pdf o imprimir sin documento
        /// </summary>
        /// <returns></returns>
        public ResultVO<List<Bitmap>> GenerarEtiquetaBitMap(RecogidaVO _rec, int bulto = 0, bool ConvertirImagenesA1Bit = false)
        {
            // Wraps the single pickup in an array and uses the array overload.
            return GenerarEtiquetaBitMap(new RecogidaVO[] { _rec }, bulto, ConvertirImagenesA1Bit);
        }

        /// <summary>
        /// Generar etiquetas en PDF
        /// </summary>
        /// <param name="_albs"></param>
        /// <returns></returns>
        ResultVO<string> GenerarEtiquetaPdf(AlbaranVO[] _albs, int etiquetasPorHoja = 4, int _cuadranteInicial = 1, int margenX = 0, int margenY = 0, int escala = 35, bool ConvertirImagenesA1Bit = false, bool _horizontal = false)
        {
            // Renders every package of every note as Bitmaps, with no bulto filter; a rendering
            // failure is returned before any file is created.
            var listBmp = GenerarEtiquetaBitMap(_albs, ConvertirImagenesA1Bit: ConvertirImagenesA1Bit);
            if (!listBmp.Ok)
            {
                return new ResultVO<string>(listBmp);
            }
            // Temp file named from the current tick count, placed in the path from
            // Util.GetTempPath.
            string filename = Util.GetTempPath() + DateTime.Now.Ticks.ToString() + "." + ".pdf";
            // This shorter overload always lays the labels out with GeneraPdf.
            return GeneraPdf(listBmp.Value, filename, etiquetasPorHoja, _cuadranteInicial, margenX, margenY, escala, _horizontal);




        }
        /// <summary>
        /// Generar etiquetas en PDF
        /// </summary>
        /// <param name="_albs"></param>
        /// <returns></returns>
        ResultVO<string> GenerarEtiquetaPdf(AlbaranVO[] _albs, int etiquetasPorHoja = 4, int _cuadranteInicial = 1, int margenX = 0, int margenY = 0, int escala = 35, bool ConvertirImagenesA1Bit = false, bool _horizontal = false, bool _Multi3 = false, bool _Multi1 = false)
        {
            // Renders every package of every note; a failure is returned before any file is
            // created.
            var listBmp = GenerarEtiquetaBitMap(_albs, ConvertirImagenesA1Bit: ConvertirImagenesA1Bit);
            if (!listBmp.Ok)
            {
                return new ResultVO<string>(listBmp);
            }
            string filename = Util.GetTempPath() + DateTime.Now.Ticks.ToString() + "." + ".pdf";
            // _Multi1 is checked first, so when both flags are set the one-per-page layout is
            // used.
            if (_Multi1)
                return GeneraPdfMULTI1(listBmp.Value, filename, margenX, margenY, escala, _horizontal);
            else if (_Multi3)
                return GeneraPdfMULTI3(listBmp.Value, filename, _cuadranteInicial, margenX, margenY, escala, _horizontal);
            else
                return GeneraPdf(listBmp.Value, filename, etiquetasPorHoja, _cuadranteInicial, margenX, margenY, escala, _horizontal);




        }



        /// <summary>
        /// Generar etiquetas en PDF
        /// </summary>
        /// <param name="_recs"></param>
        /// <returns></returns>
        ResultVO<string> GenerarEtiquetaPdf(RecogidaVO[] _recs, int etiquetasPorHoja = 4, int _cuadranteInicial = 1, int margenX = 0, int margenY = 0, int escala = 35, bool ConvertirImagenesA1Bit = false, bool _horizontal = false, bool _Multi3 = false, bool _Multi1 = false)
        {
            // Renders every package of every pickup through the pickup Bitmap generator, whose
            // exceptions are not turned into results.
            var listBmp = GenerarEtiquetaBitMap(_recs, ConvertirImagenesA1Bit: ConvertirImagenesA1Bit);
            if (!listBmp.Ok)
            {
                return new ResultVO<string>(listBmp);
            }
            string filename = Util.GetTempPath() + DateTime.Now.Ticks.ToString() + "." + ".pdf";
            // Same layout choice as the delivery-note overload: _Multi1 first, then _Multi3,
            // otherwise GeneraPdf.
            if (_Multi1)
                return GeneraPdfMULTI1(listBmp.Value, filename, margenX, margenY, escala, _horizontal);
            else if (_Multi3)
                return GeneraPdfMULTI3(listBmp.Value, filename, _cuadranteInicial, margenX, margenY, escala, _horizontal);
            else
                return GeneraPdf(listBmp.Value, filename, etiquetasPorHoja, _cuadranteInicial, margenX, margenY, escala, _horizontal);



        }


        /// <summary>
        /// Generar pdf de etiquetas
        /// </summary>
        /// <param name="_ListaBitmaps"></param>
        /// <param name="_filename"></param>
        /// <param name="etiquetasPorHoja"></param>
        /// <returns></returns>
        ResultVO<string> GeneraPdf(List<Bitmap> _ListaBitmaps, string _filename, int etiquetasPorHoja, int _cuadranteInicial = 1, int margenX = 0, int margenY = 0, int escala = 35, bool _horizontal = false)
        {
            // Lays the bitmaps out either as a 2×2 grid on A4, with quadrants 1 top-left, 2
            // top-right, 3 bottom-left and 4 bottom-right, or as one label per page.
            try
            {
                // Rotation changes the caller's bitmaps in place and happens before the first one
                // is measured, so the sizes below use the rotated dimensions.
                if (_horizontal)
                {
                    foreach (var item in _ListaBitmaps)
                    {
                        item.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                    }
                }
                // An empty list fails before any file is opened.
                if (_ListaBitmaps.Count == 0)
                {
                    return new ResultVO<string>(false, @"Sin datos para imprimir", 0);
                }

                // The first label, scaled by escala percent, gives the page size for the
                // one-per-page case.
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(_ListaBitmaps[0], System.Drawing.Imaging.ImageFormat.Bmp);
                img.ScalePercent(escala);
                //el de la etiqueta redonda es de 100x100 y lo escala al 35% lo dejo de tamaño :
                //70 x 70 para el 35%

                iTextSharp.text.Rectangle rect = new iTextSharp.text.Rectangle(img.ScaledWidth, img.ScaledHeight);


                iTextSharp.text.Document doc;
                // One label per page: every page is exactly the size of the first scaled label,
                // even if later labels differ, and quadrant 3 places each image at (margenX,
                // margenY).
                if (etiquetasPorHoja == 1)
                {
                    _cuadranteInicial = 3; 
                    doc = new iTextSharp.text.Document(rect); 
                }
                else
                {
                    // Grid layouts use A4, turned to landscape when _horizontal is set.
                    if (_horizontal)
                    {
                        doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4.Rotate());
                    }
                    else
                    {
                        doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
                    }
                }

                //Margen para no tener problemas de impresión, por ejemplo en la impresora de la oficina coge la 1º linea de ordenes
                //bien pero le falta un poco de margen
                doc.SetMargins(20, 20, 20, 20);




                // FileMode.Create replaces any existing file with this name.
                iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(_filename, FileMode.Create));
                doc.Open();
                // The starting quadrant lets a partly used sheet be filled: with _cuadranteInicial
                // 3 and five labels, labels 1–2 go to quadrants 3–4 of page 1 and labels 3–5 to
                // quadrants 1–3 of page 2.
                int cuadrante = _cuadranteInicial;
                foreach (System.Drawing.Bitmap item in _ListaBitmaps)
                {
                    // A new page starts whenever quadrant 1 comes round, or for every label in
                    // one-per-page mode.
                    if (cuadrante == 1 || etiquetasPorHoja == 1)
                        doc.NewPage();


                    img = iTextSharp.text.Image.GetInstance(item, ImageFormat.Bmp);
                    img.ScalePercent(escala);
                    // Positions are in points from the page's bottom-left corner and use this
                    // image's own scaled width w and height h, so the grid fills a 2w×2h block in
                    // the lower-left of the sheet. Example with Modelo4 margins 15 and 0 and a
                    // 250×300 label: quadrant 2 lands at (265, 300).
                    if (cuadrante == 1)
                        img.SetAbsolutePosition(margenX, img.ScaledHeight + margenY);

                    if (cuadrante == 2)
                        img.SetAbsolutePosition(img.ScaledWidth + margenX, img.ScaledHeight + margenY); ;
                    if (cuadrante == 3)
                        img.SetAbsolutePosition(margenX, margenY);
                    // A quadrant outside 1–4 sets no absolute position for that image.
                    if (cuadrante == 4)
                        img.SetAbsolutePosition(img.ScaledWidth + margenX, margenY);
                    doc.Add(img);
                    cuadrante++;
                    // Wraps after the last quadrant, giving 1, 2, 3, 4, 1 … for four per sheet; in
                    // one-per-page mode it goes straight back to 3, so the position never changes.
                    if (cuadrante >= etiquetasPorHoja + 1)
                    {
                        cuadrante = 1;
                        if (etiquetasPorHoja == 1)
                            cuadrante = 3;
                    }
                }
                // Close finishes the document; the path is returned only when nothing threw.
                doc.Close();
            }
            catch (Exception e)
            {
                // Any failure, including file access, is reported as the exception message.
                return new ResultVO<string>(false, e.Message, 0);
            }
            return new ResultVO<string>(_filename, true, "", 1);
        }


        /// <summary>
        /// Generar pdf de etiquetas con 1 etiqueta por página
        /// </summary>
        /// <param name="_ListaBitmaps"></param>
        /// <param name="_filename"></param>
        /// <returns></returns>
        ResultVO<string> GeneraPdfMULTI1(List<Bitmap> _ListaBitmaps, string _filename, int margenX = 0, int margenY = 0, int escala = 35, bool _horizontal = false)
        {
            // One label per A4 page, with no quadrants.
            try
            {
                // Rotation changes the caller's bitmaps in place, as in GeneraPdf.
                if (_horizontal)
                {
                    foreach (var item in _ListaBitmaps)
                    {
                        item.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                    }
                }
                // An empty list fails before any file is opened.
                if (_ListaBitmaps.Count == 0)
                {
                    return new ResultVO<string>(false, @"Sin datos para imprimir", 0);
                }

                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(_ListaBitmaps[0], System.Drawing.Imaging.ImageFormat.Bmp);
                img.ScalePercent(escala);
                //el de la etiqueta redonda es de 100x100 y lo escala al 35% lo dejo de tamaño :
                //70 x 70 para el 35%

                iTextSharp.text.Rectangle rect = new iTextSharp.text.Rectangle(img.ScaledWidth, img.ScaledHeight);
                iTextSharp.text.Document doc;




                // Pages are always A4, landscape when _horizontal is set, whatever the label size.
                if (_horizontal)
                {
                    doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4.Rotate());
                }
                else
                {
                    doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
                }


                //Margen para no tener problemas de impresión, por ejemplo en la impresora de la oficina coge la 1º linea de ordenes
                //bien pero le falta un poco de margen
                doc.SetMargins(20, 20, 20, 20);




                // FileMode.Create replaces any existing file with this name.
                iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(_filename, FileMode.Create));
                doc.Open();
                foreach (System.Drawing.Bitmap item in _ListaBitmaps)
                {
                    // Every label starts its own page.
                    doc.NewPage();
                    img = iTextSharp.text.Image.GetInstance(item, ImageFormat.Bmp);
                    img.ScalePercent(escala);
                    // The lower-left corner sits at (margenX, h+margenY), where h is this image's
                    // scaled height. Example with Modelo6 margins 15 and 0 and h 300: the label
                    // spans from y 300 to 600.
                    img.SetAbsolutePosition(margenX, img.ScaledHeight + margenY);
                    doc.Add(img);

                }
                // Close finishes the document before the path is returned.
                doc.Close();
            }
            catch (Exception e)
            {
                return new ResultVO<string>(false, e.Message, 0);
            }
            return new ResultVO<string>(_filename, true, "", 1);
        }

        /// <summary>
        /// Generar pdf de etiquetas con multiples etiquetas por página y centradas en la zona imprimible de la hoja
        /// </summary>
        /// <param name="_ListaBitmaps"></param>
        /// <param name="_filename"></param>
        /// <returns></returns>
        ResultVO<string> GeneraPdfMULTI3(List<Bitmap> _ListaBitmaps, string _filename, int _cuadranteInicial = 1, int margenX = 0, int margenY = 0, int escala = 35, bool _horizontal = false)
        {
            // Three labels per A4 page, centred across the sheet in a column (portrait) or a row
            // (landscape).
            try
            {
                // Rotation is the reverse of the other layouts: labels are turned 90° when
                // _horizontal is false, so portrait pages stack three rotated labels and landscape
                // pages hold three unrotated ones side by side.
                if (!_horizontal)
                {
                    foreach (var item in _ListaBitmaps)
                    {
                        item.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                    }
                }
                // An empty list fails before any file is opened.
                if (_ListaBitmaps.Count == 0)
                {
                    return new ResultVO<string>(false, @"Sin datos para imprimir", 0);
                }

                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(_ListaBitmaps[0], System.Drawing.Imaging.ImageFormat.Bmp);
                img.ScalePercent(escala);
                //el de la etiqueta redonda es de 100x100 y lo escala al 35% lo dejo de tamaño :
                //70 x 70 para el 35%

                iTextSharp.text.Rectangle rect = new iTextSharp.text.Rectangle(img.ScaledWidth, img.ScaledHeight);

                iTextSharp.text.Document doc;
                // Pages are always A4; the page's own width and height drive the centring below.
                if (_horizontal)
                {
                    doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4.Rotate());
                }
                else
                {
                    doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
                }




                //Margen para no tener problemas de impresión, por ejemplo en la impresora de la oficina coge la 1º linea de ordenes
                //bien pero le falta un poco de margen
                doc.SetMargins(20, 20, 20, 20);




                // FileMode.Create replaces any existing file with this name.
                iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(_filename, FileMode.Create));
                doc.Open();
                // Starts at _cuadranteInicial; Modelo5 always passes 1.
                int cuadrante = _cuadranteInicial;
                foreach (System.Drawing.Bitmap item in _ListaBitmaps)
                {
                    // Slot 1 opens a new page.
                    if (cuadrante == 1)
                        doc.NewPage();

                    img = iTextSharp.text.Image.GetInstance(item, ImageFormat.Bmp);
                    img.ScalePercent(escala);

                    if (cuadrante == 1)
                    {
                        // Landscape: slots run left to right at x = margenX, margenX+w and
                        // margenX+2w, each centred vertically. Example: landscape A4 is 595 points
                        // tall, so with h 250 and margenY 0, y = (595−250)/2 = 172.5.
                        if (_horizontal)
                        {
                            img.SetAbsolutePosition(margenX, margenY + (doc.PageSize.Height - img.ScaledHeight) / 2);

                        }
                        else
                        {
                            // Portrait: each label is centred horizontally, and slots run top to
                            // bottom at y = 2h+margenY, h+margenY and margenY. Example: portrait
                            // A4 is 595 points wide, so with w 200 and Modelo5's margenX 15, x =
                            // 15 + (595−200)/2 = 212.5.
                            img.SetAbsolutePosition(margenX + (doc.PageSize.Width - img.ScaledWidth) / 2, img.ScaledHeight * 2 + margenY);
                        }

                    }

                    if (cuadrante == 2)
                    {
                        if (_horizontal)
                        {
                            img.SetAbsolutePosition(margenX + img.ScaledWidth, margenY + (doc.PageSize.Height - img.ScaledHeight) / 2);
                        }
                        else
                        {
                            img.SetAbsolutePosition(margenX + (doc.PageSize.Width - img.ScaledWidth) / 2, img.ScaledHeight + margenY); ;
                        }
                    }
                    if (cuadrante == 3)
                    {
                        if (_horizontal)
                        {
                            img.SetAbsolutePosition(margenX + img.ScaledWidth * 2, margenY + (doc.PageSize.Height - img.ScaledHeight) / 2);
                        }
                        else
                        {
                            img.SetAbsolutePosition(margenX + (doc.PageSize.Width - img.ScaledWidth) / 2, margenY);
                        }
                    }
                    doc.Add(img);
                    cuadrante++;
                    // Three slots per page, so slot 4 wraps to 1 and the next label opens a new
                    // page; a starting slot outside 1–3 sets no position for that label.
                    if (cuadrante > 3)
                        cuadrante = 1;

                }
                // Close finishes the document before the path is returned.
                doc.Close();
            }
            catch (Exception e)
            {
                // Any failure, including file access, is reported as the exception message.
                return new ResultVO<string>(false, e.Message, 0);
            }
            return new ResultVO<string>(_filename, true, "", 1);
        }


    }
}
