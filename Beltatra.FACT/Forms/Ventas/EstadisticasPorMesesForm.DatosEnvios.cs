/*
 * Loads monthly delivery statistics for articles, transits, zones, states, regions and cost
 * centres into the form's binding sources, sets each chart's title from its grouping setting,
 * exports grids to files and merges selected rows into one row per year. Each Datos method calls
 * the business layer under a wait cursor and shows an error with the form title if the result
 * fails. The article, transit and zone methods copy rows into lists the form keeps, and the
 * grouping buttons later edit those same lists. The state, region and cost-centre methods bind the
 * returned list directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Ventas
{
    public partial class EstadisticasPorMesesForm : BaseForm
    {
        /// <summary>
        /// Copies the article rows into ArticulosListado instead of binding res.Value. The list the
        /// grid shows is then the same instance that simpleButtonArticulosAgrupar_Click passes to
        /// AgruparPorAnoComoOtros.
        /// </summary>
        private void DatosArticulos(EstadisticaMenuOpcionesVO _p)
        {
            // This empty result is always replaced by the business-layer call inside the using
            // block.
            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            // Only the query runs inside the using block, so the WaitCursor is disposed before any
            // error message or rebinding happens, even if the call throws.
            using (new WaitCursor(this))
            {
                res = bl.EstadisticaAlbaranesAnoMesArticulos(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo);
            }

            // On failure, ArticulosListado and the binding are left untouched, so the grid keeps
            // showing the previous query's rows.
            if (!res.Ok)
            {
                res.MsgE(Is.Msg("EstadisticasPorMesesForm.FrmTitulo"));
                return;
            }

            // Clearing first keeps rows from an earlier query from piling up with the new ones.
            // Clearing in place, rather than making a new list, keeps the instance the grouping
            // button works on.
            ArticulosListado.Clear();

            for (int i = 0; i < res.Value.Count; i++)
            {
                ArticulosListado.Add(res.Value[i]);
            }

            bindingSourceArticulos.DataSource = ArticulosListado;

            if (_p.BaseDatosAgruparMeseAnos)
            {   // El propio servidor ya agrupa los meses y anos
                return;
            }
        }
        /// <summary>
        /// Builds the title from a base text plus a suffix for the grouping mode. Ano and Mes each
        /// append their own suffix, and AnoMes appends nothing. For example, with Agrupar set to
        /// Mes the title is the ArticulosGrafTitulo text followed by the
        /// ArticulosGrafTituloAgruparMese text. If the chart has no configuration yet, the title
        /// stays as it is.
        /// </summary>
        private void DatosArticulosTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlArticulos.Configuracion == null) return;

            string texto = Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTitulo");

            if (chartCtrlArticulos.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparAno");
            }
            if (chartCtrlArticulos.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparMese");
            }
            if (chartCtrlArticulos.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
                // nada
            }

            // Assumes the chart already has at least one title, because Titles[0] is written
            // directly.
            chartControlArticulos.Titles[0].Text = texto;
        }

        /// <summary>
        /// Same flow as DatosArticulos, but for transits. The rows are copied into TransitosListado
        /// so the transit grouping button edits the list the grid shows.
        /// </summary>
        private void DatosTransitos(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                res = bl.EstadisticaAlbaranesAnoMesTransitos(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo);
            }

            if (!res.Ok)
            {
                res.MsgE(Is.Msg("EstadisticasPorMesesForm.FrmTitulo"));
                return;
            }

            // Clearing in place keeps the TransitosListado instance that
            // simpleButtonTransitoAgrupar_Click passes to AgruparPorAnoComoOtros.
            TransitosListado.Clear();

            for (int i = 0; i < res.Value.Count; i++)
            {
                TransitosListado.Add(res.Value[i]);
            }

            bindingSourceTransitos.DataSource = TransitosListado;

            if (_p.BaseDatosAgruparMeseAnos)
            {   // El propio servidor ya agrupa los meses y anos
                return;
            }
        }
        /// <summary>
        /// Reuses the article suffix keys for the Ano and Mes groupings; only the base text
        /// differs. AnoMes adds no suffix.
        /// </summary>
        private void DatosTransitosTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlTransitos.Configuracion == null) return;

            string texto = Is.Msg("EstadisticasPorMesesForm.TransitosGrafTitulo");

            if (chartCtrlTransitos.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparAno");
            }
            if (chartCtrlTransitos.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparMese");
            }
            if (chartCtrlTransitos.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
                // nada
            }

            chartControlTransitos.Titles[0].Text = texto;
        }

        /// <summary>
        /// Same flow as DatosArticulos for zones. The rows are copied into ZonasListado so
        /// simpleButtonZonasAgrupar_Click edits the list the grid shows.
        /// </summary>
        private void DatosZonas(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                res = bl.EstadisticaAlbaranesAnoMesZonas(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo);
            }

            if (!res.Ok)
            {
                res.MsgE(Is.Msg("EstadisticasPorMesesForm.FrmTitulo"));
                return;
            }

            // On a failed query this clear is never reached, so the earlier zone rows stay on
            // screen.
            ZonasListado.Clear();

            for (int i = 0; i < res.Value.Count; i++)
            {
                ZonasListado.Add(res.Value[i]);
            }

            bindingSourceZonas.DataSource = ZonasListado;

            if (_p.BaseDatosAgruparMeseAnos)
            {   // El propio servidor ya agrupa los meses y anos
                return;
            }
        }
        /// <summary>
        /// Zone title: the ZonasGrafTitulo text plus the shared Ano or Mes suffix. Nothing is added
        /// for AnoMes.
        /// </summary>
        private void DatosZonasTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlZonas.Configuracion == null) return;

            string texto = Is.Msg("EstadisticasPorMesesForm.ZonasGrafTitulo");

            if (chartCtrlZonas.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparAno");
            }
            if (chartCtrlZonas.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparMese");
            }
            if (chartCtrlZonas.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
                // nada
            }

            chartControlZonas.Titles[0].Text = texto;
        }

        /// <summary>
        /// Binds the returned list directly and keeps no list of its own. Each successful call
        /// therefore replaces the grid's list instance, not its contents.
        /// </summary>
        private void DatosEstados(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                res = bl.EstadisticaAlbaranesAnoMesEstados(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo);
            }

            if (!res.Ok)
            {
                res.MsgE(Is.Msg("EstadisticasPorMesesForm.FrmTitulo"));
                return;
            }

            bindingSourceEstados.DataSource = res.Value;

            if (_p.BaseDatosAgruparMeseAnos)
            {   // El propio servidor ya agrupa los meses y anos
                return;
            }
        }
        /// <summary>
        /// State chart title, built the same way as the other charts: base text, then the shared
        /// suffix for Ano or Mes.
        /// </summary>
        private void DatosEstadosTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlEstados.Configuracion == null) return;

            string texto = Is.Msg("EstadisticasPorMesesForm.EstadosGrafTitulo");

            if (chartCtrlEstados.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparAno");
            }
            if (chartCtrlEstados.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparMese");
            }
            if (chartCtrlEstados.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
                // nada
            }

            chartControlEstados.Titles[0].Text = texto;
        }

        /// <summary>
        /// Also passes the RegionsOrigen flag, so the business layer returns rows for origin or
        /// destination regions as the menu selected. The result is bound directly.
        /// </summary>
        private void DatosRegiones(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                res = bl.EstadisticaAlbaranesEspanaRegionesAnoMes(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, _p.RegionsOrigen);
            }

            if (!res.Ok)
            {
                res.MsgE(Is.Msg("EstadisticasPorMesesForm.FrmTitulo"));
                return;
            }

            bindingSourceRegiones.DataSource = res.Value;

            if (_p.BaseDatosAgruparMeseAnos)
            {   // El propio servidor ya agrupa los meses y anos
                return;
            }
        }
        /// <summary>
        /// Picks the base text from the region menu's current RegionsOrigen value, read again
        /// through EstMnuCtrlRegiones.Leer(). The title therefore follows the menu state at the
        /// time it is built, which may differ from the state used by the last data load.
        /// </summary>
        private void DatosRegionesTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlRegiones.Configuracion == null) return;

            EstadisticaMenuOpcionesVO mnu = EstMnuCtrlRegiones.Leer();

            string texto = string.Empty;

            // True selects the origin-region title, false the destination-region title. The
            // grouping suffix is then appended the same way as for the other charts.
            if (mnu.RegionsOrigen)
            {
                texto = Is.Msg("EstadisticasPorMesesForm.RegionesOrigenGrafTitulo");
            }
            else
            {
                texto = Is.Msg("EstadisticasPorMesesForm.RegionesDestinoGrafTitulo");
            }

            if (chartCtrlRegiones.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparAno");
            }
            if (chartCtrlRegiones.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparMese");
            }
            if (chartCtrlRegiones.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
                // nada
            }

            chartControlRegiones.Titles[0].Text = texto;
        }

        /// <summary>
        /// Needs a cost centre before it queries.
        /// </summary>
        private void DatosCecos(EstadisticaMenuOpcionesVO _p)
        {
            // With both client and cost centre blank, returns without any message.
            if ((string.IsNullOrWhiteSpace(_p.ClienteCodigo)) && (string.IsNullOrWhiteSpace(_p.CecoCodigo))) return;

            // Reached only when a client is given but the cost centre is blank. For example, a
            // client code with an empty CecoCodigo shows the Msg1 warning and loads nothing.
            if (string.IsNullOrWhiteSpace(_p.CecoCodigo))
            {
                XtraMessageBox.Show(Is.Msg("EstadisticasPorMesesForm.Msg1"), Is.Msg("GlobalMsg.Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }

            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                // The cost centre is passed along with the date range, grouping flag, client and
                // department filters.
                res = bl.EstadisticaAlbaranesAnoMesCeco(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, _p.CecoCodigo);
            }

            if (!res.Ok)
            {
                res.MsgE(Is.Msg("EstadisticasPorMesesForm.FrmTitulo"));
                return;
            }

            // Bound directly, like states and regions, so the grouping buttons have no list to
            // edit here.
            bindingSourceCECO.DataSource = res.Value;

            if (_p.BaseDatosAgruparMeseAnos)
            {   // El propio servidor ya agrupa los meses y anos
                return;
            }
        }
        /// <summary>
        /// Cost-centre title uses the GlobalMsg.FacturacionMensualPorAno text as its base. The
        /// grouping suffixes follow the same rules as the other charts.
        /// </summary>
        private void DatosCecoTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlCeco.Configuracion == null) return;

            string texto = Is.Msg("GlobalMsg.FacturacionMensualPorAno");

            if (chartCtrlCeco.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparAno");
            }
            if (chartCtrlCeco.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                texto += Is.Msg("EstadisticasPorMesesForm.ArticulosGrafTituloAgruparMese");
            }
            if (chartCtrlCeco.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
                // nada
            }

            chartControlCeco.Titles[0].Text = texto;
        }

        #region Botones de exportar

        /// <summary>
        /// Each export button passes its grid, the form, a file name from the message resources and
        /// the current open-after-export setting. It stores the value returned by
        /// GridExportarTools.Exportar back into u.s.ArchivoAbrirAlExportar, so the next export from
        /// any tab starts from that value.
        /// </summary>
        private void simpleButtonExportarGeneral_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(DataGridGlobal, this, Is.Msg("EstadisticasPorMesesForm.EstatisticasComunXlsx"), u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonFacturados_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlSinFacturar, this, Is.Msg("EstadisticasPorMesesForm.EstadisticasFacturadosXlsx"), u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonClientes_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlClientes, this, Is.Msg("EstadisticasPorMesesForm.EstadisticasClientesXlsx"), u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonDptos_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlDepartamentos, this, Is.Msg("EstadisticasPorMesesForm.EstadisticasDepartamentosXlsx"), u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonReembolsos_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlReembolsos, this, Is.Msg("EstadisticasPorMesesForm.EstadisticasReembolsosXlsx"), u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonPortesDebidos_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlPortesDebidos, this, Is.Msg("EstadisticasPorMesesForm.EstadisticasPortesDebidosXlsx"), u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonArticulos_Click(object sender, EventArgs e)
        {
            // The article export reads gridControl1; the other tabs use their named grids.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, Is.Msg("EstadisticasPorMesesForm.EstadisticasArticulosXlsx"), u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonTransitos_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlTransitos, this, Is.Msg("EstadisticasPorMesesForm.EstadisticasTransitosXlsx"), u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonZonas_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlZonas, this, Is.Msg("EstadisticasPorMesesForm.EstadisticasZonasXlsx"), u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonEstados_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlEstados, this, Is.Msg("EstadisticasPorMesesForm.EstadisticasEstadosXlsx"), u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonRegiones_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlRegiones, this, Is.Msg("EstadisticasPorMesesForm.EstadisticasRegionesXlsx"), u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonCeco_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlCeco, this, Is.Msg("EstadisticasPorMesesForm.EstadisticasCecoXlsx"), u.s.ArchivoAbrirAlExportar);
        }

        #endregion

        #region Evento cambio de tab

        /// <summary>
        /// Every tab change calls Inis.
        /// </summary>
        private void xtraTabControlEstadisticas_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            Inis();
        }

        #endregion

        #region Agrupaciones

        /// <summary>
        /// Each grouping button passes the rows selected in its grid, through SeleccionadosListado,
        /// together with the list bound to that grid. The merge then happens in place.
        /// </summary>
        private void simpleButtonClientesAgrupar_Click(object sender, EventArgs e)
        {
            AgruparPorAnoComoOtros(CliGt.SeleccionadosListado(), ClientesListado);
        }
        private void simpleButtonArticulosAgrupar_Click(object sender, EventArgs e)
        {
            AgruparPorAnoComoOtros(ArtGt.SeleccionadosListado(), ArticulosListado);
        }
        private void simpleButtonTransitoAgrupar_Click(object sender, EventArgs e)
        {
            AgruparPorAnoComoOtros(TranGt.SeleccionadosListado(), TransitosListado);
        }
        private void simpleButtonZonasAgrupar_Click(object sender, EventArgs e)
        {
            AgruparPorAnoComoOtros(ZonGt.SeleccionadosListado(), ZonasListado);
        }
        private void simpleButtonDptosAgrupar_Click(object sender, EventArgs e)
        {
            AgruparPorAnoComoOtros(DptoGt.SeleccionadosListado(), DptosListado);
        }

        /// <summary>
        /// Replaces the selected rows with one summary row per year. The rows are grouped by Ano,
        /// and each group's first row supplies Ano and Mes. AnoMes and Argumento are set to empty
        /// strings, and Total is the sum of the group. The selected rows are then removed from
        /// _Listado, and the summary rows are appended at the end. With an empty selection nothing
        /// is removed or added.
        /// </summary>
        private void AgruparPorAnoComoOtros(BindingList<EstadisticaVO> _Sel, BindingList<EstadisticaVO> _Listado)
        {
            BindingList<EstadisticaVO> clisNuevos = new BindingList<EstadisticaVO>();
            BindingList<EstadisticaVO> clis = _Sel;
            // GroupBy keeps groups in the order each year first appears in the selection. The
            // summary rows are therefore appended in that order.
            List<IGrouping<int, EstadisticaVO>> peoplebyCity = clis.GroupBy(x => x.Ano).ToList();
            for (int i = 0; i < peoplebyCity.Count(); i++)
            {
                IGrouping<int, EstadisticaVO> group = peoplebyCity[i];
                List<EstadisticaVO> res = group.ToList<EstadisticaVO>();

                EstadisticaVO cliNuevo = new EstadisticaVO();

                for (int j = 0; j < res.Count; j++)
                {
                    // Only the first row of a year sets the descriptive fields; later rows only
                    // add their Total. For example, selected rows 2022/01 Total 10, 2022/02 Total
                    // 5 and 2023/03 Total 7 give two rows: Ano 2022, Mes 01, Total 15, and Ano
                    // 2023, Mes 03, Total 7.
                    if (j == 0)
                    {
                        cliNuevo.Ano = res[j].Ano;
                        cliNuevo.Mes = res[j].Mes;
                        cliNuevo.AnoMes = "";
                        cliNuevo.Argumento = "";
                    }
                    cliNuevo.Total += res[j].Total;
                }

                clisNuevos.Add(cliNuevo);
            }

            // The outer loop repeats the removals while _Listado shrinks, and its Count is re-read
            // on each pass. BindingList.Remove returns false and changes nothing for an item that
            // is already gone, so later passes have no effect.
            for (int i = 0; i < _Listado.Count; i++)
            {
                for (int j = 0; j < clis.Count; j++)
                {
                    _Listado.Remove(clis[j]);
                }
            }

            // The summary rows are added only after the removals, so the removal loop never sees
            // them. Adding through the BindingList raises change notifications for the bound grid.
            for (int i = 0; i < clisNuevos.Count; i++)
            {
                _Listado.Add(clisNuevos[i]);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
