// Stand-in for DevExpress (WinForms suite): DevExpress.XtraGrid GridView, banded, layout and card views, hit info and event arguments.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress grid, banded, layout and card views only as far as callers need, so
    /// most members are plain properties and many view methods have empty bodies. Right clicks
    /// raise PopupMenuShowing with a menu type chosen from a hit test.
    /// </summary>
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GroupDrawMode { Default, Standard, Office2003, Office }
    public enum DetailMode { Default, Classic, Embedded }
    public enum GridGroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo, Point point) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; Point = point; Allow = true; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, DevExpress.Utils.Drawing.ObjectState state) { RowHandle = rowHandle; Column = column; Appearance = appearance; State = state; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; internal set; }
        public AppearanceObject Appearance { get; }
        public DevExpress.Utils.Drawing.ObjectState State { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance, DevExpress.Utils.Drawing.ObjectState state) { RowHandle = rowHandle; Appearance = appearance; State = state; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public DevExpress.Utils.Drawing.ObjectState State { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(DXMouseEventArgs e, int rowHandle, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; HitInfo = hitInfo; }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(DXMouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
    }
    public class MasterRowEmptyEventArgs : CustomMasterRowEventArgs { public MasterRowEmptyEventArgs(int r, int i) : base(r, i) { } public bool IsEmpty { get; set; } }
    public class MasterRowGetChildListEventArgs : CustomMasterRowEventArgs { public MasterRowGetChildListEventArgs(int r, int i) : base(r, i) { } public System.Collections.IList ChildList { get; set; } }
    public class MasterRowGetRelationNameEventArgs : CustomMasterRowEventArgs { public MasterRowGetRelationNameEventArgs(int r, int i) : base(r, i) { } public string RelationName { get; set; } }
    public class MasterRowGetRelationCountEventArgs : EventArgs { public int RowHandle { get; set; } public int RelationCount { get; set; } }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class GridView : ColumnView
    {
        public GridView() { GroupSummary = new GridGroupSummaryItemCollection { View = this }; }
        public GridView(GridControl grid) : this() { GridControl = grid; }
        public GridGroupSummaryItemCollection GroupSummary { get; }
        public int GroupCount { get; set; }
        public string GroupPanelText { get; set; }
        public GridColumn AutoFillColumn { get; set; }
        public string NewItemRowText { get; set; }
        public int IndicatorWidth { get; set; }
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int FooterPanelHeight { get; set; }
        public int LevelIndent { get; set; }
        public int PreviewIndent { get; set; }
        public string PreviewFieldName { get; set; }
        public int HorzScrollStep { get; set; }
        public new GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public void ClearGrouping() { foreach (var c in Columns) c.GroupIndex = -1; }
        /// <summary>
        /// ExpandAllGroups and CollapseAllGroups have empty bodies here, so group rows never change
        /// state, unlike DevExpress, which expands or collapses every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        /// <summary>
        /// Master-detail calls do nothing: expanding or collapsing a master row has no effect,
        /// GetMasterRowExpanded always gives false, and no detail view is ever returned, whereas
        /// DevExpress creates and returns detail views for expanded master rows.
        /// </summary>
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseMasterRow(int rowHandle) { }
        public bool GetMasterRowExpanded(int rowHandle) { return false; }
        public BaseView GetDetailView(int rowHandle, int relationIndex) { return null; }
        public BaseView GetVisibleDetailView(int rowHandle) { return null; }
        /// <summary>
        /// The customization form, filter editor, print preview and printing are empty here, while
        /// DevExpress opens the corresponding dialogs or prints the view.
        /// </summary>
        public void ShowCustomization() { }
        public void HideCustomization() { }
        public void ShowFilterEditor(GridColumn column) { }
        /// <summary>
        /// Copies from dgv only when at least one of its cells is selected; otherwise the clipboard
        /// is left as it was.
        /// </summary>
        public void CopyToClipboard() { if (dgv != null && dgv.GetCellCount(DataGridViewElementStates.Selected) > 0) Clipboard.SetDataObject(dgv.GetClipboardContent()); }
        public void ShowPrintPreview() { }
        public void Print() { }
        public void ExportToXlsx(string path) { GridControl?.ExportToXlsx(path); }
        public void ExportToXls(string path) { GridControl?.ExportToXls(path); }
        public void ExportToCsv(string path) { GridControl?.ExportToCsv(path); }
        public void ExportToPdf(string path) { GridControl?.ExportToPdf(path); }
        public void ExportToHtml(string path) { GridControl?.ExportToHtml(path); }
        public void ExportToText(string path) { GridControl?.ExportToText(path); }
        public void ExportToRtf(string path) { GridControl?.ExportToRtf(path); }
        

        /// <summary>Raises PopupMenuShowing for a right click and shows the menu the handlers fill.</summary>
        protected override void OnRightClick(Point p)
        {
            var hit = CalcHitInfo(p);
            if (hit.InRow) { FocusedRowHandle = hit.RowHandle; if (!IsRowSelected(hit.RowHandle) && !OptionsSelection.MultiSelect) SelectRow(hit.RowHandle); }
            var type = hit.InColumn ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User;
            var menu = new GridViewMenu(this);
            var e = new PopupMenuShowingEventArgs(type, menu, hit, p);
            PopupMenuShowing?.Invoke(this, e);
            if (e.Allow && e.Menu != null && e.Menu.Items.Count > 0) e.Menu.ShowPopup(dgv, p);
        }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event CustomMasterRowEventHandler MasterRowCollapsed;
        public event EventHandler<MasterRowEmptyEventArgs> MasterRowEmpty;
        public event EventHandler<MasterRowGetChildListEventArgs> MasterRowGetChildList;
        public event EventHandler<MasterRowGetRelationNameEventArgs> MasterRowGetRelationName;
        public event EventHandler<MasterRowGetRelationCountEventArgs> MasterRowGetRelationCount;
        public event EventHandler CustomSummaryCalculate;
        public event EventHandler CustomUnboundColumnData;
        public event EventHandler CustomDrawRowIndicator;
        public event EventHandler CustomDrawFooterCell;
        public event EventHandler CustomDrawGroupRow;
        public event EventHandler GroupRowExpanded;
    }


    public class GridViewAppearances : ViewAppearances { }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, Column, ColumnButton, ColumnEdge, ColumnPanel, RowIndicator, EmptyRow, GroupPanel, Footer, FilterPanel, RowDetail, RowEdge, RowFooter, RowPreview, VScrollBar, HScrollBar, ViewCaption, MasterTabPageHeader, Band, BandPanel }

    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public GridView View { get; set; }
        public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer; } }
        public bool InFilterPanel { get { return HitTest == GridHitTest.FilterPanel; } }
        /// <summary>
        /// Always false in this stub, because no hit test ever reports a group row, while
        /// DevExpress returns true when the point lies on a group row.
        /// </summary>
        public bool InGroupRow { get { return false; } }
        public bool InDataRow { get { return InRow && RowHandle >= 0; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }
    public class GridViewInfo { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int RowCount { get; set; } = 1;
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public DevExpress.XtraGrid.Columns.OptionsColumn OptionsBand { get; } = new DevExpress.XtraGrid.Columns.OptionsColumn();
        public BandedGridColumnCollection Columns { get; } = new BandedGridColumnCollection();
        public GridBandCollection Children { get; } = new GridBandCollection();
        public FixedStyle Fixed { get; set; }
    }
    public class GridBandCollection : List<GridBand>
    {
        public void AddRange(GridBand[] bands) { base.AddRange(bands); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
    }
    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        public new void Add(BandedGridColumn c) { base.Add(c); }
    }
    public class BandedGridColumn : GridColumn
    {
        public int RowIndex { get; set; }
        public int ColIndex { get; set; }
        public bool AutoFillDown { get; set; }
        public GridBand OwnerBand { get; set; }
    }
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public int BandPanelRowHeight { get; set; }
    }
    public class AdvBandedGridView : BandedGridView { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }
    public class LayoutViewColumn : GridColumn
    {
        public LayoutViewField LayoutViewField { get; set; }
    }
    public class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem
    {
        public string ColumnName { get; set; }
    }
    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup { }
    public class LayoutViewOptionsView : ColumnViewOptionsView
    {
        public bool ShowCardExpandButton { get; set; }
        public bool ShowFieldHints { get; set; }
        public bool ShowCardFieldBorders { get; set; }
        public bool ShowCardLines { get; set; }
        public DevExpress.XtraGrid.Views.Layout.LayoutCardArrangeRule CardArrangeRule { get; set; }
        public DevExpress.XtraGrid.Views.Layout.LayoutCardSizeMode CardSizeMode { get; set; }
        public bool AllowHotTrackFields { get; set; }
    }
    public enum LayoutCardArrangeRule { ShowWholeCards, AllowPartialCards }
    public enum LayoutCardSizeMode { Default, AutoSize, PartialAutoSize, Fixed }
    public enum FieldCaptionImageAlignment { Default }
    public class LayoutViewOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AllowExpandCollapse { get; set; }
        public bool AllowSwitchViewModes { get; set; }
        public bool AllowRuntimeCustomization { get; set; }
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility ScrollVisibility { get; set; }
    }
    /// <summary>A card layout of rows; shown as a grid in the stand-in.</summary>
    public class LayoutView : GridView
    {
        public LayoutViewCard TemplateCard { get; set; }
        public new LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public new LayoutViewOptionsBehavior OptionsBehavior { get; } = new LayoutViewOptionsBehavior();
        public DevExpress.XtraLayout.HiddenItemsCollection HiddenItems { get; } = new DevExpress.XtraLayout.HiddenItemsCollection();
        public string CardCaptionFormat { get; set; }
        public Size CardMinSize { get; set; }
        public int CardHorzInterval { get; set; }
        public int CardVertInterval { get; set; }
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
        public LayoutViewOptionsHeaderPanel OptionsHeaderPanel { get; } = new LayoutViewOptionsHeaderPanel();
        public LayoutViewOptionsSingleRecordMode OptionsSingleRecordMode { get; } = new LayoutViewOptionsSingleRecordMode();
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get; } = new LayoutViewOptionsMultiRecordMode();
        public LayoutViewOptionsCarouselMode OptionsCarouselMode { get; } = new LayoutViewOptionsCarouselMode();
    }
    public class LayoutViewOptionsItemText { public int TextToControlDistance { get; set; } }
    public class LayoutViewOptionsCustomization { }
    public class LayoutViewOptionsMultiRecordMode { public bool StretchCardToViewHeight { get; set; } public bool StretchCardToViewWidth { get; set; } public int MaxCardColumns { get; set; } public int MaxCardRows { get; set; } }
    public class LayoutViewOptionsHeaderPanel { public bool ShowCustomizeButton { get; set; } public bool ShowCarouselModeButton { get; set; } public bool ShowColumnModeButton { get; set; } public bool ShowMultiColumnModeButton { get; set; } public bool ShowMultiRowModeButton { get; set; } public bool ShowPanButton { get; set; } public bool ShowRowModeButton { get; set; } public bool ShowSingleModeButton { get; set; } public bool EnableCustomizeButton { get; set; } public bool EnableCarouselModeButton { get; set; } public bool EnableColumnModeButton { get; set; } public bool EnableMultiColumnModeButton { get; set; } public bool EnableMultiRowModeButton { get; set; } public bool EnablePanButton { get; set; } public bool EnableRowModeButton { get; set; } public bool EnableSingleModeButton { get; set; } }
    public class LayoutViewOptionsSingleRecordMode { public bool StretchCardToViewHeight { get; set; } public bool StretchCardToViewWidth { get; set; } public DevExpress.XtraGrid.Views.Layout.CardsAlignment CardAlignment { get; set; } }
    public class LayoutViewOptionsCarouselMode { }
    public enum CardsAlignment { Center, Near, Far }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>
    /// Derives from GridView in this stub, whereas the DevExpress CardView derives from ColumnView.
    /// </summary>
    public class CardView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; }
        public int MaximumCardColumns { get; set; }
        public int MaximumCardRows { get; set; }
        public int CardInterval { get; set; }
    }
}

namespace DevExpress.XtraGrid.Controls
{
    /// <summary>The find panel of a grid.</summary>
    public class FindControl : Control
    {
        public DevExpress.XtraEditors.TextEdit FindEdit { get; } = new DevExpress.XtraEditors.TextEdit();
        public DevExpress.XtraEditors.SimpleButton FindButton { get; } = new DevExpress.XtraEditors.SimpleButton();
        public DevExpress.XtraEditors.SimpleButton ClearButton { get; } = new DevExpress.XtraEditors.SimpleButton();
        /// <summary>
        /// Only the text editor is added and docked to fill the panel; FindButton and ClearButton
        /// are created but never added to Controls, so they are not displayed, unlike the
        /// DevExpress find panel, which shows both buttons.
        /// </summary>
        public FindControl() { FindEdit.Dock = DockStyle.Fill; Controls.Add(FindEdit); }
    }
}
