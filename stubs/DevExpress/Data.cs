// Stand-in for DevExpress (WinForms suite): DevExpress.Data types and the reading of bound data sources.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CurrencyDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>Reads the rows and fields of what a control is bound to (DataTable, DataView, lists).</summary>
    internal static class ListSourceHelper
    {
        public static IList GetRows(object dataSource)
        {
            if (dataSource == null) return new object[0];
            if (dataSource is DataTable t) return t.DefaultView;
            if (dataSource is DataSet ds) return ds.Tables.Count > 0 ? (IList)ds.Tables[0].DefaultView : new object[0];
            if (dataSource is IListSource ls) return ls.GetList();
            if (dataSource is IList l) return l;
            if (dataSource is IEnumerable e) { var r = new ArrayList(); foreach (var o in e) r.Add(o); return r; }
            return new[] { dataSource };
        }

        public static PropertyDescriptorCollection GetProperties(object dataSource)
        {
            var rows = GetRows(dataSource);
            if (rows is ITypedList tl) return tl.GetItemProperties(null);
            if (rows.Count > 0 && rows[0] != null) return TypeDescriptor.GetProperties(rows[0]);
            var type = dataSource?.GetType();
            if (type != null && type.IsGenericType) return TypeDescriptor.GetProperties(type.GetGenericArguments()[0]);
            return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        }

        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return row;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            var p = TypeDescriptor.GetProperties(row).Find(field, true);
            return p?.GetValue(row);
        }

        public static void SetValue(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            if (row is DataRowView drv) { drv[field] = value ?? DBNull.Value; drv.EndEdit(); return; }
            if (row is DataRow dr) { dr[field] = value ?? DBNull.Value; return; }
            var p = TypeDescriptor.GetProperties(row).Find(field, true);
            if (p == null || p.IsReadOnly) return;
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            p.SetValue(row, value == null || value == DBNull.Value ? null : (t.IsInstanceOfType(value) ? value : Convert.ChangeType(value, t)));
        }

        public static object FindRow(object dataSource, string valueMember, object value)
        {
            if (value == null) return null;
            foreach (var r in GetRows(dataSource))
            {
                var v = GetValue(r, valueMember);
                if (Equals(v, value) || (v != null && v != DBNull.Value && Convert.ToString(v) == Convert.ToString(value))) return r;
            }
            return null;
        }

        public static int IndexOf(object dataSource, string valueMember, object value)
        {
            var row = FindRow(dataSource, valueMember, value);
            return row == null ? -1 : GetRows(dataSource).IndexOf(row);
        }
    }
}

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        /// <summary>
        /// No parsing happens here: the string is wrapped in an OperandValue, and ToString gives it
        /// back unchanged. The parameters are ignored and bad syntax never throws. DevExpress
        /// CriteriaOperator.Parse builds an operator tree from the criteria language and throws on
        /// invalid syntax.
        /// </summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters) { return new OperandValue(criteria); }
        public static string ToString(CriteriaOperator criteria) { return criteria?.ToString(); }
    }
    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() { return Convert.ToString(Value); }
    }
}
