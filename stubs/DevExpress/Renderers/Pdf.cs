// Stand-in for DevExpress (DevExpress.Pdf): a plain
// renderer. The processor reads the page boxes and rotation from the PDF's text; a page bitmap
// is a blank page of the page's proportions; the signer writes the document back unchanged
// (no signature is embedded) and reports the signatures it finds in the file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Pdf
{
    public enum PdfAcroFormFieldRotation { Rotate0 = 0, Rotate90 = 90, Rotate180 = 180, Rotate270 = 270 }

    public class PdfRectangle
    {
        public PdfRectangle(double left, double bottom, double right, double top) { Left = left; Bottom = bottom; Right = right; Top = top; }
        public double Left { get; }
        public double Bottom { get; }
        public double Right { get; }
        public double Top { get; }
        public double Width => Right - Left;
        public double Height => Top - Bottom;
    }

    public class PdfPage
    {
        public PdfRectangle CropBox { get; internal set; }
        public PdfRectangle MediaBox { get; internal set; }
        public int Rotate { get; internal set; }
    }

    public class PdfDocument
    {
        public IList<PdfPage> Pages { get; } = new List<PdfPage>();

        /// <summary>Reads each /Type /Page object's MediaBox, CropBox and Rotate from the file's text.</summary>
        internal static PdfDocument Leer(byte[] datos)
        {
            var texto = Encoding.GetEncoding(1252).GetString(datos);
            if (!texto.StartsWith("%PDF")) throw new InvalidDataException("Not a PDF document");
            var doc = new PdfDocument();
            // A page without its own MediaBox takes the first MediaBox found anywhere in the file,
            // unlike DevExpress, which resolves a box that a page inherits through its page tree.
            PdfRectangle porDefecto = Caja(texto, "MediaBox") ?? new PdfRectangle(0, 0, 595, 842);
            foreach (Match m in Regex.Matches(texto, @"obj\s*<<((?:(?!endobj).)*?/Type\s*/Page(?![a-zA-Z])(?:(?!endobj).)*?)endobj", RegexOptions.Singleline))
            {
                var cuerpo = m.Groups[1].Value;
                var media = Caja(cuerpo, "MediaBox") ?? porDefecto;
                var rot = Regex.Match(cuerpo, @"/Rotate\s+(-?\d+)");
                doc.Pages.Add(new PdfPage { MediaBox = media, CropBox = Caja(cuerpo, "CropBox") ?? media, Rotate = rot.Success ? int.Parse(rot.Groups[1].Value) : 0 });
            }
            if (doc.Pages.Count == 0) doc.Pages.Add(new PdfPage { MediaBox = porDefecto, CropBox = porDefecto });
            return doc;
        }

        static PdfRectangle Caja(string texto, string nombre)
        {
            var n = @"(-?[\d.]+)\s+";
            var m = Regex.Match(texto, "/" + nombre + @"\s*\[\s*" + n + n + n + @"(-?[\d.]+)\s*\]");
            if (!m.Success) return null;
            double D(int i) => double.Parse(m.Groups[i].Value, CultureInfo.InvariantCulture);
            return new PdfRectangle(D(1), D(2), D(3), D(4));
        }
    }

    public class PdfDocumentProcessor : IDisposable
    {
        public PdfDocument Document { get; private set; }

        public void LoadDocument(string path) => Document = PdfDocument.Leer(File.ReadAllBytes(path));

        public void LoadDocument(Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            Document = PdfDocument.Leer(ms.ToArray());
        }

        public void CloseDocument() => Document = null;

        /// <summary>A blank page whose larger side is largestEdgeLength pixels.</summary>
        public Bitmap CreateBitmap(int pageNumber, int largestEdgeLength)
        {
            var caja = Document.Pages[pageNumber - 1].CropBox;
            double escala = largestEdgeLength / Math.Max(caja.Width, caja.Height);
            var b = new Bitmap(Math.Max(1, (int)(caja.Width * escala)), Math.Max(1, (int)(caja.Height * escala)));
            using (var g = Graphics.FromImage(b)) g.Clear(Color.White);
            return b;
        }

        public void Dispose() => CloseDocument();
    }

    public class Pkcs7Signer
    {
        public Pkcs7Signer(X509Certificate2 certificate) { Certificate = certificate; }
        public X509Certificate2 Certificate { get; }
    }

    public class PdfSignatureFieldInfo
    {
        public PdfSignatureFieldInfo(int pageNumber) { PageNumber = pageNumber; }
        public int PageNumber { get; }
        public string Name { get; set; }
        public PdfRectangle SignatureBounds { get; set; }
        public PdfAcroFormFieldRotation RotationAngle { get; set; }
    }

    public class PdfSignatureBuilder
    {
        public PdfSignatureBuilder(Pkcs7Signer signer, PdfSignatureFieldInfo fieldInfo) { Signer = signer; FieldInfo = fieldInfo; }
        public Pkcs7Signer Signer { get; }
        public PdfSignatureFieldInfo FieldInfo { get; }
        public string Location { get; set; }
        public string Name { get; set; }
        public string Reason { get; set; }
        public byte[] ImageData { get; private set; }

        public void SetImageData(Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            ImageData = ms.ToArray();
        }
    }

    public class PdfSignatureInfo
    {
        /// <summary>
        /// This stub never sets FieldName, so it stays null, whereas DevExpress fills it with the
        /// signature field's name.
        /// </summary>
        public string FieldName { get; internal set; }
    }

    public class PdfDocumentSigner : IDisposable
    {
        readonly byte[] datos;

        public PdfDocumentSigner(string path) { datos = File.ReadAllBytes(path); }
        public PdfDocumentSigner(Stream stream) { var ms = new MemoryStream(); stream.CopyTo(ms); datos = ms.ToArray(); }

        string Texto => Encoding.GetEncoding(1252).GetString(datos);

        /// <summary>The signature dictionaries (/Type /Sig) the document holds.</summary>
        public IEnumerable<PdfSignatureInfo> GetSignatureInfo() =>
            Regex.Matches(Texto, @"/Type\s*/Sig\b").Cast<Match>().Select(m => new PdfSignatureInfo()).ToList();

        /// <summary>
        /// includeSigned is ignored, so every named signature field is returned whether signed or
        /// not, while DevExpress leaves signed fields out when it is false.
        /// </summary>
        public IEnumerable<string> GetSignatureFieldNames(bool includeSigned) =>
            Regex.Matches(Texto, @"/FT\s*/Sig[^>]*?/T\s*\(([^)]*)\)").Cast<Match>().Select(m => m.Groups[1].Value).ToList();

        public void SaveDocument(Stream stream, params PdfSignatureBuilder[] builders) => stream.Write(datos, 0, datos.Length);

        public void SaveDocument(string path, params PdfSignatureBuilder[] builders) => File.WriteAllBytes(path, datos);

        public void Dispose() { }
    }
}
