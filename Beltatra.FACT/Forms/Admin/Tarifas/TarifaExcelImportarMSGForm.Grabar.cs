/*
 * Handles the accept step of a tariff import from an MSG Excel sheet. It fills grid lookups that
 * pair FACT articles and automatic charges with the codes in cargosAutFijosHuerfanos and
 * cargosAutPorcentualesHuerfanos, and lets the user create missing articles or charges without
 * leaving the form. On accept it runs the ProcesarVinculos steps, calls ReprocesarExcelMSG once
 * with the unknown-charge lists, and asks TarifaExcelImportarMSGForm2 for links. It then
 * reprocesses with those links and writes each resulting tariff through TarifasBLL. The
 * generandoTarifa flag is shared with the closing handler, so closes issued by the code itself
 * skip the exit prompt.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Tarifas;
using Beltatra.FACT.Forms.Articulos.CargosAutomaticos;
using Beltatra.FACT.Forms.Articulos.CargosManuales;
using Beltatra.FACT.Forms.Articulos.Puentes;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaExcelImportarMSGForm : Beltatra.FACT.DvxBase.BaseForm
    {
        private void RefrescarComboCargosAutomaticos()
        {
            // Only articles of type CargoAutomaticoImporteFijo are loaded, ordered by Nombre.
            cargosAutFijos = new ArticulosCargoAutomaticoBLL().ListadoPorTipo(ArticuloTipoEn.CargoAutomaticoImporteFijo).Value.ToList().OrderBy((ArticuloVO m) => m.Nombre).ToList<ArticuloVO>();
            this.cargosAutPorc = cargosAutFijos;
           
            // A new editor object is built on every refresh, so any EditValueChanged handler
            // attached to the previous instance does not carry over and must be subscribed again
            // by the caller.
            repositoryItemLookUpEditCargoFACT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            // The grid cell stores Codigo (ValueMember) and shows Nombre (DisplayMember);
            // PopulateColumns builds the dropdown columns from the anonymous type's two
            // properties.
            this.repositoryItemLookUpEditCargoFACT.DataSource = cargosAutFijos.Select(m => new { m.Codigo, m.Nombre });
            this.repositoryItemLookUpEditCargoFACT.DisplayMember = "Nombre";
            this.repositoryItemLookUpEditCargoFACT.ValueMember = "Codigo";
            this.repositoryItemLookUpEditCargoFACT.PopulateColumns();
            // Column index 1 holds the FACT charge and column 2 the MSG code, so these indexes
            // depend on the designer's column order in each grid view.
            this.gridViewCargosAutFijo.Columns[1].ColumnEdit = this.repositoryItemLookUpEditCargoFACT;

            repositoryItemLookUpEditCargoMSG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            // The codes are plain strings sorted with the default string comparer and wrapped in
            // an object with a Codigo property, so that one name can serve as both display and
            // value member.
            this.repositoryItemLookUpEditCargoMSG.DataSource = cargosAutFijosHuerfanos.OrderBy(m => m).ToList<string>().Select(m => new { Codigo = m });
            this.repositoryItemLookUpEditCargoMSG.DisplayMember = "Codigo";
            this.repositoryItemLookUpEditCargoMSG.ValueMember = "Codigo";
            this.repositoryItemLookUpEditCargoMSG.PopulateColumns();
            this.gridViewCargosAutFijo.Columns[2].ColumnEdit = this.repositoryItemLookUpEditCargoMSG;

            repositoryItemLookUpEditPorcentualFACT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            this.repositoryItemLookUpEditPorcentualFACT.DataSource = cargosAutPorc.Select(m => new { m.Codigo, m.Nombre });
            this.repositoryItemLookUpEditPorcentualFACT.DisplayMember = "Nombre";
            this.repositoryItemLookUpEditPorcentualFACT.ValueMember = "Codigo";
            this.repositoryItemLookUpEditPorcentualFACT.PopulateColumns();
            this.gridViewCargosAutPorc.Columns[1].ColumnEdit = this.repositoryItemLookUpEditPorcentualFACT;

            repositoryItemLookUpEditPorcentualMSG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            // Same pattern as the fixed-charge MSG column, fed from cargosAutPorcentualesHuerfanos
            // and bound to column 2 of gridViewCargosAutPorc.
            this.repositoryItemLookUpEditPorcentualMSG.DataSource = cargosAutPorcentualesHuerfanos.OrderBy(m => m).ToList<string>().Select(m => new { Codigo = m });
            this.repositoryItemLookUpEditPorcentualMSG.DisplayMember = "Codigo";
            this.repositoryItemLookUpEditPorcentualMSG.ValueMember = "Codigo";
            this.repositoryItemLookUpEditPorcentualMSG.PopulateColumns();
            this.gridViewCargosAutPorc.Columns[2].ColumnEdit = this.repositoryItemLookUpEditPorcentualMSG;

        }

        private void RefrescarComboArticulos()
        {
            // Articles of type Puente, ordered by Nombre, feed the lookup in column 1 of
            // gridViewZonas; as with the charges, a new editor replaces the old one on each call.
            ArticulosFACT = new ArticulosBLL().ListadoPorTipo(ArticuloTipoEn.Puente, null).Value.ToList().OrderBy((ArticuloVO m) => m.Nombre).ToList<ArticuloVO>();

            this.repositoryItemsArtsFACT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemsArtsFACT.DataSource = this.ArticulosFACT.Select(m => new { m.Codigo, m.Nombre });
            this.repositoryItemsArtsFACT.DisplayMember = "Nombre";
            this.repositoryItemsArtsFACT.ValueMember = "Codigo";
            this.repositoryItemsArtsFACT.PopulateColumns();
            this.gridViewZonas.Columns[1].ColumnEdit = this.repositoryItemsArtsFACT;
        }
        private void barButtonItemNuevoCargoManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArticuloCargoManualForm form = new ArticuloCargoManualForm();
            form.Ini(0);
            form.StartPosition = FormStartPosition.CenterParent;
            form.Owner = this;
            // The lookups are rebuilt only when the dialog returns OK, so a newly created item
            // appears in the dropdown without reopening this form.
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.RefrescarComboCargosManuales();
                this.repositoryItemsCargosManuales.EditValueChanged += RepositoryItemsCargosManuales_EditValueChanged;
            }
        }

        private void barButtonItemNuevoCargoFijoPorc_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArticuloCargoAutomaticoForm form = new ArticuloCargoAutomaticoForm();
            form.Ini(0);
            form.StartPosition = FormStartPosition.CenterParent;
            form.Owner = this;
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.RefrescarComboCargosAutomaticos();
                // RefrescarComboCargosAutomaticos has just replaced
                // repositoryItemLookUpEditCargoFACT with a new instance, so its EditValueChanged
                // handler is attached again here.
                this.repositoryItemLookUpEditCargoFACT.EditValueChanged += RepositoryItemLookUpEditCargoFACT_EditValueChanged;
            }
        }

        private void barButtonItemNuevoArticulo_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArticuloPuenteForm form = new ArticuloPuenteForm();
            form.Ini(0);
            form.StartPosition = FormStartPosition.CenterParent;
            form.Owner = this;
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefrescarComboArticulos();
            }
        }
        private void TarifaExcelImportarMSGForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // generandoTarifa is set just before reprocessing, so a Close() issued from the accept
            // handler lands here, clears the flag and closes without asking. Any other close asks
            // for confirmation and is cancelled unless OK is pressed.
            if (this.generandoTarifa)
            {
                this.generandoTarifa = !generandoTarifa;
            }
            else
            {
                DialogResult dialogResult = XtraMessageBox.Show("¿Salir de la importación?", "Importación semielaborada", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                if (dialogResult == DialogResult.OK)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// Dynamic-programming edit distance: d[i, j] holds the fewest insertions, deletions and
        /// substitutions that turn the first i characters of s into the first j characters of t.
        /// Example: "casa" vs "cosa" gives 1, one substitution. An empty s returns t.Length, and
        /// null input throws when Length is read. The table holds (n+1)×(m+1) ints.
        /// </summary>
        public static int LevenshteinDistance(string s, string t)
        {
            int n = s.Length;
            int m = t.Length;
            int[,] d = new int[n + 1, m + 1];
            if (n == 0)
                return m;
            if (m == 0)
                return n;
            // The first column and row hold the cost of deleting or inserting every character; the
            // post-increment in the iterator both stores the index and advances it.
            for (int i = 0; i <= n; d[i, 0] = i++) { }
            for (int j = 0; j <= m; d[0, j] = j++) { }
            for (int i = 1; i <= n; i++)
                for (int j = 1; j <= m; j++)
                {
                    int cost = (t[j - 1] == s[i - 1]) ? 0 : 1;
                    // Takes the cheapest of a deletion from above, an insertion from the left, or
                    // a match or substitution from the diagonal.
                    d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + cost);
                }
            return d[n, m];
        }
        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {

            // Nothing is processed or saved unless Validar passes.
            if (!Validar()) return;

            ProgresoVO progreso = new ProgresoVO();
            progreso.MostrarInfo = true;
            progreso.Mensaje = "Iniciando reprocesamiento con excel MSG...";

            #region Esconder progreso
            try { SplashScreenManager.CloseForm(); } catch { } //Para que no quede abierta la carga
            #endregion


            Bl = new TarifasBLL();

            progreso.Mensaje = "Reasignando artículos a los vinculo utilizados...";
            // All three link-processing calls run before either ReprocesarExcelMSG pass.
            this.ProcesarVinculosConArticulos();

            progreso.Mensaje = "Reasignando cargos automaticos a los vinculo utilizados...";

            this.ProcesarVinculosConCargosAut();
            this.ProcesarVinculosConCargosManuales();

            progreso.Mensaje = "Leyendo excel MSG...";
            // Set before every path that calls Close(), so the closing handler skips its
            // confirmation for those closes.
            this.generandoTarifa = true;

            TarifasExcelBLL excelBL = new TarifasExcelBLL();

            // First pass: no links yet (null), but the three unknown-charge lists are passed. On
            // failure the form shows the message and closes with Cancel.
            ResultVO<List<TarifaVO>> result = excelBL.ReprocesarExcelMSG(tarifas, datosExcel, null, cargosFijosDesconocidos, cargosPorcDesconocidos, cargosManualesDesconocidos, progreso);

            if (!result.Ok)
            {
                XtraMessageBox.Show(result.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            // Only the fixed and percentage codes are handed to the second form.
            List<string> hurfanos = new List<string>();

            hurfanos.AddRange(cargosAutFijosHuerfanos);
            hurfanos.AddRange(cargosAutPorcentualesHuerfanos);
            TarifaExcelImportarMSGForm2 frmWithCutomText = new TarifaExcelImportarMSGForm2(this.tarifas, hurfanos);
            frmWithCutomText.StartPosition = FormStartPosition.CenterParent;
            frmWithCutomText.Owner = this;

            // If the user does not confirm the links, the handler returns, and the form stays open
            // with nothing saved.
            if (frmWithCutomText.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Second pass: it uses the links chosen in TarifaExcelImportarMSGForm2 and passes null
            // for the unknown lists. Only this result is saved.
            result = excelBL.ReprocesarExcelMSG(tarifas, datosExcel, frmWithCutomText.vinculaciones, null, null, null, progreso);

            if (!result.Ok)
            {
                XtraMessageBox.Show(result.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            // A successful result with a null Value saves nothing and leaves the form open.
            if (result.Value != null)
            {
                #region Grabado <-----

                progreso.Contador = 0;
                // Contador is incremented for every tariff, skipped ones included, so it ends
                // equal to Maximo.
                progreso.Maximo = result.Value.Count;

                // Collects one entry per failed or saved tariff in the form
                // TAG[code[name[message], with TAR for failures and TRG for saves. Tariffs skipped
                // because they are not replaced add nothing.
                string warnings = string.Empty;

                this.SCWF(progreso);

                foreach (TarifaVO tarifa in result.Value)
                {
                    progreso.Mensaje = "Grabando tarifa " + tarifa.Codigo + "-" + tarifa.Nombre;
                    progreso.Contador++;

                    // Reemplazar is read from the entry in tarifas the tariff was built from (same code).
                    bool reemplazar = tarifas.Find(tf => tarifa.Codigo == tf.Codigo).Reemplazar;

                    ResultVO<TarifaVO> resultTarifa = Bl.BuscarPorCodigo(tarifa.Codigo, null);
                    if (!resultTarifa.Ok)
                    {
                        warnings += "TAR[" + tarifa.Codigo + "[" + tarifa.Nombre + "[" + resultTarifa.Message + "]";
                        continue;
                    }

                    // A nonzero Id is treated as an existing tariff with this code. It is left
                    // untouched unless Reemplazar is set, and when it is replaced the stored name
                    // is kept instead of the imported one.
                    if (resultTarifa.Value.Id != 0)
                    {
                        if (!reemplazar) continue;
                        tarifa.Nombre = resultTarifa.Value.Nombre;
                    }

                    if (resultTarifa.Value.Id != 0)
                    {
                        // The existing tariff is fully deleted before the imported one is saved.
                        // If the deletion fails, this tariff is skipped and the stored one
                        // remains.
                        ResultVO resultBorrar = Bl.BorradoCompleto2(tarifa.Codigo, progreso);
                        if (!resultBorrar.Ok)
                        {
                            warnings += "TAR[" + tarifa.Codigo + "[" + tarifa.Nombre + "[" + resultBorrar.Message + "]";
                            continue;
                        }
                    }

                    ResultVO resultGrabar = null;
                    progreso.Mensaje = "Grabando tarifa " + tarifa.Codigo + "-" + tarifa.Nombre;

                    // Receives null as its second argument and the shared progress object.
                    resultGrabar = Bl.GrabarDeImportar(tarifa, null, progreso);

                    if (resultGrabar.Ok)
                    {
                        progreso.Mensaje = "Grabando tarifa " + tarifa.Codigo + "-" + tarifa.Nombre;
                        warnings += "TRG[" + tarifa.Codigo + "[" + tarifa.Nombre + "[]";
                    }
                    else
                    {
                        warnings += "TAR[" + tarifa.Codigo + "[" + tarifa.Nombre + "[" + resultGrabar.Message + "]";
                        continue;
                    }
                }
                progreso.Mensaje = "Grabado de tarifas finalizado";
                progreso.Final();
                #endregion

                // SCWF received the progress object before the loop; SCWC is called only after
                // progreso.Final().
                this.SCWC(null);

                string reporte = "No se pudieron grabar los sisguientes articulos, motivo:  [COD][DESC]";
                string reporte2 = string.Empty;
                string reporte3 = string.Empty;

                // Splitting on ']' yields one entry per tariff plus a trailing empty string that
                // matches neither tag. Example: "TAR[T01[Norte[Sin datos]TRG[T02[Sur[]" gives
                // "TAR[T01[Norte[Sin datos" and "TRG[T02[Sur[". Splitting each on '[' gives tag,
                // code, name and message, so the first adds "T01-Norte" to reporte2 and the second
                // adds "T02-Sur-" to reporte3. Codes, names and messages must contain no '[' or
                // ']' for the fields to line up.
                var splits = warnings.Split(']');
                foreach (string element in splits)
                {
                    if (element.Split('[')[0] == "TAR") reporte2 += element.Split('[')[1] + "-" + element.Split('[')[2] + "\r\n\r\n";
                    if (element.Split('[')[0] == "TRG") reporte3 += element.Split('[')[1] + "-" + element.Split('[')[2] + "-" + element.Split('[')[3] + "\r\n\r\n";
                }

                reporte += "\r\n\r\nTarifas con error: " + reporte2 + "\r\n\r\nTarifas sin error: " + reporte3;


                XtraMessageBox.Show(reporte, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Closes with DialogResult.Cancel; generandoTarifa is still set, so the exit
                // prompt is skipped.
                DialogResult = DialogResult.Cancel;
                Close();

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Follows the designer pattern: components are disposed only on an explicit Dispose
            // call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
