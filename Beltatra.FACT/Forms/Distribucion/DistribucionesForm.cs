/*
 * Shows distribution records for a date range in a read-only, multi-select grid, optionally
 * narrowed to a set of postal codes, and runs bulk actions on the selected rows. Datos is the
 * single reload path. The Consultar button, the date control's events, the refresh clock, the
 * Actualizar button and the completion callback of each bulk action all lead to it, and the
 * Recuperando flag stops reloads from overlapping. Most bulk actions follow one pattern: get a
 * ProgresoVO from u.c.ProIni, show it through SCWF with bindingSourceInfo, hook Fin to reload and
 * call SCWC, then pass Gt.SeleccionadosListado() to a DistribucionesBLL method. Form1_Load must
 * run first, because it creates the BLL objects, the Listado binding and the Gt event wiring that
 * everything else uses.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Configuracion;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.Forms.Trafico;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Distribucion
{
    public partial class DistribucionesForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Set while Datos runs. The clock tick and Datos itself return at once while it is true,
        /// so a slow query is never started a second time on top of itself.
        /// </summary>
        private bool Recuperando = false;

        private DistribucionesFormGridTools Gt;
        /// <summary>
        /// The one list bound to bindingSourceListado and passed to Gt.Ini. Reloads and searches
        /// clear and refill this same instance rather than replace it, so the binding and Gt keep
        /// pointing at the rows on screen.
        /// </summary>
        private BindingList<DistribucionVO> Listado;
        private DistribucionesBLL bll;
        private PersonalBLL perBl;
        /// <summary>
        /// Fills flowLayoutPanel1 with one button per messenger from the reduced messenger list. A
        /// click assigns that messenger to the current selection.
        /// </summary>
        private BotonesAutomaticosCodDesc3Bll BtnsBll;
        private RecogidasBLL rbll;

        public DistribucionesForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Admin.Personal.PesonaVentanaEn.Distribucion;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The saved grid layout is restored only when grid settings are enabled and the file
            // exists. Form1_FormClosing writes the same file under the same setting.
            if (u.s.GridGrabarAjustes) if (System.IO.File.Exists(u.c.DistribucionesGridCnfg)) gridViewDirecciones.RestoreLayoutFromXml(u.c.DistribucionesGridCnfg);
            // The province street list is loaded once and shared, and it is loaded here only if
            // nothing has filled it yet.
            if (Herramientas.ProvinciaCallejeroListado == null) Herramientas.ProvinciaCallejeroListadoDatos();
            rbll = new RecogidasBLL();
            perBl = new PersonalBLL();
            bll  = new DistribucionesBLL();
            Listado = new BindingList<DistribucionVO>();
            // The binding has to point at Listado before Gt.Ini receives the same list. Otherwise
            // the grid would show a different object from the one Gt and Datos work on.
            bindingSourceListado.DataSource = Listado;
            gridViewDirecciones.GridControl = gridControl1;
            Gt = new DistribucionesFormGridTools();
            Gt.Ini(gridViewDirecciones, Listado, u.c.AdminGrdiCopiar, true, u.c.Trafico2GridCnfg);


            Gt.Colores();
            // AlEntrar opens the detail form for the row it passes, the same path
            // barButtonItemAbrir_ItemClick takes.
            Gt.AlEntrar += (_O) =>
            {
                Entrar(_O);
            };
            Gt.AlSeleccionar += (_O) =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                // The status bar shows the focused row's Id and its Albaran number, formatted with
                // u.AlbaranString.
                barStaticItemSCadena.Caption = _O.Albaran.ToString(u.AlbaranString);
            };
            Gt.AlSeleccionarVariosCantidad += (_Os) =>
            {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            };

            BtnsBll = new BotonesAutomaticosCodDesc3Bll();
            ResultVO<BindingList<CodDescVO>> c = perBl.ListadoMensajerosReducido(true);
            // The messenger buttons are built only when the list loads. If the call fails, the
            // panel stays empty and no message is shown.
            if (c.Ok) {
                BtnsBll.Ini(flowLayoutPanel1, new List<CodDescVO>(c.Value), this);
                BtnsBll.AlClick += (string _Codigo, string b) => {
                    MensajeroAsignar(_Codigo);
                    // Datos is called right after MensajeroAsignar returns. If a reload is already
                    // running, the Recuperando guard makes this call return at once.
                    Datos();
                };
            }

            // The range opens on today to today, so the first load shows only today's
            // distributions.
            FechasDistribucionCtrl.Valor(System.DateTime.Now.Date, DateTime.Now.Date);

            // Pressing Enter on the end date or picking a single day reloads at once. A plain
            // selection does nothing, so after it the user must press Consultar.
            FechasDistribucionCtrl.AlFechaFinEnter += new Action<DateTime, DateTime>((DateTime a, DateTime b) => Datos());
            FechasDistribucionCtrl.AlUnDia += new Action<DateTime, DateTime>((DateTime a, DateTime b) => Datos());
            FechasDistribucionCtrl.AlSeleccionar += new Action<DateTime, DateTime>((DateTime a, DateTime b) => { });

            // This value is replaced at 1821 by the saved interval. The tick skips its reload
            // while a reload is still in progress.
            RelojActualizar.Intervalo = 10;
            RelojActualizar.OnTick +=  ()=> {
                if (Recuperando) return;
                Datos();
            };


            // These are the search kinds offered. Each one needs its own case in
            // BuscarListaCtrl1_AlBuscar, or the search falls to the default branch and reports the
            // kind as "no implantado".
            List<BuscarPorEn> lsBuscarPors = new List<BuscarPorEn>();
            lsBuscarPors.Add(BuscarPorEn.NumeroAlbaran);
            lsBuscarPors.Add(BuscarPorEn.SoloReferencia1);
            lsBuscarPors.Add(BuscarPorEn.SoloReferencia2);
            lsBuscarPors.Add(BuscarPorEn.CBF_Code128);
            lsBuscarPors.Add(BuscarPorEn.CBF_COD25);
            lsBuscarPors.Add(BuscarPorEn.NumeroExpedicion);
            lsBuscarPors.Add(BuscarPorEn.ExpedicionOrigen);
            lsBuscarPors.Add(BuscarPorEn.CBCodigoBarrasDyanamicCode128);
            lsBuscarPors.Add(BuscarPorEn.CBGLS);
            BuscarListaCtrl1.Ini(lsBuscarPors);
            BuscarListaCtrl1.AlBuscar += new Action<string[],BuscarPorEn>(BuscarListaCtrl1_AlBuscar);

            // The filter and grouping restored from a saved layout are cleared, so column order
            // and widths carry over but an old filter never hides rows when the form opens.
            gridViewDirecciones.ActiveFilter.Clear();
            gridViewDirecciones.ClearGrouping();

            RelojActualizar.Intervalo = u.s.DistibucionTraficoIntervaloReloj;

            // This closing handler runs alongside Form1_FormClosing. It stores the clock interval
            // the user left in place and saves the application settings.
            this.FormClosing += (object a, FormClosingEventArgs b) => {
                u.s.DistibucionTraficoIntervaloReloj = RelojActualizar.Intervalo;
                Commons.Aplicacion.BeltatraApp.SettingsGrabar();
            };
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            if (u.s.GridGrabarAjustes) gridViewDirecciones.SaveLayoutToXml(u.c.DistribucionesGridCnfg);
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // The find box gets the focus, so the user can type a search as soon as the form
            // appears.
            if (gridViewDirecciones.IsFindPanelVisible)
            {
                DevExpress.XtraGrid.Controls.FindControl findControl = gridViewDirecciones.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                findControl.FindEdit.Focus();
            }

            // The first load runs here, after the form is visible, so the wait cursor shows over a
            // drawn window.
            Datos();

            // With auto-population off, rebinding does not add a column for every DistribucionVO
            // property beyond the designed ones.
            gridViewDirecciones.OptionsBehavior.AutoPopulateColumns = false;
            bandedGridView1.OptionsBehavior.AutoPopulateColumns = false;

            Gt.GridInfoPoner2();

        }

        private void simpleButtonFechaConsultar_Click(object sender, EventArgs e)
        {
            Datos();
        }


        /// <summary>
        /// Reloads Listado for the date range in FechasDistribucionCtrl, and also for the postal
        /// codes in textEditCodigosPostales when any are given. On failure the grid keeps its
        /// previous rows and an error is shown.
        /// </summary>
        private void Datos()
        {
            if (Recuperando) return;

            try
            {
                // Resetting the clock first means the next automatic refresh is counted from the
                // start of this reload.
                RelojActualizar.Reset();
                Recuperando = true;

                ResultVO<BindingList<DistribucionVO>> ok = new ResultVO<BindingList<DistribucionVO>>();
                // The wait cursor is released when the using block ends, including on the early
                // returns for invalid dates.
                using (WaitCursor wua = new WaitCursor(this))
                {
                    DateTime[] fs =  FechasDistribucionCtrl.Valor();

                    // If either date is earlier than the base date in UbConstantes, no query runs
                    // and no message is shown. The finally block still clears Recuperando.
                    if (fs[0].Ticks < Commons.VO.UbConstantes.FechaBaseTicks)
                    {
                        Recuperando = false;
                        return;
                    }

                    if (fs[1].Ticks < Commons.VO.UbConstantes.FechaBaseTicks)
                    {
                        Recuperando = false;
                        return;
                    }

                    // Any postal code switches to the postal-code query. An empty editor lists
                    // every distribution in the range.
                    if (textEditCodigosPostales.Valores().Length != 0)
                    {
                        ok = bll.ListadoPorFechaDistribucionyCodigosPostalesV2(fs[0], fs[1], textEditCodigosPostales.Valores());
                    }
                    else
                    {
                        ok = bll.ListadoPorFechaDistribucionV2(fs[0], fs[1]);
                    }

                    if (ok.Ok)
                    {
                        Gt.GridInfoLeer();
                        Listado.Clear();
                        // Each row passes through MensaNombre before it is added, so the messenger
                        // name is filled in from the cache when that column is visible.
                        for (int i = 0; i < ok.Value.Count; i++)
                        {
                            Listado.Add(MensaNombre(ok.Value[i]));
                        }
                        Gt.GridInfoPoner();

                    }
                }
                // The error is reported after the wait cursor is gone, under the caption
                // "Distribuciones".
                if (!ok.Ok) ok.MsgE("Distribuciones");
                RelojActualizar.Reset();
                Recuperando = false;
            }
            catch (Exception ex)
            {
                // Any exception is shown as a message box instead of leaving the form. The finally
                // block then clears Recuperando on every path.
                XtraMessageBox.Show(this, ex.Message, "Telmedor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                RelojActualizar.Reset();
                Recuperando = false;
            }
            finally
            {
                RelojActualizar.Reset();
                Recuperando = false;
            }
        }


        /// <summary>
        /// Replaces the listing with the rows matching the search values, ignoring the date range
        /// and postal codes. The next Datos call, including a clock tick, replaces the search
        /// result with the date listing again.
        /// </summary>
        private void BuscarListaCtrl1_AlBuscar(string[] arg1, BuscarPorEn sl)
        {
            ResultVO<BindingList<Beltatra.FACT.VO.DistribucionVO>> ok = new ResultVO<BindingList<Beltatra.FACT.VO.DistribucionVO>>();
            // Starts as a failure naming the search kind, so a kind without a case below ends in
            // an error message instead of an empty grid.
            ok = new ResultVO<BindingList<DistribucionVO>>(false, "BuscarListaCtrl1_AlBuscar-" + sl.ToString() + " no implantado",0);
            switch(sl) { 
                default:
                    ok = new  ResultVO<BindingList<DistribucionVO>>(false, "BuscarListaCtrl1_AlBuscar-" + sl.ToString() + " no implantado",0);
                    break;

                case BuscarPorEn.NumeroAlbaran:
                    // Only albaran numbers are parsed from the text first. Every other search kind
                    // passes the raw strings to its query.
                    long[] ls = Herramientas.Texto2AlbaranesNumeros(arg1);
                    ok = bll.ListadoPorNumero(ls);
                    break;
                case BuscarPorEn.SoloReferencia1:
                   ok = bll.ListadoPorReferencia1(arg1);
                   break;
                case BuscarPorEn.SoloReferencia2:
                    ok = bll.ListadoPorReferencia2(arg1);
                    break;
                case BuscarPorEn.NumeroExpedicion:
                    ok = bll.ListadoPorNumerosDeExpedicion(arg1);
                    break;
                case BuscarPorEn.ExpedicionOrigen:
                    ok = bll.ListadoPorExpedicionDeOrigen(arg1);
                    break;
                case BuscarPorEn.CBF_Code128:
                    ok = bll.ListadoPorCBFact(arg1);
                    break;
                case BuscarPorEn.CBF_COD25:
                    ok = bll.ListadoPorCodigoSeguimiento(arg1);
                    break;
                case BuscarPorEn.CBCodigoBarrasDyanamicCode128:
                    ok = bll.ListadoPorCBDYNAMIC(arg1);
                    break;
                case BuscarPorEn.CBGLS:
                    ok = bll.ListadoPorCBGLS(arg1);
                    break;
                
            }

            // Refills the grid the same way Datos does, but without the Recuperando guard or a
            // clock reset.
            if (ok.Ok)
            {
                Gt.GridInfoLeer();
                Listado.Clear();
                for (int i = 0; i < ok.Value.Count; i++)
                    Listado.Add(MensaNombre(ok.Value[i]));
                Gt.GridInfoPoner();
            }
            else
            {
                ok.MsgE("Distribuciones");
            }

        }

        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The context menu opens only on a right-click over a data row, and at the mouse
            // position. Headers and empty space show no menu.
            if(e.HitInfo.InRow)
            {
                popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        public override void Nuevo()
        {
            LlamadaNueva();
        }

        private void LlamadaEntrar(long _LLamadaNumero)
        {
            
        }

       

        private void LlamadaNueva()
        {
            
        }

        private void barButtonItemAbrirLLamada_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing opens unless a row is focused and its Id is at least 1.
            if (Gt.Seleccion == null) return;
            if (Gt.Seleccion.Id < 1) return;
            Entrar(Gt.Seleccion);
        }

        private void Entrar(DistribucionVO _D)
        {
            // The detail form is non-modal and owned by this form. Ini receives the row before
            // Show, and the listing is not reloaded when the detail form closes.
            DistribucionForm f = new DistribucionForm();
            f.Owner = this;
            f.Ini(_D);
            f.Show();
        }


        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LlamadaNueva();
        }

        private void barButtonItemBorar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The confirmation states how many rows are selected. Deletion works by the Id of each
            // selected row.
            string cabecera = $"¿ Deseas eliminar definitivamente {Gt.SeleccionadosListado().Count} Direccion(es)?";
            if (XtraMessageBox.Show(cabecera, "Telmedor", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
            ProgresoVO p = u.c.ProIni();
            // When the deletion's progress ends, the grid is reloaded and SCWC runs with the info
            // binding.
            p.Fin += () => {
                Datos();
                SCWC(bindingSourceInfo);
            };
            SCWF(p, bindingSourceInfo);
            bll.BorradoMasivoPorId(Gt.SeleccionadosListado(), p);
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Datos();
        }

        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MensaPapel(true);
        }

        /// <summary>
        /// The Ver button passes true and Imprimir passes false, and the flag goes unchanged to
        /// ImprimirBLL.DistribucionMensajeroImprimir. One report is produced per messenger chosen
        /// in the dialog. Each report holds that messenger's distributions in the current date
        /// range, not the selected grid rows.
        /// </summary>
        private void MensaPapel(bool _Ver) {
            List<CodDescVO> val = new List<CodDescVO>();
            Trafico.MesajerosForm f = new Trafico.MesajerosForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptarVarios += (List<CodDescVO> _p) => {
                val = _p;
            };
            f.Ini(Gt.SeleccionadosListado(),true,false);
            if (f.ShowDialog() != DialogResult.OK) return;
            DateTime[] fs = FechasDistribucionCtrl.Valor();
            // If the dialog is accepted with no messenger chosen, nothing prints.
            if (val == null || val.Count < 1) return;
            // The first failure stops the loop. For example, with three messengers chosen and the
            // second having no distributions, the first prints, an error names the second, and the
            // third is never tried.
            for (int i = 0; i < val.Count; i++)
            {
                ResultVO<BindingList<DistribucionVO>> ok = bll.ListadoPorFechaDistribucionYMensajeroCodigo(fs[0], fs[1], val[i].Codigo);
                if (!ok.Ok)
                {
                    XtraMessageBox.Show(this, ok.Message, "Telmedor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (ok.Value.Count == 0)
                {
                    XtraMessageBox.Show(this, "No hay distribuciones para el mensajero " + val[i].Codigo + " - " + val[i].Descripcion + ".", "Telmedor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ResultVO aa = ImprimirBLL.DistribucionMensajeroImprimir(ok.Value,_Ver,this, val[i]);
                if (!aa.Ok)
                {
                    XtraMessageBox.Show(this, aa.Message, "Telmedor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MensaPapel(false);
        }

        private void CambioEstadoMensajeroAsignado()
        {
            BindingList<DistribucionVO> ls = Gt.SeleccionadosListado();
            if (ls.Count < 1) return;
            List<DistribucionVO> lsx = ls.Where(x => 
                    x.Estado != EstadoPropioEn.Entregado
                    && !(x.Estado  == EstadoPropioEn.Anulado)
                ).ToList();
            if (lsx.Count > 0)
            {
                ProgresoVO p = u.c.ProIni();
                p.Fin += () => { };
               
                bll.EstadosCambiarMensajeroAsignado(Gt.SeleccionadosListado(), p);
            }
             
        }

         

        private void barButtonItemMensajeroAsignar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // val starts as an empty CodDescVO and is replaced by AlAceptar. A messenger is
            // assigned only when the dialog returns OK.
            CodDescVO val = new CodDescVO();
            Trafico.MesajerosForm f = new Trafico.MesajerosForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += (CodDescVO _p) => {
                val = _p;
            };
            if (f.ShowDialog() == DialogResult.OK)
            {
                MensajeroAsignar(val.Codigo);
              
            }
        }

        /// <summary>
        /// Shared by the messenger dialog and the messenger buttons.
        /// barButtonItemQuitarMensajero_ItemClick goes through the same BLL call with an empty
        /// code.
        /// </summary>
        private void MensajeroAsignar(string _MensajeroCodigo)
        {
            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);
            p.Fin += () => {
                Datos();
                SCWC(bindingSourceInfo);
            };
            bll.MensajeroAsignar(Gt.SeleccionadosListado(), _MensajeroCodigo, p);
        }

         

        private void barButtonItemDistribucionGenerar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            ConsolidacionDistribucionResultadoVO consoDistri = new ConsolidacionDistribucionResultadoVO();
            // Reparto holds 1900-01-01 until AlAceptar supplies the configured distribution date.
            // Generation runs only when the dialog returns OK.
            DateTime Reparto = new DateTime(1900, 1, 1);
           
            Beltatra.FACT.Forms.Distribucion.DistribucionGenerarV2Form f = new DistribucionGenerarV2Form();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += (ConsolidacionDistribucionResultadoVO _p, DistribucionGeneracionConfiguracionVO _P) => {
                consoDistri = _p;
                Reparto = _P.DistribucionFecha;
            };
            if (f.ShowDialog() != DialogResult.OK) return;
            RepartoGenerar(consoDistri, Reparto);
        }

        /// <summary>
        /// Generation works on the Original of the consolidation result from the dialog, not on the
        /// grid selection. The grid is reloaded when progress ends.
        /// </summary>
        private void RepartoGenerar(ConsolidacionDistribucionResultadoVO _p, DateTime _Reparto) {
         

                ProgresoVO p = u.c.ProIni();
                SCWF(p, bindingSourceInfo);
                p.Fin += () => {
                    Datos();
                    SCWC(bindingSourceInfo);
                };
                bll.RepartoGenerar(_p.Original, _Reparto, p);
          
        }

        private void barButtonItemFechaRepartoCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The new distribution date defaults to now until the dialog's AlAceptar replaces it.
            // It applies to every selected row.
            DateTime Val = DateTime.Now;
            Beltatra.FACT.Forms.Albaranes.FechaForm f = new FechaForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += (DateTime _Val) => {
                Val = _Val;
            };
            if (f.ShowDialog() == DialogResult.OK)
            {
                ProgresoVO p = u.c.ProIni();
                SCWF(p, bindingSourceInfo);
                p.Fin += () => {
                    Datos();
                    SCWC(bindingSourceInfo);
                };
                bll.FechaDistribucionCambiar(Gt.SeleccionadosListado(), Val, p);
            }
        }

        private void barButtonItemEstadosCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EstadoPropioEn est = EstadoPropioEn.Nada;
            string det = string.Empty;
            DateTime fec = DateTime.Now;
            DistribucionEstadosForm f = new DistribucionEstadosForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // The detail saved with the new state is always prefixed with "Cambiado desde
            // Distribución, ", followed by the text typed in the dialog.
            f.AlCambiar += (EstadoPropioEn _s, DateTime _t, string _i) => {
                est = _s;
                det = "Cambiado desde Distribución, " + _i;
                fec= _t;
            };
            if (f.ShowDialog() == DialogResult.OK)
            {
                ProgresoVO p = u.c.ProIni();
                SCWF(p, bindingSourceInfo);
                p.Fin += () => {
                    Datos();
                    SCWC(bindingSourceInfo);
                };
                bll.EstadosCambiar(Gt.SeleccionadosListado(), est, fec, det, p);
            }
        }

        /// <summary>
        /// Messenger names keyed by Codigo, filled on first need. Codes must be unique, since
        /// ToDictionary throws on a repeated key.
        /// </summary>
        private Dictionary<string, CodDescVO> MensajerosLst;
         
        private void MensajerosNombres()
        {
            // The cache loads only while it is null or empty, so a failed or empty load is retried
            // on the next call.
            if (MensajerosLst == null || MensajerosLst.Count < 1)
            {
                if (perBl == null) perBl = new PersonalBLL();
                ResultVO<BindingList<CodDescVO>> ok = perBl.ListadoMensajerosReducido(true);
                if (ok.Ok)
                {
                    MensajerosLst = ok.Value.ToDictionary(m => m.Codigo);
                  
                }
            }
        }

        private DistribucionVO MensaNombre(DistribucionVO _p)
        { 
            // When the messenger-name column is hidden, rows pass through unchanged and the
            // messenger list is never queried.
            if (!colMensajeroNombre.Visible) return _p;

            MensajerosNombres();
            if (MensajerosLst != null && MensajerosLst.Count > 0) {

                    // The name is set only for codes found in the cache. Other rows keep whatever
                    // MensajeroNombre they already had.
                    if (MensajerosLst.ContainsKey(_p.MensajeroCodigo)) _p.MensajeroNombre = MensajerosLst [_p.MensajeroCodigo].Descripcion;
                
            }
             
            return _p;
        }
      
        
        private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GridExportarTools.Exportar returns the open-after-export choice, which is written
            // back to the settings for next time.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "Distribuciones", u.s.ArchivoAbrirAlExportar);
        }

        private void barButtonItemEtiqueta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ResultVO<List<string>> ok = Tools.ImprimirTools.EtiquetaImprimir(Gt.SeleccionadosListado(), true);
            // On failure, the messages in ok.Value are joined one per line into an error box. The
            // closing information box appears in every case.
            if(!ok.Ok) { 
                ProgresoVO err = new ProgresoVO();
                for(int i=0; i<ok.Value.Count; i++)
                {
                    err.ErrorAdd(ok.Value[i]);
                }
                XtraMessageBox.Show(this, string.Join(Environment.NewLine, ok.Value), "Telmedor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            XtraMessageBox.Show(this, "Finalizado : comprueba que no hayan aparecido errores.", "Telmedor", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void barButtonItemAlbaranImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ResultVO<List<string>> ok = Tools.ImprimirTools.AlbaranImprimir(Gt.SeleccionadosListado(), true);
            // Failure handling matches barButtonItemEtiqueta_ItemClick: messages one per line,
            // then the closing box whether or not anything failed.
            if (!ok.Ok)
            {
                ProgresoVO err = new ProgresoVO();
                for (int i = 0; i < ok.Value.Count; i++)
                {
                    err.ErrorAdd(ok.Value[i]);
                }
                XtraMessageBox.Show(this, string.Join(Environment.NewLine, ok.Value), "Telmedor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            XtraMessageBox.Show(this, "Finalizado : comprueba que no hayan aparecido errores.", "Telmedor", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemGenerarAlbaranDeFacturacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The confirmation comes before the state choice. Answering anything but Yes stops
            // before the dialog opens.
            if (XtraMessageBox.Show(this, "¿ Estás seguro de querer copiar los albaranes marcados con los estados seleccionados al panel de Facturación ?", "Telmedor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            List<EstadoPropioEn> Lst = new List<EstadoPropioEn>();
            Beltatra.FACT.Forms.Distribucion.DistribucionGenerarEnviosPanelForm f = new DistribucionGenerarEnviosPanelForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += (List<EstadoPropioEn> _o) => {
                Lst = _o;
            };
            // The dialog's result is not checked. An empty state list, including one left empty by
            // closing the dialog, ends the action.
            f.ShowDialog();
            if (Lst.Count < 1) return;

            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);
            p.Fin += () => {
                Datos();
                SCWC(bindingSourceInfo);
            };
            bll.GenerarAlbaranesFacturacion(Gt.SeleccionadosListado(), Lst, p);
        }

        private void SCWF(ProgresoVO _p1) {
        
            // Opens the wait form and binds the info grid to the progress list. Every property
            // change on _p1 is then sent to the wait form as an Informacion command, and each call
            // adds another handler to that progress object.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true);
            bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += (object a, PropertyChangedEventArgs b) => {
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                 WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };

        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the focused row from Gt.Seleccion to Herramientas.GeolocalizacionOpenURL.
            Herramientas.GeolocalizacionOpenURL(Gt.Seleccion);

        }

        private void barButtonItemAsignacionAutomaticaMensajero_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both "Asignación automática mensajero" entries, in the toolbar and the context menu,
            // are wired to this handler.
            AsignarMensajeros(false); 
        }

        private void AsignarMensajeros(bool _Todos) {

            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);
            p.Fin += () => {
                Datos();
                SCWC(bindingSourceInfo);
            };
            // Automatic assignment works on the current selection, and the grid is reloaded when
            // progress ends.
            bll.MensajeroAsignarAuto(Gt.SeleccionadosListado(), p);
        }

        private void barButtonItemQuitarMensajero_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);
            p.Fin += () => {
                Datos();
                SCWC(bindingSourceInfo);
            };
            // Removes the messenger by assigning an empty code through the same call used for
            // assignment. Both "Quitar mensajero" items use this handler.
            bll.MensajeroAsignar(Gt.SeleccionadosListado(), "", p);
        }

        private void checkEditAsignacionMensajeroAuto_CheckedChanged(object sender, EventArgs e)
        {
            Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }
    }
}
