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
        /// The row handle is used directly as the list index, which matches only while the view is
        /// not sorted, filtered or grouped. DataSource must be a List&lt;ArticuloZonaConcepto&gt;
        /// or the cast throws.
        /// </summary>
        private void RepositoryItemLookUpEditExcCargoLibre2_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place editor, so its EditValue is the picked code and its Text
            // is the shown name, and both go onto the same row.
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            string text = (sender as DevExpress.XtraEditors.LookUpEdit).Text;

            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo.DataSource)[this.gridViewVinculoArticulo.FocusedRowHandle].ExcCargoLibre2Cod = val.ToString();
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo.DataSource)[this.gridViewVinculoArticulo.FocusedRowHandle].ExcCargoLibre2Nombre = text.ToString();
        }

        private void RepositoryItemLookUpEditExcCargLibre2MSG_EditValueChanged(object sender, System.EventArgs e)
        {
            // EditValue must not be null here, since ToString on it throws once the selection is
            // cleared.
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo.DataSource)[this.gridViewVinculoArticulo.FocusedRowHandle].ExcCargoLibre2MSG = val.ToString();
        }

        private void RepositoryItemLookUpEditCargoLibre2_EditValueChanged(object sender, EventArgs e)
        {
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            string text = (sender as DevExpress.XtraEditors.LookUpEdit).Text;

            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo.DataSource)[this.gridViewVinculoArticulo.FocusedRowHandle].CargoLibre2Cod = val.ToString();
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo.DataSource)[this.gridViewVinculoArticulo.FocusedRowHandle].CargoLibre2Nombre = text.ToString();
        }

        private void RepositoryItemLookUpEditCargLibre2MSG_EditValueChanged(object sender, System.EventArgs e)
        {
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo.DataSource)[this.gridViewVinculoArticulo.FocusedRowHandle].CargoLibre2MSG = val.ToString();
        }

        private void RepositoryItemLookUpEditCargoLibre1_EditValueChanged(object sender, EventArgs e)
        {
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            string text = (sender as DevExpress.XtraEditors.LookUpEdit).Text;

            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo.DataSource)[this.gridViewVinculoArticulo.FocusedRowHandle].CargoLibre1Cod = val.ToString();
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo.DataSource)[this.gridViewVinculoArticulo.FocusedRowHandle].CargoLibre1Nombre = text.ToString();
        }

        /// <summary>
        /// Cargos Libres 1 - MSG
        /// </summary>
        private void RepositoryItemLookUpEditCargoLibreMSG_EditValueChanged(object sender, System.EventArgs e)
        {
            // The focused handle indexes the bound list here too, under the same row rule as the
            // code handlers.
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo.DataSource)[this.gridViewVinculoArticulo.FocusedRowHandle].CargoLibre1MSG = val.ToString();
        }

        /// <summary>
        /// Only the message code is kept for intercity charges, and no name is stored.
        /// </summary>
        private void RepositoryItemLookUpEditInterCdadMSG_EditValueChanged(object sender, System.EventArgs e)
        {
            object val = (sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo.DataSource)[this.gridViewVinculoArticulo.FocusedRowHandle].InterciudadMSG = val.ToString();
        }

        /// <summary>
        /// Cubicaje: the typed value goes onto the focused row of the second linking grid, the one
        /// that holds the Cubicaje column.
        /// </summary>
        private void RepositoryItemCalcEditCubicaje_EditValueChanged(object sender, EventArgs e)
        {
            object val = (sender as DevExpress.XtraEditors.CalcEdit).EditValue;
            ((List<ArticuloZonaConcepto>)this.gridViewVinculoArticulo2.DataSource)[this.gridViewVinculoArticulo2.FocusedRowHandle].Cubicaje = Convert.ToDecimal(val);
        }
    }
}
