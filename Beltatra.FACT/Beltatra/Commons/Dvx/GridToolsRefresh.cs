using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Keeps a grid's selected rows, focused row and scroll position across a reload of its data.
    /// Rows are found again by the value of the key column; when the view has no column with that
    /// name, by their position in the data source.
    /// </summary>
    public class GridToolsRefresh
    {
        private GridView GV;
        private string ClaveCampo;
        private GridToolsRefreshVO Ultimo;

        public GridToolsRefresh(GridView _GV, string _ClaveCampo)
        {
            GV = _GV;
            ClaveCampo = _ClaveCampo;
            Ultimo = new GridToolsRefreshVO();
        }

        private bool HayClave
        {
            get { return GV.Columns[ClaveCampo] != null; }
        }

        private object Clave(int _Fila)
        {
            if (HayClave) return GV.GetRowCellValue(_Fila, ClaveCampo);
            return GV.GetDataSourceRowIndex(_Fila);
        }

        private int Buscar(object _Id)
        {
            if (_Id == null) return DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            if (HayClave) return GV.LocateByValue(ClaveCampo, _Id);
            return GV.GetRowHandle((int)_Id);
        }

        /// <summary>
        /// The focused row goes first in SelList (level 1), the selected rows follow (level 0).
        /// </summary>
        public GridToolsRefreshVO SaveViewInfo()
        {
            GridToolsRefreshVO r = new GridToolsRefreshVO();
            if (GV.FocusedRowHandle >= 0)
            {
                r.SelList.Add(new RowInfo() { Id = Clave(GV.FocusedRowHandle), level = 1 });
                r.visibleRowIndex = GV.GetVisibleIndex(GV.FocusedRowHandle) - GV.TopRowIndex;
            }
            foreach (int _Fila in GV.GetSelectedRows())
            {
                if (_Fila < 0) continue;
                r.SelList.Add(new RowInfo() { Id = Clave(_Fila), level = 0 });
            }
            Ultimo = r;
            return r;
        }

        public void LoadViewInfo()
        {
            LoadViewInfo(Ultimo);
        }

        /// <summary>
        /// Rows that are no longer in the data are skipped.
        /// </summary>
        public void LoadViewInfo(GridToolsRefreshVO _Info)
        {
            if (_Info == null) return;
            Ultimo = _Info;
            List<int> Seleccionadas = new List<int>();
            int Foco = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            foreach (RowInfo _r in _Info.SelList)
            {
                int _Fila = Buscar(_r.Id);
                if (_Fila < 0) continue;
                if (_r.level == 1) Foco = _Fila;
                else Seleccionadas.Add(_Fila);
            }
            if (Foco >= 0)
            {
                GV.FocusedRowHandle = Foco;
                if (_Info.visibleRowIndex >= 0) GV.TopRowIndex = GV.GetVisibleIndex(Foco) - _Info.visibleRowIndex;
            }
            if (Seleccionadas.Count > 0)
            {
                GV.ClearSelection();
                foreach (int _Fila in Seleccionadas) GV.SelectRow(_Fila);
            }
        }
    }
}
