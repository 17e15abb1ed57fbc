// Stand-in for DevExpress (DevExpress.DataAccess.ObjectBinding): a report data source over an
// object, a list of objects, or a type (no rows).
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component, IListSource, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ObjectDataSource() { }
        public ObjectDataSource(IContainer container) { container?.Add(this); }

        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        public bool ContainsListCollection => false;

        /// <summary>
        /// DataMember is ignored here; in DevExpress it names the data source member whose result
        /// supplies the rows.
        /// </summary>
        public IList GetList()
        {
            if (DataSource == null || DataSource is Type) return new ArrayList();
            if (DataSource is IListSource ls) return ls.GetList();
            if (DataSource is IList l) return l;
            if (DataSource is IEnumerable e && !(DataSource is string)) return e.Cast<object>().ToList();
            return new ArrayList { DataSource };
        }
    }
}
