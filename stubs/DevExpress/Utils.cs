// Stand-in for DevExpress (WinForms suite): DevExpress.Utils shared types (appearance, formats, tooltips, menus).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Imitates DevExpress utility types, mostly as plain data holders, with a few working parts.
    /// FormatInfo formats values through string.Format and falls back to Convert.ToString when the
    /// format is bad. One shared WinForms ToolTip shows the tips set on controls. The DXMenu
    /// classes turn their items into ToolStripMenuItems when a popup is shown, and add separators
    /// for BeginGroup.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum ToolTipAnchor { Default, Cursor, Object }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipType { Default, Standard, SuperTip }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        static Font defaultFont = Control.DefaultFont;
        public static Font DefaultFont { get { return defaultFont; } set { defaultFont = value; } }
        public static Font DefaultMenuFont { get { return defaultFont; } set { defaultFont = value; } }
        Font font;
        public Font Font { get { return font ?? defaultFont; } set { font = value; Options.UseFont = value != null; } }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public float FontSizeDelta { get; set; }
        public Image Image { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            // Only the font and the four colors are copied, so TextOptions, Options, Image,
            // GradientMode and the font deltas keep their old values, whereas DevExpress Assign
            // copies them too.
            font = source.font; BackColor = source.BackColor; BackColor2 = source.BackColor2; ForeColor = source.ForeColor; BorderColor = source.BorderColor;
        }
        public void Reset() { font = null; BackColor = ForeColor = BorderColor = BackColor2 = Color.Empty; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(value);
            string f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(Format, f, value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public abstract class BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public Appearance Appearance { get; } = new Appearance();
        public bool AllowHtmlText { get; set; }
        public int LeftIndent { get; set; }
    }
    public class Appearance : AppearanceObject { }
    public class ToolTipItemImageOptions : ImageOptions { }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }
    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; base.Add(i); return i; }
        public ToolTipTitleItem AddTitle(string text) { var i = new ToolTipTitleItem { Text = text }; base.Add(i); return i; }
        public void AddSeparator() { base.Add(new ToolTipSeparatorItem()); }
    }
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }
        public override string ToString() { return string.Join(Environment.NewLine, Items.ConvertAll(i => (i as ToolTipItem)?.Text)); }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist { get { return Key != Keys.None; } }
        public override string ToString() { return Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key); }
    }

    public class ImageOptions
    {
        Image image;
        internal Action<Image> ImageChanged;
        public Image Image { get { return image; } set { image = value; ImageChanged?.Invoke(value); } }
        public Image LargeImage { get; set; }
        public Image DisabledImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }
        public ContentAlignment ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
    }

    public class ImageCollection : Component
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList.ImageCollection Images { get { return list.Images; } }
        readonly ImageList list = new ImageList();
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public ImageCollectionStreamer ImageStream { get; set; }
        public void AddImage(Image image) { list.Images.Add(image); }
        public void AddImage(Image image, string name) { list.Images.Add(name, image); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// This type holds no data, so assigning ImageStream adds no images to the collection, whereas
    /// in DevExpress the streamer carries the serialized images.
    /// </summary>
    public class ImageCollectionStreamer { }

    /// <summary>One shared WinForms ToolTip that shows the tooltips set on the stand-in controls.</summary>
    internal static class ToolTips
    {
        static readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        public static void Set(Control control, string title, string text) { tip.SetToolTip(control, string.IsNullOrEmpty(title) ? text : title + Environment.NewLine + text); }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        /// <summary>
        /// Both factories ignore their argument and return an empty image, whereas DevExpress loads
        /// the SVG from the file or stream.
        /// </summary>
        public static SvgImage FromFile(string path) { return new SvgImage(); }
        public static SvgImage FromStream(System.IO.Stream stream) { return new SvgImage(); }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical, Squeeze }
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public event EventHandler Click;
        public void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
        internal virtual ToolStripItem CreateToolStripItem()
        {
            var it = new ToolStripMenuItem(Caption, Image ?? ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            it.Click += (s, e) => OnClick();
            return it;
        }
    }
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        internal override ToolStripItem CreateToolStripItem()
        {
            var it = (ToolStripMenuItem)base.CreateToolStripItem();
            it.Checked = Checked;
            it.Click += (s, e) => { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); };
            return it;
        }
    }
    public class DXMenuItemCollection : List<DXMenuItem> { }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        internal override ToolStripItem CreateToolStripItem()
        {
            var it = (ToolStripMenuItem)base.CreateToolStripItem();
            foreach (var i in Items) { if (i.BeginGroup && it.DropDownItems.Count > 0) it.DropDownItems.Add(new ToolStripSeparator()); it.DropDownItems.Add(i.CreateToolStripItem()); }
            return it;
        }
    }
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        /// <summary>Shows the items as a context menu at the point of the control.</summary>
        public void ShowPopup(Control control, Point point)
        {
            var menu = new ContextMenuStrip();
            foreach (var i in Items) { if (i.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator()); menu.Items.Add(i.CreateToolStripItem()); }
            menu.Show(control, point);
        }
    }
}
