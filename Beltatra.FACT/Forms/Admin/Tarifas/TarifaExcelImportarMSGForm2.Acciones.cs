/*
 * Handles user actions on a form that builds a tariff: right-clicking a cell in either
 * article-link grid opens the same concepts popup menu, a toolbar button creates an automatic
 * charge, and the accept button confirms and closes with OK. The generandoTarifa flag ties accept
 * to closing: accept sets it before its prompt so the closing handler skips the early-exit
 * question, and that handler then clears it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Beltatra.FACT.DAL;
using Telmedor.VO;
using Beltatra.FACT.Plataformas;
using Beltatra.Commons.Tools;
using Beltatra.Commons.BLL;
using DevExpress.XtraEditors.Repository;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HPSF;
using DevExpress.Spreadsheet;
using NPOI.OpenXmlFormats.Dml.Spreadsheet;
using System.Linq.Expressions;
using Beltatra.FACT.Forms.Articulos.CargosAutomaticos;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaExcelImportarMSGForm2 : Beltatra.FACT.DvxBase.BaseForm
    {
        private void gridViewVinculoArticulo_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only right-clicks on a row cell open the concepts menu; clicks elsewhere get nothing
            // from this handler.
            if (e.HitInfo.InRowCell)
            {
                popupMenuConceptos.ShowPopup(Control.MousePosition);
            }
        }

        private void gridViewVinculoArticulo2_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRowCell)
            {
                popupMenuConceptos.ShowPopup(Control.MousePosition);
            }
        }

        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ArticuloCargoAutomaticoForm frm = new ArticuloCargoAutomaticoForm();
            frm.Ini(0);
            frm.StartPosition = FormStartPosition.CenterParent;
            // Setting the owner lets CenterParent place the dialog over this form.
            frm.Owner = this;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The concept combos are reloaded only when the dialog returns OK, so a newly
                // created charge becomes selectable.
                CargarCombosConceptos();
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            generandoTarifa = true;
            DialogResult Result = XtraMessageBox.Show($"¿Está seguro de querer generar la tarifa?", "Atención", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (Result == DialogResult.OK)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void TarifaExcelImportarMSGForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (generandoTarifa)
            {
                // Clearing the flag means any later close asks the early-exit question again.
                generandoTarifa = !generandoTarifa;
            }
            else
            {
                DialogResult Result = XtraMessageBox.Show($"¿Desea terminar de manera anticipada el proceso de creación de la tarifa?.", "Tarifa en proceso de creación", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (Result == DialogResult.OK)
                {
                    // With Cancel left false the form closes.
                    e.Cancel = false;
                }
                else
                {

                    // Cancelling the close keeps the form open so the tariff can still be
                    // finished.
                    e.Cancel = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit dispose, not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
