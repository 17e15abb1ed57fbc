// Stand-in for DevExpress (WinForms suite): DevExpress.XtraEditors.Repository (editor settings shared by editors and grid columns).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarSelectionMode { Single, Multiple }
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, QuarterView }

    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit OwnerEdit;
        public string Name { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OwnerEdit?.OnPropertiesChanged(); } }
        bool readOnly;
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public HorzAlignment ExportMode { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Always false here, and EditValueChangedFiringMode and EditValueChangedDelay are only
        /// stored, while in DevExpress a buffered firing mode can leave the event pending.
        /// </summary>
        public bool IsEditValueChangedEventPending { get { return false; } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        /// <summary>
        /// FormatEditValue and ParseEditValue are never raised in this stub, unlike DevExpress,
        /// which raises them when converting edit values.
        /// </summary>
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Leave;
        public event EventHandler Enter;
        public event CancelEventHandler Validating;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing here, while DevExpress holds back property-change
        /// notifications between them.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        /// <summary>
        /// Copies only ReadOnly and NullText, while the Assign in DevExpress copies all the
        /// settings of the source item.
        /// </summary>
        public virtual void Assign(RepositoryItem item) { if (item != null) { ReadOnly = item.ReadOnly; NullText = item.NullText; } }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseEditValueChanging(object sender, object oldValue, object newValue)
        {
            if (EditValueChanging == null) return true;
            var e = new ChangingEventArgs(oldValue, newValue); EditValueChanging(sender, e); return !e.Cancel;
        }
        /// <summary>The text shown for a value: the display format, then CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object value)
        {
            string text = DisplayFormat.GetDisplayText(value);
            if (CustomDisplayText != null) { var e = new CustomDisplayTextEventArgs(value, text); CustomDisplayText(this, e); text = e.DisplayText; }
            return text;
        }
        /// <summary>
        /// The format argument is ignored and the item's own DisplayFormat is used, unlike
        /// DevExpress, which formats with the given one.
        /// </summary>
        public virtual string GetDisplayText(FormatInfo format, object value) { return GetDisplayText(value); }
        internal void RaiseKeyDown(object s, KeyEventArgs e) { KeyDown?.Invoke(s, e); }
        internal void RaiseKeyPress(object s, KeyPressEventArgs e) { KeyPress?.Invoke(s, e); }
        internal void RaiseClick(object s) { Click?.Invoke(s, EventArgs.Empty); }
        internal void RaiseDoubleClick(object s) { DoubleClick?.Invoke(s, EventArgs.Empty); }
        internal void RaiseLeave(object s) { Leave?.Invoke(s, EventArgs.Empty); }
        internal void RaiseEnter(object s) { Enter?.Invoke(s, EventArgs.Empty); }
        internal void RaiseValidating(object s, CancelEventArgs e) { Validating?.Invoke(s, e); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public int MaxLength { get { return maxLength; } set { maxLength = value; OwnerEdit?.OnPropertiesChanged(); } }
        int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettingsProperties MaskSettings { get; } = new MaskSettingsProperties();
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OwnerEdit?.OnPropertiesChanged(); } }
        char passwordChar;
        public bool UseSystemPasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OwnerEdit?.OnPropertiesChanged(); } }
        CharacterCasing casing;
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool AllowNullInput { get; set; }
        public DefaultBoolean AllowNullInputDefault { get; set; }
        public bool AutoSelectAll { get; set; }
        public ContextMenuStrip ContextMenuStrip { get; set; }
    }

    public class MaskSettingsProperties
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) { values[name] = value; }
        public object Get(string name) { object v; return values.TryGetValue(name, out v) ? v : null; }
        public string MaskExpression { get { return Convert.ToString(Get("mask")); } set { Set("mask", value); } }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; OwnerEdit?.OnPropertiesChanged(); } }
        TextEditStyles style;
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            // ButtonPressed and then ButtonClick fire together on one click, while in DevExpress
            // ButtonPressed fires when the button is pressed and ButtonClick on the full click.
            ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; }
        public bool PopupSizeable { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupShadow { get; set; }
        public bool ImmediatePopup { get; set; }
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        public event EventHandler Closed;
        /// <summary>
        /// QueryPopUp and QueryCloseUp are never raised here, so a handler cannot cancel opening or
        /// closing the popup as it can in DevExpress.
        /// </summary>
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        internal void RaisePopup(object s) { Popup?.Invoke(s, EventArgs.Empty); }
        internal void RaiseCloseUp(object s, object value) { CloseUp?.Invoke(s, new CloseUpEventArgs(value)); Closed?.Invoke(s, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OwnerEdit?.OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool AutoComplete { get; set; } = true;
        public bool Sorted { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public int DropDownItemHeight { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        /// <summary>
        /// Never raised in this stub, so text that is not in Items is never passed to handlers to
        /// be added.
        /// </summary>
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal void RaiseSelectedIndexChanged(object s) { SelectedIndexChanged?.Invoke(s, EventArgs.Empty); SelectedValueChanged?.Invoke(s, EventArgs.Empty); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        /// <summary>
        /// This hides the base Items, and the refresh handler from the base constructor is on the
        /// hidden collection, so changes here never call OnPropertiesChanged.
        /// </summary>
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
    }
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)base[index]; } }
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) Add(i); }
        public ImageComboBoxItem GetItem(object value) { foreach (ImageComboBoxItem i in this) if (Equals(i.Value, value)) return i; return null; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        public object DataSource { get { return dataSource; } set { dataSource = value; OwnerEdit?.OnPropertiesChanged(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        /// <summary>
        /// Never raised in this stub, unlike DevExpress, which raises it when the entered text
        /// matches no row.
        /// </summary>
        public event ProcessNewValueEventHandler ProcessNewValue;
        /// <summary>The display text of the data source row whose value member equals the value.</summary>
        public override string GetDisplayText(object value)
        {
            var row = DevExpress.Data.ListSourceHelper.FindRow(DataSource, ValueMember, value);
            if (row != null) return Convert.ToString(DevExpress.Data.ListSourceHelper.GetValue(row, DisplayMember));
            return base.GetDisplayText(value);
        }
        public object GetDataSourceRowByKeyValue(object keyValue) { return DevExpress.Data.ListSourceHelper.FindRow(DataSource, ValueMember, keyValue); }
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = DevExpress.Data.ListSourceHelper.GetRows(DataSource);
            return rowIndex >= 0 && rowIndex < rows.Count ? DevExpress.Data.ListSourceHelper.GetValue(rows[rowIndex], fieldName) : null;
        }
        public object GetKeyValueByDisplayText(string text)
        {
            foreach (var r in DevExpress.Data.ListSourceHelper.GetRows(DataSource))
                if (Convert.ToString(DevExpress.Data.ListSourceHelper.GetValue(r, DisplayMember)) == text) return DevExpress.Data.ListSourceHelper.GetValue(r, ValueMember);
            return null;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool ShowLines { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public int SortColumnIndex { get; set; }
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor p in DevExpress.Data.ListSourceHelper.GetProperties(DataSource)) Columns.Add(new LookUpColumnInfo(p.Name));
        }
        /// <summary>
        /// Empty in this stub, while DevExpress uses it to finish the item's initialization.
        /// </summary>
        public void ForceInitialize() { }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridView();
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView { get { return View; } set { View = value as DevExpress.XtraGrid.Views.Grid.GridView ?? View; } }
        public bool AutoComplete { get; set; }
    }
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get { return calendarTime ?? (calendarTime = new RepositoryItemTimeEdit()); } }
        RepositoryItemTimeEdit calendarTime;
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public CalendarView CalendarView { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DateEditCalendarViewType VistaCalendarInitialViewStyle { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DateTime NullDate { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemDateEdit
    {
        public bool TimeEditStyle { get; set; }
        public DefaultBoolean ShowMeridian { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal min, max = 0m, inc = 1m;
        public decimal MinValue { get { return min; } set { min = value; OwnerEdit?.OnPropertiesChanged(); } }
        public decimal MaxValue { get { return max; } set { max = value; OwnerEdit?.OnPropertiesChanged(); } }
        public decimal Increment { get { return inc; } set { inc = value; OwnerEdit?.OnPropertiesChanged(); } }
        public bool IsFloatValue { get; set; } = true;
        public SpinStyles SpinStyle { get; set; }
    }
    public enum SpinStyles { Vertical, Horizontal }

    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit
    {
        public int Precision { get; set; } = 6;
        public bool ShowCloseButton { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public int LinesCount { get; set; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public ScrollBars ScrollBars { get; set; }
        public bool ShowIcon { get; set; }
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Color SvgColorChecked { get; set; }
        public Color SvgColorUnchecked { get; set; }
        public Color SvgColorGrayed { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get { return caption; } set { caption = value; OwnerEdit?.OnPropertiesChanged(); } }
        string caption = "";
        public bool AllowGrayed { get; set; }
        public bool AutoWidth { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object s) { CheckedChanged?.Invoke(s, EventArgs.Empty); CheckStateChanged?.Invoke(s, EventArgs.Empty); }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
    }
    public enum StyleIndeterminate { Inactive, Unchecked, InactiveChecked }

    public class RepositoryItemToggleSwitch : BaseRepositoryItemCheckEdit
    {
        public string OnText { get; set; }
        public string OffText { get; set; }
        public bool ShowText { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OwnerEdit?.OnPropertiesChanged(); } }
        PictureSizeMode sizeMode;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomAccelerationFactor { get; set; }
        public bool ShowMenu { get; set; } = true;
        public ContentAlignment PictureAlignment { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; }
        public int PictureStoreMode { get; set; }
    }

    public class RepositoryItemImageEdit : RepositoryItemPictureEdit { }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OwnerEdit?.OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool EnableFocusRect { get; set; }
        public int ItemsLayout { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) { SelectedIndexChanged?.Invoke(s, EventArgs.Empty); }
    }

    public class ColorDialogOptions
    {
        public DevExpress.XtraEditors.ShowTabs ShowTabs { get; set; }
        public bool AllowTransparency { get; set; }
        public bool ShowArrows { get; set; }
        public bool ShowPreview { get; set; }
    }
    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        public bool ShowColorDialog { get; set; }
        public Color Color { get; set; }
        public DevExpress.XtraEditors.ColorText ColorText { get; set; }
    }
    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public Color AutomaticColor { get; set; }
        public ColorDialogOptions ColorDialogOptions { get; } = new ColorDialogOptions();
        public bool ShowSystemColors { get; set; }
        public bool ShowWebColors { get; set; }
        public bool ShowCustomColors { get; set; }
        public bool ShowMoreColorsButton { get; set; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Maximum { get; set; } = 10;
        public int Minimum { get; set; }
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public TickStyle TickStyle { get; set; }
        public int TickFrequency { get; set; } = 1;
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public bool ShowValueToolTip { get; set; }
        public bool ShowLabels { get; set; }
    }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressKind ProgressKind { get; set; }
    }
    public enum ProgressViewStyle { Broken, Solid }
    public enum ProgressKind { Horizontal, Vertical }
    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        public int Maximum { get; set; } = 100;
        public int Minimum { get; set; }
        public int Step { get; set; } = 10;
        public bool PercentView { get; set; } = true;
    }
    public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public bool Stopped { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }
        public Color LinkColor { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Never raised in this stub, so clicking does nothing, while DevExpress raises it and then
        /// opens the link unless Handled is set.
        /// </summary>
        public event DevExpress.XtraEditors.Controls.OpenLinkEventHandler OpenLink;
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public DevExpress.XtraEditors.PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public bool CloseOnOuterMouseClick { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool SelectAllItemVisible { get; set; } = true;
    }
    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        public void AddRange(CheckedListBoxItem[] items) { base.AddRange(items); }
        public CheckedListBoxItem Add(object value, bool isChecked) { var i = new CheckedListBoxItem(value, isChecked); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description) { var i = new CheckedListBoxItem(value, description); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value) { var i = new CheckedListBoxItem(value); base.Add(i); return i; }
    }

    public class RepositoryItemRichTextEdit : RepositoryItem { }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
