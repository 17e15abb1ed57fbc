// Stand-in for DevExpress (WinForms suite): DevExpress.XtraEditors editors, built on the matching WinForms controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum FindMode { Default, Always, FindClick }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum ShowTabs { Default, Custom, Web, System, All }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum ColorText { Native, Integer }

    /// <summary>Base of the editors, buttons and list boxes: shows one WinForms control (Inner) filling it and passes its events and focus on as its own.</summary>
    public class BaseControl : Control
    {
        string toolTip, toolTipTitle;
        SuperToolTip superTip;
        bool focusingInner;

        public BaseControl() { SetStyle(ControlStyles.Selectable, true); }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ShowToolTip(); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ShowToolTip(); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; ShowToolTip(); } }
        public object ToolTipController { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        /// <summary>
        /// The controller is only stored here and no control ever reads it, so its appearance and
        /// look-and-feel never reach the editor, unlike DevExpress, where a StyleController passes
        /// its settings to the editors bound to it.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        void ShowToolTip() { if (toolTip != null || superTip != null) ToolTips.Set(Inner ?? this, toolTipTitle, toolTip ?? superTip.ToString()); }

        protected Control Inner { get; private set; }
        protected void SetInner(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            inner.GotFocus += (s, e) => base.OnGotFocus(e);
            inner.LostFocus += (s, e) => base.OnLostFocus(e);
            ShowToolTip();
        }

        /// <summary>The focus goes on to Inner, whose GotFocus and LostFocus are this control's.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (Inner == null || !Inner.CanFocus) { base.OnGotFocus(e); return; }
            focusingInner = true;
            try { Inner.Focus(); } finally { focusingInner = false; }
        }
        protected override void OnLostFocus(EventArgs e) { if (!focusingInner) base.OnLostFocus(e); }
        public new bool Focus() { return Inner != null ? Inner.Focus() : base.Focus(); }
        public override bool Focused { get { return base.Focused || (Inner != null && Inner.ContainsFocus); } }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (Inner != null) Inner.Font = Font; }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); if (Inner != null) Inner.BackColor = BackColor; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); if (Inner != null) Inner.ForeColor = ForeColor; }
        public override string Text { get { return Inner != null ? Inner.Text : base.Text; } set { if (Inner != null) Inner.Text = value; else base.Text = value; } }
    }

    public interface IStyleController { }
    public class StyleController : Component, IStyleController
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    /// <summary>An editor: hosts one WinForms control (Inner) filling it, and keeps EditValue and the shown text in step.</summary>
    public abstract class BaseEdit : BaseControl
    {
        RepositoryItem properties;
        protected object editValue;
        internal bool syncing;

        protected abstract RepositoryItem CreateRepositoryItem();
        public RepositoryItem Properties { get { if (properties == null) { properties = CreateRepositoryItem(); properties.OwnerEdit = this; } return properties; } }

        protected new void SetInner(Control inner)
        {
            base.SetInner(inner);
            inner.KeyDown += (s, e) => { Properties.RaiseKeyDown(this, e); if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter) { Parent?.SelectNextControl(this, true, true, true, true); e.Handled = true; } };
            inner.KeyPress += (s, e) => Properties.RaiseKeyPress(this, e);
            inner.Click += (s, e) => Properties.RaiseClick(this);
            inner.DoubleClick += (s, e) => Properties.RaiseDoubleClick(this);
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); Properties.RaiseEnter(this); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Properties.RaiseLeave(this); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); Properties.RaiseValidating(this, e); }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            var a = Properties.Appearance;
            if (a.Options.UseFont && Inner != null) Inner.Font = a.Font;
            if (a.BackColor != Color.Empty && Inner != null) Inner.BackColor = a.BackColor;
            if (a.ForeColor != Color.Empty && Inner != null) Inner.ForeColor = a.ForeColor;
            OnPropertiesChanged();
        }

        /// <summary>Applies the Properties settings to the hosted control.</summary>
        internal virtual void OnPropertiesChanged() { }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                if (!Properties.RaiseEditValueChanging(this, editValue, value)) { ShowValue(); return; }
                OldEditValue = editValue;
                editValue = value;
                ShowValue();
                RaiseEditValueChanged();
            }
        }
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public bool EnterMoveNextControl { get; set; }
        public object MenuManager { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        /// <summary>
        /// This stub only stores the error text and never shows it, unlike DevExpress, where a
        /// non-empty ErrorText puts an error icon beside the editor with the text as its tooltip.
        /// </summary>
        public string ErrorText { get; set; }
        public bool InplaceType { get; set; }

        /// <summary>Shows editValue in the hosted control.</summary>
        protected virtual void ShowValue() { }

        /// <summary>Takes a value the user typed or picked in the hosted control.</summary>
        protected void TakeValue(object value)
        {
            if (syncing) return;
            if (Equals(editValue, value)) return;
            if (!Properties.RaiseEditValueChanging(this, editValue, value)) { ShowValue(); return; }
            OldEditValue = editValue;
            editValue = value;
            IsModified = true;
            RaiseEditValueChanged();
        }

        protected void RaiseEditValueChanged()
        {
            OnEditValueChanged();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }
        protected virtual void OnEditValueChanged() { }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging { add { Properties.EditValueChanging += value; } remove { Properties.EditValueChanging -= value; } }
        public event ConvertEditValueEventHandler FormatEditValue { add { Properties.FormatEditValue += value; } remove { Properties.FormatEditValue -= value; } }
        public event ConvertEditValueEventHandler ParseEditValue { add { Properties.ParseEditValue += value; } remove { Properties.ParseEditValue -= value; } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { Properties.CustomDisplayText += value; } remove { Properties.CustomDisplayText -= value; } }

        public virtual bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        public void Reset() { EditValue = null; }
        public virtual void SelectAll() { }
        public virtual void DeselectAll() { }
        /// <summary>
        /// The empty body ignores the key in this stub, unlike DevExpress, where the editor handles
        /// the key as though it had been typed into it.
        /// </summary>
        public void SendKey(Keys key) { }
        public string EditorTypeName { get { return GetType().Name; } }
        protected override Size DefaultSize { get { return new Size(100, 20); } }
    }

    public class TextBoxMaskBox : TextBox { }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            MaskBox = new TextBoxMaskBox();
            SetInner(MaskBox);
            MaskBox.TextChanged += (s, e) => { OnTextChanged(e); if (!syncing) TakeValue(ParseText(MaskBox.Text)); };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        public TextBoxMaskBox MaskBox { get; }

        /// <summary>Selects all the text on the first mouse click after the editor gets the focus.</summary>
        public void EnableAutoSelectAllOnFirstMouseUp()
        {
            bool first = false;
            Enter += (s, e) => first = true;
            Inner.MouseUp += (s, e) => { if (first) { first = false; SelectAll(); } };
        }

        internal override void OnPropertiesChanged()
        {
            MaskBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            MaskBox.ReadOnly = Properties.ReadOnly;
            MaskBox.PasswordChar = Properties.PasswordChar;
            MaskBox.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            MaskBox.CharacterCasing = Properties.CharacterCasing;
            var h = Properties.Appearance.TextOptions.HAlignment;
            MaskBox.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        /// <summary>The value a typed text stands for: a number or a date when the mask says so.</summary>
        protected virtual object ParseText(string text)
        {
            // The mask only guides how the finished text is parsed, and the plain TextBox under it
            // accepts any keystroke, unlike DevExpress, where the mask blocks characters it does
            // not allow while the user types.
            var mt = Properties.Mask.MaskType;
            if (mt == Mask.MaskType.Numeric) { decimal d; return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : (string.IsNullOrEmpty(text) ? null : text); }
            if (mt == Mask.MaskType.DateTime || mt == Mask.MaskType.DateTimeAdvancingCaret) { DateTime d; return DateTime.TryParse(text, out d) ? (object)d : (string.IsNullOrEmpty(text) ? null : text); }
            return text;
        }

        protected virtual string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (value is string s) return s;
            var f = Properties.DisplayFormat;
            if (f.FormatType != FormatType.None && !string.IsNullOrEmpty(f.FormatString)) return f.GetDisplayText(value);
            if (Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Properties.Mask.EditMask) && value is IFormattable fm)
                try { return fm.ToString(Properties.Mask.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { }
            return Convert.ToString(value);
        }

        protected override void ShowValue()
        {
            syncing = true;
            try { MaskBox.Text = FormatValue(editValue); } finally { syncing = false; }
        }

        public override string Text
        {
            get { return MaskBox.Text; }
            set { MaskBox.Text = value ?? ""; }
        }
        public override void SelectAll() { MaskBox.SelectAll(); }
        public override void DeselectAll() { MaskBox.SelectionLength = 0; }
        public int SelectionStart { get { return MaskBox.SelectionStart; } set { MaskBox.SelectionStart = value; } }
        public int SelectionLength { get { return MaskBox.SelectionLength; } set { MaskBox.SelectionLength = value; } }
        public string SelectedText { get { return MaskBox.SelectedText; } set { MaskBox.SelectedText = value; } }
        public void Select(int start, int length) { MaskBox.Select(start, length); }
        public void Copy() { MaskBox.Copy(); }
        public void Paste() { MaskBox.Paste(); }
        public void Cut() { MaskBox.Cut(); }
        public void Undo() { MaskBox.Undo(); }
        public void ScrollToCaret() { MaskBox.ScrollToCaret(); }
        public HorizontalAlignment TextAlign { get { return MaskBox.TextAlign; } set { MaskBox.TextAlign = value; } }
        protected override Size DefaultSize { get { return new Size(100, 20); } }
    }

    /// <summary>A text editor with buttons at its right that raise ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        public ButtonEdit() { Controls.Add(buttonPanel); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            MaskBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            MaskBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            buttonPanel.Controls.Clear();
            foreach (var b in ShownButtons())
            {
                var eb = b;
                var btn = new Button { Text = b.Caption ?? (b.Image == null ? ButtonGlyph(b.Kind) : ""), Image = b.Image, Width = b.Width > 0 ? b.Width : Math.Max(18, Height), Dock = DockStyle.Fill, Enabled = b.Enabled, Margin = Padding.Empty, TabStop = false };
                btn.Click += (s, e) => PerformClick(eb);
                buttonPanel.Controls.Add(btn);
            }
        }
        internal virtual IEnumerable<EditorButton> ShownButtons() { foreach (var b in Properties.Buttons) if (b.Visible) yield return b; }
        static string ButtonGlyph(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "ok";
                case ButtonPredefines.Search: return "?";
                default: return "v";
            }
        }
        public virtual void PerformClick(EditorButton button) { Properties.RaiseButtonClick(this, button); }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public bool IsPopupOpen { get; protected set; }
        /// <summary>
        /// QueryPopUp is never raised here, so a handler that sets Cancel cannot keep the popup
        /// shut, and no popup window appears, unlike DevExpress, where QueryPopUp comes first and
        /// its Cancel stops the popup from opening.
        /// </summary>
        public virtual void ShowPopup() { IsPopupOpen = true; Properties.RaisePopup(this); }
        public virtual void ClosePopup() { if (!IsPopupOpen) return; IsPopupOpen = false; Properties.RaiseCloseUp(this, EditValue); }
        public void CancelPopup() { IsPopupOpen = false; }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
        /// <summary>
        /// The empty sequence hides every entry of Properties.Buttons for this class and all its
        /// descendants, unlike DevExpress, where the drop-down button and any added buttons show on
        /// the popup editors and raise ButtonClick.
        /// </summary>
        internal override IEnumerable<EditorButton> ShownButtons() { yield break; }
    }

    /// <summary>Base of the list editors: a WinForms ComboBox.</summary>
    public abstract class ComboEditBase : PopupBaseEdit
    {
        protected readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
        protected ComboEditBase()
        {
            Controls.Remove(MaskBox);
            SetInner(combo);
            combo.SelectedIndexChanged += (s, e) => { if (!syncing) { TakeValue(ValueAt(combo.SelectedIndex)); OnSelectedIndexChanged(); } };
            combo.TextChanged += (s, e) => { OnTextChanged(e); if (!syncing && combo.DropDownStyle == ComboBoxStyle.DropDown && combo.SelectedIndex < 0) TakeValue(string.IsNullOrEmpty(combo.Text) ? null : combo.Text); };
            combo.DropDown += (s, e) => ShowPopup();
            combo.DropDownClosed += (s, e) => ClosePopup();
        }
        protected abstract object ValueAt(int index);
        protected abstract int IndexOfValue(object value);
        protected virtual void OnSelectedIndexChanged() { }
        protected override void ShowValue()
        {
            syncing = true;
            try
            {
                int i = IndexOfValue(editValue);
                combo.SelectedIndex = i;
                if (i < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = Convert.ToString(editValue);
            }
            finally { syncing = false; }
        }
        public override string Text { get { return combo.Text; } set { combo.Text = value; } }
        public override void SelectAll() { combo.SelectAll(); }
        internal void SetItems(IList items)
        {
            syncing = true;
            try { combo.BeginUpdate(); combo.Items.Clear(); foreach (var i in items) combo.Items.Add(i ?? ""); combo.EndUpdate(); }
            finally { syncing = false; }
            ShowValue();
        }
    }

    public class ComboBoxEdit : ComboEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        internal override void OnPropertiesChanged()
        {
            combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.Enabled = !Properties.ReadOnly || Enabled;
            combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            if (combo.Items.Count != Properties.Items.Count || !SameItems()) SetItems(Properties.Items);
        }
        bool SameItems() { for (int i = 0; i < combo.Items.Count; i++) if (!Equals(combo.Items[i], Properties.Items[i])) return false; return true; }
        protected override object ValueAt(int index) { return index >= 0 && index < Properties.Items.Count ? Properties.Items[index] : null; }
        protected override int IndexOfValue(object value) { if (value == null) return -1; int i = Properties.Items.IndexOf(value); if (i < 0) for (int k = 0; k < Properties.Items.Count; k++) if (Convert.ToString(Properties.Items[k]) == Convert.ToString(value)) return k; return i; }
        protected override void OnSelectedIndexChanged() { Properties.RaiseSelectedIndexChanged(this); }
        public int SelectedIndex { get { return combo.SelectedIndex; } set { OnPropertiesChanged(); EditValue = ValueAt(value); combo.SelectedIndex = value; } }
        public object SelectedItem { get { return combo.SelectedIndex >= 0 ? ValueAt(combo.SelectedIndex) : null; } set { OnPropertiesChanged(); EditValue = value; } }
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
        public event EventHandler SelectedValueChanged { add { Properties.SelectedValueChanged += value; } remove { Properties.SelectedValueChanged -= value; } }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        internal override void OnPropertiesChanged() { combo.DropDownStyle = ComboBoxStyle.DropDownList; SetItems(Properties.Items); }
        protected override object ValueAt(int index) { return index >= 0 && index < Properties.Items.Count ? Properties.Items[index].Value : null; }
        protected override int IndexOfValue(object value) { for (int k = 0; k < Properties.Items.Count; k++) if (Equals(Properties.Items[k].Value, value)) return k; return -1; }
    }

    /// <summary>Picks a row of Properties.DataSource; EditValue is the row's ValueMember field.</summary>
    public class LookUpEditBase : ComboEditBase
    {
        IList rows = new object[0];
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        internal override void OnPropertiesChanged()
        {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            rows = ListSourceHelper.GetRows(Properties.DataSource);
            var texts = new ArrayList();
            // Only the DisplayMember field of each row reaches the list, unlike DevExpress, where
            // the lookup popup can show several columns of the row.
            foreach (var r in rows) texts.Add(Convert.ToString(ListSourceHelper.GetValue(r, Properties.DisplayMember)));
            SetItems(texts);
        }
        protected override object ValueAt(int index) { return index >= 0 && index < rows.Count ? ListSourceHelper.GetValue(rows[index], Properties.ValueMember) : null; }
        protected override int IndexOfValue(object value) { var r = ListSourceHelper.FindRow(Properties.DataSource, Properties.ValueMember, value); return r == null ? -1 : rows.IndexOf(r); }
        // A data source filled after it was set (a BindingSource) shows its rows before a value is picked.
        protected override void ShowValue() { if (combo.Items.Count != rows.Count) OnPropertiesChanged(); base.ShowValue(); }
        public int ItemIndex { get { return combo.SelectedIndex; } set { EditValue = ValueAt(value); } }
        public object GetSelectedDataRow() { int i = combo.SelectedIndex; return i >= 0 && i < rows.Count ? (rows[i] is System.Data.DataRowView v ? (object)v : rows[i]) : null; }
        public object GetColumnValue(string fieldName) { return ListSourceHelper.GetValue(GetSelectedDataRow(), fieldName); }
        public object GetDataSourceRowByKeyValue(object keyValue) { return Properties.GetDataSourceRowByKeyValue(keyValue); }
        public void ForceInitialize() { OnPropertiesChanged(); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    /// <summary>
    /// The drop-down is the plain single-column combo list of the lookup base here, unlike
    /// DevExpress, where grid and search lookups open a grid view, and the search lookup also adds
    /// a search box.
    /// </summary>
    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }
    }
    public class GridLookUpEdit : GridLookUpEditBase
    {
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }
    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchLookUpEdit(); }
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }
    }

    /// <summary>A checked list in a drop-down; EditValue is the checked values joined by SeparatorChar.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
        public void CheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Checked; RefreshEditValue(); }
        public void SetEditValue(object value) { EditValue = value; }
        public void RefreshEditValue()
        {
            var l = new List<string>();
            foreach (var i in Properties.Items) if (i.CheckState == CheckState.Checked) l.Add(Convert.ToString(i.Value));
            EditValue = string.Join(Properties.SeparatorChar + " ", l);
        }
    }

    /// <summary>A date editor on a DateTimePicker; an empty EditValue shows a blank box.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short };
        public DateEdit()
        {
            Controls.Remove(MaskBox);
            SetInner(picker);
            picker.ValueChanged += (s, e) => { if (!syncing) { ShowBlank(false); TakeValue(PickerValue()); } };
            picker.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && !ReadOnly) EditValue = null; };
            ShowValue();
        }
        protected virtual object PickerValue() { return picker.Value; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        protected virtual string PickerFormat()
        {
            string f = Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(f) || f.Length == 1) f = Properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f)) return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            if (f.Length == 1) { try { return CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(f[0])[0]; } catch (FormatException) { return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern; } }
            return f;
        }
        void ShowBlank(bool blank) { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = blank ? " " : PickerFormat(); }
        internal override void OnPropertiesChanged()
        {
            picker.Enabled = Enabled;
            if (Properties.MinValue != DateTime.MinValue && Properties.MinValue > DateTimePicker.MinimumDateTime) picker.MinDate = Properties.MinValue;
            if (Properties.MaxValue != DateTime.MinValue && Properties.MaxValue < DateTimePicker.MaximumDateTime) picker.MaxDate = Properties.MaxValue;
            ShowBlank(editValue == null || editValue == DBNull.Value);
        }
        protected override void ShowValue()
        {
            syncing = true;
            try
            {
                bool blank = editValue == null || editValue == DBNull.Value || !(editValue is DateTime);
                ShowBlank(blank);
                if (!blank)
                {
                    var d = (DateTime)editValue;
                    if (d < DateTimePicker.MinimumDateTime) d = DateTimePicker.MinimumDateTime;
                    if (d > DateTimePicker.MaximumDateTime) d = DateTimePicker.MaximumDateTime;
                    picker.Value = d;
                }
            }
            finally { syncing = false; }
        }
        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is string s ? (DateTime.TryParse(s, out var d) ? (object)d : null) : value; }
        }
        public DateTime DateTime
        {
            get { return editValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value == DateTime.MinValue ? null : (object)value; }
        }
        public DateTime DateOnly { get { return DateTime.Date; } }
        public override string Text { get { return editValue == null || editValue == DBNull.Value ? "" : picker.Text; } set { EditValue = string.IsNullOrEmpty(value) ? null : value; } }
    }

    public class TimeEdit : DateEdit
    {
        public TimeEdit() { picker.ShowUpDown = true; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        protected override string PickerFormat()
        {
            string f = base.Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(f) || f.Length == 1) f = base.Properties.DisplayFormat.FormatString;
            return string.IsNullOrEmpty(f) || f.Length == 1 ? CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern : f;
        }
        public DateTime Time { get { return DateTime; } set { DateTime = value; } }
        public TimeSpan TimeSpan { get { return DateTime.TimeOfDay; } set { DateTime = DateTime.Today + value; } }
    }

    /// <summary>A number editor on a NumericUpDown; MinValue = MaxValue = 0 means no limits.</summary>
    public class SpinEdit : TextEdit
    {
        readonly NumericUpDown updown = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, TextAlign = HorizontalAlignment.Right };
        public SpinEdit()
        {
            Controls.Remove(MaskBox);
            SetInner(updown);
            updown.ValueChanged += (s, e) => { if (!syncing) TakeValue(updown.Value); };
            // Value changes typed or set in code alike.
            EditValueChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
            editValue = 0m;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        internal override void OnPropertiesChanged()
        {
            syncing = true;
            try
            {
                bool limits = Properties.MinValue != 0 || Properties.MaxValue != 0;
                updown.Minimum = limits ? Properties.MinValue : decimal.MinValue;
                updown.Maximum = limits ? Math.Max(Properties.MinValue, Properties.MaxValue) : decimal.MaxValue;
                updown.Increment = Properties.Increment;
                updown.ReadOnly = Properties.ReadOnly;
                updown.InterceptArrowKeys = !Properties.ReadOnly;
                updown.DecimalPlaces = Decimals();
            }
            finally { syncing = false; }
            ShowValue();
        }
        int Decimals()
        {
            if (!Properties.IsFloatValue) return 0;
            var m = Regex.Match(Properties.Mask.EditMask ?? "", @"^[nNfFcCpP](\d+)$");
            if (m.Success) return int.Parse(m.Groups[1].Value);
            var dot = (Properties.Mask.EditMask ?? Properties.DisplayFormat.FormatString ?? "").Split('.');
            if (dot.Length == 2) return dot[1].Length;
            return 2;
        }
        protected override void ShowValue()
        {
            syncing = true;
            try { updown.Value = Math.Min(updown.Maximum, Math.Max(updown.Minimum, Value)); } finally { syncing = false; }
        }
        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value == null || value == DBNull.Value || value is decimal ? value : (object)Convert.ToDecimal(value); }
        }
        public decimal Value
        {
            get { try { return editValue == null || editValue == DBNull.Value ? 0m : Convert.ToDecimal(editValue); } catch (FormatException) { return 0m; } }
            set { EditValue = value; }
        }
        public event EventHandler ValueChanged;
        public override string Text { get { return updown.Text; } set { decimal d; if (decimal.TryParse(value, out d)) Value = d; } }
        public override void SelectAll() { updown.Select(0, updown.Text.Length); }
    }

    /// <summary>
    /// This stub gives a plain spin box with no calculator, unlike DevExpress, where CalcEdit opens
    /// a calculator in its popup.
    /// </summary>
    public class CalcEdit : SpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)((BaseEdit)this).Properties; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { MaskBox.Multiline = true; MaskBox.ScrollBars = ScrollBars.Vertical; MaskBox.AcceptsReturn = true; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            MaskBox.ScrollBars = Properties.ScrollBars; MaskBox.WordWrap = Properties.WordWrap; MaskBox.AcceptsTab = Properties.AcceptsTab; MaskBox.AcceptsReturn = Properties.AcceptsReturn;
        }
        public string[] Lines { get { return MaskBox.Lines; } set { Text = string.Join(Environment.NewLine, value ?? new string[0]); } }
        protected override Size DefaultSize { get { return new Size(100, 96); } }
    }

    /// <summary>
    /// The text is edited in place in the multiline box, unlike DevExpress, where MemoExEdit edits
    /// its text in a popup window.
    /// </summary>
    public class MemoExEdit : MemoEdit { }

    /// <summary>
    /// Clicking the text does nothing special in this stub, unlike DevExpress, where HyperLinkEdit
    /// raises OpenLink on a click and then opens the link.
    /// </summary>
    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
    }
    public class PopupContainerControl : PanelControl { }

    /// <summary>A check box; EditValue is Properties.ValueChecked / ValueUnchecked / ValueGrayed.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { AutoSize = false };
        public CheckEdit()
        {
            SetInner(box);
            box.CheckStateChanged += (s, e) =>
            {
                if (syncing) return;
                TakeValue(ValueOf(box.CheckState));
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                CheckStateChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseCheckedChanged(this);
            };
            editValue = false;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        internal override void OnPropertiesChanged()
        {
            box.Text = Properties.Caption;
            box.ThreeState = Properties.AllowGrayed;
            box.AutoCheck = !Properties.ReadOnly;
            box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (Properties.CheckStyle == CheckStyles.Radio) box.Appearance = System.Windows.Forms.Appearance.Normal;
        }
        object ValueOf(CheckState s) { return s == CheckState.Checked ? Properties.ValueChecked : s == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed; }
        CheckState StateOf(object v)
        {
            if (Equals(v, Properties.ValueChecked) || (v is bool b && b)) return CheckState.Checked;
            if (v == null || v == DBNull.Value) return Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            if (Equals(v, Properties.ValueUnchecked) || v is bool) return CheckState.Unchecked;
            return Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        protected override void ShowValue() { syncing = true; try { box.CheckState = StateOf(editValue); } finally { syncing = false; } }
        protected override void OnEditValueChanged() { }
        public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public CheckState CheckState
        {
            get { return StateOf(editValue); }
            set
            {
                if (StateOf(editValue) == value && editValue != null) return;
                EditValue = ValueOf(value);
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                CheckStateChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseCheckedChanged(this);
            }
        }
        public bool? BindableChecked { get { return CheckState == CheckState.Indeterminate ? (bool?)null : Checked; } set { if (value == null) CheckState = CheckState.Indeterminate; else Checked = value.Value; } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        protected override Size DefaultSize { get { return new Size(75, 19); } }
    }

    public class ToggleSwitch : CheckEdit
    {
        public bool IsOn { get { return Checked; } set { Checked = value; } }
        public event EventHandler Toggled { add { CheckedChanged += value; } remove { CheckedChanged -= value; } }
    }

    /// <summary>An image editor on a PictureBox; EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        public PictureEdit() { SetInner(picture); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        internal override void OnPropertiesChanged()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: picture.SizeMode = PictureBoxSizeMode.CenterImage; break;
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                default: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
            }
        }
        protected override void ShowValue()
        {
            if (editValue is Image img) picture.Image = img;
            else if (editValue is byte[] bytes && bytes.Length > 0) picture.Image = Image.FromStream(new System.IO.MemoryStream(bytes));
            else picture.Image = null;
        }
        public Image Image { get { return picture.Image; } set { EditValue = value; } }
        public void LoadImage() { using (var d = new OpenFileDialog()) if (d.ShowDialog() == DialogResult.OK) EditValue = Image.FromFile(d.FileName); }
    }
    public class ImageEdit : PictureEdit { }

    /// <summary>Radio buttons, one per Properties.Items entry; EditValue is the checked item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, WrapContents = true };
        public RadioGroup() { SetInner(panel); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        internal override void OnPropertiesChanged()
        {
            panel.Controls.Clear();
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, Properties.Items.Count);
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                int index = i;
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = true, Tag = item };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !syncing) { TakeValue(item.Value); Properties.RaiseSelectedIndexChanged(this); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); } };
                panel.Controls.Add(rb);
                if ((i + 1) % cols == 0) panel.SetFlowBreak(rb, true);
            }
            ShowValue();
        }
        protected override void ShowValue()
        {
            syncing = true;
            try { foreach (RadioButton rb in panel.Controls) rb.Checked = Equals(((RadioGroupItem)rb.Tag).Value, editValue); }
            finally { syncing = false; }
        }
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, editValue)) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; Properties.RaiseSelectedIndexChanged(this); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler SelectedIndexChanged;
    }

    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }
        public Color Color { get { return editValue is Color c ? c : Color.Empty; } set { EditValue = value; } }
        protected override void ShowValue() { MaskBox.BackColor = Color == Color.Empty ? SystemColors.Window : Color; }
        public override void ShowPopup()
        {
            base.ShowPopup();
            using (var d = new ColorDialog { Color = Color }) if (d.ShowDialog(this) == DialogResult.OK) Color = d.Color;
            ClosePopup();
            ColorPickDialogClosed?.Invoke(this, new ColorPickDialogClosedEventArgs(DialogResult.OK));
        }
        public event EventHandler<ColorPickDialogClosedEventArgs> ColorPickDialogClosed;
    }
    public class ColorPickEditBase : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }
        public new RepositoryItemColorPickEdit Properties { get { return (RepositoryItemColorPickEdit)((BaseEdit)this).Properties; } }
    }
    public class ColorPickEdit : ColorPickEditBase { }
    public class ColorPickDialogClosedEventArgs : EventArgs
    {
        public ColorPickDialogClosedEventArgs(DialogResult result) { Result = result; }
        public DialogResult Result { get; }
    }

    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar();
        public ProgressBarControl() { SetInner(bar); editValue = 0; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        internal override void OnPropertiesChanged() { bar.Minimum = Properties.Minimum; bar.Maximum = Properties.Maximum; bar.Step = Properties.Step; ShowValue(); }
        protected override void ShowValue() { bar.Minimum = Properties.Minimum; bar.Maximum = Properties.Maximum; bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position)); }
        public int Position { get { return editValue == null ? 0 : Convert.ToInt32(editValue); } set { EditValue = value; } }
        public void PerformStep() { Position += Properties.Step; }
        public void Increment(int value) { Position += value; }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee };
        public MarqueeProgressBarControl() { SetInner(bar); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
    }

    public class TrackBarControl : BaseEdit
    {
        readonly TrackBar bar = new TrackBar();
        public TrackBarControl() { SetInner(bar); bar.ValueChanged += (s, e) => { if (!syncing) { TakeValue(bar.Value); ValueChanged?.Invoke(this, EventArgs.Empty); } }; editValue = 0; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTrackBar(); }
        public new RepositoryItemTrackBar Properties { get { return (RepositoryItemTrackBar)base.Properties; } }
        internal override void OnPropertiesChanged() { bar.Minimum = Properties.Minimum; bar.Maximum = Properties.Maximum; ShowValue(); }
        protected override void ShowValue() { syncing = true; try { bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Value)); } finally { syncing = false; } }
        public int Value { get { return editValue == null ? 0 : Convert.ToInt32(editValue); } set { EditValue = value; } }
        public event EventHandler ValueChanged;
    }
}
