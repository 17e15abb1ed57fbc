// Stand-in for DevExpress (WinForms suite): DevExpress.XtraEditors plain controls, forms and message box.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        BorderStyles borderStyle;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
        /// <summary>
        /// Kept but unused in this stub, so HTML tags in Text are shown as literal characters;
        /// DevExpress LabelControl renders supported HTML tags when AllowHtmlString is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, null, value); } }
        string toolTip;
        public SuperToolTip SuperTip { get; set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        /// <summary>Applies Appearance (font, colours, alignment) to the label.</summary>
        void ApplyAppearance()
        {
            var a = Appearance;
            if (a.Options.UseFont && !Equals(Font, a.Font)) Font = a.Font;
            if (a.ForeColor != Color.Empty && ForeColor != a.ForeColor) ForeColor = a.ForeColor;
            if (a.BackColor != Color.Empty && BackColor != a.BackColor) BackColor = a.BackColor;
            var h = a.TextOptions.HAlignment; var v = a.TextOptions.VAlignment;
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            var align = (ContentAlignment)((1 << col) << (4 * row));
            if (TextAlign != align) TextAlign = align;
            if (ImageOptions.Image != null && Image != ImageOptions.Image) Image = ImageOptions.Image;
        }
        protected override void OnHandleCreated(EventArgs e) { ApplyAppearance(); base.OnHandleCreated(e); }
        protected override void OnPaint(PaintEventArgs e) { ApplyAppearance(); base.OnPaint(e); }
    }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public class HyperlinkLabelControl : LabelControl
    {
        public event EventHandler<HyperlinkClickEventArgs> HyperlinkClick;
        /// <summary>
        /// Raised on every click of the label, with Text copied and Link left null; DevExpress
        /// raises HyperlinkClick when a hyperlink in the text is clicked and fills Link from that
        /// hyperlink.
        /// </summary>
        protected override void OnClick(EventArgs e) { base.OnClick(e); HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text }); }
    }
    public class HyperlinkClickEventArgs : EventArgs { public string Text { get; set; } public string Link { get; set; } }

    /// <summary>A button: a WinForms Button shown through BaseControl.</summary>
    public class SimpleButton : BaseControl, IButtonControl
    {
        readonly Button button = new Button();
        public SimpleButton()
        {
            SetInner(button);
            button.Paint += (s, e) => ApplyAppearance();
            ImageOptions.ImageChanged = img => Image = img;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public Image Image { get { return button.Image; } set { button.Image = value; } }
        public DialogResult DialogResult { get { return button.DialogResult; } set { button.DialogResult = value; } }
        public void NotifyDefault(bool value) { button.NotifyDefault(value); }
        public void PerformClick() { button.PerformClick(); }
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set { imageLocation = value; button.ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : value == ImageLocation.TopCenter ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter; if (value == ImageLocation.MiddleLeft) button.TextImageRelation = TextImageRelation.ImageBeforeText; }
        }
        ImageLocation imageLocation;
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get { return button.TabStop; } set { button.TabStop = value; } }
        public bool AllowHtmlDraw { get; set; }
        public object MenuManager { get; set; }
        public PaintStyles PaintStyle { get; set; }
        void ApplyAppearance()
        {
            var a = Appearance;
            if (a.Options.UseFont && !Equals(Font, a.Font)) Font = a.Font;
            if (a.ForeColor != Color.Empty && ForeColor != a.ForeColor) ForeColor = a.ForeColor;
            if (a.BackColor != Color.Empty && BackColor != a.BackColor) BackColor = a.BackColor;
        }
        protected override void OnHandleCreated(EventArgs e) { ApplyAppearance(); base.OnHandleCreated(e); }
        protected override Size DefaultSize { get { return new Size(75, 23); } }
    }
    public enum PaintStyles { Default, Light }
    public class SimpleButtonImageOptions : ImageOptions { }

    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); Invalidate(); } }
        /// <summary>
        /// Stored only, so CheckButtons sharing a GroupIndex do not uncheck one another here; in
        /// DevExpress, checking one button in a group unchecks the others.
        /// </summary>
        public int GroupIndex { get; set; }
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
    }

    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public bool ShowArrowButton { get; set; } = true;
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        BorderStyles borderStyle;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        protected override void OnHandleCreated(EventArgs e) { if (Appearance.BackColor != Color.Empty) BackColor = Appearance.BackColor; base.OnHandleCreated(e); }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool FireScrollEventOnMouseWheel { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        bool showCaption = true;
        string caption = "";
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; base.Text = value ? caption : ""; } }
        public override string Text { get { return caption; } set { caption = value; base.Text = showCaption ? value : ""; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public Locations CaptionLocation { get; set; }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public BorderStyles GroupStyle { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public ArrayList CustomHeaderButtons { get; } = new ArrayList();
        protected override void OnHandleCreated(EventArgs e)
        {
            if (AppearanceCaption.Options.UseFont) Font = AppearanceCaption.Font;
            if (AppearanceCaption.ForeColor != Color.Empty) ForeColor = AppearanceCaption.ForeColor;
            base.OnHandleCreated(e);
        }
    }

    public class SeparatorControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Color LineColor { get; set; } = SystemColors.ControlDark;
        public int LineThickness { get; set; } = 1;
        public Orientation LineOrientation { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(LineColor, LineThickness))
                if (LineOrientation == Orientation.Horizontal) e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
                else e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
        }
    }

    /// <summary>A SplitContainer; Horizontal = true puts the panels side by side.</summary>
    public class SplitContainerControl : SplitContainer
    {
        public SplitContainerControl()
        {
            Horizontal = true;
            SplitterMoved += (s, e) => SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { try { SplitterDistance = value; } catch (ArgumentException) { } catch (InvalidOperationException) { } }
        }
        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set { fixedPanel = value; base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
        }
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        public SplitPanelVisibility PanelVisibility
        {
            get { return visibility; }
            set { visibility = value; Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        SplitPanelVisibility visibility;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool CollapsePanel2 { get; set; }
        /// <summary>
        /// Empty body here, so the panels keep their places; in DevExpress, SwapPanels exchanges
        /// the positions of the two panels.
        /// </summary>
        public void SwapPanels() { }
        public event EventHandler SplitterPositionChanged;

    }
    /// <summary>A panel of a SplitContainerControl, filling the matching SplitterPanel.</summary>
    public class SplitGroupPanel : PanelControl { }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>A list box: a WinForms ListBox shown through BaseControl.</summary>
    public class ListBoxControl : BaseControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        class InnerListBox : ListBox { public object ValueOf(object item, string member) { return FilterItemOnProperty(item, member); } }
        readonly InnerListBox list = new InnerListBox { IntegralHeight = false };
        public ListBoxControl()
        {
            SetInner(list);
            SelectedItems = new SelectedItemCollection(list);
            list.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            list.SelectedValueChanged += (s, e) => SelectedValueChanged?.Invoke(this, e);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ListBox.ObjectCollection Items { get { return list.Items; } }
        public object DataSource { get { return list.DataSource; } set { list.DataSource = value; } }
        public string DisplayMember { get { return list.DisplayMember; } set { list.DisplayMember = value; } }
        public string ValueMember { get { return list.ValueMember; } set { list.ValueMember = value; } }
        public int SelectedIndex { get { return list.SelectedIndex; } set { list.SelectedIndex = value; } }
        public object SelectedItem { get { return list.SelectedItem; } set { list.SelectedItem = value; } }
        public object SelectedValue { get { return list.SelectedValue; } set { list.SelectedValue = value; } }
        public SelectedItemCollection SelectedItems { get; }
        public SelectionMode SelectionMode { get { return list.SelectionMode; } set { list.SelectionMode = value; } }
        public bool HorizontalScrollbar { get { return list.HorizontalScrollbar; } set { list.HorizontalScrollbar = value; } }
        public bool ShowFocusRect { get; set; } = true;
        public int ItemCount { get { return list.Items.Count; } }
        public object MenuManager { get; set; }
        public SortOrder SortOrder { get { return list.Sorted ? SortOrder.Ascending : SortOrder.None; } set { list.Sorted = value != SortOrder.None; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public void SetSelected(int index, bool value) { list.SetSelected(index, value); }
        public int FindString(string s) { return list.FindString(s); }
        public void AddEnum(Type enumType) { foreach (var v in Enum.GetValues(enumType)) Items.Add(v); }
        public void AddEnum<TEnum>() { AddEnum(typeof(TEnum)); }
        public int FindItem(object value) { for (int i = 0; i < Items.Count; i++) if (Equals(GetItemValue(i), value) || Equals(Items[i], value)) return i; return -1; }
        public object GetItemValue(int index) { var item = Items[index]; return string.IsNullOrEmpty(ValueMember) ? item : list.ValueOf(item, ValueMember); }
        public string GetItemText(int index) { return list.GetItemText(Items[index]); }
        public string GetItemText(object item) { return list.GetItemText(item); }
        protected override void OnHandleCreated(EventArgs e) { if (Appearance.Options.UseFont) Font = Appearance.Font; base.OnHandleCreated(e); }

        /// <summary>The items selected in the list.</summary>
        public class SelectedItemCollection : IEnumerable
        {
            readonly ListBox list;
            internal SelectedItemCollection(ListBox list) { this.list = list; }
            public int Count { get { return list.SelectedItems.Count; } }
            public object this[int index] { get { return list.SelectedItems[index]; } }
            public IEnumerator GetEnumerator() { return list.SelectedItems.GetEnumerator(); }
        }
    }
    public class ImageListBoxControl : ListBoxControl { public object ImageList { get; set; } }
    public class BaseListBoxControl : ListBoxControl { }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public CheckedListBoxControl() { CheckOnClick = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, null, value); } }
        string toolTip;
        public int ItemCount { get { return Items.Count; } }
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public object GetItemValue(int index) { var item = Items[index]; return string.IsNullOrEmpty(ValueMember) ? item : FilterItemOnProperty(item, ValueMember); }
        public object MenuManager { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions.IconChanged = i => Icon = i; }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowFormSkin { get; set; } = true;
        public FormBorderEffect FormBorderEffect { get; set; }
        public DefaultBoolean ShowMdiChildCaptionInParentTitle { get; set; }
        public string HtmlText { get { return Text; } set { Text = value; } }
    }
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class FormIconOptions
    {
        Icon icon;
        internal Action<Icon> IconChanged;
        public Icon Icon { get { return icon; } set { icon = value; if (value != null) IconChanged?.Invoke(value); } }
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class XtraUserControl : UserControl
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Shows a WinForms MessageBox and returns its result.</summary>
    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }
        public static DefaultBoolean AllowCustomLookAndFeel { get; set; }
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        /// <summary>
        /// The allowHtmlText argument is dropped and the text goes to MessageBox as is, so tags
        /// appear literally; DevExpress XtraMessageBox renders HTML tags when this is enabled. The
        /// overloads below that take allowHtmlText drop it the same way.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, DefaultBoolean allowHtmlText) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, DefaultBoolean allowHtmlText) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        /// <summary>
        /// The lookAndFeel argument is ignored and a plain system MessageBox is shown; DevExpress
        /// applies that look and feel (skin) to the message box.
        /// </summary>
        public static DialogResult Show(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        /// <summary>
        /// Only an approximation of the args: DefaultButtonIndex and AllowHtmlText are ignored. Any
        /// non-null Icon shows the Information icon. The Buttons array is reduced by ButtonsOf to
        /// the nearest MessageBoxButtons set, so { Yes, No, Cancel } gives YesNoCancel and { Abort,
        /// Ignore } gives OKCancel. DevExpress shows the given icon and exactly the listed buttons,
        /// with the chosen default button.
        /// </summary>
        public static DialogResult Show(XtraMessageBoxArgs args) { return MessageBox.Show(args.Owner, args.Text, args.Caption, ButtonsOf(args.Buttons), args.Icon == null ? MessageBoxIcon.None : MessageBoxIcon.Information); }
        static MessageBoxButtons ButtonsOf(DialogResult[] buttons)
        {
            if (buttons == null || buttons.Length <= 1) return MessageBoxButtons.OK;
            var l = new System.Collections.Generic.List<DialogResult>(buttons);
            if (l.Contains(DialogResult.Yes)) return l.Contains(DialogResult.Cancel) ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo;
            if (l.Contains(DialogResult.Retry)) return MessageBoxButtons.RetryCancel;
            return MessageBoxButtons.OKCancel;
        }
    }

    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex) { Owner = owner; Text = text; Caption = caption; Buttons = buttons; Icon = icon; DefaultButtonIndex = defaultButtonIndex; }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; }
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
    }

    public class FormatConditionRuleBase { }
    public class FormatConditionRule2ColorScale : FormatConditionRuleBase
    {
        public Color MinimumColor { get; set; }
        public Color MaximumColor { get; set; }
        public string PredefinedName { get; set; }
        public FormatConditionValueType MinimumType { get; set; }
        public FormatConditionValueType MaximumType { get; set; }
        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; }
    }
    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; }
    }
    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public string Expression { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; }
    }
    public enum FormatConditionValueType { Automatic, Number, Percent }
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class XtraFolderBrowserDialog : Component
    {
        readonly FolderBrowserDialog dialog = new FolderBrowserDialog();
        public string SelectedPath { get { return dialog.SelectedPath; } set { dialog.SelectedPath = value; } }
        public string Description { get { return dialog.Description; } set { dialog.Description = value; } }
        public string Title { get; set; }
        public bool ShowNewFolderButton { get { return dialog.ShowNewFolderButton; } set { dialog.ShowNewFolderButton = value; } }
        public DialogResult ShowDialog() { return dialog.ShowDialog(); }
        public DialogResult ShowDialog(IWin32Window owner) { return dialog.ShowDialog(owner); }
    }
}
