/*
 * Provides electronic-signature helpers built on the XAdES library, the Windows certificate store,
 * DevExpress PDF signing and SkiaSharp drawing. ListaCertificados lets a caller pick a certificate
 * from the current user's personal store. The chosen certificate then goes to RunInvoiceSignature,
 * which signs an XML invoice file on disk, or to FirmarXMLString, which signs XML held in memory.
 * Both XML paths build the same enveloped-signature parameters and differ only in where the input
 * comes from and where the result goes. The nested UtilFirmaPDF signs a PDF, optionally with a
 * visible stamp placed by UbicacionFirma and drawn in memory.
 */
using Beltatra.Commons.VO;
using DevExpress.Pdf;
using FirmaXadesNet;
using FirmaXadesNet.Crypto;
using FirmaXadesNet.Signature.Parameters;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Beltatra.FACT.BLL
{
    internal class FirmaElectronicaBLL
    {
        public FirmaElectronicaBLL()
        {
        }

        /// <summary>
        /// Returns the certificates of the current user's personal store, keyed by a display label
        /// made of a position counted from 1 in store order, then ".-", then the subject; for
        /// example, the third certificate with subject CN=X gets the key 3.-CN=X.
        /// </summary>
        public static Dictionary<string, X509Certificate2> ListaCertificados()
        {
            Dictionary<string, X509Certificate2> listado = new Dictionary<string, X509Certificate2>();

            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            X509Certificate2Collection certs = store.Certificates;
            int i = 0;
            foreach (X509Certificate2 c in certs)
            {
                i++;
                string item = string.Format(@"{0}.-{1}", i, c.Subject);
                if (!listado.ContainsKey(c.Subject))
                    listado.Add(item, c);
            }
            store.Close();
            return listado;
        }

        /// <summary>
        /// Signs the XML invoice at the given path with an enveloped XAdES signature made with the
        /// certificate's key, and writes the signed XML to a separate file instead of modifying the
        /// input.
        /// </summary>
        public static void RunInvoiceSignature(X509Certificate2 _signCertificate, string _ficheroFactura)
        {
            XadesService xadesService = new XadesService();
            SignatureParameters parametersSFactura = new SignatureParameters();
            parametersSFactura.SignaturePolicyInfo = new SignaturePolicyInfo()
            {
                PolicyIdentifier = "https://sede.administracion.gob.es/politica_de_firma_anexo_1.pdf",
                PolicyHash = "QGLk4m0xjSGNLubwyCeVDklJoSo="
            };
            // The signature declares the facturae signing policy, identified by its document and
            // its digest, with SHA-1 as the algorithm used for that policy digest.
            parametersSFactura.SignaturePolicyInfo = new SignaturePolicyInfo()
            {
                PolicyIdentifier = "http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf",
                PolicyHash = "Ohixl6upD6av8N7pEvDABhEL6hM=",
                PolicyDigestAlgorithm = DigestMethod.SHA1
                ,
                PolicyUri = "http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf"
            };
            var tamanioClave = _signCertificate.PublicKey.Key.KeySize;
            // ENVELOPED places the signature element inside the signed XML, so the output is a
            // single document carrying both the invoice and its signature.
            parametersSFactura.SignaturePackaging = SignaturePackaging.ENVELOPED;
            parametersSFactura.DataFormat = new DataFormat();
            parametersSFactura.DataFormat.MimeType = "text/xsl";
            parametersSFactura.SignerRole = new SignerRole();
            // The signer claims the role supplier, and the signing time is the local clock at the
            // moment of the call.
            parametersSFactura.SignerRole.ClaimedRoles.Add("supplier");
            parametersSFactura.SigningDate = DateTime.Now;

            using (Signer signer = new Signer(_signCertificate))
            {
                parametersSFactura.Signer = signer;
                using (var f = new FileStream(_ficheroFactura, FileMode.Open))
                {
                    var doc = xadesService.Sign(f, parametersSFactura);
                    // The input was just opened with FileMode.Open, so it exists here and the
                    // check sends the output to the path plus ".signed"; File.WriteAllText
                    // overwrites any earlier file at that path.
                    File.WriteAllText(File.Exists(_ficheroFactura) ? _ficheroFactura + ".signed" : _ficheroFactura, doc.Document.OuterXml);
                }
            }
        }

        /// <summary>
        /// Signs an XML string with the same parameters as RunInvoiceSignature and returns the
        /// signed document's outer XML. The text is encoded as UTF-8 before signing. Ok is set only
        /// after Sign returns, so an exception from the library reaches the caller instead of
        /// becoming a failed result.
        /// </summary>
        public static ResultVO<string> FirmarXMLString(X509Certificate2 _signCertificate, string _XML)
        {
            XadesService xadesService = new XadesService();
            SignatureParameters parametersSFactura = new SignatureParameters();
            parametersSFactura.SignaturePolicyInfo = new SignaturePolicyInfo()
            {
                PolicyIdentifier = "https://sede.administracion.gob.es/politica_de_firma_anexo_1.pdf",
                PolicyHash = "QGLk4m0xjSGNLubwyCeVDklJoSo="
            };
            parametersSFactura.SignaturePolicyInfo = new SignaturePolicyInfo()
            {
                PolicyIdentifier = "http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf",
                PolicyHash = "Ohixl6upD6av8N7pEvDABhEL6hM=",
                PolicyDigestAlgorithm = DigestMethod.SHA1
                ,
                PolicyUri = "http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf"
            };
            var tamanioClave = _signCertificate.PublicKey.Key.KeySize;
            parametersSFactura.SignaturePackaging = SignaturePackaging.ENVELOPED;
            parametersSFactura.DataFormat = new DataFormat();
            parametersSFactura.DataFormat.MimeType = "text/xsl";
            parametersSFactura.SignerRole = new SignerRole();
            parametersSFactura.SignerRole.ClaimedRoles.Add("supplier");
            parametersSFactura.SigningDate = DateTime.Now;

            ResultVO<string> r = new ResultVO<string>();
            using (Signer signer = new Signer(_signCertificate))
            {
                parametersSFactura.Signer = signer;
                
                using (var f = new MemoryStream(Encoding.UTF8.GetBytes(_XML)))
                {
                    var doc = xadesService.Sign(f, parametersSFactura);
                    r.Value = doc.Document.OuterXml;
                    r.Ok = true;
                }
            }

            return r;
        }

        /// <summary>
        /// Signs a PDF file with DevExpress and returns the signed file as bytes, or null when the
        /// file already carries a signature.
        /// </summary>
        public static class UtilFirmaPDF
        {
            /// <summary>
            /// Reads the size of the first page, then adds one PKCS#7 signature in a new field
            /// named campoAfirmar on page 1, with the given location, signer name and reason. When
            /// visible is true, the field gets a rectangle placed by ubicacionEnPagina and an image
            /// of the given size; otherwise no rectangle or image is set. The signed copy is
            /// returned as bytes, so the caller must save them.
            /// </summary>
            public static byte[] Firmar(
                string pathPDF,
                X509Certificate2 certificado,
                //Ubicación del PDF dónde se pone la firma
                string campoAfirmar,
                string ubicacionFirma,

                string nombreFirma,
                string razonFirma, //Descripción de porqué firmas con ese certificado

                //El tamaño de la imagen a generar para mostrarla en el pdf a firmar
                double anchoImagen,
                double altoImagen,
                bool? visible = false,
                UbicacionFirma? ubicacionEnPagina = UbicacionFirma.AbajoIzquierda,
                bool? agregarLogo = false,
                bool? reemplazarFirmaExistente = false,
                string pathLogo = "")
            {
                MemoryStream ms = null;
                DevExpress.Pdf.PdfDocumentProcessor documentProcessor = new PdfDocumentProcessor();
                documentProcessor.LoadDocument(pathPDF);

                double anchoDocumento = 0;
                double altoDocumento = 0;
                // The size comes from the first page's crop box; with any non-zero rotation, width
                // and height are swapped, so a 595x842 page rotated by 90 is treated as 842 wide
                // and 595 high.
                if (documentProcessor.Document.Pages[0].Rotate == 0)
                {
                    anchoDocumento = documentProcessor.Document.Pages[0].CropBox.Width;
                    altoDocumento = documentProcessor.Document.Pages[0].CropBox.Height;
                }
                else
                {
                    altoDocumento = documentProcessor.Document.Pages[0].CropBox.Width;
                    anchoDocumento = documentProcessor.Document.Pages[0].CropBox.Height;
                }
                // The processor is closed before PdfDocumentSigner opens the same path.
                documentProcessor.CloseDocument();

                _ = reemplazarFirmaExistente.Value;
                using (PdfDocumentSigner signer = new PdfDocumentSigner(pathPDF))
                {
                    // Any existing signature makes the method return null without signing.
                    if (signer.GetSignatureInfo().ToList().Count > 0)
                    {
                        return null;
                    }

                    List<string> nombresCampos = signer.GetSignatureFieldNames(false).ToList();
                    Pkcs7Signer externalSigner = new Pkcs7Signer(certificado);

                    PdfSignatureFieldInfo infoCampoFirma = new PdfSignatureFieldInfo(1);
                    infoCampoFirma.Name = campoAfirmar;
                    if (visible.Value)
                    {
                        infoCampoFirma.SignatureBounds = ObtenerRectanguloSegunUbicacion(anchoDocumento, altoDocumento,
                            anchoImagen,
                            altoImagen,
                            ubicacionEnPagina.Value);
                        infoCampoFirma.RotationAngle = PdfAcroFormFieldRotation.Rotate0;
                    }

                    PdfSignatureBuilder signatureBuilder = new PdfSignatureBuilder(externalSigner, infoCampoFirma);

                    if (visible.Value)
                    {
                        // The stamp is drawn at the requested size, with both sizes converted to
                        // whole pixels. It uses Arial 11 in black and shows the current local time
                        // as yyyy-MM-dd HH:mm, and is then encoded to a stream for the signature's
                        // appearance.
                        Stream stream = GenerarImagenFirmaPDF(
                            anchoImagen: Convert.ToInt32(anchoImagen),
                            altoImagen: Convert.ToInt32(altoImagen),
                            fuenteTexto: "Arial",
                            tamanioFuenteTexto: 11f,
                            colorFuente: SKColors.Black,
                            fechaFirma: DateTime.Now.ToString("yyyy'-'MM'-'dd HH:mm"),
                            firmante: nombreFirma,
                            asuntoFirma: razonFirma,
                            agregarLogo: agregarLogo.Value,
                            pathLogo: pathLogo
                            ).Encode().AsStream();
                        signatureBuilder.SetImageData(stream);
                    }

                    signatureBuilder.Location = ubicacionFirma;
                    signatureBuilder.Name = nombreFirma;
                    signatureBuilder.Reason = razonFirma;

                    PdfSignatureBuilder[] builders = new PdfSignatureBuilder[] { signatureBuilder };

                    ms = new MemoryStream();
                    // The signed document is written into the memory stream, whose bytes become
                    // the return value.
                    signer.SaveDocument(ms, builders);
                }

                if (ms != null)
                {
                    return ms.ToArray();
                }

                return null;
            }

            /// <summary>
            /// Computes the stamp rectangle as left, bottom, right, top, with the origin at the
            /// bottom-left of the page and a margin of 5 from the nearest edges. For a 595x842 page
            /// and a 250x80 image, ArribaDerecha gives 340, 757, 590, 837, and AbajoIzquierda gives
            /// 5, 5, 255, 85. The centred cases spread the image evenly around half the page width
            /// or height.
            /// </summary>
            private static PdfRectangle ObtenerRectanguloSegunUbicacion(
                 double anchoDocumento,
                 double altoDocumento,
                 double anchoImagen,
                 double altoImagen,
                 UbicacionFirma uf)
            {

                double margenes = 5;
                switch (uf)
                {
                    case UbicacionFirma.ArribaIzquierda:
                        return new PdfRectangle(margenes, altoDocumento - altoImagen - margenes, margenes + anchoImagen, altoDocumento - margenes);

                    case UbicacionFirma.ArribaCentro:
                        return new PdfRectangle(anchoDocumento / 2 - anchoImagen / 2, altoDocumento - altoImagen - margenes,
                            anchoDocumento / 2 + anchoImagen / 2, altoDocumento - margenes);

                    case UbicacionFirma.ArribaDerecha:
                        return new PdfRectangle(anchoDocumento - margenes - anchoImagen, altoDocumento - margenes - altoImagen,
                            anchoDocumento - margenes, altoDocumento - margenes);

                    case UbicacionFirma.MedioIzquierda:
                        return new PdfRectangle(margenes, altoDocumento / 2 - altoImagen / 2,
                            margenes + anchoImagen, altoDocumento / 2 + altoImagen / 2);

                    case UbicacionFirma.MedioCentro:
                        return new PdfRectangle(anchoDocumento / 2 - anchoImagen / 2, altoDocumento / 2 - altoImagen / 2,
                            anchoDocumento / 2 + anchoImagen / 2, altoDocumento / 2 + altoImagen / 2);

                    case UbicacionFirma.MedioDerecha:
                        return new PdfRectangle(anchoDocumento - anchoImagen - margenes, altoDocumento / 2 - altoImagen / 2,
                            anchoDocumento - margenes, altoDocumento / 2 + altoImagen / 2);

                    case UbicacionFirma.AbajoIzquierda:
                        return new PdfRectangle(margenes, margenes, margenes + anchoImagen, margenes + altoImagen);

                    case UbicacionFirma.AbajoCentro:
                        return new PdfRectangle(anchoDocumento / 2 - anchoImagen / 2, margenes,
                            anchoDocumento / 2 + anchoImagen / 2, margenes + altoImagen);

                    case UbicacionFirma.AbajoDerecha:
                        return new PdfRectangle(anchoDocumento - anchoImagen - margenes, margenes,
                            anchoDocumento - margenes, margenes + altoImagen);

                    // Any value outside the nine named members gets a fixed rectangle from (5, 5)
                    // to (250, 80).
                    default:
                        return new PdfRectangle(5, 5, 250, 80);
                }
            }

            /// <summary>
            /// Draws the visible stamp as three left-aligned text lines, labelled Firmante, Fecha
            /// and Asunto, at baselines 15, 35 and 55 measured down from the top. With agregarLogo,
            /// the image at pathLogo is scaled into a 30x30 square at the top-left and the text
            /// starts at x 35 instead of 0.
            /// </summary>
            private static SKImage GenerarImagenFirmaPDF(int anchoImagen,
                int altoImagen,
                string fuenteTexto,
                float tamanioFuenteTexto,
                SKColor colorFuente,
                string fechaFirma,
                string firmante,
                string asuntoFirma,
                bool agregarLogo,
                string pathLogo = "")
            {
                var imageInfo = new SKImageInfo(anchoImagen, altoImagen);
                var surface = SKSurface.Create(imageInfo);
                var textCanvas = surface.Canvas;

                var textPaint = new SKPaint
                {
                    Color = colorFuente,
                    Typeface = SKTypeface.FromFamilyName(fuenteTexto),
                    IsAntialias = true,
                    TextSize = tamanioFuenteTexto,
                    TextAlign = SKTextAlign.Left
                };

                fechaFirma = "Fecha:" + fechaFirma;
                firmante = "Firmante:" + firmante;
                asuntoFirma = "Asunto:" + asuntoFirma;

                float logoPosX = 0;

                if (agregarLogo)
                {
                    // The logo is read and decoded from disk on each call, so pathLogo must name a
                    // readable image whenever agregarLogo is true.
                    SKImage imgLogo = SKImage.FromEncodedData(File.ReadAllBytes(pathLogo));
                    SKRect logoTraslado = new SKRect(0, 0, 30, 30);
                    textCanvas.DrawImage(imgLogo, logoTraslado, null);

                    logoPosX = 35;
                }

                textCanvas.DrawText(firmante, logoPosX, 15, textPaint);
                textCanvas.DrawText(fechaFirma, logoPosX, 35, textPaint);
                textCanvas.DrawText(asuntoFirma, logoPosX, 55, textPaint);

                surface.Canvas.Save();
                return surface.Snapshot();
            }
        }

        /// <summary>
        /// Nine stamp positions in reading order, top row first, numbered 0 to 8 by the underlying
        /// int.
        /// </summary>
        public enum UbicacionFirma : int
        {
            ArribaIzquierda,
            ArribaCentro,
            ArribaDerecha,

            MedioIzquierda,
            MedioCentro,
            MedioDerecha,

            AbajoIzquierda,
            AbajoCentro,
            AbajoDerecha
        }
    }
}
