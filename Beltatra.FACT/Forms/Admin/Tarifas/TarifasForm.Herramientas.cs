/*
 * Bar-button handlers that run bulk tools over the selected tarifas or article lines, and the
 * grid, tab and layout events of the tarifas form. Most bulk actions follow one sequence: confirm
 * with a message or dialog, capture the dialog's answer through its AlAceptar event into locals,
 * get a progress object from u.c.ProIni(), attach a Fin handler that reloads the affected grids,
 * start the wait display with SCWF, and only then pass that progress object to the BLL call. The
 * three copy handlers fill the shared ArticulosCopiar list, which the bulk paste later reads. The
 * two selection-changed handlers filter each other's grid, and General_SizeChanged decides which
 * toolbars are visible.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telmedor.Tools;
using Telmedor.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Sepa;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifasForm : BaseForm
    {
        private void barButtonItemPuentesCodigoAsignar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarifaLineaVO parEntr;

            // The count is read before any dialog opens and goes into the warning text. The second
            // format argument is the text of Msg.Get(9623) only for more than one selection: 3
            // selected gives (3, that text), while 1 gives (1, "").
            int seleccionados = gtTarifa.SeleccionadosListado().Count;
            string AviMsg1 = string.Format(Msg.Get(21029).ToString(), seleccionados, seleccionados > 1 ? Msg.Get(9623).ToString() : "");           
            string PMsg1 = string.Format(Msg.Get(21030) + u.c.Usuario.Usuario + Msg.Get(21031));

            // Avisoform
            var fAvisoPregunta = new AvisoPreguntaForm(800, 300);
            fAvisoPregunta.Owner = this;
            fAvisoPregunta.StartPosition = FormStartPosition.CenterScreen;
            // iniciamos el formulario
            fAvisoPregunta.Ini(Msg.Get(21032), Msg.Get(4174), AviMsg1 + Environment.NewLine + Environment.NewLine + PMsg1);
            // Anything but OK, including closing the window, cancels before the code-assign dialog
            // is shown.
            if (fAvisoPregunta.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            // parEntr is null when the dialog closes without raising AlAceptar, so the return
            // below skips the write.
            parEntr = null;

            var tarifaCodigoAsignar = new TarifaCodigoAsignarForm();
            tarifaCodigoAsignar.Owner = this;
            tarifaCodigoAsignar.StartPosition = FormStartPosition.CenterParent;
            tarifaCodigoAsignar.AlAceptar += (VO, hacerTodas) =>
            {
                // The dialog hands back the line with the extra-charge codes and prices that were
                // ticked; that line is what TarifaLineaActualizarCodigosYPrecio writes.
                parEntr = VO;
            };
            tarifaCodigoAsignar.ShowDialog();

            if (parEntr == null) return;

            BLL.TarifaLineasBLL liBll = new BLL.TarifaLineasBLL();

            // The selection is read again after both dialogs; if it is now empty, nothing is
            // written and no wait display is started.
            if (gtTarifa.SeleccionadosListado().Count > 0)
            {
                var pro = u.c.ProIni();
                // Once the progress object raises Fin, the detail panels are cleared and the
                // articles and local charges of the focused tarifa are reloaded before SCWC is
                // called.
                pro.Fin += () => { { Limpiar(); DatosArticulos(gtTarifa.Seleccion.Codigo); DatosLocalCargos(gtTarifa.Seleccion.Codigo); SCWC(bindingSourceInfo); } };
                SCWF(pro, bindingSourceInfo);

                // The handler is attached before pro reaches the BLL, so it is in place whenever
                // Fin is raised during the update.
                liBll.TarifaLineaActualizarCodigosYPrecio(parEntr, gtTarifa.SeleccionadosListado(), pro);
            }
        }

        private void barButtonItemIntercambiarZonas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The confirmation shows the number of selected article lines and the tarifa code of
            // the focused line.
            string msg1 = string.Format(Msg.Get(21033), gtArt.SeleccionadosListado().Count, gtArt.Seleccion.TarifaCodigo);
            if (XtraMessageBox.Show(msg1, Msg.Get(21034), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No) return;

            var proI = u.c.ProIni();
            proI.Fin += () =>
            {
                DatosArticulos(gtTarifa.Seleccion.Codigo);
                SCWC(bindingSourceInfo);
            };
            SCWF(proI, bindingSourceInfo);

            // Every selected line goes through DatosTramosPreciosCargar before the whole selection
            // is handed to IntercambioZonasPorVO, so whatever that step sets on the lines is
            // present when the swap reads them.
            foreach (var _tarLin in gtArt.SeleccionadosListado())
            {
                DatosTramosPreciosCargar(_tarLin);
            }

            TaLBll.IntercambioZonasPorVO(gtArt.SeleccionadosListado(), proI);
        }

        private void barButtonItemArtCopiarSinPrecios_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Comparar.CopiarPropiedades copies each selected line into a new TarifaLineaVO.
            // Assigning a fresh BindingList discards any earlier copy, so only the last copy
            // action is pasted.
            Comparar comp = new Comparar();
            ArticulosCopiar = new BindingList<TarifaLineaVO>();
            using (new Beltatra.Commons.Dvx.WaitCursor(this))
            {
                // Clonamos_eliminando_precios
                for (int i = 0; i < gtArt.SeleccionadosListado().Count; i++)
                {
                    var vo = new TarifaLineaVO();
                    comp.CopiarPropiedades(gtArt.SeleccionadosListado()[i], vo);

                    // The weight brackets are read through TPPBll for the source line and put on
                    // the copy, so their prices can be zeroed below.
                    vo.Pesos = TPPBll.ListadoPorTarifaLinea(gtArt.SeleccionadosListado()[i]).Value;

                    // These seven extra-charge prices are the same ones the copy without prices or
                    // brackets zeroes.
                    vo.ExcesoPrecio = 0;
                    vo.InterciudadPrecio = 0;
                    vo.KilometrosPrecio = 0;
                    vo.RecogidaFueraPlazaPrecio = 0;
                    vo.RecogidaPrecio = 0;
                    vo.ReexpedicionPrecio = 0;
                    vo.SabadoPrecio = 0;

                    // este es el interno, los pesos:
                    foreach (var p in vo.Pesos) p.Precio = 0;

                    ArticulosCopiar.Add(vo);
                }
            }
            // Paste is enabled only when something was copied. An empty selection leaves the
            // button as it was, even though the previous copy has been discarded.
            if (ArticulosCopiar.Count > 0) barButtonItemArtPegar.Enabled = true;
        }

        private void barButtonItemArtCopiarSinTramos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Comparar comp = new Comparar();
            ArticulosCopiar = new BindingList<TarifaLineaVO>();
            using (new Beltatra.Commons.Dvx.WaitCursor(this))
            {
                // Clon_eliminand_pesos
                for (int i = 0; i < gtArt.SeleccionadosListado().Count; i++)
                {
                    var vo = new TarifaLineaVO();
                    comp.CopiarPropiedades(gtArt.SeleccionadosListado()[i], vo);

                    // This copy keeps all prices but empties the weight-bracket list.
                    vo.Pesos.Clear();
                    ArticulosCopiar.Add(vo);
                }
            }
            if (ArticulosCopiar.Count > 0) barButtonItemArtPegar.Enabled = true;
        }

        private void barButtonItemArtCopiarSinPreciosNiTramos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Comparar comp = new Comparar();
            ArticulosCopiar = new BindingList<TarifaLineaVO>();
            using (new Beltatra.Commons.Dvx.WaitCursor(this))
            {
                for (int i = 0; i < gtArt.SeleccionadosListado().Count; i++)
                {
                    var vo = new TarifaLineaVO();
                    comp.CopiarPropiedades(gtArt.SeleccionadosListado()[i], vo);

                    // This copy combines both other variants: it removes the brackets and zeroes
                    // the seven extra-charge prices.
                    vo.Pesos.Clear();
                    vo.ExcesoPrecio = 0;
                    vo.InterciudadPrecio = 0;
                    vo.KilometrosPrecio = 0;
                    vo.RecogidaFueraPlazaPrecio = 0;
                    vo.RecogidaPrecio = 0;
                    vo.ReexpedicionPrecio = 0;
                    vo.SabadoPrecio = 0;

                    ArticulosCopiar.Add(vo);
                }
            }
            if (ArticulosCopiar.Count > 0) barButtonItemArtPegar.Enabled = true;
        }

        private void barButtonItemInsertarActualizarLocal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarifaLocalCargoVO parEntr = new TarifaLocalCargoVO();
            bool actualizarSiYaExiste = false;

            // The dialog's count and the BLL call both use the list from
            // TarifasExtraer1PorCadaUno, not the raw grid selection.
            BindingList<TarifaVO> TarifasVO = TarBll.TarifasExtraer1PorCadaUno(gtTarifa.SeleccionadosListado());

            var localCargoInsertarActualizar = new LocalCargoInsertarActualizarForm();
            localCargoInsertarActualizar.Owner = this;
            localCargoInsertarActualizar.StartPosition = FormStartPosition.CenterParent;
            localCargoInsertarActualizar.Ini(TarifasVO.Count);
            // The dialog reports the local charge to write and whether an existing one is
            // overwritten; both stay at their defaults if the event is never raised.
            localCargoInsertarActualizar.AlAceptar += (VO, actualizar) =>
            {
                parEntr = VO;
                actualizarSiYaExiste = actualizar;
            };

            if (localCargoInsertarActualizar.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            // Evitamos datos vacíos
            if (string.IsNullOrWhiteSpace(parEntr.ArticuloCodigo)) return;

            var pro = u.c.ProIni();
            // Only the local-charges panel of the focused tarifa is reloaded, because this action
            // touches no article lines.
            pro.Fin += () => { DatosLocalCargos(gtTarifa.Seleccion.Codigo); SCWC(bindingSourceInfo); };
            SCWF(pro, bindingSourceInfo);

            TarBll.LocalCargoInsertarActualizarPorTarifasId(parEntr, TarifasVO, actualizarSiYaExiste, pro);
        }

        private void barButtonItemTarifasPorcentaje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The tarifa list is built first because its count feeds both the warning text and the
            // percentage dialog.
            BindingList<TarifaVO> TarifasVO = TarBll.TarifasExtraer1PorCadaUno(gtTarifa.SeleccionadosListado());

            string AviMsg1 = string.Format(Msg.Get(21035), TarifasVO.Count);
            string AviMsg2 = Msg.Get(17642) + Environment.NewLine + Environment.NewLine;
            AviMsg2 += string.Format(Msg.Get(21036), u.c.Usuario.Usuario, TarifasVO.Count);

            // Avisoform
            var fAvisoPregunta = new AvisoPreguntaForm();
            fAvisoPregunta.Owner = this;
            fAvisoPregunta.StartPosition = FormStartPosition.CenterScreen;
            // iniciamos el formulario
            fAvisoPregunta.Ini(Msg.Get(21899), Msg.Get(21899), AviMsg1 + Environment.NewLine + Environment.NewLine + AviMsg2);
            if (fAvisoPregunta.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            decimal valor = 0;
            bool tarifaAplicar = false;
            bool localCargoAplicar = false;
            bool articulosZonasAplicar = false;
            bool pesosPreciosAplicar = false;
            var tarifaPorcentaje = new TarifaPorcentajeForm();
            tarifaPorcentaje.Owner = this;
            tarifaPorcentaje.StartPosition = FormStartPosition.CenterParent;
            tarifaPorcentaje.Ini(TarifasVO.Count);
            // The dialog returns the percentage value and four flags that choose which price
            // groups it is applied to. The locals keep their defaults of 0 and false unless the
            // event is raised.
            tarifaPorcentaje.AlAceptar += (_valor, _tarifaAplicar, _localCargoAplicar, _articulosZonasAplicar, _pesosPreciosAplicar) =>
            {
                valor = _valor;
                tarifaAplicar = _tarifaAplicar;
                localCargoAplicar = _localCargoAplicar;
                articulosZonasAplicar = _articulosZonasAplicar;
                pesosPreciosAplicar = _pesosPreciosAplicar;
            };
            if (tarifaPorcentaje.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            BLL.TarifaLineasBLL liBll = new BLL.TarifaLineasBLL();

            // The guard uses the grid selection count, while the BLL receives the TarifasVO list
            // built at the start.
            if (gtTarifa.SeleccionadosListado().Count > 0)
            {
                var pro = u.c.ProIni();
                // Only SCWC runs on finish; the grids are not reloaded after the percentage
                // change.
                pro.Fin += () => { SCWC(bindingSourceInfo); };
                SCWF(pro, bindingSourceInfo);

                TarBll.PreciosAplicarPorcentaje(TarifasVO, valor, tarifaAplicar, localCargoAplicar, articulosZonasAplicar, pesosPreciosAplicar, pro);
            }
        }

        private void barButtonItemArtPegarMasivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty copy list ends the paste before any tarifa list is loaded.
            if (ArticulosCopiar.Count < 1) return;

            var tarListado = TarBll.ListadoReducidoActivos();
            // If loading the active tarifas fails, its message is shown as an error and nothing
            // else happens.
            if (!tarListado.Ok)
            {
                XtraMessageBox.Show(this, tarListado.Message, Msg.Get(0119), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            BindingList<CodDescVO> lst = new BindingList<CodDescVO>();
            for (int i = 0; i < tarListado.Value.Count; i++)
            {
                // The tarifa of the focused article line is left out, so the copied lines cannot
                // be pasted back into the tarifa they are shown from.
                if (tarListado.Value[i].Codigo != gtArt.Seleccion.TarifaCodigo)
                {
                    lst.Add(tarListado.Value[i]);
                }
            }

            var listado = new ListadoMiniForm();
            listado.Text = Msg.Get(0167);
            listado.Go(lst);
            // lst is replaced only if the list form raises AlSeleccionarVarios. Otherwise it keeps
            // every candidate tarifa, and the confirmation below counts them all.
            listado.AlSeleccionarVarios += (vs) => { lst = vs; };
            listado.ShowDialog();

            if (lst == null || lst.Count < 1) return;

            // The question states the number of copied lines and the number of target tarifas, and
            // the paste runs only on Yes.
            string sms1 = string.Format(Msg.Get(21037), ArticulosCopiar.Count, lst.Count);
            if (XtraMessageBox.Show(this, sms1, Msg.Get(21038), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                var pro = u.c.ProIni();
                pro.Fin += () =>
                {
                    SCWC(bindingSourceInfo);
                };
                SCWF(pro, bindingSourceInfo);

                TaLBll.PegadoMasivo(ArticulosCopiar, lst, pro);
            }
        }

        private void barButtonItemTarExportarExcelFACT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Export works on exactly one tarifa; none or several selected shows a notice and
            // stops.
            if (gtTarifa.SeleccionadosListado().Count == 0)
            {
                XtraMessageBox.Show(Msg.Get(21039), Msg.Get(16042), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            else if (gtTarifa.SeleccionadosListado().Count > 1)
            {
                XtraMessageBox.Show(Msg.Get(21040), Msg.Get(16042), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            
            string tarifa_id = gtTarifa.Seleccion.Codigo;

            // The suggested file name is the tarifa code followed by the Msg.Get(15277) text;
            // Msg.Get(15300) supplies the file-type filter.
            SaveFileDialog u = new SaveFileDialog();
            u.Filter = Msg.Get(15300);
            u.FileName = tarifa_id + Msg.Get(15277);
            u.Title = Msg.Get(21041) + tarifa_id + Msg.Get(21042);
            DialogResult dialogResult = u.ShowDialog();
            if (dialogResult != System.Windows.Forms.DialogResult.OK) return;

            var tarBLLE = new TarifasExcelBLL();

            var pro = new ProgresoVO { MostrarInfo = true, Mensaje = Msg.Get(21043) };
            // Any splash already shown is closed before a new one opens; an exception from that
            // close is ignored so the export still goes ahead.
            try { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); } catch { };
            SCWF(pro);

            var res = tarBLLE.ExportarExcelFACT(tarifa_id, u.FileName, pro);

            if (!res.Ok)
            {
                XtraMessageBox.Show(res.Message, Msg.Get(16042), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // Both outcomes set the counter to its maximum and call Final, so the progress
                // ends the same way whether the export failed or not.
                pro.Contador = pro.Maximo;
                pro.Final();
            }
            else
            {
                pro.Contador = pro.Maximo;
                pro.Final();
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(Msg.Get(21044), Msg.Get(21045), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                // The saved file is opened through the shell with the program the system links to
                // its type.
                System.Diagnostics.Process.Start(u.FileName);
            }
        }

        /// <summary>
        /// Shows WaitFormInfo over this form with no fade-in, a fade-out and the parent locked. The
        /// splash is closed on the first PropertyChanged the progress object reports, whichever
        /// property changed.
        /// </summary>
        void SCWF(ProgresoVO _p1)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(
              this,
              typeof(WaitFormInfo),
              false,
              true,
              DevExpress.XtraSplashScreen.ParentFormState.Locked);
            _p1.PropertyChanged += (sender1, e1) =>
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            };
        }

        #region Import/Export

        private void barCheckItemTarImportarExcelFACT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarfExcImportFACTFrm_FormOpen();
        }

        private void barButtonItemTarImportarExcelMSG_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarfExcImportMSGFrm_FormOpen();
        }

        /// <summary>
        /// Keeps a single instance in TarfExcImportFACTFrm. ShowDialog is modal, so CargarDatos
        /// reloads the data only after the import form has closed.
        /// </summary>
        internal void TarfExcImportFACTFrm_FormOpen()
        {
            if (TarfExcImportFACTFrm != null)
            {
                TarfExcImportFACTFrm.BringToFront();
            }
            else
            {
                TarfExcImportFACTFrm = new TarifaExcelImportarFACTForm();
                TarfExcImportFACTFrm.StartPosition = FormStartPosition.CenterScreen;

                TarfExcImportFACTFrm.FormClosing += new FormClosingEventHandler(delegate (Object sender, FormClosingEventArgs e)
                {
                });
                TarfExcImportFACTFrm.FormClosed += new FormClosedEventHandler(delegate (Object sender, FormClosedEventArgs e)
                {
                    // Once the form has closed, the FormClosed handler disposes it and clears the
                    // field, so the next call builds a new form instead of bringing up a disposed
                    // one.
                    TarfExcImportFACTFrm.Dispose();
                    TarfExcImportFACTFrm = null;
                });
                TarfExcImportFACTFrm.ShowDialog();
                CargarDatos();
            }
        }

        /// <summary>
        /// Works the same way as the FACT import, using the TarfExcImportMSGFrm field and the MSG
        /// pre-import form.
        /// </summary>
        internal void TarfExcImportMSGFrm_FormOpen()
        {
            if (TarfExcImportMSGFrm != null)
            {
                TarfExcImportMSGFrm.BringToFront();
            }
            else
            {
                TarfExcImportMSGFrm = new TarifaExcelImportarMSGPreForm();
                TarfExcImportMSGFrm.StartPosition = FormStartPosition.CenterScreen;

                TarfExcImportMSGFrm.FormClosing += new FormClosingEventHandler(delegate (Object sender, FormClosingEventArgs e)
                {
                });
                TarfExcImportMSGFrm.FormClosed += new FormClosedEventHandler(delegate (Object sender, FormClosedEventArgs e)
                {
                    TarfExcImportMSGFrm.Dispose();
                    TarfExcImportMSGFrm = null;
                });
                TarfExcImportMSGFrm.ShowDialog();
                CargarDatos();
            }
        }
        #endregion

        /// <summary>
        /// Modal; nothing is reloaded here after the form closes.
        /// </summary>
        private void barButtonCambiosMasivosPorTarifaArticulosZonas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CambiosMasivosPorTarifaArticuloZonaForm f = new CambiosMasivosPorTarifaArticuloZonaForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        private void barButtonItemCambiosMasivosADMIN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CambiosMasivosPorTarifaArticuloZonaAdminForm f = new CambiosMasivosPorTarifaArticuloZonaAdminForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        /// <summary>
        /// Entering the tarifas grid removes the column and find filters of the clients view, so a
        /// filter set there no longer hides rows.
        /// </summary>
        private void gridControlTarifas_Enter(object sender, EventArgs e) //DevExpress.XtraGrid.GridControl
        {
            this.gridViewClientes.ClearColumnsFilter();
            this.gridViewClientes.ClearFindFilter();
        }
        /// <summary>
        /// The reverse case: entering the clients grid clears the filters of the tarifas view.
        /// </summary>
        private void gridControlClientes_Enter(object sender, EventArgs e) //DevExpress.XtraGrid.GridControl
        {
            this.gridViewTarifas.ClearColumnsFilter();
            this.gridViewTarifas.ClearFindFilter();
        }
        private void gridViewTarifas_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var sel = TarifasSeleccionadas();

            //Limpiamos elementos del cliente si regargamos los de cliente
            if (gridViewTarifas.IsFocusedView)
                bindingSourceClientes.DataSource = ClientesListado2.Where(q => sel.Count > 0 && (q.TarifaCodigo == sel[0] || q.TarifaPortesDebidoCodigo == sel[0])).ToList();

            // Details always follow the first selected tarifa: for "A" and "B", the local charges,
            // articles and status caption all show "A".
            if (sel.Count > 0)
            {
                DatosLocalCargos(sel[0]);
                DatosArticulos(sel[0]);
                barStaticItemSbTarifa.Caption = sel[0];
                Limpiar();
                Activo(true);
            }
        }
        private void gridViewClientes_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var sel = TarifasClientesSeleccionados();

            //Limpiamos elementos del tarifa si regargamos los de cliente
            if (gridViewClientes.IsFocusedView)
                bindingSourceTarifas.DataSource = TarifasListado2.Where(q => sel.Contains(q.Codigo)).ToList();

            if (sel.Count > 0)
            {
                DatosLocalCargos(sel[0]);
                DatosArticulos(sel[0]);
                barStaticItemSbTarifa.Caption = sel[0];
                Limpiar();
                Activo(true);
            }
            else
            {
                // With no client selected, the article, local-charge and bracket panels are
                // emptied so they show no tarifa's data.
                bindingSourceArticulos.Clear();
                bindingSourceLocalCargos.Clear();
                bindingSourceTramosPesos.Clear();
            }
        }

        private void xtraTabControl1_Selected(object sender, DevExpress.XtraTab.TabPageEventArgs e)
        {
            // A tab change calls the layout routine so the toolbars match the new tab.
            General_SizeChanged(null, null);
        }

        private void barCheckItemCombinarDatosTarifas_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only checking the item reloads the focused tarifa's articles and local charges;
            // unchecking does nothing here.
            if (barCheckItemCombinarDatosTarifas.Checked)
            {
                if (gtTarifa.Seleccion != null)
                {
                    DatosArticulos(gtTarifa.Seleccion.Codigo);
                    DatosLocalCargos(gtTarifa.Seleccion.Codigo);
                }
            }
        }

        private void General_SizeChanged(object sender, EventArgs e)
        {
            // Nothing is moved while AjustarTamaños is false.
            if (AjustarTamaños == false) return;

            barTarifas.Offset = gridControlClientes.Location.X;
            barLocal.Offset = xtraTabControl1.Location.X;
            barArticulos.Offset = xtraTabControl1.Location.X;
            // The brackets bar starts where the articles grid ends: tab control at X=200 with an
            // articles grid 500 wide gives an offset of 700.
            barTramos.Offset = xtraTabControl1.Location.X + gridControlArticulos.Width;

            // All three bars are hidden first, so any tab other than the two below shows none of
            // them.
            barLocal.Visible = false;
            barTramos.Visible = false;
            barArticulos.Visible = false;

            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                barLocal.Visible = true;
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                barTramos.Visible = true;
                barArticulos.Visible = true;
            }
        }

        private void xtraTabPage2_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the second tab, so the bars are placed again each time it
            // is drawn.
            General_SizeChanged(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on explicit disposal, not when
            // called from a finalizer, and the base form is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
