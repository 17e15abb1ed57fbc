// Stand-in for DevExpress (WinForms suite): DevExpress.XtraBars.Ribbon (ribbon shown as tab pages of tool strips).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Imitates the DevExpress ribbon with plain WinForms controls, unlike DevExpress, which paints
    /// its own ribbon. Pages, groups and item links sit in collections whose Add methods and Text
    /// or Visible setters call RibbonControl.Rebuild. Rebuild clears the TabControl and makes one
    /// tab per visible page, holding a ToolStrip of its groups' items, and keeps the selected page.
    /// Rebuild is skipped between BeginInit and EndInit. RibbonStatusBar rebuilds a StatusStrip the
    /// same way whenever its links change.
    /// </summary>
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }
    public enum RibbonVisibility { Auto, Visible, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool AllowDisplayRibbon { get; set; } = true;
        public bool AllowRibbonFormArea { get; set; }
        public RibbonVisibility RibbonVisibility { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        string text = "";
        public RibbonPageGroup() { ItemLinks.Changed = () => Page?.Owner?.Rebuild(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Page?.Owner?.Rebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; Page?.Owner?.Rebuild(); } }
        bool visible = true;
        public bool AllowTextClipping { get; set; }
        public bool ShowCaptionButton { get; set; } = true;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPage Page { get; internal set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public RibbonControl Ribbon { get { return Page?.Owner; } }
    }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        internal RibbonPage Owner;
        public new void Add(RibbonPageGroup g) { g.Page = Owner; base.Add(g); Owner?.Owner?.Rebuild(); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public RibbonPageGroup GetGroupByName(string name) { return Find(g => g.Name == name); }
    }

    public class RibbonPage : Component
    {
        string text = "";
        bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection { Owner = this }; }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Owner?.Rebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.Rebuild(); } }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get { return Owner; } }
        public object Tag { get; set; }
        internal RibbonControl Owner;
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        internal RibbonControl Owner;
        public new void Add(RibbonPage p) { p.Owner = Owner; foreach (var g in p.Groups) g.Page = p; base.Add(p); Owner?.Rebuild(); }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] { get { return Find(p => p.Text == text); } }
    }

    /// <summary>The ribbon's items; enumerated as objects.</summary>
    public class RibbonBarItems : System.Collections.IEnumerable
    {
        readonly BarItems items;
        internal RibbonBarItems(BarItems items) { this.items = items; }
        public int Count { get { return items.Count; } }
        public BarItem this[int index] { get { return items[index]; } }
        public BarItem this[string name] { get { return items[name]; } }
        public void Add(BarItem item) { items.Add(item); }
        public void AddRange(BarItem[] newItems) { items.AddRange(newItems); }
        public bool Contains(BarItem item) { return items.Contains(item); }
        public BarItem FindById(int id) { return items.FindById(id); }
        public System.Collections.IEnumerator GetEnumerator() { return ((System.Collections.IEnumerable)items).GetEnumerator(); }
    }

    /// <summary>The ribbon: a TabControl with a page per visible RibbonPage, each showing its groups' items in a ToolStrip.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        int initializing;
        bool minimized;
        public RibbonControl()
        {
            Pages = new RibbonPageCollection { Owner = this };
            Dock = DockStyle.Top;
            Height = 110;
            Controls.Add(tabs);
            tabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            Manager = new BarManager();
            Items = new RibbonBarItems(Manager.Items);
            ExpandCollapseItem = new BarButtonItem { Caption = "" };
        }
        public RibbonPageCollection Pages { get; }
        public RibbonBarItems Items { get; }
        public BarManager Manager { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarButtonItem ExpandCollapseItem { get; }
        public BarItem SearchEditItem { get; set; } = new BarEditItem();
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public ImageOptions ApplicationButtonImageOptions { get; } = new ImageOptions();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        /// <summary>
        /// Links added to this toolbar are never shown, because Rebuild draws only page groups,
        /// whereas DevExpress shows them in the quick access toolbar.
        /// </summary>
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public object MdiMergeStyle { get; set; }
        public bool AutoSizeItems { get; set; }
        public event EventHandler MinimizedChanged;
        public event EventHandler SelectedPageChanged;
        public event ItemClickEventHandler ItemClick { add { Manager.ItemClick += value; } remove { Manager.ItemClick -= value; } }
        public bool Minimized
        {
            get { return minimized; }
            // Minimizing only shrinks the control to the height of the tab headers, whereas
            // DevExpress shows a collapsed page as a popup when its tab is clicked.
            set { if (minimized == value) return; minimized = value; Height = value ? tabs.ItemSize.Height + 6 : 110; MinimizedChanged?.Invoke(this, EventArgs.Empty); }
        }
        public RibbonPage SelectedPage
        {
            get { int i = tabs.SelectedIndex; return i >= 0 && tabs.TabPages[i].Tag is RibbonPage p ? p : null; }
            set { foreach (TabPage t in tabs.TabPages) if (t.Tag == value) tabs.SelectedTab = t; }
        }
        public void BeginInit() { initializing++; }
        public void EndInit() { if (initializing > 0) initializing--; Rebuild(); }
        public void ForceInitialize() { Rebuild(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        internal void Rebuild()
        {
            if (initializing > 0) return;
            var selected = tabs.SelectedTab?.Tag;
            tabs.SuspendLayout();
            tabs.TabPages.Clear();
            foreach (var page in Pages)
            {
                if (!page.Visible) continue;
                var tp = new TabPage(page.Text) { Tag = page };
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32), LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow };
                foreach (var g in page.Groups)
                {
                    if (!g.Visible) continue;
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (var l in g.ItemLinks)
                    {
                        if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                        if (l.Item.Manager == null) l.Item.Manager = Manager;
                        var t = l.Item.CreateToolStripItem(l, false);
                        if (l.Item.ImageOptions.LargeImage != null && (l.Item.RibbonStyle == RibbonItemStyles.Default || (l.Item.RibbonStyle & RibbonItemStyles.Large) != 0)) t.Image = l.Item.ImageOptions.LargeImage;
                        t.TextImageRelation = TextImageRelation.ImageAboveText;
                        l.Shown = t;
                        strip.Items.Add(t);
                    }
                }
                tp.Controls.Add(strip);
                tabs.TabPages.Add(tp);
                if (page == selected) tabs.SelectedTab = tp;
            }
            tabs.ResumeLayout();
        }
    }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>The ribbon's status bar: a StatusStrip of item links.</summary>
    public class RibbonStatusBar : Control
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; Controls.Add(strip); ItemLinks.Changed = Rebuild; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }  = new BarItemLinkCollection();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
        void Rebuild()
        {
            strip.Items.Clear();
            foreach (var l in ItemLinks)
            {
                if (l.Item.Manager == null && Ribbon != null) l.Item.Manager = Ribbon.Manager;
                var t = l.Item.CreateToolStripItem(l, false);
                if (l.Item.Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
                l.Shown = t;
                strip.Items.Add(t);
            }
        }
    }

    public class RibbonGallery
    {
        public bool AllowHoverImages { get; set; }
        public bool ShowItemText { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode ItemCheckMode { get; set; }
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public bool FixedHoverImageSize { get; set; }
        public Size ImageSize { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
        public Locations ItemImageLocation { get; set; }
        public DevExpress.Skins.SkinPaddingEdges ItemImagePadding { get; set; }
        /// <summary>
        /// This event is never raised in this stub, because no gallery is drawn; DevExpress raises
        /// it when a gallery item is clicked.
        /// </summary>
        public event GalleryItemClickEventHandler ItemClick;
    }
    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }
    public class GalleryItem
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }
        public Image Image { get; set; }
    }
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
        public object Gallery { get; set; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple, SingleRadioInGroup, SingleCheckInGroup }
}
