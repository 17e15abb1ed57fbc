/*
 * Handles the toolbar buttons of the tariff form for four linked grids: tariffs (gtTarifa), their
 * local charges (gtLocal), their article lines (gtArt) and the weight-price tiers of the focused
 * line (gtTrP). Each handler reads a grid's focused row (Seleccion) or all its selected rows
 * (SeleccionadosListado). Bulk work follows one pattern: u.c.ProIni creates a ProgresoVO, its Fin
 * event reloads the affected grid and calls SCWC, SCWF receives it, and then a BLL method runs
 * with it. Copy buttons fill ArticulosCopiar, PreciosCopiar or LocalCargosCopiar and enable the
 * matching paste button, which writes that list into whatever is selected when pasting.
 */
using System;
using System.Windows.Forms;
using Telmedor.VO;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.Tools.Memoria;
using Beltatra.FACT.VO;
using Beltatra.FACT.DvxBase;
using Telmedor.Tools;
using DevExpress.XtraBars;
using System.IO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifasForm : BaseForm
    {
        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemTarDuplicar_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region variables
            // Nuevo starts as an instance rather than null, so after the dialog Nuevo.Codigo can
            // be read whether or not AlDuplicar fired. The AlDuplicar handler replaces it with the
            // code and description chosen in the dialog.
            CodDescVO Nuevo = new CodDescVO();
            TarifaVO TarF = new TarifaVO();
            #endregion

            #region elegir

            // The dialog gets the focused tariff's code as the source to copy. It is modal, so
            // everything below runs only after it closes.
            TarifaDuplicarForm frm = new TarifaDuplicarForm(gtTarifa.Seleccion.Codigo);
            frm.AlDuplicar += (s, pNuevo) => { Nuevo = pNuevo; };
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();

            // An empty or whitespace code means the dialog closed without raising AlDuplicar, or
            // with no code, so no copy is made.
            if (string.IsNullOrWhiteSpace(Nuevo.Codigo)) { return; }
            #endregion

            #region duplicar
            // The full source tariff, including its charges, is loaded under a wait cursor. If
            // loading fails, the error is shown and nothing is duplicated.
            using (new WaitCursor(this))
            {
                ResultVO<TarifaVO> rvoF = TarBll.BuscarPorCodigoCompletayCargos(gtTarifa.Seleccion.Codigo);
                if (!rvoF.Ok)
                {
                    XtraMessageBox.Show(this, rvoF.Message, "Buscar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                TarF = rvoF.Value;
            }

            ProgresoVO pro = u.c.ProIni();

            // No Fin handler is attached here. SCWF also receives bindingSourceTarifas,
            // TarifaDuplicar runs, and the reload and SCWC follow directly in this method with the
            // same binding sources.
            SCWF(pro, bindingSourceInfo, new BindingSource[1] { bindingSourceTarifas });
            TarBll.TarifaDuplicar(TarF, Nuevo, pro);
            // Each later call reads a grid selection after the earlier reload has run: first the
            // tariff list, then the charges and articles of the tariff now selected, then the
            // tiers of the article now selected.
            CargarDatos();
            DatosLocalCargos(gtTarifa.Seleccion.Codigo);
            DatosArticulos(gtTarifa.Seleccion.Codigo);
            DatosTramosPrecios(gtArt.Seleccion);
            SCWC(bindingSourceInfo, new BindingSource[1] { bindingSourceTarifas });
            #endregion
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemTarImportarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            TarfExcImportFrm_FormOpen();
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        internal void TarfExcImportFrm_FormOpen()
        {
            // Through this method only one import window exists at a time. If the field still
            // holds one, it is raised instead of a second being created.
            if (this.TarfExcImportFrm != null)
            {
                this.TarfExcImportFrm.BringToFront();
            }
            else
            {
                this.TarfExcImportFrm = new TarifaExcelImportarSGCForm();

                this.TarfExcImportFrm.StartPosition = FormStartPosition.CenterScreen;

                this.TarfExcImportFrm.FormClosing += (sender, e) =>
                {
                };

                // When the window closes it is disposed and the field is cleared, so the next call
                // builds a fresh window instead of raising a disposed one.
                this.TarfExcImportFrm.FormClosed += (sender, e) =>
                {
                    this.TarfExcImportFrm.Dispose();
                    this.TarfExcImportFrm = null;
                };

                // Show, not ShowDialog, makes the window modeless. This form stays usable while it
                // is open, and the method returns at once.
                this.TarfExcImportFrm.Show();
            }
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemTarImportarXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Imports a tariff from an XML file. Cancelling the dialog, a blank name or a missing
            // file each end the method silently with nothing changed.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "XML (*.xml)|*.xml";
            openFileDialog1.FileName = "";
            openFileDialog1.Title = "Cargar Datos XML Por Tarifas";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrWhiteSpace(openFileDialog1.FileName))
                {
                    if (File.Exists(openFileDialog1.FileName))
                    {
                        TarifaXMLBLL xml = new TarifaXMLBLL();
                        // Leer parses the file into a TarifaVO. Only if that succeeds is the
                        // tariff written to the database by GrabarDeImportar.
                        ResultVO<TarifaVO> rvo = xml.Leer(openFileDialog1.FileName);
                        if (rvo.Ok)
                        {
                            using (new WaitCursor(this))
                            {
                                ResultVO rvo2 = TarBll.GrabarDeImportar(rvo.Value);
                                if (!rvo2.Ok)
                                {
                                    XtraMessageBox.Show(rvo2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Tarifa Incorporada a la BBDD Ok", "Actualizar BBDD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // The tariff list is reloaded only after a successful save, so
                                    // the imported tariff appears in the grid.
                                    CargarDatos();
                                }
                            }
                        }
                        else
                        {
                            // A parse failure is reported through MsgE, and nothing is saved.
                            rvo.MsgE();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemTarExportarXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The full tariff with its charges is loaded before the save dialog opens, because its
            // code and name are needed for the default file name.
            ResultVO<TarifaVO> rvo = TarBll.BuscarPorCodigoCompletayCargos(gtTarifa.Seleccion.Codigo);
            if (!rvo.Ok)
            {
                MessageBox.Show(rvo.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            TarifaVO Tar = rvo.Value;

            // Example: a tariff with code T01 and name Norte gives Tarifa_T01_Norte_ followed by
            // the current date as eight digits in yyyyMMdd form. The .xml extension comes from the
            // dialog's filter.
            string nombreArchivo = "Tarifa_" + Tar.Codigo + "_" + Tar.Nombre + "_" + DateTime.Now.ToString("yyyyMMdd");

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "XML (*.xml)|*.xml";
            saveFileDialog1.FileName = nombreArchivo;
            saveFileDialog1.Title = "Guardar Datos XML Por Tarifas";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TarifaXMLBLL xml = new TarifaXMLBLL();
                // Grabar writes the loaded tariff to the chosen path. Cancelling the dialog writes
                // nothing.
                ResultVO<TarifaVO> rvo2 = xml.Grabar(Tar, saveFileDialog1.FileName);
                if (rvo2.Ok)
                {
                    XtraMessageBox.Show("Tarifa Exportada a XML Ok", "Actualizar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    rvo2.MsgE();
                    return;
                }
            }
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemLocAbri_ItemClick(object sender, ItemClickEventArgs e)
        {
            // If there is no focused charge row, or its Id is below 1, the editor is not opened.
            if (gtLocal.Seleccion == null) { return; }
            if (gtLocal.Seleccion.Id < 1 ) { return; }
            // The editor receives the code of the focused tariff and the Id of the charge to open.
            LocalCargoEntrar(gtTarifa.Seleccion.Codigo, gtLocal.Seleccion.Id);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemLocNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gtTarifa.Seleccion == null) { return; }
            if (gtTarifa.Seleccion.Id < 1) { return; }
            // Passes 0L in place of a charge Id, a value the open button's guard never lets
            // through. It is paired with the code of a tariff whose Id is 1 or more.
            LocalCargoEntrar(gtTarifa.Seleccion.Codigo, 0L);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemLocBorrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The prompt counts all selected charge rows, but it names the tariff of the focused
            // row only.
            string texto = $"Va a eliminar {gtLocal.SeleccionadosListado().Count} Cargo(s) de la Tarifa {gtLocal.Seleccion.TarifaCodigo}, ¿Seguro?";
            DialogResult result = XtraMessageBox.Show(texto, "Tarifas Local Cargos", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // A YesNo box returns only Yes or No, so anything other than No goes ahead with the
            // delete.
            if (result == DialogResult.No) return;

            ProgresoVO pro = u.c.ProIni();
            // Fin is attached before the delete starts. When the work ends it reloads the charges
            // of the tariff selected at that moment, then calls SCWC to pair with the SCWF below.
            pro.Fin += () =>
            {
                DatosLocalCargos(gtTarifa.Seleccion.Codigo);
                SCWC(bindingSourceInfo);
            };
            SCWF(pro, bindingSourceInfo);

            // The whole selected list goes to BorradoMasivoPorVO together with pro.
            TLCBll.BorradoMasivoPorVO(gtLocal.SeleccionadosListado(), pro);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemLocActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DatosLocalCargos(gtTarifa.Seleccion.Codigo);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemArtAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gtArt.Seleccion == null) { return; }
            if (gtArt.Seleccion.Id < 1) { return; }
            // The article-line editor receives the line Id and the Id, not the code, of the
            // focused tariff.
            ArticuloZonaEntrar(gtArt.Seleccion.Id, gtTarifa.Seleccion.Id);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemArtNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gtTarifa.Seleccion == null) { return; }
            if (gtTarifa.Seleccion.Id < 1) { return; }
            // Passes 0L in place of a line Id, together with the Id of a tariff whose Id is 1 or
            // more.
            ArticuloZonaEntrar(0L, gtTarifa.Seleccion.Id);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemArtBorrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // As with charges, the count covers all selected lines, while the tariff code comes
            // from the focused line.
            string texto = $"Va a eliminar {gtArt.SeleccionadosListado().Count} Articulo(s) de la Tarifa {gtArt.Seleccion.TarifaCodigo}, ¿Seguro?";
            DialogResult result = XtraMessageBox.Show(texto, "Tarifas Articulos", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.No) return;

            ProgresoVO pro = u.c.ProIni();
            pro.Fin += () =>
            {
                DatosArticulos(gtTarifa.Seleccion.Codigo);
                SCWC(bindingSourceInfo);
            };
            SCWF(pro, bindingSourceInfo);

            // Each selected line is passed to DatosTramosPreciosCargar before the list goes to
            // BorradoMasivoPorVO.
            foreach (TarifaLineaVO TaLinVO in gtArt.SeleccionadosListado())
                DatosTramosPreciosCargar(TaLinVO);

            TaLBll.BorradoMasivoPorVO(gtArt.SeleccionadosListado(), pro);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemArtActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DatosArticulos(gtTarifa.Seleccion.Codigo);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemArtVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("próximamente Ok", "Actualizar", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemArtImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("próximamente Ok", "Actualizar", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemTraAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opening a tier needs a valid tariff, a valid article line and a focused tier. Only
            // the tier's presence is checked, not the range of its Id.
            if (gtTarifa.Seleccion == null) { return; }
            if (gtTarifa.Seleccion.Id < 1) { return; }
            if (gtArt.Seleccion == null) { return; }
            if (gtArt.Seleccion.Id < 1) { return; }
            if (gtTrP.Seleccion == null) { return; }
            PesoPreciosEntrar(gtTrP.Seleccion.Id);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemTraNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gtTarifa.Seleccion == null) { return; }
            if (gtTarifa.Seleccion.Id < 1) { return; }
            if (gtArt.Seleccion == null) { return; }
            if (gtArt.Seleccion.Id < 1) { return; }
            // A new tier gets 0L. It needs the same tariff and article checks as opening a tier,
            // but no tier selection.
            PesoPreciosEntrar(0L);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemTraBorrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The count covers all selected tiers, while the tariff code is read from the focused
            // tier row.
            string texto = $"Va a eliminar {gtTrP.SeleccionadosListado().Count} Peso(s) Precio de la Tarifa {gtTrP.Seleccion.TarifaCodigo}, ¿Seguro?";
            DialogResult result = XtraMessageBox.Show(texto, "Tarifas Artículos", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.No) return;

            ProgresoVO pro = u.c.ProIni();
            // Fin reloads the tiers of the article line selected when the delete finishes.
            pro.Fin += () =>
            {
                DatosTramosPrecios(gtArt.Seleccion);
                SCWC(bindingSourceInfo);
            };
            SCWF(pro, bindingSourceInfo);

            // Tiers are deleted through BorradoMasivoPorId, whereas charges and lines go through
            // BorradoMasivoPorVO.
            TPPBll.BorradoMasivoPorId(gtTrP.SeleccionadosListado(), pro);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemTraActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DatosTramosPrecios(gtArt.Seleccion);
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemTraAmpliar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Extending tiers needs a focused line with a tariff code, an article code and a
            // transit type other than Ninguno. Any failed check ends the method silently.
            if (gtArt.Seleccion == null) { return; }
            if (string.IsNullOrWhiteSpace(gtArt.Seleccion.TarifaCodigo)) { return; }

            if (string.IsNullOrWhiteSpace(gtArt.Seleccion.ArticuloCodigo) || string.IsNullOrWhiteSpace(gtArt.Seleccion.ArticuloCodigo)) { return; }
            if (gtArt.Seleccion.Transito == TransitoTipoEn.Ninguno) { return; }

            // These zero defaults are what the dialog receives when TramoPreciosListado is empty.
            decimal ultimoTramo = 0M;
            decimal precioUltimoTramo = 0M;
            decimal precioUltimoKilo = 0M;
            decimal totalTramos = 0M;
            decimal totalPrecios = 0M;

            if (TramoPreciosListado.Count > 0)
            {
                decimal Peso = 0M;
                decimal Precio = 0M;
                // One pass finds the heaviest tier and its price, and sums all weights and all
                // prices. The strict comparison keeps the first tier when weights are equal, and
                // never picks a weight of zero or less.
                for (int i = 0; i < TramoPreciosListado.Count; i++)
                {
                    Peso = TramoPreciosListado[i].Peso;
                    Precio = TramoPreciosListado[i].Precio;
                    if (Peso > ultimoTramo)
                    {
                        ultimoTramo = Peso;
                        precioUltimoTramo = Precio;
                    }
                    totalTramos += Peso;
                    totalPrecios += Precio;
                }

                // If the weights sum to zero, the price sum is used as is, which avoids a
                // DivideByZeroException. Example: tiers (10, 5), (20, 8) and (30, 10) give
                // ultimoTramo 30, precioUltimoTramo 10, and precioUltimoKilo 23 / 60 ≈ 0.3833.
                if (totalTramos == 0M)
                {
                    precioUltimoKilo = totalPrecios;
                }
                else
                {
                    precioUltimoKilo = totalPrecios / totalTramos;
                }
            }

            PesoPreciosAmpliarForm frm = new PesoPreciosAmpliarForm();
            frm.Go(gtArt.Seleccion, ultimoTramo, precioUltimoTramo, precioUltimoKilo);

            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Owner = this;

            // Tiers are reloaded only when the dialog returns OK. The form is disposed explicitly
            // because a form shown with ShowDialog is hidden, not disposed, when it closes.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DatosTramosPrecios(gtArt.Seleccion);
            }
            frm.Dispose();
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void gridControlLocalCargos_Move(object sender, EventArgs e)
        {
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void gridControlArticulos_Move(object sender, EventArgs e)
        {
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void gridControlTramos_Move(object sender, EventArgs e)
        {
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemLimpiar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the article grid's active filter and then its grouping. Sorting and the other
            // grids are left as they are.
            gridViewArticulos.ActiveFilter.Clear();
        
            gridViewArticulos.ClearGrouping();
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemArtCopiar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copying replaces the previous article clipboard with a new list, even when no line
            // is selected.
            Comparar cmp = new Comparar();
            ArticulosCopiar = new BindingList<TarifaLineaVO>();

            using (new WaitCursor(this))
            {
                for (int i = 0; i < gtArt.SeleccionadosListado().Count; i++)
                {
                    TarifaLineaVO TaLin = new TarifaLineaVO();
                    // Each selected line is copied into a new TarifaLineaVO through
                    // CopiarPropiedades, so the clipboard holds its own instances rather than the
                    // grid rows.
                    cmp.CopiarPropiedades(gtArt.SeleccionadosListado()[i], TaLin);
                    // The line's tiers are fetched and attached as Pesos, so a later paste carries
                    // the weight-price tiers along with the line.
                    TaLin.Pesos = TPPBll.ListadoPorTarifaLinea(gtArt.SeleccionadosListado()[i]).Value;

                    ArticulosCopiar.Add(TaLin);
                }
            }
            // The paste button is enabled once something has been copied. It is not disabled here
            // when the new list is empty, so the paste handler checks Count again.
            if (ArticulosCopiar.Count > 0) barButtonItemArtPegar.Enabled = true;
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemArtPegar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty clipboard does nothing.
            if (ArticulosCopiar.Count > 0)
            {
                ProgresoVO pro = u.c.ProIni();
                pro.Fin += () =>
                {
                    DatosArticulos(gtTarifa.Seleccion.Codigo);
                    SCWC(bindingSourceInfo);
                };
                SCWF(pro, bindingSourceInfo);

                // Lines are written into the tariff selected at paste time, by code, so lines
                // copied from one tariff can be pasted into another.
                TaLBll.GrabarTarifaLineas(ArticulosCopiar, gtTarifa.Seleccion.Codigo, pro);
            }
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemArtReconfigurar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reconfiguring needs a valid tariff and a valid focused line. Ini then receives the
            // line Id, the tariff Id and the tariff code.
            if (gtTarifa.Seleccion == null) { return; }
            if (gtTarifa.Seleccion.Id < 1) { return; }
            if (gtArt.Seleccion == null) { return; }
            if (gtArt.Seleccion.Id < 1) { return; }

            ArticuloZonaReconfigurarForm frm = new ArticuloZonaReconfigurarForm();
            frm.Ini(gtArt.Seleccion.Id, gtTarifa.Seleccion.Id, gtTarifa.Seleccion.Codigo);
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();

        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemTraCopiar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Replaces the last tier clipboard. Each selected tier becomes a fresh PesoPrecioVO
            // filled through CopiarPropiedades.
            Comparar cmp = new Comparar();
            PreciosCopiar = new BindingList<PesoPrecioVO>();

            using (new WaitCursor(this))
            {
                for (int i = 0; i < gtTrP.SeleccionadosListado().Count; i++)
                {
                    PesoPrecioVO PePr = new PesoPrecioVO();
                    cmp.CopiarPropiedades(gtTrP.SeleccionadosListado()[i], PePr);

                    PreciosCopiar.Add(PePr);
                }
                if (PreciosCopiar.Count > 0) barButtonItemTraPegar.Enabled = true;
            }
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemTraPegar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PreciosCopiar.Count > 0)
            {
                ProgresoVO pro = u.c.ProIni();
                pro.Fin += () =>
                {
                    DatosTramosPrecios(gtArt.Seleccion);
                    SCWC(bindingSourceInfo);
                };
                SCWF(pro, bindingSourceInfo);

                // TramosGrabar writes the copied tiers onto the article line selected at paste
                // time, so tiers can move between lines. Fin then reloads that line's tiers.
                TPPBll.TramosGrabar(PreciosCopiar, gtArt.Seleccion, pro);
            }
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemPesosMedidasPrioridad_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region
            // Valor stays empty unless the dialog raises AlCambiar, so a dialog closed without a
            // change fails the length check below.
            string Valor = string.Empty;
            #endregion

            #region datos
            // The selected tariffs pass through TarifasExtraer1PorCadaUno. The dialog is told the
            // resulting count through Ini, and that same list is what gets updated.
            BindingList<TarifaVO> TarSel = TarBll.TarifasExtraer1PorCadaUno(gtTarifa.SeleccionadosListado());
            #endregion

            #region elegir
            PesosMedidasPrioridadForm frm = new PesosMedidasPrioridadForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Ini(TarSel.Count);
            frm.AlCambiar += delegate (string pTexto)
            {
                Valor = pTexto;
            };
            frm.ShowDialog();
            #endregion

            #region preparar
            // Only a value of exactly four characters goes ahead. An empty value or any other
            // length ends the method with nothing changed.
            if (Valor.Length != 4) { return; }
            #endregion

            #region proceso

            ProgresoVO pro = u.c.ProIni();
            // Fin only calls SCWC, so no grid is reloaded after the priority update.
            pro.Fin += delegate
            {
                SCWC(bindingSourceInfo);
            };

            SCWF(pro, bindingSourceInfo);

            TarBll.PesoMedidasPrioridadActualizarPorTarifasId(Valor, TarSel, pro);

            #endregion

        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemLocCopiar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same copy pattern as articles, but no child data is fetched, so each charge
            // is copied through CopiarPropiedades alone.
            Comparar cmp = new Comparar();
            LocalCargosCopiar = new BindingList<TarifaLocalCargoVO>();

            using (new WaitCursor(this))
            {
                for (int i = 0; i < gtLocal.SeleccionadosListado().Count; i++)
                {
                    TarifaLocalCargoVO TaLC = new TarifaLocalCargoVO();
                    cmp.CopiarPropiedades(gtLocal.SeleccionadosListado()[i], TaLC);

                    LocalCargosCopiar.Add(TaLC);
                }
            }
            if (LocalCargosCopiar.Count > 0) barButtonItemLocPegar.Enabled = true;
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemLocPegar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (LocalCargosCopiar.Count > 0)
            {
                ProgresoVO pro = u.c.ProIni();
                pro.Fin += () =>
                {
                    DatosLocalCargos(gtTarifa.Seleccion.Codigo);
                    SCWC(bindingSourceInfo);
                };
                SCWF(pro, bindingSourceInfo);

                // Charges are written into the tariff selected at paste time, by code. Fin then
                // reloads that tariff's charges.
                TLCBll.GrabarLocalesCargos(LocalCargosCopiar, gtTarifa.Seleccion.Codigo, pro);
            }
        }

        /// <summary>Procedimiento de TarifasForm</summary>
        /// <param name="sender">Dato entrante</param>
        /// <param name="e">Dato entrante</param>
        private void barButtonItemPegarPortapapeles_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region variables
            // o starts empty and is replaced only if the dialog raises AlImportar, so closing it
            // without importing leaves Count at zero and nothing is saved.
            BindingList<PesoPrecioVO> o = new BindingList<PesoPrecioVO>();
            #endregion

            #region elegir
            TramosPortapepelesForm frm = new TramosPortapepelesForm();

            // The dialog receives the focused article line before it is shown.
            frm.Ini(gtArt.Seleccion);
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.AlImportar += delegate (BindingList<PesoPrecioVO> pTramos)
            {
                o = pTramos;
            };
            frm.ShowDialog();

            #endregion

            #region preparar
            if (o.Count > 0)
            {

                // Here Fin calls SCWC before reloading the tiers, which is the reverse of the
                // order used by the other handlers.
                ProgresoVO pro = u.c.ProIni();
                pro.Fin += delegate
                {
                    SCWC(bindingSourceInfo);
                    DatosTramosPrecios(gtArt.Seleccion);

                };
                SCWF(pro, bindingSourceInfo);

                // The imported tiers are saved onto the focused article line through the same
                // TramosGrabar call that the tier paste button uses.
                TPPBll.TramosGrabar(o, gtArt.Seleccion, pro);
            }
            #endregion
        }
    }
}
