// Stand-in for DevExpress (DevExpress.XtraRichEdit): a WinForms RichTextBox. RtfText is its
// RTF, HtmlText shows the HTML's text, the Document API works on the box's text and selection;
// the layout is one page with a row per line; a syntax-highlight service put in with
// ReplaceService runs after each text change.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.API.Layout;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { Simple, Draft, PrintLayout }
    public enum DocumentLayoutUnit { Document, Pixel, Twip }
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }
    public enum RichEditFormattingMarkVisibility { Auto, Visible, Hidden }
    public enum RichEditScrollbarVisibility { Auto, Visible, Hidden }

    public class RichEditAppearance
    {
        public AppearanceObject Text { get; } = new AppearanceObject();
    }

    public class FormattingMarkVisibilityOptions
    {
        public RichEditFormattingMarkVisibility HiddenText { get; set; }
        public RichEditFormattingMarkVisibility ParagraphMark { get; set; }
        public RichEditFormattingMarkVisibility Separator { get; set; }
        public RichEditFormattingMarkVisibility Space { get; set; }
        public RichEditFormattingMarkVisibility TabCharacter { get; set; }
    }

    public class RichEditControlOptions
    {
        public class BehaviorOptions { public DocumentCapability OfficeScrolling { get; set; } }
        public class PlainTextOptions { public System.Text.Encoding Encoding { get; set; } }
        public class ExportOptions { public PlainTextOptions PlainText { get; } = new PlainTextOptions(); }
        public class ScrollbarOptions { public RichEditScrollbarVisibility Visibility { get; set; } }
        public class SpellCheckerOptions { public bool AutoDetectDocumentCulture { get; set; } }

        public BehaviorOptions Behavior { get; } = new BehaviorOptions();
        public ExportOptions Export { get; } = new ExportOptions();
        public FormattingMarkVisibilityOptions FormattingMarkVisibility { get; } = new FormattingMarkVisibilityOptions();
        public ScrollbarOptions HorizontalScrollbar { get; } = new ScrollbarOptions();
        public SpellCheckerOptions SpellChecker { get; } = new SpellCheckerOptions();
    }

    public class RichEditView
    {
        /// <summary>The pages on screen: the only page.</summary>
        public List<PageLayoutInfo> GetVisiblePageLayoutInfos() => new List<PageLayoutInfo> { new PageLayoutInfo(0) };
    }

    public class SimpleView : RichEditView
    {
        public bool AllowDisplayLineNumbers { get; set; }
        public DevExpress.Portable.PortablePadding Padding { get; set; }
        public bool WordWrap { get; set; } = true;
    }

    public class PageBasedRichEditView : RichEditView
    {
        public int CurrentPageIndex => 0;
    }

    public class RichEditViewRepository
    {
        public SimpleView SimpleView { get; } = new SimpleView();
        public PageBasedRichEditView PrintLayoutView { get; } = new PageBasedRichEditView();
    }

    public class PageLayoutInfo
    {
        public PageLayoutInfo(int pageIndex) { PageIndex = pageIndex; }
        public int PageIndex { get; }
    }

    public class DocumentLayout
    {
        readonly RichTextBox caja;
        internal DocumentLayout(RichTextBox c) { caja = c; }
        /// <summary>
        /// Formatting is always reported complete and the page count is fixed at 1 in this stub,
        /// while DevExpress formats in the background and counts the real pages.
        /// </summary>
        public bool IsDocumentFormattingCompleted => true;
        public int GetPageCount() => 1;

        /// <summary>The one page holds a row for each line of the box, with its character range.</summary>
        public LayoutPage GetPage(int pageIndex)
        {
            var pagina = new LayoutPage(pageIndex);
            for (int i = 0; i < caja.Lines.Length; i++)
                pagina.Rows.Add(new LayoutRow(new FixedRange(caja.GetFirstCharIndexFromLine(i), caja.Lines[i].Length)));
            return pagina;
        }
        public event EventHandler DocumentFormatted;
        internal void AlFormatear() => DocumentFormatted?.Invoke(this, EventArgs.Empty);
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; set; } = new DevExpress.Utils.Menu.DXPopupMenu();
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RichEditControl : RichTextBox
    {
        readonly Dictionary<Type, object> servicios = new Dictionary<Type, object>();

        public RichEditControl()
        {
            Document = new Document(this);
            DocumentLayout = new DocumentLayout(this);
            TextChanged += (s, e) => { RtfTextChanged?.Invoke(this, EventArgs.Empty); DocumentLayout.AlFormatear(); GetService<DevExpress.XtraRichEdit.Services.ISyntaxHighlightService>()?.Execute(); };
            MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
                var a = new PopupMenuShowingEventArgs();
                PopupMenuShowing(this, a);
                var menu = new ContextMenuStrip();
                foreach (var item in a.Menu.Items)
                {
                    var i = item;
                    menu.Items.Add(i.Caption, null, (o, x) => i.OnClick());
                }
                menu.Show(this, e.Location);
            };
        }

        public RichEditViewType ActiveViewType { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public DevExpress.Office.DocumentUnit Unit { get; set; }
        public object MenuManager { get; set; }
        public RichEditAppearance Appearance { get; } = new RichEditAppearance();
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditViewRepository Views { get; } = new RichEditViewRepository();
        public RichEditView ActiveView => ActiveViewType == RichEditViewType.PrintLayout ? Views.PrintLayoutView : (RichEditView)Views.SimpleView;
        public Document Document { get; }
        public DocumentLayout DocumentLayout { get; }
        public event EventHandler RtfTextChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public string RtfText
        {
            get => Rtf;
            set { if (value != null && value.TrimStart().StartsWith("{\\rtf")) Rtf = value; else Text = value ?? ""; }
        }

        /// <summary>Shows the text of the HTML: line breaks kept, tags dropped, entities decoded.</summary>
        public string HtmlText
        {
            // The getter wraps only the HTML-encoded plain text, so all formatting is lost, unlike
            // DevExpress, which exports the document's formatting as HTML.
            get => "<html><body>" + System.Net.WebUtility.HtmlEncode(Text).Replace("\n", "<br>") + "</body></html>";
            set
            {
                var t = Regex.Replace(value ?? "", @"<\s*(br|/p|/div|/tr|/h\d)\s*/?>", "\n", RegexOptions.IgnoreCase);
                t = Regex.Replace(t, "<[^>]*>", "");
                Text = System.Net.WebUtility.HtmlDecode(t);
            }
        }

        public void ReplaceService<T>(T newService) where T : class => servicios[typeof(T)] = newService;
        /// <summary>
        /// Returns only services put in with ReplaceService, or null, while DevExpress also returns
        /// its built-in services.
        /// </summary>
        public T GetService<T>() where T : class => servicios.TryGetValue(typeof(T), out var s) ? (T)s : null;
    }
}

namespace DevExpress.XtraRichEdit.Services
{
    public interface ISyntaxHighlightService
    {
        void Execute();
        void ForceExecute();
    }
}

namespace DevExpress.XtraRichEdit.API.Layout
{
    public class FixedRange
    {
        public FixedRange(int start, int length) { Start = start; Length = length; }
        public int Start { get; }
        public int Length { get; }
    }

    public abstract class LayoutElement { }

    public class LayoutPage : LayoutElement
    {
        public LayoutPage(int index) { Index = index; }
        public int Index { get; }
        public System.Collections.Generic.List<LayoutRow> Rows { get; } = new System.Collections.Generic.List<LayoutRow>();
    }

    public class LayoutRow : LayoutElement
    {
        public LayoutRow(FixedRange range) { Range = range; }
        public FixedRange Range { get; }
    }

    /// <summary>Visits a page and then each of its rows, in order.</summary>
    public abstract class LayoutVisitor
    {
        public void Visit(LayoutElement element)
        {
            if (element is LayoutPage p) VisitPage(p);
            else if (element is LayoutRow r) VisitRow(r);
        }
        protected virtual void VisitPage(LayoutPage page) { foreach (var r in page.Rows) Visit(r); }
        protected virtual void VisitRow(LayoutRow row) { }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        internal DocumentPosition(int posicion) { ToInt = posicion; }
        public int ToInt { get; }
        public override string ToString() => ToInt.ToString();
    }

    public class DocumentRange
    {
        internal DocumentRange(int inicio, int fin) { Start = new DocumentPosition(inicio); End = new DocumentPosition(fin); }
        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length => End.ToInt - Start.ToInt;
    }

    public class CharacterProperties
    {
        internal DocumentRange Rango;
        public Color? BackColor { get; set; }
        public Color? ForeColor { get; set; }
        public bool? Bold { get; set; }
    }

    public class SectionPage
    {
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
    }

    public class Section
    {
        public SectionPage Page { get; } = new SectionPage();
    }

    public class Document
    {
        readonly RichTextBox caja;
        internal Document(RichTextBox c) { caja = c; }

        public IList<Section> Sections { get; } = new List<Section> { new Section() };
        public CharacterProperties DefaultCharacterProperties { get; } = new CharacterProperties();
        public DocumentRange Range => new DocumentRange(0, caja.TextLength);
        public DocumentRange Selection => new DocumentRange(caja.SelectionStart, caja.SelectionStart + caja.SelectionLength);
        public string Text => caja.Text;

        public DocumentPosition CaretPosition
        {
            get => new DocumentPosition(caja.SelectionStart);
            set { caja.SelectionStart = value.ToInt; caja.SelectionLength = 0; }
        }

        public DocumentRange CreateRange(DocumentPosition start, int length) => new DocumentRange(start.ToInt, start.ToInt + length);
        public DocumentRange CreateRange(int start, int length) => new DocumentRange(start, start + length);
        public DocumentPosition CreatePosition(int start) => new DocumentPosition(start);
        public string GetText(DocumentRange range) => caja.Text.Substring(range.Start.ToInt, Math.Min(range.Length, caja.TextLength - range.Start.ToInt));

        /// <summary>
        /// Does nothing in this stub, while DevExpress suspends layout and redraw until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }

        /// <summary>Applies the default character colours to the whole text.</summary>
        public void EndUpdate()
        {
            // Unlike DevExpress, whose EndUpdate only resumes updates, this one also applies any
            // colours set in DefaultCharacterProperties to every character, over colours set
            // earlier through EndUpdateCharacters.
            var p = DefaultCharacterProperties;
            p.Rango = Range;
            EndUpdateCharacters(p);
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range) => new CharacterProperties { Rango = range };

        public void EndUpdateCharacters(CharacterProperties properties)
        {
            // Only BackColor and ForeColor are applied and Bold is ignored, unlike DevExpress,
            // which applies every property that was set; the user's selection is put back
            // afterwards.
            int s = caja.SelectionStart, l = caja.SelectionLength;
            caja.Select(properties.Rango.Start.ToInt, properties.Rango.Length);
            if (properties.BackColor.HasValue) caja.SelectionBackColor = properties.BackColor.Value;
            if (properties.ForeColor.HasValue) caja.SelectionColor = properties.ForeColor.Value;
            caja.Select(s, l);
        }
    }

    public interface IDocumentVisitor
    {
        void Visit(DocumentText text);
    }

    public abstract class DocumentElementBase
    {
        public abstract void Accept(IDocumentVisitor visitor);
    }

    public class DocumentText : DocumentElementBase
    {
        internal DocumentText(string t, int p) { Text = t; Position = p; }
        public string Text { get; }
        public int Position { get; }
        public override void Accept(IDocumentVisitor visitor) => visitor.Visit(this);
    }

    public class DocumentVisitorBase : IDocumentVisitor
    {
        public virtual void Visit(DocumentText text) { }
    }

    /// <summary>Walks the document's words, one text element each.</summary>
    public class DocumentIterator
    {
        readonly MatchCollection palabras;
        int indice = -1;

        /// <summary>
        /// visitFieldResults is ignored, and the only elements are runs of non-whitespace
        /// characters, unlike DevExpress, which also yields paragraphs and other document elements.
        /// </summary>
        public DocumentIterator(Document document, bool visitFieldResults) { palabras = Regex.Matches(document.Text, @"\S+"); }

        public DocumentElementBase Current => new DocumentText(palabras[indice].Value, palabras[indice].Index);
        public bool MoveNext() => ++indice < palabras.Count;
    }
}

namespace DevExpress.Office
{
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
}

