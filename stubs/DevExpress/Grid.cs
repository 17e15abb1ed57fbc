// Stand-in for DevExpress (WinForms suite): DevExpress.XtraGrid GridControl and its views, built on a WinForms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : List<BaseView>
    {
        internal GridControl Grid;
        public new void Add(BaseView view) { if (!Contains(view)) base.Add(view); view.GridControl = Grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>Shows its MainView over its DataSource.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Row handles in this stub are DataGridView row indices, and no negative group row handles
        /// ever occur, unlike DevExpress, where grouping gives negative handles to group rows.
        /// </summary>
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;
        object dataSource;
        BaseView mainView;
        public GridControl() { ViewCollection = new ViewRepositoryCollection { Grid = this }; }
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object MenuManager { get; set; }
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public string DataMember { get; set; }
        public object ToolTipController { get; set; }
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is BindingSource anterior) anterior.DataSourceChanged -= FuenteCambiada;
                dataSource = value;
                // A binding source given its list later (a form's Load) shows it as DevExpress does.
                if (value is BindingSource bs) bs.DataSourceChanged += FuenteCambiada;
                mainView?.Bind(); DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        void FuenteCambiada(object sender, EventArgs e) { mainView?.Bind(); }
        public new event EventHandler DataSourceChanged;
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView?.Detach();
                mainView = value;
                if (value != null) { ViewCollection.Add(value); value.Attach(this); }
            }
        }
        public BaseView DefaultView { get { return mainView; } }
        /// <summary>
        /// The setter ignores its value, and the getter always returns MainView, so detail views
        /// can never be focused, unlike DevExpress.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { } }
        public void BeginInit() { }
        public void EndInit() { mainView?.Bind(); }
        /// <summary>
        /// BeginUpdate does nothing, and EndUpdate rebinds the main view on every call, unlike
        /// DevExpress, which pairs the two calls to suspend and resume repainting.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { mainView?.Bind(); }
        public void ForceInitialize() { mainView?.Bind(); }
        public void RefreshDataSource() { mainView?.Bind(); }
        public override void Refresh() { base.Refresh(); }
        /// <summary>Raised with each key pressed in the grid or its cell editor, before the grid handles it.</summary>
        public event KeyEventHandler ProcessGridKey;
        internal bool RaiseProcessGridKey(Keys keyData) { var e = new KeyEventArgs(keyData); ProcessGridKey?.Invoke(this, e); return e.Handled; }

        ColumnView View { get { return mainView as ColumnView; } }
        public void ExportToCsv(string path) { Export.Write(View, path, ","); }
        /// <summary>
        /// Each overload that takes options ignores its options argument, unlike DevExpress, which
        /// applies them to the export.
        /// </summary>
        public void ExportToCsv(string path, object options) { ExportToCsv(path); }
        public void ExportToText(string path) { Export.Write(View, path, "\t"); }
        public void ExportToText(string path, object options) { ExportToText(path); }
        public void ExportToHtml(string path) { Export.WriteHtml(View, path); }
        public void ExportToHtml(string path, object options) { ExportToHtml(path); }
        public void ExportToXlsx(string path) { Export.WriteXlsx(View, path); }
        public void ExportToXlsx(string path, object options) { ExportToXlsx(path); }
        /// <summary>
        /// ExportToXls writes the same Office Open XML package as ExportToXlsx, unlike DevExpress,
        /// which writes the older binary XLS format.
        /// </summary>
        public void ExportToXls(string path) { Export.WriteXlsx(View, path); }
        public void ExportToXls(string path, object options) { ExportToXls(path); }
        /// <summary>
        /// ExportToPdf writes tab-separated plain text to the path, unlike DevExpress, which writes
        /// a PDF document.
        /// </summary>
        public void ExportToPdf(string path) { Export.Write(View, path, "\t"); }
        public void ExportToPdf(string path, object options) { ExportToPdf(path); }
        /// <summary>
        /// ExportToRtf writes tab-separated plain text, unlike DevExpress, which writes an RTF
        /// document.
        /// </summary>
        public void ExportToRtf(string path) { Export.Write(View, path, "\t"); }
        public void ExportToRtf(string path, object options) { ExportToRtf(path); }
        /// <summary>
        /// ShowPrintPreview, ShowRibbonPrintPreview and Print do nothing, unlike DevExpress, which
        /// opens a preview or prints.
        /// </summary>
        public void ShowPrintPreview() { }
        public void ShowRibbonPrintPreview() { }
        public void Print() { }
        /// <summary>
        /// IsPrintingAvailable always gives false, unlike DevExpress, which gives true when its
        /// printing library is present.
        /// </summary>
        public bool IsPrintingAvailable { get { return false; } }
    }

    /// <summary>Writes the visible columns and rows of a view to a file.</summary>
    internal static class Export
    {
        static List<GridColumn> Columns(ColumnView v) { return v == null ? new List<GridColumn>() : v.VisibleColumns.ToList(); }
        public static void Write(ColumnView v, string path, string separator)
        {
            var sb = new StringBuilder();
            var cols = Columns(v);
            sb.AppendLine(string.Join(separator, cols.Select(c => Quote(c.Caption, separator))));
            for (int r = 0; v != null && r < v.RowCount; r++) sb.AppendLine(string.Join(separator, cols.Select(c => Quote(v.GetRowCellDisplayText(r, c), separator))));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
        static string Quote(string s, string separator) { s = s ?? ""; return separator == "," && (s.Contains(",") || s.Contains("\"")) ? "\"" + s.Replace("\"", "\"\"") + "\"" : s; }
        public static void WriteHtml(ColumnView v, string path)
        {
            var cols = Columns(v);
            var sb = new StringBuilder("<html><body><table border=\"1\"><tr>");
            foreach (var c in cols) sb.Append("<th>").Append(System.Net.WebUtility.HtmlEncode(c.Caption)).Append("</th>");
            sb.Append("</tr>");
            for (int r = 0; v != null && r < v.RowCount; r++)
            {
                sb.Append("<tr>");
                foreach (var c in cols) sb.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(v.GetRowCellDisplayText(r, c))).Append("</td>");
                sb.Append("</tr>");
            }
            File.WriteAllText(path, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
        }
        /// <summary>A minimal Office Open XML workbook with one sheet of inline strings and numbers.</summary>
        public static void WriteXlsx(ColumnView v, string path)
        {
            var cols = Columns(v);
            var rows = new StringBuilder();
            Action<int, IEnumerable<object>> row = (n, cells) =>
            {
                rows.Append("<row r=\"").Append(n).Append("\">");
                foreach (var cell in cells)
                {
                    if (cell is IConvertible && !(cell is string) && !(cell is DateTime) && !(cell is bool) && cell != null && cell != DBNull.Value)
                        rows.Append("<c t=\"n\"><v>").Append(Convert.ToString(cell, System.Globalization.CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        rows.Append("<c t=\"inlineStr\"><is><t>").Append(System.Security.SecurityElement.Escape(Convert.ToString(cell))).Append("</t></is></c>");
                }
                rows.Append("</row>");
            };
            row(1, cols.Select(c => (object)c.Caption));
            for (int r = 0; v != null && r < v.RowCount; r++) { int rr = r; row(r + 2, cols.Select(c => c.DisplayFormat.FormatType == FormatType.None ? v.GetRowCellValue(rr, c) : v.GetRowCellDisplayText(rr, c))); }
            if (File.Exists(path)) File.Delete(path);
            using (var zip = System.IO.Compression.ZipFile.Open(path, System.IO.Compression.ZipArchiveMode.Create))
            {
                Action<string, string> add = (name, text) => { using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(text); };
                add("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                add("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                add("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                add("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                add("xl/worksheets/sheet1.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + rows + "</sheetData></worksheet>");
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl { get { return grid; } set { grid = value; } }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public string LevelName { get; set; }
        public object Tag { get; set; }
        public BaseView ParentView { get; internal set; }
        public bool IsDetailView { get { return ParentView != null; } }
        public bool IsFocusedView { get { return grid != null && grid.MainView == this && grid.ContainsFocus; } }
        public virtual object DataSource { get { return grid?.DataSource; } }
        internal abstract void Attach(GridControl grid);
        internal abstract void Detach();
        internal abstract void Bind();
        public void BeginInit() { }
        public void EndInit() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void RefreshData() { Bind(); }
        /// <summary>
        /// LayoutChanged does nothing here, unlike DevExpress, where it recalculates and repaints
        /// the view layout.
        /// </summary>
        public void LayoutChanged() { }
        public void Invalidate() { grid?.Invalidate(true); }
        public void Focus() { grid?.Focus(); }
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        protected void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        protected void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        protected void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        protected void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        protected void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        protected void RaiseGotFocus() { GotFocus?.Invoke(this, EventArgs.Empty); }
        protected void RaiseLostFocus() { LostFocus?.Invoke(this, EventArgs.Empty); }
        public void SaveLayoutToXml(string path) { SaveLayout(path); }
        public void SaveLayoutToXml(string path, object options) { SaveLayout(path); }
        public void SaveLayoutToStream(Stream stream) { SaveLayout(stream); }
        public void SaveLayoutToStream(Stream stream, object options) { SaveLayout(stream); }
        public void RestoreLayoutFromXml(string path) { if (File.Exists(path)) using (var s = File.OpenRead(path)) RestoreLayout(s); }
        public void RestoreLayoutFromXml(string path, object options) { RestoreLayoutFromXml(path); }
        public void RestoreLayoutFromStream(Stream stream) { RestoreLayout(stream); }
        public void RestoreLayoutFromStream(Stream stream, object options) { RestoreLayout(stream); }
        /// <summary>
        /// Registry layouts are never written or read in this stub, unlike DevExpress, which stores
        /// the layout under the given registry path.
        /// </summary>
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }
        void SaveLayout(string path) { using (var s = File.Create(path)) SaveLayout(s); }
        protected virtual void SaveLayout(Stream stream) { }
        protected virtual void RestoreLayout(Stream stream) { }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    /// <summary>The DataGridView a view shows its rows in: the grid's ProcessGridKey sees each key first.</summary>
    class ViewDataGridView : DataGridView
    {
        internal GridControl Grid;
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) { return Grid.RaiseProcessGridKey(keyData) || base.ProcessCmdKey(ref msg, keyData); }
    }

    /// <summary>A view of rows and columns: the rows are those of the grid's DataSource, shown in a DataGridView.</summary>
    public class ColumnView : BaseView
    {
        protected internal DataGridView dgv;
        bool binding;
        int focusedRowHandle = GridControl.InvalidRowHandle;
        string activeFilterString = "";
        string findFilterText = "";
        public ColumnView()
        {
            Columns = new GridColumnCollection { View = this };
            SortInfo = new GridColumnSortInfoCollection { View = this };
        }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public List<StyleFormatCondition> FormatConditions { get; } = new List<StyleFormatCondition>();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsMenu OptionsMenu { get; } = new ColumnViewOptionsMenu();
        public ColumnViewOptionsDetail OptionsDetail { get; } = new ColumnViewOptionsDetail();
        public ColumnViewOptionsClipboard OptionsClipboard { get; } = new ColumnViewOptionsClipboard();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsNavigation OptionsNavigation { get; } = new ColumnViewOptionsNavigation();
        public ColumnViewOptionsPrint OptionsPrint { get; } = new ColumnViewOptionsPrint();
        public ColumnViewOptionsLayout OptionsLayout { get; } = new ColumnViewOptionsLayout();
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public ViewAppearances AppearancePrint { get; } = new ViewAppearances();
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle FocusRectStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public string FilterPanelText { get; set; }
        public bool IsEditing { get { return dgv != null && dgv.IsCurrentCellInEditMode; } }
        public bool IsFilterRow(int rowHandle) { return rowHandle == GridControl.AutoFilterRowHandle; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle || (dgv != null && rowHandle >= 0 && rowHandle < dgv.Rows.Count && dgv.Rows[rowHandle].IsNewRow); }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        /// <summary>
        /// IsGroupRow always returns false because this stub has no grouping.
        /// </summary>
        public bool IsGroupRow(int rowHandle) { return false; }
        public bool IsFindPanelVisible { get { return findPanel != null && findPanel.Visible; } }
        public bool IsDefaultState { get { return !IsEditing; } }
        public IEnumerable<GridColumn> VisibleColumnsOrdered { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex); } }
        public List<GridColumn> VisibleColumns { get { return VisibleColumnsOrdered.ToList(); } }
        public override object DataSource { get { return GridControl?.DataSource; } }

        #region binding
        DevExpress.XtraEditors.TextEdit findBox;
        DevExpress.XtraGrid.Controls.FindControl findPanel;
        internal override void Attach(GridControl grid)
        {
            GridControl = grid;
            dgv = new ViewDataGridView
            {
                Grid = grid,
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window,
                AllowUserToResizeRows = false, EditMode = DataGridViewEditMode.EditOnEnter
            };
            findPanel = new DevExpress.XtraGrid.Controls.FindControl { Name = "FindControl", Dock = DockStyle.Top, Height = 26, Visible = false, Padding = new Padding(2) };
            findBox = findPanel.FindEdit;
            findBox.Properties.NullValuePrompt = OptionsFind.FindNullPrompt;
            findBox.EditValueChanged += (s, e) => FindFilterText = findBox.Text;
            grid.Controls.Add(dgv);
            grid.Controls.Add(findPanel);
            dgv.CurrentCellChanged += (s, e) => { if (!binding) SetFocusedHandle(dgv.CurrentCell == null ? GridControl.InvalidRowHandle : dgv.CurrentCell.RowIndex); FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(null, FocusedColumn)); };
            dgv.SelectionChanged += (s, e) => { if (!binding) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); };
            dgv.CellFormatting += OnCellFormatting;
            dgv.CellPainting += OnCellPainting;
            dgv.CellValueChanged += (s, e) => { if (!binding && e.RowIndex >= 0) { var c = ColumnOf(e.ColumnIndex); CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, GetRowCellValue(e.RowIndex, c))); } };
            dgv.CurrentCellDirtyStateChanged += (s, e) => { if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgv.CellBeginEdit += (s, e) => { var a = new CancelEventArgs(); ShowingEditor?.Invoke(this, a); e.Cancel = a.Cancel; if (!a.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty); };
            dgv.CellEndEdit += (s, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
            dgv.CellValidating += (s, e) => { if (ValidatingEditor != null && dgv.IsCurrentCellDirty) { var a = new BaseContainerValidateEditorEventArgs(e.FormattedValue); ValidatingEditor(this, a); if (!a.Valid) { e.Cancel = true; dgv.Rows[e.RowIndex].ErrorText = a.ErrorText; } } };
            dgv.RowValidated += (s, e) => RowUpdated?.Invoke(this, new RowObjectEventArgs(e.RowIndex, GetRow(e.RowIndex)));
            dgv.DataError += (s, e) => { e.ThrowException = false; };
            dgv.CellMouseClick += (s, e) => OnCellMouseClick(e);
            dgv.CellDoubleClick += (s, e) => { };
            dgv.DoubleClick += (s, e) => RaiseDoubleClick(e is MouseEventArgs m ? m : new MouseEventArgs(MouseButtons.Left, 2, dgv.PointToClient(Control.MousePosition).X, dgv.PointToClient(Control.MousePosition).Y, 0));
            dgv.Click += (s, e) => RaiseClick();
            dgv.KeyDown += (s, e) => { RaiseKeyDown(e); if (!e.Handled && e.KeyCode == Keys.Delete && AllowDelete) DeleteSelectedRows(); };
            dgv.KeyUp += (s, e) => RaiseKeyUp(e);
            dgv.KeyPress += (s, e) => RaiseKeyPress(e);
            dgv.MouseDown += (s, e) => RaiseMouseDown(e);
            dgv.MouseUp += (s, e) => { RaiseMouseUp(e); if (e.Button == MouseButtons.Right) OnRightClick(e.Location); };
            dgv.GotFocus += (s, e) => RaiseGotFocus();
            dgv.LostFocus += (s, e) => RaiseLostFocus();
            dgv.ColumnDisplayIndexChanged += (s, e) => { if (!binding) { var c = e.Column.Tag as GridColumn; if (c != null) c.VisibleIndexInternal(e.Column.DisplayIndex); ColumnPositionChanged?.Invoke(c, EventArgs.Empty); } };
            dgv.ColumnWidthChanged += (s, e) => { if (!binding && e.Column.Tag is GridColumn c) { c.WidthInternal(e.Column.Width); ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c)); } };
            dgv.Sorted += (s, e) => EndSorting?.Invoke(this, EventArgs.Empty);
            grid.Controls.SetChildIndex(dgv, 0);
            Bind();
        }
        bool AllowDelete { get { return OptionsBehavior.AllowDeleteRows == DefaultBoolean.True && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        internal override void Detach()
        {
            if (dgv != null) { GridControl?.Controls.Remove(dgv); GridControl?.Controls.Remove(findPanel); dgv.Dispose(); dgv = null; }
        }

        /// <summary>The list the view shows: the data source itself (a DataView for tables, so filters apply).</summary>
        internal IList Source
        {
            get
            {
                var ds = DataSource;
                if (ds is DataSet set && GridControl != null && !string.IsNullOrEmpty(GridControl.DataMember) && set.Tables.Contains(GridControl.DataMember)) return set.Tables[GridControl.DataMember].DefaultView;
                return ListSourceHelper.GetRows(ds);
            }
        }

        internal override void Bind()
        {
            if (dgv == null) return;
            binding = true;
            try
            {
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && DataSource != null) PopulateColumns();
                BuildColumns();
                var src = Source;
                // Filtering applies only when the source is a DataView, so other lists are always
                // shown unfiltered, unlike DevExpress, which filters any data source.
                ApplyFilter(src);
                if (!ReferenceEquals(dgv.DataSource, src)) dgv.DataSource = src;
                ApplyOptions();
                ApplySort();
            }
            finally { binding = false; }
            RaiseDataSourceChanged();
            int h = dgv.CurrentCell == null ? (dgv.Rows.Count > 0 ? 0 : GridControl.InvalidRowHandle) : dgv.CurrentCell.RowIndex;
            focusedRowHandle = int.MaxValue;
            SetFocusedHandle(h);
        }

        internal void ColumnsChanged() { if (dgv != null && !binding) { binding = true; try { BuildColumns(); ApplyOptions(); } finally { binding = false; } } }

        void BuildColumns()
        {
            if (dgv == null) return;
            dgv.Columns.Clear();
            foreach (var c in VisibleColumnsOrdered)
            {
                DataGridViewColumn col;
                var edit = c.ColumnEdit;
                if (edit is RepositoryItemCheckEdit || (edit == null && FieldType(c.FieldName) == typeof(bool))) col = new DataGridViewCheckBoxColumn { ThreeState = FieldType(c.FieldName) != typeof(bool) };
                else if (edit is RepositoryItemLookUpEditBase lk && lk.DataSource != null)
                    col = new DataGridViewComboBoxColumn { DataSource = ListSourceHelper.GetRows(lk.DataSource), DisplayMember = lk.DisplayMember, ValueMember = lk.ValueMember, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                else if (edit is RepositoryItemComboBox cb && !(edit is RepositoryItemImageComboBox))
                {
                    var cc = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                    foreach (var i in cb.Items) cc.Items.Add(i);
                    col = cc;
                }
                else if (edit is RepositoryItemPictureEdit || FieldType(c.FieldName) == typeof(byte[]) || FieldType(c.FieldName) == typeof(Image)) col = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                else col = new DataGridViewTextBoxColumn();
                col.DataPropertyName = c.FieldName;
                col.Name = c.Name ?? c.FieldName;
                col.HeaderText = c.Caption;
                col.ToolTipText = c.ToolTip;
                col.Tag = c;
                col.Width = Math.Max(col.MinimumWidth, c.Width);
                col.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || (edit != null && edit.ReadOnly);
                col.Frozen = c.Fixed == FixedStyle.Left;
                col.SortMode = c.OptionsColumn.AllowSort == DefaultBoolean.False || !OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                var h = c.AppearanceCell.TextOptions.HAlignment;
                if (h == HorzAlignment.Far) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                else if (h == HorzAlignment.Center) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (c.AppearanceCell.Options.UseFont) col.DefaultCellStyle.Font = c.AppearanceCell.Font;
                dgv.Columns.Add(col);
            }
        }

        void ApplyOptions()
        {
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            dgv.ReadOnly = !editable;
            dgv.EditMode = editable ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditProgrammatically;
            dgv.SelectionMode = editable ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = OptionsSelection.MultiSelect;
            dgv.AllowUserToAddRows = editable && OptionsBehavior.AllowAddRows == DefaultBoolean.True && !(Source is Array);
            dgv.AllowUserToDeleteRows = AllowDelete;
            dgv.RowHeadersVisible = OptionsView.ShowIndicator;
            dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            dgv.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            dgv.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (OptionsView.RowAutoHeight) dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            if (OptionsView.EnableAppearanceEvenRow) dgv.AlternatingRowsDefaultCellStyle.BackColor = Appearance.EvenRow.BackColor != Color.Empty ? Appearance.EvenRow.BackColor : Color.FromArgb(242, 242, 242);
            if (Appearance.Row.Options.UseFont) dgv.DefaultCellStyle.Font = Appearance.Row.Font;
            if (findPanel != null) findPanel.Visible = OptionsFind.AlwaysVisible || findPanel.Visible;
            foreach (DataGridViewColumn col in dgv.Columns)
                if (OptionsView.ColumnAutoWidth && col.Tag is GridColumn gc) col.FillWeight = Math.Max(1, gc.Width);
        }
        #endregion

        #region rows
        public int RowCount { get { return dgv == null ? Source.Count : dgv.Rows.Count - (dgv.AllowUserToAddRows ? 1 : 0); } }
        public int DataRowCount { get { return RowCount; } }
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (dgv != null && value >= 0 && value < dgv.Rows.Count && dgv.Columns.Count > 0)
                {
                    var col = dgv.CurrentCell != null ? dgv.CurrentCell.ColumnIndex : FirstVisibleColumnIndex();
                    if (col >= 0) { try { dgv.CurrentCell = dgv.Rows[value].Cells[col]; } catch (InvalidOperationException) { } }
                    // Focusing a row in code selects it alone, in multi-select mode too.
                    dgv.ClearSelection(); dgv.Rows[value].Selected = true;
                }
                SetFocusedHandle(value);
            }
        }
        int FirstVisibleColumnIndex() { foreach (DataGridViewColumn c in dgv.Columns) if (c.Visible) return c.Index; return -1; }
        void SetFocusedHandle(int handle)
        {
            if (handle == focusedRowHandle) return;
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
            FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(handle, GetRow(handle)));
        }
        public object FocusedRowObject { get { return GetRow(focusedRowHandle); } }
        public int TopRowIndex { get { return dgv == null ? 0 : dgv.FirstDisplayedScrollingRowIndex; } set { if (dgv != null && value >= 0 && value < dgv.Rows.Count) dgv.FirstDisplayedScrollingRowIndex = value; } }
        public GridColumn FocusedColumn
        {
            get { return dgv?.CurrentCell == null ? null : ColumnOf(dgv.CurrentCell.ColumnIndex); }
            set { if (dgv != null && value != null && focusedRowHandle >= 0) foreach (DataGridViewColumn c in dgv.Columns) if (c.Tag == value) dgv.CurrentCell = dgv.Rows[focusedRowHandle].Cells[c.Index]; }
        }
        GridColumn ColumnOf(int index) { return dgv != null && index >= 0 && index < dgv.Columns.Count ? dgv.Columns[index].Tag as GridColumn : null; }

        public object GetRow(int rowHandle)
        {
            if (rowHandle < 0) return null;
            if (dgv != null) return rowHandle < dgv.Rows.Count ? dgv.Rows[rowHandle].DataBoundItem : null;
            var src = Source; return rowHandle < src.Count ? src[rowHandle] : null;
        }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }
        public DataRow GetDataRow(int rowHandle) { var r = GetRow(rowHandle); return r is DataRowView v ? v.Row : r as DataRow; }
        public DataRow GetFocusedDataRow() { return GetDataRow(focusedRowHandle); }
        public int GetDataSourceRowIndex(int rowHandle) { var r = GetRow(rowHandle); return r == null ? -1 : (r is DataRowView v ? v.Row.Table.Rows.IndexOf(v.Row) : Source.IndexOf(r)); }
        public int GetRowHandle(int dataSourceIndex)
        {
            var src = ListSourceHelper.GetRows(DataSource);
            if (dataSourceIndex < 0 || dataSourceIndex >= src.Count) return GridControl.InvalidRowHandle;
            object target = src[dataSourceIndex];
            if (DataSource is DataTable t) target = t.Rows[dataSourceIndex];
            for (int i = 0; i < RowCount; i++) { var r = GetRow(i); if (ReferenceEquals(r, target) || (r is DataRowView v && ReferenceEquals(v.Row, target))) return i; }
            return GridControl.InvalidRowHandle;
        }
        public int GetVisibleRowHandle(int rowVisibleIndex) { return rowVisibleIndex >= 0 && rowVisibleIndex < RowCount ? rowVisibleIndex : GridControl.InvalidRowHandle; }
        public int GetVisibleIndex(int rowHandle) { return rowHandle; }
        public int LocateByValue(string fieldName, object value) { for (int i = 0; i < RowCount; i++) if (Equals(GetRowCellValue(i, fieldName), value) || Convert.ToString(GetRowCellValue(i, fieldName)) == Convert.ToString(value)) return i; return GridControl.InvalidRowHandle; }
        public int LocateByValue(int startRowHandle, GridColumn column, object value) { for (int i = Math.Max(0, startRowHandle); i < RowCount; i++) if (Equals(GetRowCellValue(i, column), value)) return i; return GridControl.InvalidRowHandle; }

        public object GetRowCellValue(int rowHandle, string fieldName) { return ListSourceHelper.GetValue(GetRow(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focusedRowHandle, column); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) { var src = ListSourceHelper.GetRows(DataSource); return listSourceRowIndex >= 0 && listSourceRowIndex < src.Count ? ListSourceHelper.GetValue(src[listSourceRowIndex], fieldName) : null; }
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) { return GetListSourceRowCellValue(listSourceRowIndex, column?.FieldName); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { var c = Columns.ColumnByFieldName(fieldName); return c != null ? GetRowCellDisplayText(rowHandle, c) : Convert.ToString(GetRowCellValue(rowHandle, fieldName)); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return column == null ? "" : DisplayText(rowHandle, column, GetRowCellValue(rowHandle, column)); }
        string DisplayText(int rowHandle, GridColumn column, object value)
        {
            string text = column.ColumnEdit != null && !(column.ColumnEdit is RepositoryItemTextEdit && column.ColumnEdit.GetType() == typeof(RepositoryItemTextEdit) && column.DisplayFormat.FormatType != FormatType.None) ? column.ColumnEdit.GetDisplayText(value) : column.DisplayFormat.GetDisplayText(value);
            if (column.ColumnEdit == null) text = column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(GetDataSourceRowIndex(rowHandle), rowHandle, column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            ListSourceHelper.SetValue(row, fieldName, value);
            dgv?.InvalidateRow(rowHandle);
            // An open editor of that row shows the new value (and does not post its old one).
            if (dgv != null && dgv.IsCurrentCellInEditMode && dgv.CurrentCell.RowIndex == rowHandle) dgv.RefreshEdit();
            var c = Columns.ColumnByFieldName(fieldName);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, c, value));
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRowHandle, column, value); }
        public void SetFocusedValue(object value) { SetRowCellValue(focusedRowHandle, FocusedColumn, value); }
        public object GetFocusedValue() { return GetRowCellValue(focusedRowHandle, FocusedColumn); }
        public object EditingValue { get { return dgv?.CurrentCell?.EditedFormattedValue; } set { if (dgv?.CurrentCell != null) dgv.CurrentCell.Value = value; } }
        public object ActiveEditor { get { return dgv?.EditingControl; } }

        public void AddNewRow()
        {
            var src = Source;
            object row;
            if (src is DataView dv) { var drv = dv.AddNew(); row = drv; InitNewRow?.Invoke(this, new InitNewRowEventArgs(src.Count - 1)); drv.EndEdit(); }
            else if (src is IBindingList bl && bl.AllowNew) { row = bl.AddNew(); InitNewRow?.Invoke(this, new InitNewRowEventArgs(src.Count - 1)); }
            else return;
            RefreshData();
            FocusedRowHandle = RowCount - 1;
        }
        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row is DataRowView v) v.Delete();
            else if (row != null && Source is IList l && !l.IsFixedSize) l.Remove(row);
            RefreshData();
        }
        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().OrderByDescending(x => x)) DeleteRow(h); }
        /// <summary>
        /// Returns true even when a cell fails validation, and ValidateRow is never raised, unlike
        /// DevExpress, which returns false when validation rejects the row.
        /// </summary>
        public bool UpdateCurrentRow() { dgv?.EndEdit(); return true; }
        /// <summary>
        /// Always returns true, unlike DevExpress, which returns false when the editor value fails
        /// validation.
        /// </summary>
        public bool PostEditor() { if (dgv != null && dgv.IsCurrentCellInEditMode) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); return true; }
        public void CloseEditor() { PostEditor(); dgv?.EndEdit(); }
        public void HideEditor() { dgv?.CancelEdit(); dgv?.EndEdit(); }
        public void ShowEditor() { dgv?.BeginEdit(true); }
        public void CancelUpdateCurrentRow() { dgv?.CancelEdit(); }
        public void RefreshRow(int rowHandle) { if (dgv != null && rowHandle >= 0 && rowHandle < dgv.Rows.Count) dgv.InvalidateRow(rowHandle); }
        public void RefreshRowCell(int rowHandle, GridColumn column) { RefreshRow(rowHandle); }
        public override void RefreshData() { int h = focusedRowHandle; Bind(); if (h >= 0 && h < RowCount) FocusedRowHandle = h; }
        public void MoveFirst() { if (RowCount > 0) FocusedRowHandle = 0; }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (focusedRowHandle + 1 < RowCount) FocusedRowHandle = focusedRowHandle + 1; }
        public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }
        /// <summary>
        /// Always scrolls the row to the top of the grid, unlike DevExpress, which scrolls only
        /// when the row is not already visible.
        /// </summary>
        public void MakeRowVisible(int rowHandle) { TopRowIndex = rowHandle; }
        public void MakeRowVisible(int rowHandle, bool invalidate) { MakeRowVisible(rowHandle); }
        public void BestFitColumns() { dgv?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }
        public void BestFitColumns(bool full) { BestFitColumns(); }
        internal void BestFitColumn(GridColumn c) { if (dgv != null) foreach (DataGridViewColumn col in dgv.Columns) if (col.Tag == c) dgv.AutoResizeColumn(col.Index); }
        public void PopulateColumns()
        {
            var props = ListSourceHelper.GetProperties(DataSource);
            var list = new List<GridColumn>();
            int i = 0;
            foreach (PropertyDescriptor p in props) if (Columns.ColumnByFieldName(p.Name) == null) list.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, VisibleIndex = i++ });
            bool b = binding; binding = true; try { Columns.AddRange(list.ToArray()); } finally { binding = b; }
        }
        /// <summary>
        /// The dataSource argument is ignored, and columns come from the grid's own DataSource,
        /// unlike DevExpress, which builds the columns from the given source.
        /// </summary>
        public void PopulateColumns(object dataSource) { PopulateColumns(); }
        internal Type FieldType(string field)
        {
            var p = ListSourceHelper.GetProperties(DataSource).Find(field ?? "", true);
            return p == null ? null : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
        }
        #endregion

        #region selection
        public int[] GetSelectedRows()
        {
            if (dgv == null) return new int[0];
            var set = new SortedSet<int>();
            foreach (DataGridViewRow r in dgv.SelectedRows) if (!r.IsNewRow) set.Add(r.Index);
            foreach (DataGridViewCell c in dgv.SelectedCells) if (!dgv.Rows[c.RowIndex].IsNewRow) set.Add(c.RowIndex);
            if (set.Count == 0 && focusedRowHandle >= 0 && focusedRowHandle < RowCount) set.Add(focusedRowHandle);
            return set.ToArray();
        }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public void SelectRow(int rowHandle) { if (dgv != null && rowHandle >= 0 && rowHandle < dgv.Rows.Count) dgv.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (dgv != null && rowHandle >= 0 && rowHandle < dgv.Rows.Count) dgv.Rows[rowHandle].Selected = false; }
        public void SelectRange(int startRowHandle, int endRowHandle) { for (int i = Math.Min(startRowHandle, endRowHandle); i <= Math.Max(startRowHandle, endRowHandle); i++) SelectRow(i); }
        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }
        public void SelectAll() { dgv?.SelectAll(); }
        public void ClearSelection() { dgv?.ClearSelection(); }
        public void InvertRowSelection(int rowHandle) { if (IsRowSelected(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle); }
        #endregion

        #region sorting and filtering
        internal void ApplySort()
        {
            if (dgv == null || SortInfo.Count == 0) return;
            if (Source is DataView dv)
            {
                dv.Sort = string.Join(", ", SortInfo.Where(s => s.Column != null && s.SortOrder != ColumnSortOrder.None).Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
            }
            foreach (var s in SortInfo) if (s.Column != null) s.Column.SortOrder = s.SortOrder;
        }
        public void BeginSort() { }
        public void EndSort() { ApplySort(); }
        public void ClearSorting() { SortInfo.Clear(); foreach (var c in Columns) c.SortOrder = ColumnSortOrder.None; if (Source is DataView dv) dv.Sort = ""; }
        /// <summary>
        /// The string is handed to DataView.RowFilter, so the filter follows ADO.NET expression
        /// syntax rather than the DevExpress criteria language. Setting the filter on a source that
        /// is not a DataView changes nothing, although ColumnFilterChanged is still raised.
        /// </summary>
        public string ActiveFilterString { get { return activeFilterString; } set { activeFilterString = value ?? ""; ApplyFilter(Source); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); } }
        public ViewFilter ActiveFilter { get { return new ViewFilter(this); } }
        public bool ActiveFilterEnabled { get; set; } = true;
        public string FindFilterText { get { return findFilterText; } set { findFilterText = value ?? ""; if (findBox != null && findBox.Text != findFilterText) findBox.Text = findFilterText; ApplyFilter(Source); } }
        public void ApplyFindFilter(string text) { FindFilterText = text; }
        public void ClearFindFilter() { FindFilterText = ""; }
        public void ShowFindPanel() { if (findPanel != null) { findPanel.Visible = true; findBox.Focus(); } }
        public void HideFindPanel() { if (findPanel != null && !OptionsFind.AlwaysVisible) findPanel.Visible = false; }
        public void ClearColumnsFilter() { ActiveFilterString = ""; }
        /// <summary>Filters a DataView by the filter string and the find text (matching any shown text column).</summary>
        void ApplyFilter(IList src)
        {
            if (!(src is DataView dv)) return;
            var parts = new List<string>();
            if (!string.IsNullOrWhiteSpace(activeFilterString) && ActiveFilterEnabled) parts.Add("(" + activeFilterString + ")");
            if (!string.IsNullOrWhiteSpace(findFilterText))
            {
                string esc = findFilterText.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                var ors = VisibleColumnsOrdered.Where(c => dv.Table.Columns.Contains(c.FieldName)).Select(c => "CONVERT([" + c.FieldName + "], 'System.String') LIKE '%" + esc + "%'").ToList();
                if (ors.Count > 0) parts.Add("(" + string.Join(" OR ", ors) + ")");
            }
            try { dv.RowFilter = string.Join(" AND ", parts); } catch (EvaluateException) { } catch (SyntaxErrorException) { }
        }
        internal object CalcSummary(SummaryItemType type, string field)
        {
            var values = new List<object>();
            for (int i = 0; i < RowCount; i++) values.Add(GetRowCellValue(i, field));
            var nums = values.Where(v => v != null && v != DBNull.Value && v is IConvertible && !(v is string)).Select(v => { try { return Convert.ToDecimal(v); } catch (Exception) { return 0m; } }).ToList();
            switch (type)
            {
                case SummaryItemType.Count: return values.Count;
                case SummaryItemType.Sum: return nums.Sum();
                case SummaryItemType.Min: return nums.Count == 0 ? (object)null : nums.Min();
                case SummaryItemType.Max: return nums.Count == 0 ? (object)null : nums.Max();
                case SummaryItemType.Average: return nums.Count == 0 ? (object)null : nums.Average();
                default: return null;
            }
        }
        /// <summary>
        /// UpdateTotalSummary and UpdateSummary do nothing in this stub, unlike DevExpress, which
        /// recalculates the summaries.
        /// </summary>
        public void UpdateTotalSummary() { }
        public void UpdateSummary() { }
        #endregion

        #region drawing events
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || binding) return;
            var column = ColumnOf(e.ColumnIndex);
            if (column == null) return;
            if (!(dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn) && !(dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn))
            {
                var value = GetRowCellValue(e.RowIndex, column);
                if (column.DisplayFormat.FormatType != FormatType.None || column.ColumnEdit != null || CustomColumnDisplayText != null)
                { e.Value = DisplayText(e.RowIndex, column, value); e.FormattingApplied = true; }
            }
            // An empty picture shows an empty cell (Mono's grid can't convert a null picture).
            else if (e.Value == null && dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn) e.FormattingApplied = true;
            var appearance = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, appearance, DevExpress.Utils.Drawing.ObjectState.Normal));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, column, appearance, DevExpress.Utils.Drawing.ObjectState.Normal) { CellValue = GetRowCellValue(e.RowIndex, column) });
            if (appearance.BackColor != Color.Empty) { e.CellStyle.BackColor = appearance.BackColor; e.CellStyle.SelectionBackColor = ControlPaint.Dark(appearance.BackColor, 0.1f); }
            if (appearance.ForeColor != Color.Empty) { e.CellStyle.ForeColor = appearance.ForeColor; e.CellStyle.SelectionForeColor = appearance.ForeColor; }
            if (appearance.Options.UseFont) e.CellStyle.Font = appearance.Font;
        }
        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = ColumnOf(e.ColumnIndex);
            var a = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, a, e.RowIndex, column, e.Value, Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, args);
            if (args.Handled) e.Handled = true;
            else { e.CellStyle.BackColor = a.BackColor; e.CellStyle.ForeColor = a.ForeColor; if (args.DisplayText != Convert.ToString(e.FormattedValue)) { e.PaintBackground(e.ClipBounds, true); TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds, a.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left); e.Handled = true; } }
        }
        protected virtual void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var column = ColumnOf(e.ColumnIndex);
            var hit = CalcHitInfo(dgv.PointToClient(Control.MousePosition));
            RowClick?.Invoke(this, new RowClickEventArgs(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0), e.RowIndex, hit));
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0), e.RowIndex, column));
        }
        protected virtual void OnRightClick(Point p) { }
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            var info = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo();
            if (dgv == null) return info;
            var h = dgv.HitTest(point.X, point.Y);
            info.HitPoint = point;
            info.RowHandle = h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle;
            info.Column = ColumnOf(h.ColumnIndex);
            info.HitTest = h.Type == DataGridViewHitTestType.Cell ? DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell
                : h.Type == DataGridViewHitTestType.ColumnHeader ? DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column
                : h.Type == DataGridViewHitTestType.RowHeader ? DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator
                : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow;
            info.View = this as GridView;
            return info;
        }
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
        #endregion

        #region layout
        /// <summary>
        /// Only each column's FieldName, Visible, VisibleIndex and Width are saved, unlike
        /// DevExpress, which also saves sorting, filtering, appearance and other view settings.
        /// </summary>
        protected override void SaveLayout(Stream stream)
        {
            var root = new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("FieldName", c.FieldName ?? ""), new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width))));
            root.Save(stream);
        }
        protected override void RestoreLayout(Stream stream)
        {
            XElement root;
            try { root = XElement.Load(stream); } catch (System.Xml.XmlException) { return; }
            bool b = binding; binding = true;
            try
            {
                foreach (var x in root.Elements("Column"))
                {
                    var c = Columns.ColumnByFieldName((string)x.Attribute("FieldName"));
                    if (c == null) continue;
                    c.Width = (int?)x.Attribute("Width") ?? c.Width;
                    c.VisibleIndex = (bool?)x.Attribute("Visible") == false ? -1 : (int?)x.Attribute("VisibleIndex") ?? c.VisibleIndex;
                }
            }
            finally { binding = b; }
            ColumnsChanged();
        }
        #endregion

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// CellValueChanging is never raised in this stub, unlike DevExpress, which raises it while
        /// an editor's value changes.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event InitNewRowEventHandler InitNewRow;
        public event RowObjectEventHandler RowUpdated;
        /// <summary>
        /// ValidateRow and InvalidRowException are never raised, so row validation handlers do not
        /// run, unlike DevExpress, which raises both when a row is posted.
        /// </summary>
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler ColumnPositionChanged;
        public event ColumnEventHandler ColumnWidthChanged;
        public event EventHandler EndSorting;
        /// <summary>
        /// StartSorting is never raised, although EndSorting follows the DataGridView's Sorted
        /// event, unlike DevExpress, which raises the two as a pair.
        /// </summary>
        public event EventHandler StartSorting;
        /// <summary>
        /// CustomRowFilter is never raised, so it cannot hide or show rows, unlike DevExpress,
        /// which consults it for each row.
        /// </summary>
        public event RowFilterEventHandler CustomRowFilter;
    }

    /// <summary>The active filter of a view.</summary>
    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public bool IsEmpty { get { return string.IsNullOrEmpty(view.ActiveFilterString); } }
        public void Clear() { view.ActiveFilterString = ""; }
        public string Expression { get { return view.ActiveFilterString; } }
        public override string ToString() { return view.ActiveFilterString; }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) { return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta); }
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e) { var p = control.PointToClient(Control.MousePosition); return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0); }
    }
}
