// Stand-in for DevExpress (WinForms suite): DevExpress.XtraBars (bar manager, bars, bar items, popup menus) on WinForms tool strips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16, FloatPosition = 32, Visible = 64 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index) { Index = index; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1 | key2; }
        public Keys Key { get; }
        public static readonly BarShortcut Empty = new BarShortcut();
    }

    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A command; each link of it is shown as a ToolStripItem, and a click raises ItemClick.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        public BarItem() { ImageOptions.ImageChanged = i => Refresh(); }
        public string Caption { get { return caption; } set { caption = value; Refresh(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarManagerCategory Category { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Refresh(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        /// <summary>
        /// ImageIndex is only stored here. Apply shows ImageOptions.Image and never looks an index
        /// up in the manager's Images, so setting ImageIndex alone shows no picture. In DevExpress,
        /// the index picks a glyph from BarManager.Images.
        /// </summary>
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public BarItemPaintStyle PaintStyle { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string Hint { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public AppearanceObject Appearance { get { return ItemAppearance.Normal; } }
        public BarItemLinkAlignment Alignment { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool ActAsDropDown { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();

        public void PerformClick() { OnClick(null); }
        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        /// <summary>Makes the ToolStripItem that shows this item in a bar or menu.</summary>
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            return Track(t);
        }
        internal ToolStripItem Track(ToolStripItem t) { shown.Add(t); Apply(t); return t; }
        internal virtual void Apply(ToolStripItem t)
        {
            t.Text = Caption;
            t.Image = ImageOptions.Image;
            t.Enabled = Enabled;
            t.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            t.ToolTipText = SuperTip != null ? SuperTip.ToString() : Hint;
            t.DisplayStyle = PaintStyle == BarItemPaintStyle.CaptionGlyph || t.Image == null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            if (t is ToolStripMenuItem mi && ItemShortcut != null && ItemShortcut.Key != Keys.None) { try { mi.ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { } }
        }
        protected void Refresh() { foreach (var t in shown) Apply(t); }
    }
    public class BarItemImageOptions : ImageOptions { }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        /// <summary>
        /// Down is only stored. A click never flips it and it is never drawn. In DevExpress, a
        /// button whose ButtonStyle is Check toggles Down on each click.
        /// </summary>
        public bool Down { get; set; }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
    }
    public class BarLargeButtonItem : BarButtonItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool check) { Manager = manager; isChecked = check; manager?.Items.Add(this); }
        public bool Checked
        {
            get { return isChecked; }
            set { if (isChecked == value) return; isChecked = value; Refresh(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        public bool? BindableChecked { get { return Checked; } set { Checked = value ?? false; } }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        /// <summary>
        /// GroupIndex is only stored, so checking one item never unchecks another. In DevExpress,
        /// check items that share a nonzero GroupIndex act as a radio group.
        /// </summary>
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        protected internal override void OnClick(BarItemLink link) { if (Enabled) Checked = !Checked; base.OnClick(link); }
        internal override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            if (t is ToolStripButton b) b.Checked = Checked;
            if (t is ToolStripMenuItem m) m.Checked = Checked;
        }
    }

    public class BarToggleSwitchItem : BarCheckItem
    {
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; }
        public int Width { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public bool ShowImageInToolbar { get; set; }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var l = new ToolStripLabel();
            l.Click += (s, e) => OnClick(link);
            return Track(l);
        }
    }

    public class BarHeaderItem : BarStaticItem
    {
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            return Track(new ToolStripLabel { Font = new Font(Control.DefaultFont, FontStyle.Bold) });
        }
    }

    /// <summary>An item holding other items; shown as a drop-down.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) { var l = new BarItemLink(item); ItemLinks.Add(l); return l; }
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }
        internal IEnumerable<BarItemLink> AllLinks()
        {
            foreach (var p in LinksPersistInfo) yield return p.Link;
            foreach (var l in ItemLinks) yield return l;
        }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            t.DropDownOpening += (s, e) => { OnClick(link); Fill(t.DropDownItems); };
            t.DropDownItems.Add(new ToolStripMenuItem());
            return Track(t);
        }
        internal void Fill(ToolStripItemCollection items)
        {
            items.Clear();
            foreach (var l in AllLinks())
            {
                if (l.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(l.Item.CreateToolStripItem(l, true));
            }
        }
        /// <summary>
        /// Popup and CloseUp are declared but never raised in this stub. In DevExpress, they fire
        /// when the item's drop-down or menu opens and closes.
        /// </summary>
        public event EventHandler Popup;
        public event EventHandler CloseUp;
    }
    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
    }

    public class BarListItem : BarItem
    {
        public List<string> Strings { get; } = new List<string>();
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public event ListItemClickEventHandler ListItemClick;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripMenuItem();
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++) { int k = i; var mi = new ToolStripMenuItem(Strings[i]) { Checked = ShowChecks && i == ItemIndex }; mi.Click += (a, b) => { ItemIndex = k; ListItemClick?.Invoke(this, new ListItemClickEventArgs(k)); }; t.DropDownItems.Add(mi); }
            };
            t.DropDownItems.Add(new ToolStripMenuItem());
            return Track(t);
        }
        protected void RaiseListItemClick(int index) { ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)); }
    }

    /// <summary>Lists the MDI children of the manager's form; picking one activates it.</summary>
    public class BarMdiChildrenListItem : BarListItem
    {
        public bool ShowNumbers { get; set; }
        public bool MdiListSort { get; set; }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripMenuItem();
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                var form = Manager?.Form as Form;
                if (form == null) return;
                foreach (var child in form.MdiChildren) { var c = child; var mi = new ToolStripMenuItem(c.Text) { Checked = c == form.ActiveMdiChild }; mi.Click += (a, b) => c.Activate(); t.DropDownItems.Add(mi); }
            };
            t.DropDownItems.Add(new ToolStripMenuItem());
            return Track(t);
        }
    }

    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public Size Size { get { return new Size(EditWidth, EditHeight); } set { EditWidth = value.Width; EditHeight = value.Height; } }
        public int EditHeight { get; set; }
        public bool CausesValidation { get; set; }
        public object EditValue { get { return editValue; } set { if (Equals(editValue, value)) return; editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); Edit?.RaiseEditValueChanged(this); foreach (var t in shown) ShowValue(t); } }
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t;
            if (Edit is RepositoryItemComboBox combo)
            {
                var c = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = EditWidth };
                foreach (var i in combo.Items) c.Items.Add(i);
                c.SelectedIndexChanged += (s, e) => EditValue = c.SelectedItem;
                t = c;
            }
            else if (Edit is BaseRepositoryItemCheckEdit)
            {
                var b = new ToolStripButton { CheckOnClick = true };
                b.CheckedChanged += (s, e) => EditValue = b.Checked;
                t = b;
            }
            else if (Edit is RepositoryItemTrackBar track)
            {
                // A track bar's value is an int, as the editor gives it.
                var bar = new TrackBar { Minimum = track.Minimum, Maximum = track.Maximum, SmallChange = track.SmallChange, LargeChange = track.LargeChange, TickStyle = track.TickStyle, TickFrequency = track.TickFrequency };
                bar.ValueChanged += (s, e) => { if (!Equals(editValue, bar.Value)) EditValue = bar.Value; };
                t = new ToolStripControlHost(bar);
            }
            else
            {
                var tb = new ToolStripTextBox { Width = EditWidth };
                tb.TextChanged += (s, e) => { if (Convert.ToString(editValue) != tb.Text) EditValue = tb.Text; };
                t = tb;
            }
            Track(t);
            if (!(t is ToolStripButton)) { var host = t; host.Text = ""; }
            ShowValue(t);
            return t;
        }
        internal override void Apply(ToolStripItem t) { if (t is ToolStripButton) base.Apply(t); else { t.Enabled = Enabled; t.Visible = Visibility != BarItemVisibility.Never; } }
        void ShowValue(ToolStripItem t)
        {
            if (t is ToolStripComboBox c) c.SelectedItem = editValue;
            else if (t is ToolStripButton b) b.Checked = editValue is bool v && v;
            else if (t is ToolStripTextBox tb && tb.Text != Convert.ToString(editValue)) tb.Text = Convert.ToString(editValue);
            else if (t is ToolStripControlHost h && h.Control is TrackBar bar && editValue is int v2) bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v2));
        }
    }

    /// <summary>
    /// CreateToolStripItem is not overridden, so this item shows as a plain button with an empty
    /// gallery, and GalleryItemClick is never raised. In DevExpress, the gallery is filled with the
    /// available skins.
    /// </summary>
    public class SkinRibbonGalleryBarItem : BarItem
    {
        public DevExpress.XtraBars.Ribbon.RibbonGallery Gallery { get; } = new DevExpress.XtraBars.Ribbon.RibbonGallery();
        public event DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler GalleryItemClick;
        public event EventHandler GalleryInitDropDownGallery;
    }
    public class SkinBarSubItem : BarSubItem { }
    public class SkinDropDownButtonItem : BarButtonItem { }
    public class SkinPaletteRibbonGalleryBarItem : SkinRibbonGalleryBarItem { }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public string KeyTip { get; set; }
        internal ToolStripItem Shown;
        public void Focus() { if (Shown != null) { Shown.Owner?.Focus(); Shown.Select(); } }
        public bool CanFocus { get { return Shown != null; } }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        internal Action Changed;
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); base.Add(l); Changed?.Invoke(); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public new void Remove(BarItemLink link) { base.Remove(link); Changed?.Invoke(); }
        public void Remove(BarItem item) { RemoveAll(l => l.Item == item); Changed?.Invoke(); }
        public BarItemLink this[BarItem item] { get { return Find(l => l.Item == item); } }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Link = new BarItemLink(item) { BeginGroup = beginGroup }; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { Link.PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup, BarItemPaintStyle paintStyle) : this(item, beginGroup) { Link.PaintStyle = paintStyle; }
        /// <summary>
        /// userDefine, caption, glyph and b are ignored by these constructors, so a link always
        /// shows its item's caption and glyph. In DevExpress, a caption or glyph passed here
        /// applies to the link when userDefine holds the matching flag.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool b, int width) : this(item, beginGroup) { Link.Width = width; Link.Visible = visible; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool b, int width, Image glyph, BarItemPaintStyle paintStyle) : this(item, beginGroup) { Link.PaintStyle = paintStyle; Link.Width = width; Link.Visible = visible; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool b, int width, Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip) : this(userDefine, item, caption, beginGroup, visible, b, width, glyph, paintStyle) { Link.KeyTip = keyTip; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup) : this(item, beginGroup) { Link.Visible = visible; }
        public BarItem Item { get { return Link.Item; } }
        public bool BeginGroup { get { return Link.BeginGroup; } set { Link.BeginGroup = value; } }
        internal BarItemLink Link { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] infos) { base.AddRange(infos); }
    }

    public class BarOptions
    {
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool RotateWhenVertical { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool AllowCollapse { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool AllowDelete { get; set; }
        public bool AllowRename { get; set; }
        public bool Hidden { get; set; }
    }

    /// <summary>A tool bar, main menu or status bar; shown as a ToolStrip in the BarDockControl of its side.</summary>
    public class Bar : Component
    {
        public Bar() { ItemLinks.Changed = () => Manager?.Rebuild(); }
        public Bar(BarManager manager) : this() { Manager = manager; }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarManager Manager { get; set; }
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public int Offset { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (strip != null) strip.Visible = value; } }
        bool visible = true;
        public DefaultBoolean AutoUpdateMergedBars { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarAndDockingAppearance Appearance { get; } = new BarAndDockingAppearance();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// BeginUpdate does nothing here, so each change to ItemLinks still calls Rebuild at once.
        /// In DevExpress, BeginUpdate holds back updates until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Manager?.Rebuild(); }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }
        internal ToolStrip strip;

        /// <summary>Moves LinksPersistInfo into ItemLinks (once) and fills the strip.</summary>
        internal void Fill(ToolStrip s)
        {
            if (LinksPersistInfo.Count > 0)
            {
                var infos = LinksPersistInfo.ToArray();
                LinksPersistInfo.Clear();
                var changed = ItemLinks.Changed; ItemLinks.Changed = null;
                foreach (var p in infos) ItemLinks.Add(p.Link);
                ItemLinks.Changed = changed;
            }
            strip = s;
            s.Items.Clear();
            bool menu = s is MenuStrip;
            foreach (var l in ItemLinks)
            {
                if (l.BeginGroup && s.Items.Count > 0) s.Items.Add(new ToolStripSeparator());
                var t = l.Item is BarLinkContainerItem && menu ? l.Item.CreateToolStripItem(l, true) : l.Item.CreateToolStripItem(l, false);
                if (!l.Visible) t.Visible = false;
                if (l.Item.Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
                if (l.Item is BarStaticItem st && st.AutoSize == BarStaticItemSize.Spring && t is ToolStripStatusLabel sl) sl.Spring = true;
                l.Shown = t;
                s.Items.Add(t);
            }
            s.Visible = visible;
        }
    }
    public class BarAndDockingAppearance
    {
        public AppearanceObject Bar { get; } = new AppearanceObject();
        public AppearanceObject ItemsFont { get; } = new AppearanceObject();
    }

    public class Bars : List<Bar>
    {
        internal BarManager Manager;
        public new void Add(Bar bar) { bar.Manager = Manager; base.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] { get { return Find(b => b.BarName == name); } }
    }

    public class BarItems : List<BarItem>
    {
        internal BarManager Manager;
        public new void Add(BarItem item) { item.Manager = Manager; if (!Contains(item)) base.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem FindById(int id) { return Find(i => i.Id == id); }
        public BarItem this[string name] { get { return Find(i => i.Name == name); } }
    }

    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
        public void AddRange(BarManagerCategory[] categories) { base.AddRange(categories); }
        public BarManagerCategory this[string name] { get { return Find(c => c.Name == name); } }
    }

    public class BarDockControls : List<BarDockControl>
    {
        public void AddRange(BarDockControl[] controls) { base.AddRange(controls); }
    }

    public class BarManagerProperties
    {
        public bool ShowFullMenus { get; set; }
        public bool ShowFullMenusAfterDelay { get; set; }
        public bool AllowQuickCustomization { get; set; }
    }

    /// <summary>Owns the bars and items of a form; puts each bar into the BarDockControl of its side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        int initializing;
        readonly Dictionary<Control, ContextMenuStrip> popups = new Dictionary<Control, ContextMenuStrip>();
        public BarManager() { Bars = new Bars { Manager = this }; Items = new BarItems { Manager = this }; }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get { return form; } set { form = value; Rebuild(); } }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool ShowScreenTipsInToolbars { get; set; } = true;
        public bool ShowShortcutInScreenTips { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool ShowCloseButton { get; set; }
        /// <summary>
        /// AutoSaveInRegistry and RegistryPath are only stored, so no bar layout is ever saved or
        /// restored. DevExpress saves the layout there when AutoSaveInRegistry is set.
        /// </summary>
        public bool AutoSaveInRegistry { get; set; }
        public string RegistryPath { get; set; }
        public object Controller { get; set; }
        public object ToolTipController { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
        public int GetNewItemId() { return MaxItemId++; }
        public void BeginInit() { initializing++; }
        public void EndInit() { if (initializing > 0) initializing--; Rebuild(); }
        public void BeginUpdate() { initializing++; }
        public void EndUpdate() { EndInit(); }
        public void ForceInitialize() { Rebuild(); }

        internal void Rebuild()
        {
            if (initializing > 0 || form == null) return;
            foreach (var bar in Bars)
            {
                if (!bar.Visible && bar.strip == null) continue;
                var dock = DockControls.Find(d => d.Side == bar.DockStyle);
                var strip = bar.strip;
                if (strip == null)
                {
                    strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? (ToolStrip)new StatusStrip() : new ToolStrip();
                    strip.Dock = DockStyle.Top;
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                    strip.Stretch = bar.OptionsBar.UseWholeRow || bar == MainMenu || bar == StatusBar;
                    if (dock != null) { dock.Controls.Add(strip); strip.BringToFront(); }
                    else
                    {
                        form.Controls.Add(strip);
                        strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                    }
                    if (bar == MainMenu && form is Form f && f.MainMenuStrip == null) f.MainMenuStrip = (MenuStrip)strip;
                }
                bar.Fill(strip);
            }
            foreach (var d in DockControls) d.FitStrips();
        }

        /// <summary>Gives a control the popup menu as its context menu.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            if (menu == null) { control.ContextMenuStrip = null; popups.Remove(control); return; }
            var strip = new ContextMenuStrip();
            strip.Opening += (s, e) => { menu.RaiseBeforePopup(e); if (!e.Cancel) menu.Fill(strip.Items); e.Cancel = e.Cancel || strip.Items.Count == 0; };
            strip.Items.Add(new ToolStripMenuItem());
            control.ContextMenuStrip = strip;
            popups[control] = strip;
        }
        /// <summary>
        /// This always gives null, even after SetPopupContextMenu has assigned a menu to the
        /// control. DevExpress returns the menu assigned to that control.
        /// </summary>
        public PopupMenu GetPopupContextMenu(Control control) { return null; }
    }

    /// <summary>The strip of a form's side where the bars docked there are shown.</summary>
    public class BarDockControl : DevExpress.XtraBars.Controls.CustomControl
    {
        public BarDockControl() { }
        public BarDockControl(BarManager manager, DockStyle dock) { Manager = manager; Dock = dock; }
        internal BarDockStyle Side { get { return Dock == DockStyle.Bottom ? BarDockStyle.Bottom : Dock == DockStyle.Left ? BarDockStyle.Left : Dock == DockStyle.Right ? BarDockStyle.Right : BarDockStyle.Top; } }
        /// <summary>Sizes the dock to the strips it holds.</summary>
        internal void FitStrips()
        {
            int h = 0, w = 0;
            foreach (Control c in Controls) if (c.Visible) { h += c.PreferredSize.Height; w += c.PreferredSize.Width; }
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = h;
            else if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = Controls.Count == 0 ? 0 : w;
        }
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : BarLinkContainerItem, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public bool Opened { get; private set; }
        public PopupMenuAppearance MenuAppearance { get; } = new PopupMenuAppearance();
        public string MenuCaption { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public bool ShowCaption { get; set; }
        public BarMenuDrawMode MenuDrawMode { get; set; }
        public event CancelEventHandler BeforePopup;
        internal void RaiseBeforePopup(CancelEventArgs e) { BeforePopup?.Invoke(this, e); }
        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs(); RaiseBeforePopup(e); if (e.Cancel) return;
            var strip = new ContextMenuStrip();
            Fill(strip.Items);
            strip.Closed += (s, a) => Opened = false;
            Opened = true;
            strip.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { ShowPopup(screenPoint); }
        /// <summary>
        /// HidePopup only clears Opened and leaves a strip already shown by ShowPopup open on
        /// screen. In DevExpress, HidePopup closes the menu.
        /// </summary>
        public void HidePopup() { Opened = false; }
    }
    public enum BarMenuDrawMode { Default, LargeImagesText, LargeImagesTextDescription, SmallImagesText }
    public class PopupMenuAppearance
    {
        public AppearanceObject HeaderItem { get; } = new AppearanceObject();
        public AppearanceObject Menu { get; } = new AppearanceObject();
        public AppearanceObject MenuCaption { get; } = new AppearanceObject();
    }

    public class PopupControlContainer : DevExpress.XtraEditors.PanelControl
    {
        public BarManager Manager { get; set; }
        public bool ShowCloseButton { get; set; }
        /// <summary>
        /// ShowPopup and HidePopup do nothing in this stub. In DevExpress, they show the container
        /// as a popup at the given point and close it again.
        /// </summary>
        public void ShowPopup(Point screenPoint) { }
        public void HidePopup() { }
    }
}

namespace DevExpress.XtraBars.Controls
{
    public class CustomControl : Panel
    {
        public CustomControl() { }
        public BarManager Manager { get; set; }
    }
}
