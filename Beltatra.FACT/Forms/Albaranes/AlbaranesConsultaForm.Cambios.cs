/*
 * Handles the toolbar and button events of a form that lists AlbaranVO records, mostly to change a
 * field across the list returned by Gu.SeleccionadosListado(). Many change handlers follow one
 * path: an optional modal dialog hands its chosen value to a local variable through an event, the
 * handler returns unless the dialog answered OK, then an object from u.c.ProIni(null, null) is
 * passed to this.SCWF with both binding sources, to a Bl method, and finally this.SCWC closes the
 * same bracket. BuscarPor picks a Bl listing method by search type and rebinds the grid with the
 * result. Valuing prices the list, saves the priced results in batches, and times the run through
 * a callback on the same object. The basic query buttons each call MemoriaGrabar before running
 * their query.
 */
using DevExpress.XtraBars;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class AlbaranesConsultaForm : DvxBase.BaseForm
    {
        /// <summary>
        /// Opens FacturacionSociedadSimpleForm as a modal dialog centred on this form, passing it
        /// the list from Gu.SeleccionadosListado() before it is shown.
        /// </summary>
        private void barButtonItemFacturarSociedad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Beltatra.FACT.Forms.Admin.Facturas.FacturacionSociedadSimpleForm f = new FACT.Forms.Admin.Facturas.FacturacionSociedadSimpleForm();
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.Ini(Gu.SeleccionadosListado());
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return; }
        }

        /// <summary>
        /// Opens a code picker over Sociedades; the change runs only when AlCambiar reports a code.
        /// Gu.SeleccionadosListado() is read inside the handler, so the list used is the one
        /// current when the code arrives, not when the button was clicked.
        /// </summary>
        private void barButtonItemSociedadCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Beltatra.FACT.Ctrls.CodigosCtrl co = new FACT.Ctrls.CodigosCtrl();
            co.TipoListado = Beltatra.FACT.Ctrls.CualEn.Sociedades;
            // A null, empty or whitespace code is ignored, so closing the picker without a valid
            // choice changes nothing.
            co.AlCambiar += (_Codigo, _Descripcion) =>
            {
                if (!string.IsNullOrWhiteSpace(_Codigo))
                {
                    var p = u.c.ProIni(null, null);
                    // SCWF must come before the Bl call and SCWC after it, each with the same two
                    // binding sources; the same p goes to SCWF and to the Bl call.
                    this.SCWF(p, bindingSourceInfo, bindingSourceAlbs); Bl.SociedadCambiar(Gu.SeleccionadosListado(), _Codigo, p); this.SCWC(bindingSourceInfo, bindingSourceAlbs);
                }
            };
            // AlCambiar is attached before this call because that handler is the only way the
            // chosen code reaches this form.
            co.FormularioGenericoAbrir();
        }

        private void barButtonItemClienteCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stays null unless AlEntrar or AlSeleccionar fires while the dialog is open; both
            // write the same variable, so the last event raised wins.
            FACT.VO.Cli2VO seleccion = null;

            Beltatra.FACT.Forms.Admin.Clientes.ClientesListadoMini2Form f = new FACT.Forms.Admin.Clientes.ClientesListadoMini2Form();
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.Ini();
            f.AlEntrar += p => { seleccion = p; };
            f.AlSeleccionar += p => { seleccion = p; };
            // The dialog result is not checked; only seleccion decides what happens. A form shown
            // with ShowDialog is not disposed when it closes, hence the explicit Dispose.
            f.ShowDialog(); f.Close(); f.Dispose();
            // No event raised means no client was picked, and nothing is changed.
            if (seleccion == null) return;

            if (!string.IsNullOrWhiteSpace(seleccion.Codigo))
            {
                var p = u.c.ProIni(null, null);
                this.SCWF(p, bindingSourceInfo, bindingSourceAlbs); Bl.ClienteCambiar(Gu.SeleccionadosListado(), seleccion.Codigo, p); this.SCWC(bindingSourceInfo, bindingSourceAlbs);
            }
        }

        /// <summary>
        /// Department codes depend on the client, so the list must resolve to a single client code
        /// before the picker opens, and that code becomes the picker's filter.
        /// </summary>
        private void barButtonItemDepartamentoCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Albs = Gu.SeleccionadosListado();
            // When the check fails, MsgE shows its message and the handler stops before any picker
            // opens. Albs is captured here, so the AlCambiar handler below works on this same list
            // even if the grid changes while the picker is open.
            var r = FACT.Tools.Herramientas.ClienteCodigoUnoSoloDelGrid(Albs);
            if (!r.Ok) { r.MsgE(); return; }

            Beltatra.FACT.Ctrls.CodigosCtrl co = new FACT.Ctrls.CodigosCtrl();
            co.ClienteCodigoFiltro = r.Value;
            co.TipoListado = Beltatra.FACT.Ctrls.CualEn.Departamentos;
            co.AlCambiar += (_Codigo, _Descripcion) =>
            {
                if (!string.IsNullOrWhiteSpace(_Codigo))
                {
                    var p = u.c.ProIni(null, null);
                    this.SCWF(p, bindingSourceInfo, bindingSourceAlbs); Bl.DepartamentoCambiar(Albs, _Codigo, p); this.SCWC(bindingSourceInfo, bindingSourceAlbs);
                }
            };
            co.FormularioGenericoAbrir();
        }

        /// <summary>
        /// Same flow as the department change, with CeCos listed in the picker and the result sent
        /// to Bl.CecoCambiar.
        /// </summary>
        private void barButtonItemCambiarCeco_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Albs = Gu.SeleccionadosListado();
            var r = FACT.Tools.Herramientas.ClienteCodigoUnoSoloDelGrid(Albs);
            if (!r.Ok) { r.MsgE(); return; }

            Beltatra.FACT.Ctrls.CodigosCtrl co = new FACT.Ctrls.CodigosCtrl();
            co.ClienteCodigoFiltro = r.Value;
            co.TipoListado = Beltatra.FACT.Ctrls.CualEn.CeCos;
            co.AlCambiar += (_Codigo, _Descripcion) =>
            {
                if (!string.IsNullOrWhiteSpace(_Codigo))
                {
                    var p = u.c.ProIni(null, null);
                    this.SCWF(p, bindingSourceInfo, bindingSourceAlbs); Bl.CecoCambiar(Albs, _Codigo, p); this.SCWC(bindingSourceInfo, bindingSourceAlbs);
                }
            };
            co.FormularioGenericoAbrir();
        }

        /// <summary>
        /// Clears the CeCo by sending an empty code straight to Bl.CecoCambiar with no picker. It
        /// still requires a single client code in the list. In this file it is the only call that
        /// passes a blank code, since the picker handlers skip blank ones.
        /// </summary>
        private void barButtonItemBorrarCeco_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Albs = Gu.SeleccionadosListado();
            var r = FACT.Tools.Herramientas.ClienteCodigoUnoSoloDelGrid(Albs);
            if (!r.Ok) { r.MsgE(); return; }

            var p = u.c.ProIni(null, null);
            this.SCWF(p, bindingSourceInfo, bindingSourceAlbs); Bl.CecoCambiar(Albs, "", p); this.SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        /// <summary>
        /// Has no dialog and no value: the list alone goes to Bl.PonerZonas. Afterwards Datos() is
        /// called, which elsewhere in this file happens only after valuing.
        /// </summary>
        private void barButtonItemZonasEstablecer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var p = u.c.ProIni(null, null);
            this.SCWF(p, bindingSourceInfo, bindingSourceAlbs); Bl.PonerZonas(Gu.SeleccionadosListado(), p); this.SCWC(bindingSourceInfo, bindingSourceAlbs);
            Datos();
        }

        /// <summary>
        /// Val starts as Urbano and Automatico as false; these stay in effect if the dialog answers
        /// OK without raising the matching event.
        /// </summary>
        private void barButtonItemTransitoCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Automatico = false;
            var Val = FACT.VO.TransitoTipoEn.Urbano;

            var f = new TransitoForm();
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.AlCambio += p => { Val = p; };
            f.AlAutomatico += () => { Automatico = true; };
            // The list is read only after the dialog answers OK, so a cancelled dialog never
            // touches it.
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            var Albs = Gu.SeleccionadosListado();
            var p1 = u.c.ProIni(null, null);
            this.SCWF(p1, bindingSourceInfo, bindingSourceAlbs);
            // If AlAutomatico fired, the automatic path is taken and any value reported by
            // AlCambio is ignored. The manual path also passes
            // u.c.Configuracion.UrbanosCambioMasivoTransitoPermitir to the Bl call.
            if (Automatico)
            {
                Bl.TransitoAutomaticoCambiar(Albs, p1);
            }
            else
            {
                Bl.TransitoCambiar(Albs, Val, u.c.Configuracion.UrbanosCambioMasivoTransitoPermitir, p1);
            }
            this.SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        private void barButtonItemFechaCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // If the dialog answers OK without raising AlAceptar, the date applied is the moment
            // this handler started.
            var Val = DateTime.Now;

            var f = new FechaForm();
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.AlAceptar += p => { Val = p; };
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            var p1 = u.c.ProIni(null, null);
            this.SCWF(p1, bindingSourceInfo, bindingSourceAlbs); Bl.FechaCambiar(Gu.SeleccionadosListado(), Val, p1); this.SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        private void barButtonItemBultosCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The default of 1 is sent when the dialog answers OK without raising Cambio.
            var Val = 1;

            var f = new BultosForm();
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.Cambio += p => { Val = p; };
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            var p1 = u.c.ProIni(null, null);
            this.SCWF(p1, bindingSourceInfo, bindingSourceAlbs); Bl.BultosCambiar(Gu.SeleccionadosListado(), Val, p1); this.SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        private void barButtonItemPesoCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The default of 1M is sent when the dialog answers OK without raising Cambio.
            var Val = 1M;

            var f = new PesoForm();
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.Cambio += p => { Val = p; };
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            var p1 = u.c.ProIni(null, null);
            this.SCWF(p1, bindingSourceInfo, bindingSourceAlbs); Bl.PesosCambiar(Gu.SeleccionadosListado(), Val, p1); this.SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        private void barButtonItemPortesCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The default of false is sent when the dialog answers OK without raising Cambio.
            var Val = false;

            var f = new PortesForm();
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.Cambio += p => { Val = p; };
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            var p1 = u.c.ProIni(null, null);
            this.SCWF(p1, bindingSourceInfo, bindingSourceAlbs); Bl.PortesCambiar(Gu.SeleccionadosListado(), Val, p1); this.SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        /// <summary>
        /// Runs a search of the given type over the texts in arg1 and, on success, swaps the grid's
        /// list for the result. On failure, the current list stays bound.
        /// </summary>
        private void BuscarPor(string[] arg1,FACT.VO.BuscarPorEn sl)
        {
            var r = new Commons.VO.ResultVO<System.ComponentModel.BindingList<AlbaranVO>>();
            // Starts as a failure naming the search type, so any path that does not assign r
            // reports that type as not implemented.
            r = new Commons.VO.ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(false, "El tipo de búsqueda [Buscar por:" + sl.ToString() + "] aún no implementado", 0);
            switch (sl)
            {
                case FACT.VO.BuscarPorEn.AlbaranNumero://numero 
                    // For example, each text in arg1 is turned into an album number by
                    // Texto2AlbaranesNumeros before the Bl listing method is called.
                    var q = FACT.Tools.Herramientas.Texto2AlbaranesNumeros(arg1);   //mis campos de busqueda son numeric no soporto cadenas.
                    r = Bl.ListadoPorNumerosDeAlbaran(q); break;
                case FACT.VO.BuscarPorEn.Expedicion://numero expedicion
                    r = Bl.ListadoPorNumerosDeExpedicionNumero(arg1); break;
                case FACT.VO.BuscarPorEn.Referencia1://referencia del cliente
                    r = Bl.ListadoPorReferencia1(arg1); break;
                case FACT.VO.BuscarPorEn.Referencia2://referencia del cliente
                    r = Bl.ListadoPorReferencia2(arg1); break;
                case FACT.VO.BuscarPorEn.Origen:
                    r = Bl.ListadoPorNumerosDeExpedicionOrigen(arg1); break;
                case FACT.VO.BuscarPorEn.CodigoSeguimiento:
                    r = Bl.ListadoPorCodigoDeSeguimiento(arg1); break;
                case FACT.VO.BuscarPorEn.CB_FACT_13:
                    r = Bl.ListadoPorCBFACT(arg1); break;
                case FACT.VO.BuscarPorEn.CB_GLS_128:
                    r = Bl.ListadoPorCBGLS(arg1); break;
                case FACT.VO.BuscarPorEn.CBDino:
                    r = Bl.ListadoPorCBDYNAMIC(arg1); break;
                // An enum value without a case gets the same not-implemented failure as the
                // starting value.
                default:
                    r = new Commons.VO.ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(false, "El tipo de búsqueda [Buscar por:" + sl.ToString() + "] aún no implementado", 0); break;
            }
            // MsgE shows the failure and the method returns before Listado or the binding source
            // is touched.
            if (!r.Ok) { r.MsgE(); return; }

            // Listado and bindingSourceAlbs.DataSource are set together, so later reads of Listado
            // see the same list the grid shows.
            Listado = r.Value;
            bindingSourceAlbs.DataSource = Listado;

            // Any exception from moving focus and scroll to the first row is swallowed; the new
            // list stays bound either way.
            try
            {
                gridViewAlbs.FocusedRowHandle = 0;
                gridViewAlbs.TopRowIndex = 0;
            }
            catch
            { }
        }

        /// <summary>
        /// Prices the list from Gu.SeleccionadosListado(), then saves the priced results. A false
        /// from Program.AdvertenciaVersion() stops the handler before anything runs.
        /// </summary>
        private void barButtonItemValorar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.AdvertenciaVersion()) { return; }

            var bl = new AlbaranesBLL();
            var bll = new FACT.BLL.AlbaranLineasBLL();

            // sw is a field because UnaSolaVezPulsarValorarLimpiarRequiered reads it later from
            // the Fin callback.
            sw = Stopwatch.StartNew();

            var p1 = u.c.ProIni(null, null);
            this.SCWF(p1, bindingSourceInfo, bindingSourceAlbs);
            // The handler is attached to this run's p1 only, so it fires for this run's end.
            p1.Fin += new Action(this.UnaSolaVezPulsarValorarLimpiarRequiered);

            var r = new Commons.VO.ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(true, "", 0);
            var pl = new FACT.BLL.Core.ValoracionesV2BLL();
            var Albs = Gu.SeleccionadosListado();
            // A failed pricing is recorded on p1 with ErrorAdd, and r keeps the failure so it is
            // shown after SCWC.
            r = pl.AlbaranesValorarMasivamenteV2(Albs, p1, false, true, false, false);
            if (!r.Ok) p1.ErrorAdd(r.Message);
            // Saving runs only when pricing succeeded and returned at least one AlbaranVO; an
            // empty result skips saving but still reaches Datos().
            if (r.Ok && r.Value.Count > 0)
            {
                // The list, p1 and 100 are passed to GrabarMasivamenteEnParalelo; only its Ok and
                // Message are used here.
                var rs = bl.GrabarMasivamenteEnParalelo(r.Value, p1, 100);
                if (!rs.Ok)
                {
                    p1.ErrorAdd(rs.Message);
                    // Copying the save failure into r makes the MsgE call after SCWC report the
                    // save error rather than the earlier success.
                    r.Ok = false;
                    r.Message = rs.Message;
                }
            }
            this.SCWC(bindingSourceInfo, bindingSourceAlbs);
            if (!r.Ok) r.MsgE();
            // Datos() runs whether pricing and saving succeeded or not.
            Datos();
        }

        /// <summary>
        /// Runs once, when the pricing started by barButtonItemValorar_ItemClick ends: stops its
        /// clock and logs how long it took.
        /// </summary>
        private void UnaSolaVezPulsarValorarLimpiarRequiered()
        {
            sw.Stop();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / Valorar", sw.Elapsed.TotalSeconds.ToString());
        }

        /// <summary>
        /// Sets the manual-valuation flag from ValoracionManualForm across the list, then reruns
        /// the whole valuing handler. That rerun repeats the version check and the timing log;
        /// passing null for sender and e works because that handler never reads them.
        /// </summary>
        private void barButtonItemValoresManualCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Val = false;

            var f = new ValoracionManualForm();
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.AlAceptar += p => { Val = p; };
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            var p1 = u.c.ProIni(null, null);
            this.SCWF(p1, bindingSourceInfo, bindingSourceAlbs); Bl.ValoracionManualCambiar(Gu.SeleccionadosListado(), Val, p1); this.SCWC(bindingSourceInfo, bindingSourceAlbs);
            barButtonItemValorar_ItemClick(null,null);  //para actualizar info, una vez valorados
        }

        /// <summary>
        /// Each basic query button calls MemoriaGrabar before running its query, then logs a metric
        /// under a fixed name.
        /// </summary>
        private void simpleButtonBasicoTotales_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            DatosTotal();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / ConsultaBasica_TotalCero"); 
        }

        private void simpleButtonBasicoTotalLineas_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            DatosTotalLineas();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / ConsultaBasica_TotalLineasCero");
        }

        private void simpleButtonBasicoSinFacturar_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            SinFacturar();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / ConsultaBasica_SinFacturar");
        }

        private void simpleButtonBasicoSinLineas_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            SinLineas();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / ConsultaBasica_SinLineas");
        }

        private void simpleButtonLineasContieneSiNo_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            LineasContienenSiNo();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / Lineas Contiene SoloSi SoloNo");
        }

        private void simpleButtonBasicoConLineasYtotalACero_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            ConLineasYTotalCero();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / Con Lineas SoloSi SoloNo y TotalCero");
        }

        /// <summary>
        /// Unlike the other basic query buttons, this one and the next log no metric.
        /// </summary>
        private void simpleButtonTotalInconsistente_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            TotalInconsistente();
        }

        private void simpleButtonImpuestosMalCalculados_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            ImpuestosMalCalculados();
        }

        private void simpleButtonBasicoKilosDeseHasta_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            DatosPesos();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / ConsultaBasica_KilosMayorMenorIgual");
        }

        private void simpleButtonBasicoArticulos_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            DatosArticulos();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / ConsultaBasica_ArticulosTarifasConteNoContiene");
        }

        private void simpleButtonBasicoZonas_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            DatosZonas();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / ConsultaBasica_ZonasConteNoContiene");
        }

        private void simpleButtonAgenciasNoExisten_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            AgenciasQueNoExisten();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / ConsultaBasica_AgenciasNoExisten");
        }

        private void ButtonPuentesNoValConLineas_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            PuentesNoValoradosConLineas();
            FACT.BLL.Metricas.Log("AlbaranesConsultaForm / Puentes sin valorar con lineas");
        }

        private void FiltroDinamico(FACT.VO.AlbaranVO _alb)
        {
        }

        /// <summary>
        /// Resets the grid view's active filter and grouping; the bound list is left as it is.
        /// </summary>
        private void barButtonItemLimpiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewAlbs.ActiveFilter.Clear();
            gridViewAlbs.ClearGrouping();
        }

        private void barButtonItemSeleccionarTodo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewAlbs.SelectAll();
        }

        private void checkBoxFacturadosConsultar_CheckStateChanged(object sender, EventArgs e)
        {
            Facturados();
        }

        private FACT.VO.ALbsConsultFacturadosEn Facturados()
        {
            var r = FACT.VO.ALbsConsultFacturadosEn.Sin;
            return r;
        }
        private void Facturados(int _a)
        {
            Facturados();
        }

        /// <summary>
        /// The value returned by Exportar is written back to u.s.ArchivoAbrirAlExportar, the same
        /// value passed in as _Abrir_Al_Exportar, so the next export starts from whatever this
        /// export returned.
        /// </summary>
        private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = Commons.Dvx.GridExportarTools.Exportar(DataGridListado, this, _NombreBase: "Listado de Albaranes (en pantalla)", _Abrir_Al_Exportar: u.s.ArchivoAbrirAlExportar);
        }

        /// <summary>
        /// Three entry points call TransmitirAPlataforma. _puente is true here and in the next one,
        /// and false in the last; _SoloGenerarRecogidas is true only in the next one.
        /// </summary>
        private void barButtonItemTransmitirAPlataformaComoPuente(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TransmitirAPlataforma(_puente: true, _SoloGenerarRecogidas: false);
        }

        private void barButtonItemGenerarRecogidasDePuentes(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TransmitirAPlataforma(_puente: true, _SoloGenerarRecogidas: true);
        }

        private void barButtonItemTransmitirAPlataformaComoRecogida_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TransmitirAPlataforma(_puente: false, _SoloGenerarRecogidas: false);
        }
    }
}
