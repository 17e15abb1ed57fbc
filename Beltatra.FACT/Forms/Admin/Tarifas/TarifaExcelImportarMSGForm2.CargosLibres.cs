/*
 * Event handlers that copy each value chosen or typed in an in-cell editor into the matching
 * property of the ArticuloZonaConcepto behind the focused row of gridViewVinculoArticulo2. Each
 * handler reads the editor from the sender as soon as EditValueChanged fires, so the list item
 * changes with every edit. Lookups with a code and name pair store EditValue as the code and the
 * editor's displayed Text as the name. The MSG lookups store only the value, and the calc editor
 * stores a decimal. Every write resolves the list index through GetDataSourceRowIndex on the
 * focused row handle, and all of them share the one list held in the view's DataSource.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaExcelImportarMSGForm2 : BaseForm
    {
        /// <summary>
        /// These editors sit on the second grid, so its focused row handle is mapped to its list
        /// index, and sorting, filtering or grouping the view does not change the record written.
        /// DataSource must be a List&lt;ArticuloZonaConcepto&gt; or the cast throws.
        /// </summary>
        private void RepositoryItemLookUpEditExcCargoLibre2_EditValueChanged(object sender, EventArgs e)
        {
            // Both EditValue and Text are read before any write, so the stored code and name come
            // from the same selection. If the sender is not a LookUpEdit, the as cast yields null
            // and this line throws.
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            string text = (sender as DevExpress.XtraEditors.LookUpEdit).Text;

            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.GetDataSourceRowIndex(this.gridViewVinculoArticulo2.FocusedRowHandle)].ExcCargoLibre2Cod = Convert.ToString(val);
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.GetDataSourceRowIndex(this.gridViewVinculoArticulo2.FocusedRowHandle)].ExcCargoLibre2Nombre = text.ToString();
        }

        private void RepositoryItemLookUpEditExcCargLibre2MSG_EditValueChanged(object sender, System.EventArgs e)
        {
            // EditValue is null once the selection is cleared, and is then stored as an empty
            // string.
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.GetDataSourceRowIndex(this.gridViewVinculoArticulo2.FocusedRowHandle)].ExcCargoLibre2MSG = Convert.ToString(val);
        }

        /// <summary>
        /// This follows the same two-step write as the ExcCargoLibre2 handler but fills
        /// CargoLibre2Cod and CargoLibre2Nombre. The focused row index is looked up again for each
        /// assignment, and both lookups resolve to the same item because nothing between them moves
        /// focus.
        /// </summary>
        private void RepositoryItemLookUpEditCargoLibre2_EditValueChanged(object sender, EventArgs e)
        {
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            string text = (sender as DevExpress.XtraEditors.LookUpEdit).Text;

            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.GetDataSourceRowIndex(this.gridViewVinculoArticulo2.FocusedRowHandle)].CargoLibre2Cod = Convert.ToString(val);
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.GetDataSourceRowIndex(this.gridViewVinculoArticulo2.FocusedRowHandle)].CargoLibre2Nombre = text.ToString();
        }

        /// <summary>
        /// Only the value is kept here, with no name alongside it. A cleared selection is stored as
        /// an empty string.
        /// </summary>
        private void RepositoryItemLookUpEditCargLibre2MSG_EditValueChanged(object sender, System.EventArgs e)
        {
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.GetDataSourceRowIndex(this.gridViewVinculoArticulo2.FocusedRowHandle)].CargoLibre2MSG = Convert.ToString(val);
        }

        /// <summary>
        /// The CargoLibre1 pair is written into the same list from the second grid as the
        /// CargoLibre2 fields, not into a separate list.
        /// </summary>
        private void RepositoryItemLookUpEditCargoLibre1_EditValueChanged(object sender, EventArgs e)
        {
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            string text = (sender as DevExpress.XtraEditors.LookUpEdit).Text;

            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.GetDataSourceRowIndex(this.gridViewVinculoArticulo2.FocusedRowHandle)].CargoLibre1Cod = Convert.ToString(val);
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.GetDataSourceRowIndex(this.gridViewVinculoArticulo2.FocusedRowHandle)].CargoLibre1Nombre = text.ToString();
        }

        /// <summary>
        /// Cargos Libres 1 - MSG
        /// </summary>
        private void RepositoryItemLookUpEditCargoLibreMSG_EditValueChanged(object sender, System.EventArgs e)
        {
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.GetDataSourceRowIndex(this.gridViewVinculoArticulo2.FocusedRowHandle)].CargoLibre1MSG = Convert.ToString(val);
        }

        /// <summary>
        /// This sets InterciudadMSG on the focused record. As with the other MSG handlers, a null
        /// selection becomes an empty string.
        /// </summary>
        private void RepositoryItemLookUpEditInterCdadMSG_EditValueChanged(object sender, System.EventArgs e)
        {
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.GetDataSourceRowIndex(this.gridViewVinculoArticulo2.FocusedRowHandle)].InterciudadMSG = Convert.ToString(val);
        }

        /// <summary>
        /// Cubicaje: the typed value goes onto the focused row of the second linking grid, the one
        /// that holds the Cubicaje column.
        /// </summary>
        private void RepositoryItemCalcEditCubicaje_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToDecimal turns a null EditValue, as from a cleared editor, into 0, so an
            // emptied cell sets Cubicaje to 0 rather than leaving the old figure. For example,
            // EditValue 12.5 stores 12.5.
            object val = (sender as DevExpress.XtraEditors.CalcEdit).EditValue;
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.GetDataSourceRowIndex(this.gridViewVinculoArticulo2.FocusedRowHandle)].Cubicaje = Convert.ToDecimal(val);
        }
    }
}
