// Stands in for iTextSharp 5 (iTextSharp.text, iTextSharp.text.pdf; not served for net48 beside
// SkiaSharp 2.88): the five types that write a PDF of label images, handing on to the served PDFsharp.
// Units are PDF points with the origin at the lower-left corner, as in iText; an image is one point
// per pixel before scaling.
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace iTextSharp.text
{
    public class Rectangle
    {
        public Rectangle(float width, float height) { Width = width; Height = height; }
        public float Width { get; }
        public float Height { get; }
        public Rectangle Rotate() => new Rectangle(Height, Width);
    }

    public static class PageSize
    {
        public static readonly Rectangle A4 = new Rectangle(595, 842);
    }

    public class Image
    {
        private float scale = 1;

        private Image(byte[] data, float width, float height)
        {
            Data = data;
            Width = width;
            Height = height;
        }

        internal byte[] Data { get; }
        public float Width { get; }
        public float Height { get; }
        public float ScaledWidth => Width * scale;
        public float ScaledHeight => Height * scale;
        public float? AbsoluteX { get; private set; }
        public float? AbsoluteY { get; private set; }

        /// <summary>Keeps the image as PNG whatever the format asked: both are lossless for a bitmap.</summary>
        public static Image GetInstance(System.Drawing.Image image, ImageFormat format)
        {
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return new Image(ms.ToArray(), image.Width, image.Height);
            }
        }

        public void ScalePercent(float percent) => scale = percent / 100f;

        public void SetAbsolutePosition(float absoluteX, float absoluteY)
        {
            AbsoluteX = absoluteX;
            AbsoluteY = absoluteY;
        }
    }

    public class Document
    {
        private readonly List<List<Image>> pages = new List<List<Image>>();

        public Document(Rectangle pageSize) { PageSize = pageSize; }

        public Rectangle PageSize { get; }
        public float MarginLeft { get; private set; } = 36;
        public float MarginRight { get; private set; } = 36;
        public float MarginTop { get; private set; } = 36;
        public float MarginBottom { get; private set; } = 36;
        public bool IsOpen { get; private set; }
        internal Stream Output { get; set; }

        public void SetMargins(float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            MarginLeft = marginLeft;
            MarginRight = marginRight;
            MarginTop = marginTop;
            MarginBottom = marginBottom;
        }

        public void Open()
        {
            IsOpen = true;
            pages.Add(new List<Image>());
        }

        /// <summary>A page that is still empty is not ended, so no blank page is left.</summary>
        public void NewPage()
        {
            if (pages.Count == 0 || pages[pages.Count - 1].Count > 0)
                pages.Add(new List<Image>());
        }

        public void Add(Image image) => pages[pages.Count - 1].Add(image);

        /// <summary>Writes the PDF to the writer's stream and closes that stream.</summary>
        public void Close()
        {
            if (!IsOpen)
                return;
            IsOpen = false;
            using (var pdf = new PdfDocument())
            {
                foreach (var images in pages)
                {
                    if (images.Count == 0 && pdf.PageCount > 0)
                        continue;
                    var page = pdf.AddPage();
                    page.Width = XUnit.FromPoint(PageSize.Width);
                    page.Height = XUnit.FromPoint(PageSize.Height);
                    using (var gfx = XGraphics.FromPdfPage(page))
                    {
                        foreach (var image in images)
                        {
                            // Without an absolute position the image goes at the top-left margin.
                            float x = image.AbsoluteX ?? MarginLeft;
                            float y = image.AbsoluteY ?? PageSize.Height - MarginTop - image.ScaledHeight;
                            using (var xImage = XImage.FromStream(new MemoryStream(image.Data)))
                                gfx.DrawImage(xImage, x, PageSize.Height - y - image.ScaledHeight, image.ScaledWidth, image.ScaledHeight);
                        }
                    }
                }
                if (Output != null)
                {
                    pdf.Save(Output, false);
                    Output.Dispose();
                }
            }
        }
    }
}

namespace iTextSharp.text.pdf
{
    public class PdfWriter
    {
        private PdfWriter() { }

        public static PdfWriter GetInstance(Document document, Stream os)
        {
            document.Output = os;
            return new PdfWriter();
        }
    }
}
