/*
 * Builds the statistics screen tab by tab and fills each tab's chart with delivery-note counts.
 * Inis runs setup for the selected tab only once, guarded by a per-tab flag; it sets the date
 * range and options of that tab's menu control and passes a chart configuration to its chart
 * control. The Datos methods take the menu options, run one query while a wait cursor is shown,
 * and either show an error and return or hand the rows to the tab's binding source. The matching
 * Titulo methods rebuild the chart title from the chart control's current grouping, and do nothing
 * until that control has a Configuracion.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

using Microsoft.DotNet.PlatformAbstractions;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Ventas
{
    public partial class EstadisticasPorMesesForm : BaseForm
    {
        /// <summary>
        /// Sets up only the currently selected tab page, so it can be called on every tab change.
        /// Each block runs once per form instance because it sets its flag before any setup call;
        /// if a setup call throws, the flag is already true and the block will not run again. Tab
        /// pages are matched by Name, not by reference.
        /// </summary>
        private void Inis()
        {

            // The flag is set first, so a second call for the same tab skips the block and keeps
            // any dates or options the user has changed since.
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageGeneral.Name && !GeneralYa)
            {
                GeneralYa = true;

                // The default range ends now and starts 365 days back, so it covers roughly the
                // last year, up to the current time of day.
                EstMnuCtrlGeneral.Ini(DateTime.Now.AddDays(-365), DateTime.Now, true, false, false);
                EstMnuCtrlGeneral.SoloLectura(false, false, false, true, true, false, false);
                EstMnuCtrlGeneral.Visibles(true, true, true, false, true, false, false);
                // Passes a title string to the chart configuration. DatosGeneralTitulo later
                // overwrites Titles[0] with a title built from the chosen grouping.
                chartCtrlGeneral.Ini(chartControlGeneral, new ChartConfiguracionVO(ChartAgruparEn.AnoMes, ViewType.Bar, ChartEtiquetaEn.Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos,"Quantidade de Albaranes"));
            }

            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageFacturacion.Name && !FacturacionYa)
            {
                FacturacionYa = true;

                EstMnuCtrlFacturacion.Ini(DateTime.Now.AddDays(-365), DateTime.Now, true, true, false);
                EstMnuCtrlFacturacion.SoloLectura(false, false, false, true, true, false, false);
                EstMnuCtrlFacturacion.Visibles(true, true, true, false, true, true, false);
                chartCtrlFacturadosNo.Ini(chartControlFacturadosNo, new ChartConfiguracionVO(ChartAgruparEn.AnoMes, ViewType.Bar, ChartEtiquetaEn.Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, "Quantidade de Albaranes NÂO Facturados"));
            }

            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageClientes.Name && !ClientesYa)
            {
                ClientesYa = true;

                // The customers tab starts with a shorter window of 30 days, ending now.
                EstMnuCtrlClientes.Ini(DateTime.Now.AddDays(-30), DateTime.Now, true, false, false);
                EstMnuCtrlClientes.SoloLectura(false, true, true, false, true, true, true);
                EstMnuCtrlClientes.Visibles(true, false, false, true, true, false, false);
                chartCtrlClientes.Ini(chartControlClientes, new ChartConfiguracionVO(ChartAgruparEn.Argumento, ViewType.Pie, ChartEtiquetaEn.Argumento_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos,"Clientes"));
            }

            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageDeptos.Name && !DptoYa)
            {
                DptoYa = true;

                EstMnuCtrlDptos.Ini(DateTime.Now.AddDays(-365), DateTime.Now, true, false, false);
                EstMnuCtrlDptos.SoloLectura(false, false, false, true, true, true, true);
                EstMnuCtrlDptos.Visibles(true, true, true, false, true, false, false);
                // This starting title is a placeholder. DatosDptosTitulo replaces it with the
                // selected customer and department codes.
                chartCtrlDptos.Ini(chartControlDptos, new ChartConfiguracionVO(ChartAgruparEn.Argumento, ViewType.Pie, ChartEtiquetaEn.Argumento_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, "Cliente =  Seleccione"));
            }

            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageReembolsos.Name && !ReembolsosYa)
            {
                ReembolsosYa = true;

                EstMnuCtrlReembolsos.Ini(DateTime.Now.AddDays(-365), DateTime.Now, true, false, false);
                EstMnuCtrlReembolsos.SoloLectura(false, false, false, true, true, true, true);
                EstMnuCtrlReembolsos.Visibles(true, true, true, false, true, false, false);
                chartCtrlReembolsos.Ini(chartControlReembolsos, new ChartConfiguracionVO(ChartAgruparEn.AnoMes, ViewType.Bar, ChartEtiquetaEn.Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, "Quantidade de Albaranes com Reembolsos"));
            }

            if(xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPagePortesDebidos.Name && !PortesDebidosYa)
            {
                PortesDebidosYa = true;

                EstMnuCtrlPortesDebidos.Ini(DateTime.Now.AddDays(-365), DateTime.Now, true, false, false);
                EstMnuCtrlPortesDebidos.SoloLectura(false, false, false, true, true, true, true);
                EstMnuCtrlPortesDebidos.Visibles(true, true, true, false, true, false, false);
                chartCtrlPortesDebidos.Ini(chartControlPortesDebidos, new ChartConfiguracionVO(ChartAgruparEn.AnoMes, ViewType.Bar, ChartEtiquetaEn.Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, "Quantidade de Albaranes com Portes Debidos"));
            }

            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageArticulos.Name && !ArticulosYa)
            {
                ArticulosYa = true;
                // The reference date is one month before today, and .NET clamps the day to the end
                // of the target month. For example, on 31 March the argument is 28 or 29 February.
                // fechas[0] and fechas[1] become the start and end of the range.
                DateTime[] fechas = Beltatra.Commons.Tools.Util.FechasInicioFinMes(DateTime.Now.AddMonths(-1));

                EstMnuCtrlArticulos.Ini(fechas[0], fechas[1], true, false, false);
                EstMnuCtrlArticulos.SoloLectura(false, false, false, true, true, true, true);
                EstMnuCtrlArticulos.Visibles(true, true, true, false, true, false, false);
                chartCtrlArticulos.Ini(chartControlArticulos, new ChartConfiguracionVO(ChartAgruparEn.Argumento, ViewType.Doughnut, ChartEtiquetaEn.Argumento_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos,"Top 10 Artigos"));
            }

            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageTransitos.Name && !TransitoYa)
            {
                TransitoYa = true;

                // The range here is 182 days back from now, roughly half a year. The zones,
                // states, regions and cost-centre tabs below use 90 days.
                EstMnuCtrlTransito.Ini(DateTime.Now.AddDays(-182), DateTime.Now, true, false, false);
                EstMnuCtrlTransito.SoloLectura(false, false, false, true, true, true, true);
                EstMnuCtrlTransito.Visibles(true, true, true, false, true, false, false);
                chartCtrlTransitos.Ini(chartControlTransitos, new ChartConfiguracionVO(ChartAgruparEn.AnoMes, ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos,"Transacções"));
            }

            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageZonas.Name && !ZonasYa)
            {
                ZonasYa = true;

                EstMnuCtrlZonas.Ini(DateTime.Now.AddDays(-90), DateTime.Now, true, false, false);
                EstMnuCtrlZonas.SoloLectura(false, false, false, true, true, true, false);
                EstMnuCtrlZonas.Visibles(true, true, true, false, true, false, true);
                chartCtrlZonas.Ini(chartControlZonas, new ChartConfiguracionVO(ChartAgruparEn.Argumento, ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, "Zonas"));
            }

            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageEstados.Name && !EstadosYa)
            {
                EstadosYa = true;

                EstMnuCtrlEstados.Ini(DateTime.Now.AddDays(-90), DateTime.Now, true, false, false);
                EstMnuCtrlEstados.SoloLectura(false, false, false, true, true, true, true);
                EstMnuCtrlEstados.Visibles(true, true, true, false, true, false, false);
                chartCtrlEstados.Ini(chartControlEstados, new ChartConfiguracionVO(ChartAgruparEn.AnoMes_Argumento, ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, "Estados"));
            }

            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageRegiones.Name && !RegionesYa)
            {
                RegionesYa = true;

                EstMnuCtrlRegiones.Ini(DateTime.Now.AddDays(-90), DateTime.Now, true, false, false);
                EstMnuCtrlRegiones.SoloLectura(false, false, false, true, true, true, false);
                EstMnuCtrlRegiones.Visibles(true, true, true, false, true, false, true);
                chartCtrlRegiones.Ini(chartControlRegiones, new ChartConfiguracionVO(ChartAgruparEn.Argumento, ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, "Estados"));
            }

            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageCECOS.Name && !CecosYa)
            {
                CecosYa = true;

                EstMnuCtrlCeco.Ini(DateTime.Now.AddDays(-90), DateTime.Now, true, false, false);
                EstMnuCtrlCeco.SoloLectura(false, false, false, true, true, true, false);
                EstMnuCtrlCeco.Visibles(true, true, true, false, false, false, false);
                chartCtrlCeco.Ini(chartControlCeco, new ChartConfiguracionVO(ChartAgruparEn.AnoMes, ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, "CECOS"));
            }
        }

        /// <summary>
        /// Loads the general tab's data from the options read from its menu control. On failure it
        /// shows a message and returns, so bindingSourceAnoMes keeps the rows it already had and
        /// the chart is not cleared.
        /// </summary>
        private void DatosGeneral(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            // The using block disposes the wait cursor once the query returns or throws, so only
            // the query runs inside it.
            using (new Commons.Dvx.WaitCursor(this))
            {
                res = bl.EstadisticaAlbaranesAnoMes(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo);
            }
            // A result that is not Ok is reported through MsgE with a fixed Portuguese caption,
            // and the method stops before touching the binding source.
            if (!res.Ok)
            {
                res.MsgE("Erro ao Recuperar Dados da Estatística");
                return;
            }

            // Assigning res.Value replaces the binding source's data object with the new list, so
            // the bound chart shows the new rows.
            bindingSourceAnoMes.DataSource = res.Value;
            if (_p.BaseDatosAgruparMeseAnos) { return; }
        }

        /// <summary>
        /// Rebuilds the general chart's title from the grouping stored in
        /// chartCtrlGeneral.Configuracion. The _p argument is not read, because the title always
        /// comes from the control's stored configuration.
        /// </summary>
        private void DatosGeneralTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlGeneral.Configuracion == null) return;
            String tit = "Quantidade de Albaranes";
            // For example, with Agrupar set to Ano the title becomes "Quantidade de Albaranes por
            // Ano". For AnoMes, or any other value, the base text is kept unchanged.
            if (chartCtrlGeneral.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                tit += " por Ano";
            }
            if (chartCtrlGeneral.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                tit += " por Mês";
            }
            if (chartCtrlGeneral.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
            }
            // Writes to the first title, so the chart must already have at least one title
            // defined.
            chartControlGeneral.Titles[0].Text = tit;
        }

        /// <summary>
        /// Same flow as DatosGeneral, but the query also receives _p.Facturados, so the menu's
        /// invoiced option chooses which set of notes is counted.
        /// </summary>
        private void DatosFacturacion(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            using (new Commons.Dvx.WaitCursor(this))
            {
                res = bl.EstadisticaAlbaranesAnoMesFacturados(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, _p.Facturados);
            }
            if (!res.Ok)
            {
                res.MsgE("Erro ao Recuperar Dados da Estatística");
                return;
            }

            bindingSourceFacturadosNo.DataSource = res.Value;
            if (_p.BaseDatosAgruparMeseAnos) { return; }
        }

        /// <summary>
        /// Unlike the other title builders, this one reads the menu control again. Its base text
        /// therefore follows the current invoiced choice rather than the text set in Inis.
        /// </summary>
        private void DatosFacturacionTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlFacturadosNo.Configuracion == null) return;
            var p = EstMnuCtrlFacturacion.Leer();
            // With Facturados true and Agrupar set to Mes, the title becomes "Quantidade de
            // Albaranes Facturados por Mês".
            String tit = p.Facturados ? "Quantidade de Albaranes Facturados" : "Quantidade de Albaranes NÂO Facturados";
            if (chartCtrlFacturadosNo.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                tit += " por Ano";
            }
            if (chartCtrlFacturadosNo.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                tit += " por Mês";
            }
            if (chartCtrlFacturadosNo.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
            }
            chartControlFacturadosNo.Titles[0].Text = tit;
        }

        /// <summary>
        /// Picks one of two query overloads from how the customer filter is filled. It then copies
        /// the rows into ClientesListado instead of binding the result list directly.
        /// </summary>
        private void DatosClientes(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            using (new Commons.Dvx.WaitCursor(this))
            {
                // Case one: no single customer code and no multi-customer list, where null and a
                // zero-length array count alike. The list overload is called with ClientesCodigos
                // as it stands, which may be null.
                if (String.IsNullOrWhiteSpace(_p.ClienteCodigo) && (_p.ClientesCodigos == null || _p.ClientesCodigos.Length<1))
                {
                    res = bl.EstadisticaAlbaranesAnoMesClientes(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClientesCodigos);
                }
                else if (!String.IsNullOrWhiteSpace(_p.ClienteCodigo) && (_p.ClientesCodigos == null || _p.ClientesCodigos.Length < 1))
                {
                    // Case two: only a single customer code is given. The single-customer overload
                    // is used, and it is the only branch that passes the department code.
                    res = bl.EstadisticaAlbaranesAnoMesClientes(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo);
                }
                else
                {
                    // Case three: the multi-customer list has at least one entry. The list is used
                    // and any single ClienteCodigo is ignored.
                    res = bl.EstadisticaAlbaranesAnoMesClientes(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClientesCodigos);
                }
            }
            if (!res.Ok)
            {
                res.MsgE("Erro ao Recuperar Dados da Estatística");
                return;
            }

            // The list is cleared and refilled item by item, so ClientesListado stays the same
            // instance. Code holding a reference to it sees the new rows. On a failed query the
            // return above leaves the old rows in place.
            ClientesListado.Clear();
            for (int i = 0; i < res.Value.Count; i++)
            {
                ClientesListado.Add(res.Value[i]);
            }
            // Reassigning the same list instance points the binding source at the refilled
            // contents.
            bindingSourceClientes.DataSource = ClientesListado;
            if (_p.BaseDatosAgruparMeseAnos) { return; }
        }

        /// <summary>
        /// Builds the customers chart title. It starts from "Clientes" and adds " por Ano" or " por
        /// Mês" when the chart control's grouping is Ano or Mes.
        /// </summary>
        private void DatosClientesTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlClientes.Configuracion == null) return;
            String tit = "Clientes";
            if (chartCtrlClientes.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                tit += " por Ano";
            }
            if (chartCtrlClientes.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                tit += " por Mês";
            }
            if (chartCtrlClientes.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
            }
            chartControlClientes.Titles[0].Text = tit;
        }

        /// <summary>
        /// The departments tab needs a customer. With none chosen, the method sets an error message
        /// on the menu's customer code box and returns before any query runs.
        /// </summary>
        private void DatosDptos(EstadisticaMenuOpcionesVO _p)
        {
            // IsNullOrWhiteSpace means a code of only spaces counts as no customer.
            if (String.IsNullOrWhiteSpace(_p.ClienteCodigo))
            {
                Globales.Ep.SetError(EstMnuCtrlDptos.codigosCtrlCliente.TextBoxCodigo, "Selecione o Cliente");
                return;
            }
            else
                Globales.Ep.SetError(EstMnuCtrlDptos.codigosCtrlCliente.TextBoxCodigo, "");

            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            using (new Commons.Dvx.WaitCursor(this))
            {
                res = bl.EstadisticaAlbaranesAnoMesDptos(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo);
            }
            if (!res.Ok)
            {
                res.MsgE("Erro ao Recuperar Dados da Estatística");
                return;
            }

            // Like the customers tab, DptosListado is cleared and refilled in place rather than
            // replaced, so its instance stays bound to bindingSourceDptos.
            DptosListado.Clear();
            for (int i = 0; i < res.Value.Count; i++)
            {
                DptosListado.Add(res.Value[i]);
            }
            bindingSourceDptos.DataSource = DptosListado;
            if (_p.BaseDatosAgruparMeseAnos) { return; }
        }

        /// <summary>
        /// Rebuilds the title from the customer and department codes currently in the menu control,
        /// not from the options used for the last query. After the user edits the codes, the title
        /// can describe a filter that has not been run yet.
        /// </summary>
        private void DatosDptosTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlDptos.Configuracion == null) return;
            var p = EstMnuCtrlDptos.Leer();
            // With customer "C01", department "D2" and Agrupar set to Ano, the result is "Cliente
            // = C01   Depto = D2   por Ano". The double trailing spaces and the leading space of
            // each added part give three spaces between parts. With no department code, that part
            // is skipped.
            String tit = "Cliente = " + p.ClienteCodigo +"  ";
            if (!String.IsNullOrWhiteSpace(p.DptoCodigo)) tit += " Depto = " + p.DptoCodigo + "  ";
            if (chartCtrlDptos.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                tit += " por Ano";
            }
            if (chartCtrlDptos.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                tit += " por Mês";
            }
            if (chartCtrlDptos.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
            }
            chartControlDptos.Titles[0].Text = tit;
        }
        /// <summary>
        /// Refund statistics follow the same pattern. The query result goes straight to
        /// bindingSourceReembolsos, and a failed query leaves it unchanged.
        /// </summary>
        private void DatosReembolsos(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            using (new Commons.Dvx.WaitCursor(this))
            {
                res = bl.EstadisticaAlbaranesAnoMesReembolsos(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo);
            }
            if (!res.Ok)
            {
                res.MsgE("Erro ao Recuperar Dados da Estatística");
                return;
            }

            bindingSourceReembolsos.DataSource = res.Value;
            if (_p.BaseDatosAgruparMeseAnos) { return; }
        }

        /// <summary>
        /// Title for the refunds chart. The base text gets " por Ano" or " por Mês" for those
        /// groupings and is kept as is for AnoMes.
        /// </summary>
        private void DatosReembolsosTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlReembolsos.Configuracion == null) return;
            String tit = "Quantidade de Albaranes com Reembolsos";
            if (chartCtrlReembolsos.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                tit += " por Ano";
            }
            if (chartCtrlReembolsos.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                tit += " por Mês";
            }
            if (chartCtrlReembolsos.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
            }
            chartControlReembolsos.Titles[0].Text = tit;
        }

        /// <summary>
        /// Statistics for notes with freight due, loaded the same way. The result list itself
        /// becomes bindingSourcePortesDebidos' data, with no copy into a field.
        /// </summary>
        private void DatosPortesDebidos(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> res = new ResultVO<BindingList<EstadisticaVO>>();
            using (new Commons.Dvx.WaitCursor(this))
            {
                res = bl.EstadisticaAlbaranesAnoMesPortesDebidos(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo);
            }
            if (!res.Ok)
            {
                res.MsgE("Erro ao Recuperar Dados da Estatística");
                return;
            }

            bindingSourcePortesDebidos.DataSource = res.Value;
            if (_p.BaseDatosAgruparMeseAnos) { return; }
        }

        /// <summary>
        /// Title for the freight-due chart, built the same way. It returns early while
        /// chartCtrlPortesDebidos has no Configuracion, so it is safe to call before that tab has
        /// been set up in Inis.
        /// </summary>
        private void DatosPortesDebidosTitulo(ChartConfiguracionVO _p)
        {
            if (chartCtrlPortesDebidos.Configuracion == null) return;
            String tit = "Quantidade de Albaranes com Portes Debidos";
            if (chartCtrlPortesDebidos.Configuracion.Agrupar == ChartAgruparEn.Ano)
            {
                tit += " por Ano";
            }
            if (chartCtrlPortesDebidos.Configuracion.Agrupar == ChartAgruparEn.Mes)
            {
                tit += " por Mês";
            }
            if (chartCtrlPortesDebidos.Configuracion.Agrupar == ChartAgruparEn.AnoMes)
            {
            }
            chartControlPortesDebidos.Titles[0].Text = tit;
        }

    }
}
