// Stand-in for DevExpress (WinForms suite): DevExpress.XtraGrid option sets, columns, summaries and event arguments.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : this(type, fieldName, displayFormat) { Tag = tag; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        internal DevExpress.XtraGrid.Views.Base.ColumnView View;
        /// <summary>The summary over the view's rows.</summary>
        public object SummaryValue { get { return View == null ? null : View.CalcSummary(SummaryType, FieldName); } }
        public string GetDisplayText(object value, bool isExport) { return string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(value) : string.Format(DisplayFormat, value); }
        public string SummaryText { get { return GetDisplayText(SummaryValue, false); } }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type) { SummaryType = type; }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : base(type, fieldName, displayFormat, tag) { }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(type, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }
    public class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
        internal DevExpress.XtraGrid.Views.Base.ColumnView View;
        public new void Add(GridSummaryItem item) { item.View = View; base.Add(item); }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string format) { var i = new GridColumnSummaryItem(type, fieldName, format); Add(i); return i; }
        public GridColumnSummaryItem Add(SummaryItemType type) { var i = new GridColumnSummaryItem(type); Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        internal DevExpress.XtraGrid.Views.Base.ColumnView View;
        public new void Add(GridSummaryItem item) { item.View = View; base.Add(item); }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn column, string format) { var i = new GridGroupSummaryItem(type, fieldName, column, format); Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public DevExpress.XtraGrid.Views.Base.BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { base.AddRange(nodes); }
        public GridLevelNode Add(string relationName, DevExpress.XtraGrid.Views.Base.BaseView template) { var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; base.Add(n); return n; }
    }
    public class GridLevelTree : GridLevelNode { }

    public class GridFormatRule
    {
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public string Name { get; set; }
        public bool ApplyToRow { get; set; }
        public DevExpress.XtraEditors.FormatConditionRuleBase Rule { get; set; }
        public bool Enabled { get; set; } = true;
    }
    public class GridFormatRuleCollection : List<GridFormatRule>
    {
        public void AddRange(GridFormatRule[] rules) { base.AddRange(rules); }
    }

    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public GridColumn Column { get; set; }
        public string Expression { get; set; }
        public bool ApplyToRow { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean Printable { get; set; }
        public DefaultBoolean ImmediateUpdateRowPosition { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public DevExpress.XtraGrid.Columns.FilterPopupMode FilterPopupMode { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public bool ShowEmptyDateFilter { get; set; }
    }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }
    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, Date, DateAlt, Excel }

    /// <summary>A column of a grid view: the field it shows and how.</summary>
    public class GridColumn : Component
    {
        string caption;
        bool visible;
        int visibleIndex = -1;
        int width = 75;
        internal DevExpress.XtraGrid.Views.Base.ColumnView View;
        public GridColumn() { Summary = new GridColumnSummaryItemCollection(); }
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get { return caption ?? FieldName; } set { caption = value; View?.ColumnsChanged(); } }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.VisibleColumns.Count; if (!value) visibleIndex = -1; View?.ColumnsChanged(); } }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; View?.ColumnsChanged(); } }
        public int Width { get { return width; } set { width = value; View?.ColumnsChanged(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public int GroupIndex { get; set; } = -1;
        public int SortIndex { get; set; } = -1;
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public FixedStyle Fixed { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// RealColumnEdit only mirrors ColumnEdit, so it is null when no editor is assigned. In
        /// DevExpress it returns the editor the column actually uses, falling back to a default
        /// editor for the field type.
        /// </summary>
        public RepositoryItem RealColumnEdit { get { return ColumnEdit; } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItemCollection Summary { get; }
        public GridColumnSummaryItem SummaryItem { get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem { FieldName = FieldName }); return (GridColumnSummaryItem)Summary[0]; } }
        public string FieldNameSortGroup { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public DevExpress.XtraGrid.ColumnFilterMode FilterMode { get; set; }
        public object Tag { get; set; }
        public Type ColumnType { get { return View?.FieldType(FieldName) ?? typeof(object); } }
        public DevExpress.XtraGrid.Views.Base.ColumnView ViewOf { get { return View; } }
        public string GetTextCaption() { return Caption; }
        public void BestFit() { View?.BestFitColumn(this); }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public FormatInfo FilterInfo { get; } = new FormatInfo();
        /// <summary>
        /// ClearFilter has an empty body here, so a column's filter stays as it was. In DevExpress
        /// this call removes the filter applied to the column.
        /// </summary>
        public void ClearFilter() { }
        internal void VisibleIndexInternal(int index) { visibleIndex = index; }
        internal void WidthInternal(int w) { width = w; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        internal DevExpress.XtraGrid.Views.Base.ColumnView View;
        public new void Add(GridColumn column) { column.View = View; column.Summary.View = View; foreach (var s in column.Summary) s.View = View; base.Add(column); View?.ColumnsChanged(); }
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public new void Clear() { base.Clear(); View?.ColumnsChanged(); }
        public new void Remove(GridColumn column) { base.Remove(column); View?.ColumnsChanged(); }
        /// <summary>The column bound to the field; failing that, the column of that name (callers pass either).</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { return Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) ; }
        public GridColumn ColumnByName(string name) { return Find(c => c.Name == name); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        internal DevExpress.XtraGrid.Views.Base.ColumnView View;
        public new void Add(GridColumnSortInfo info) { base.Add(info); View?.ApplySort(); }
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder order) { var i = new GridColumnSortInfo(column, order); Add(i); return i; }
        public void AddRange(GridColumnSortInfo[] infos) { base.AddRange(infos); View?.ApplySort(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { Clear(); AddRange(infos); }
        /// <summary>
        /// The groupCount argument is ignored, so no columns become grouping columns. In DevExpress
        /// the first groupCount entries of the array group the view and the rest only sort it.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) { ClearAndAddRange(infos); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Auto, Always }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public DefaultBoolean AllowPixelScrolling { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool CopyToClipboardWithColumnHeaders { get; set; }
        public bool SmartVertScrollBar { get; set; }
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool AllowValidationErrors { get; set; }
        public DefaultBoolean AllowPartialGroups { get; set; }
    }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool ShowBands { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowPosition { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GroupDrawMode GroupDrawMode { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ShowPreview { get; set; }
        public DevExpress.XtraGrid.Views.Layout.LayoutViewMode ViewMode { get; set; }
        public DefaultBoolean ShowErrorPanel { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
        public DevExpress.XtraGrid.Views.Grid.GridGroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
    }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; }
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool HighlightFindResults { get; set; } = true;
        public int FindDelay { get; set; }
        public string FindFilterColumns { get; set; } = "*";
        public DefaultBoolean ShowSearchNavButtons { get; set; }
        public DefaultBoolean SearchInPreview { get; set; }
    }

    public class ColumnViewOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowSplitItem { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowConditionalFormattingItem { get; set; }
        public bool EnableGroupRowMenu { get; set; }
    }

    public class ColumnViewOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
        public bool SmartDetailExpand { get; set; } = true;
        public DevExpress.XtraGrid.Views.Grid.DetailMode DetailMode { get; set; }
    }

    public class ColumnViewOptionsClipboard
    {
        public DefaultBoolean CopyColumnHeaders { get; set; }
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean AllowExcelFormat { get; set; }
    }
    public class ColumnViewOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool ShowBandsInCustomizationForm { get; set; } = true;
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowChangeBandParent { get; set; }
    }
    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
        public int ColumnFilterPopupRowCount { get; set; }
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public bool FilterEditorUseMenuForOperandsAndOperators { get; set; }
        public int DefaultFilterEditorView { get; set; }
    }
    public class ColumnViewOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; }
    }
    public class ColumnViewOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
        public bool UsePrintStyles { get; set; }
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintSelectedRowsOnly { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintPreview { get; set; }
        public bool AllowMultilineHeaders { get; set; }
    }
    public class ColumnViewOptionsLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
        public LayoutColumnsOptions Columns { get; } = new LayoutColumnsOptions();
    }
    public class LayoutColumnsOptions
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreLayout { get; set; } = true;
    }

    public class ViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject FocusedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionCardCaption { get; } = new AppearanceObject();
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; FocusedRowHandle = rowHandle; }
        public int RowHandle { get; }
        public int FocusedRowHandle { get; }
        public object Row { get; }
    }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int listSourceRowIndex, int rowHandle, GridColumn column, object value, string displayText) { ListSourceRowIndex = listSourceRowIndex; RowHandle = rowHandle; Column = column; Value = value; DisplayText = displayText; }
        public int ListSourceRowIndex { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        /// <summary>
        /// IsForGroupRow is fixed at false in this stub. In DevExpress it is true when the event
        /// supplies text for a group row rather than a data cell, so handlers that branch on it
        /// never take the group-row path here.
        /// </summary>
        public bool IsForGroupRow { get { return false; } }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        { Graphics = graphics; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get { return new DevExpress.Utils.Drawing.GraphicsCache(Graphics); } }
        /// <summary>
        /// DefaultDraw has an empty body, so a handler that calls it to paint the cell normally
        /// draws nothing. In DevExpress this call renders the cell with the default painter.
        /// </summary>
        public void DefaultDraw() { }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public class BaseContainerValidateEditorEventArgs : CancelEventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; Valid = true; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class CustomRowFilterEventArgs : EventArgs
    {
        public CustomRowFilterEventArgs(int listSourceRow) { ListSourceRow = listSourceRow; Visible = true; }
        public int ListSourceRow { get; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowFilterEventHandler(object sender, CustomRowFilterEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
        public int RowHandle { get; set; }
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
        public void FillRectangle(Color color, Rectangle rect) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, rect); }
        public void DrawString(string s, Font font, Brush brush, Rectangle rect, StringFormat format) { Graphics.DrawString(s, font, brush, rect, format); }
        /// <summary>
        /// Each call creates a new SolidBrush, and this cache never disposes it. In DevExpress,
        /// GraphicsCache keeps one brush per color and releases the brushes itself.
        /// </summary>
        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
        public GraphicsPaint Paint { get; } = new GraphicsPaint();
    }
    public class GraphicsPaint
    {
        public void DrawImage(Graphics graphics, Image image, Point location) { if (image != null) graphics.DrawImage(image, location); }
        public void DrawImage(Graphics graphics, Image image, Rectangle bounds) { if (image != null) graphics.DrawImage(image, bounds); }
    }
}

namespace DevExpress.Data.Filtering
{
    public enum FilterCondition { Default, StartsWith, Contains, Like, Equals }
}
