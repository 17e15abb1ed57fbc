/*
 * Holds a grid's saved view state: expanded, selected and master rows and a visible row index. It
 * is serializable, so GridToolsBase3 can write it to a file.
 */
using System;
using System.Collections.Generic;

namespace Beltatra.Commons.Dvx
{
    [Serializable()]
    public class GridToolsRefreshVO
    {
        public GridToolsRefreshVO()
        {
            this.ExpList = new List<RowInfo>();
            this.SelList = new List<RowInfo>();
            this.MasterRowsList = new List<object>();
            // -1 stands for no visible row recorded yet.
            this.visibleRowIndex = -1;
        }

        public List<RowInfo> ExpList { get; set; }
        public List<RowInfo> SelList { get; set; }
        public List<object> MasterRowsList { get; set; }
        public int visibleRowIndex { get; set; }

    }
}
