// Stand-in for DevExpress (WinForms suite): DevExpress.XtraLayout (layout control: the designer's absolute positions are kept).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AlignInGroups, AlignInLayoutControl }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
        public bool ShowPropertyGrid { get; set; }
    }
    public class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool DrawItemBorders { get; set; }
        public bool HighlightFocusedItem { get; set; }
        public bool AllowItemSkinning { get; set; }
        public bool UseParentAutoScaleFactor { get; set; }
    }
    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
    }

    /// <summary>A panel that keeps its controls where the designer put them.</summary>
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        public LayoutControl() { Root = new LayoutControlGroup { Owner = this, Name = "Root" }; }
        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public HiddenItemsCollection HiddenItems { get; } = new HiddenItemsCollection();
        public object MenuManager { get; set; }
        public bool AllowCustomization { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }
        /// <summary>
        /// Does nothing here, whereas DevExpress resizes the items to fit their content.
        /// </summary>
        public void BestFit() { }
        /// <summary>
        /// Shows nothing in this stub, whereas DevExpress opens the customization form where users
        /// rearrange items.
        /// </summary>
        public void ShowCustomizationForm() { }
        public void HideCustomizationForm() { }
        /// <summary>
        /// Writes and reads nothing in this stub, for both files and streams, whereas DevExpress
        /// saves and restores the item layout.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToStream(System.IO.Stream stream) { }
        public void RestoreLayoutFromStream(System.IO.Stream stream) { }
        /// <summary>
        /// Here the control keeps its own Location and Size, whereas in DevExpress the new item
        /// decides where the control goes.
        /// </summary>
        public LayoutControlItem AddItem(string text, Control control) { Controls.Add(control); var i = new LayoutControlItem { Text = text, Control = control }; Root.Items.Add(i); return i; }
        public LayoutControlItem GetItemByControl(Control control) { return Root.FindItem(control); }
    }
    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlFocused { get; } = new AppearanceObject();
        public AppearanceObject ControlReadOnly { get; } = new AppearanceObject();
        public AppearanceObject ControlDisabled { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        /// <summary>
        /// Size and Location are only stored here and move or resize neither the control nor other
        /// items, unlike DevExpress, where item bounds drive the layout.
        /// </summary>
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ContentAlignment ImageAlignment { get; set; }
        public LayoutControlGroup Parent { get; internal set; }
        public object Tag { get; set; }
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public bool IsHidden { get { return Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never; } }
    }
    public class OptionsToolTip { public string ToolTip { get; set; } public string ToolTipTitle { get; set; } }

    /// <summary>A labelled cell holding one control; hiding it hides the control.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layout, Control control) { Control = control; layout?.Root.Items.Add(this); }
        public Control Control { get { return control; } set { control = value; } }
        public new DevExpress.XtraLayout.Utils.LayoutVisibility Visibility
        {
            get { return base.Visibility; }
            set { base.Visibility = value; if (control != null) control.Visible = value != DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
        }
        public int BestFitWeight { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public bool ContentVisible { get { return control == null || control.Visible; } set { if (control != null) control.Visible = value; } }
    }
    public class EmptySpaceItem : BaseLayoutItem { }
    public class SplitterItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }
    public class SimpleLabelItem : BaseLayoutItem { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl Owner;
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection { Group = this }; }
        public LayoutGroupItemCollection Items { get; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public bool Expanded { get; set; } = true;
        public bool ExpandButtonVisible { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public DevExpress.XtraLayout.Utils.LayoutMode LayoutMode { get; set; }
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Items.Add(g); return g; }
        /// <summary>
        /// Unlike LayoutControl.AddItem, this adds the control to no Controls collection, so it
        /// shows only if something else adds it, whereas DevExpress puts it in the layout control.
        /// </summary>
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); return i; }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        internal LayoutControlItem FindItem(Control c)
        {
            foreach (var i in Items) { if (i is LayoutControlItem li && li.Control == c) return li; if (i is LayoutControlGroup g) { var f = g.FindItem(c); if (f != null) return f; } }
            return null;
        }
    }
    public class TabbedControlGroup : LayoutControlGroup
    {
        /// <summary>
        /// This is just a list here: no tabs are drawn, and SelectedTabPage and
        /// SelectedTabPageIndex are stored apart, so setting one leaves the other unchanged.
        /// DevExpress keeps them in step and shows the pages as tabs.
        /// </summary>
        public List<LayoutControlGroup> TabPages { get; } = new List<LayoutControlGroup>();
        public LayoutControlGroup SelectedTabPage { get; set; }
        public int SelectedTabPageIndex { get; set; }
    }
    public class LayoutGroup : LayoutControlGroup { }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        internal LayoutControlGroup Group;
        public new void Add(BaseLayoutItem item) { item.Parent = Group; base.Add(item); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public BaseLayoutItem FindByName(string name) { return Find(i => i.Name == name); }
    }
    public class HiddenItemsCollection : List<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutMode { Regular, Flow, Table }
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
        public static readonly Padding Empty = new Padding(0);
    }
}

