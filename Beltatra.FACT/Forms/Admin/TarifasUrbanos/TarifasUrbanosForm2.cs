/*
 * Drives a three-pane editor for urban tariffs: client/tariff rows on the left, the selected
 * tariff's lines in the centre, and the km-step prices of the selected line on the right. Load
 * builds the BLL objects, fills the binding sources with live binding lists and wraps each grid
 * view in a grid-tools object whose selection events chain the panes: choosing a tariff reloads
 * the lines, and choosing a line reloads its km steps. Shown does the first data load and then
 * lets the Move handlers realign the toolbars. Bulk operations share one pattern: get a ProgresoVO
 * from u.c.ProIni, attach a Fin handler that reloads the affected panes, pass it to SCWF, then
 * hand it to the BLL call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using System.IO;
using DevExpress.XtraPrinting;
using Beltatra.FACT.Forms.Admin.Personal;
using DevExpress.XtraGrid.Views.Base;
using Beltatra.FACT.Tools;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using DevExpress.Data;
using Telmedor.Tools;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{	
    public partial class TarifasUrbanosForm2 : BaseForm
    {
				/// <summary>
				/// Stays false until the first client load in Shown has finished. The grid Move
				/// handlers return early while it is false, so moves raised during construction and
				/// first layout do not reposition the toolbars; Load sets their offsets once
				/// instead.
				/// </summary>
				bool YaSePuede = false;
        #region BindingList
        /// <summary>
        /// Rows of the left grid. The same instance is handed to bindingSourceCliTar and GtCli.Ini
        /// in Load, so DatosClientes clears and refills it in place rather than replacing it.
        /// </summary>
        private BindingList<CliTarfVO> TarifasListado;
        /// <summary>
        /// Rows of the right km-step grid. It is refilled in place by DatosKmTramos for the same
        /// reason as TarifasListado.
        /// </summary>
        private BindingList<TarifaUrbanoKmTramoVO> TarfsKmTramosLst;
        /// <summary>
        /// Rows of the centre lines grid. It is refilled in place by DatosLineas and patched row by
        /// row by GridActualizar.
        /// </summary>
        private BindingList<TarifaUrbanoLineaVO> Lineas;
        #endregion
        /// <summary>
        /// Built on gridViewTarifas and TarifasListado in Load. Its Seleccion supplies the tariff
        /// code that every line-level action and new line needs.
        /// </summary>
        private GridToolsBase3<CliTarfVO> GtCli;
        private TarifasUrbanoskmTramosGridTools Gtkm;
        private TarifasUrbanosLineasFormGridTools Gt;
        private TarifasUrbanosBLL Bll;
        private TarifasUrbanoLineasBLL LinBll;
        private TarifasUrbanoKmTramosBLL kmTrBll;
        private ArticulosUrbanosBLL ArtUrBll;
        private ArticulosBLL ArtBll;
        /// <summary>
        /// Lines held by the element Copiar button for a later Pegar. The Pegar button starts
        /// disabled in the designer and is only enabled after a copy produces at least one row, so
        /// Pegar does not run before this list exists.
        /// </summary>
        private BindingList<TarifaUrbanoLineaVO> UrbanoELementosCopiar;
        /// <summary>
        /// Complete tariff loaded by Duplicar and passed whole to TarifaUrbanoDuplicar.
        /// </summary>
        private TarifaUrbanoVO UrbanoTarifaDuplicar;
        /// <summary>
        /// Km steps held by the km Copiar button. Its Pegar button starts disabled and is enabled
        /// only once this list holds rows.
        /// </summary>
        private BindingList<TarifaUrbanoKmTramoVO> TarfsKmTramosLstCopiar;

        #region Constructor
        /// <summary>
        /// Tag is set after InitializeComponent to the window value
        /// PesonaVentanaEn.Tarifas_Urbanos.
        /// </summary>
        public TarifasUrbanosForm2() : base(DvxFormTipoEn.Nada)
		{
            InitializeComponent();
            Tag = PesonaVentanaEn.Tarifas_Urbanos;
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Clients are loaded only once the form is visible. YaSePuede is raised afterwards, so
        /// toolbar realignment on grid moves starts only after that first load.
        /// </summary>
        private void TarifasUrbanosForm_Shown(object sender, EventArgs e)
        {
            DatosClientes();
            YaSePuede = true;
        }
        /// <summary>
        /// The order of steps matters. The BLLs and binding lists must exist before the grid-tools
        /// Ini calls, because those calls receive the lists and the selection handlers call the
        /// BLLs. The saved Articulos layout is restored only when u.s.GridGrabarAjustes is set and
        /// the file exists.
        /// </summary>
        private void TarifasUrbanosForm_Load(object sender, EventArgs e)
        {
            // Grid
            if (u.s.GridGrabarAjustes) { if (File.Exists(u.c.TarifaUrbanosArticulosGridCnfg)) gridViewArticulos.RestoreLayoutFromXml(u.c.TarifaUrbanosArticulosGridCnfg); }
            // Inicializar BLL
            Bll = new TarifasUrbanosBLL();
            ArtBll = new ArticulosBLL();
            LinBll = new TarifasUrbanoLineasBLL();
            kmTrBll = new TarifasUrbanoKmTramosBLL();
            ArtUrBll = new ArticulosUrbanosBLL();
            // Inicializar Binding List
            TarifasListado = new BindingList<CliTarfVO>();
            Lineas = new BindingList<TarifaUrbanoLineaVO>();
            TarfsKmTramosLst = new BindingList<TarifaUrbanoKmTramoVO>();
            // BindingSources
            bindingSourceCliTar.DataSource = TarifasListado;
            bindingSourceLineas.DataSource = Lineas ;
            bindingSourceKmTramos.DataSource = TarfsKmTramosLst;
            #region GtElementos
            GtCli = new GridToolsBase3<CliTarfVO>();
            GtCli.Ini(gridViewTarifas, TarifasListado, u.c.AdminGrdiCopiar, false, "");
            // AlEntrar opens the tariff editor. AlSeleccionar shows the tariff code and name in
            // the status bar and reloads the centre lines for that tariff.
            GtCli.AlEntrar += (_O) => { EntrarTarifa(_O); };
            GtCli.AlSeleccionar += (_O) =>
            {
                barStaticItemCodigo.Caption = _O.TarifaCodigo.ToString();
                barStaticItemECadena.Caption = _O.TarifaNombre.ToString();
                DatosLineas();
            };
            GtCli.AlSeleccionarVariosCantidad += (_Os) => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
            #endregion
            #region GtkmTramos
            // Only AlEntrar does anything on the km grid; it opens the km-step editor. The
            // selection events have empty handlers.
            Gtkm = new TarifasUrbanoskmTramosGridTools();
            Gtkm.Ini(gridViewTarifasKmTramos, TarfsKmTramosLst, u.c.AdminGrdiCopiar, false, "");
            Gtkm.AlEntrar += (_O) => { EntrarkmTramo(_O); };
            Gtkm.AlSeleccionar += (_O) =>
            {                
            };
            Gtkm.AlSeleccionarVariosCantidad += (_Os) =>
            {                
            };
            #endregion
            #region Gt
            // Selecting a line puts its Id in the status bar and reloads the km steps for that
            // line. Opening a line goes to the line editor.
            Gt = new TarifasUrbanosLineasFormGridTools();
            Gt.Ini(gridViewArticulos, Lineas, u.c.AdminGrdiCopiar, false, "");
            Gt.AlEntrar += (_O) => { EntrarUrbLin(_O); };
            Gt.AlSeleccionar += (_O) => { 
                barStaticItemSID.Caption = _O.Id.ToString();
                DatosKmTramos();                 
            };
            Gt.AlSeleccionarVariosCantidad += (_Os) => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
            #endregion

            // Each toolbar's offset is set to its grid's X position so the bar starts above its
            // grid. With the designer layout these are 397 for the lines bar and 993 for the km
            // bar.
            barArticulos.Offset = gridControlArticulos.Location.X;
            barKmTramos.Offset = gridControlKmTramos.Location.X;
        }
				private void TarifasUrbanosForm_FormClosing(object sender, FormClosingEventArgs e)
				{
            // Saves only the Articulos grid layout, the same one Load restores, and only when the
            // same setting is on.
            if (u.s.GridGrabarAjustes) { gridViewArticulos.SaveLayoutToXml(u.c.TarifaUrbanosArticulosGridCnfg); }   
        }
        #endregion
        #region Funciones
        /// <summary>
        /// The list is cleared first, so a failure in either BLL call shows its message and leaves
        /// the left grid empty. Rows are added only after both calls succeed.
        /// </summary>
        private void DatosClientes()
        {
            TarifasListado.Clear();
            ResultVO<BindingList<CliTarfVO>> xResul = Bll.ClientesTarifasReducidoListado();
            if (!xResul.Ok) { xResul.MsgE(); return; }
            ResultVO<BindingList<TarifaUrbanoVO>> xResulTD1 = Bll.ListadoActivos();
            if (!xResulTD1.Ok) { xResulTD1.MsgE(); return; }
            for (int i = 0; i < xResul.Value.Count; i++) { TarifasListado.Add(xResul.Value[i]); }
        }
        /// <summary>
        /// Clears the km list and leaves it empty when no line is selected or the line has a blank
        /// tariff code. Otherwise the line's tariff is looked up so its KilometrosCodigo can be
        /// compared with the line's ElementoCodigo.
        /// </summary>
        private void DatosKmTramos()
        {
            TarfsKmTramosLst.Clear();
            if (Gt.Seleccion == null || String.IsNullOrWhiteSpace(Gt.Seleccion.TarifaCodigo))            
            {}
            else
            {
                ResultVO<TarifaUrbanoVO> xr = Bll.BuscarPorTarifaCodigo(Gt.Seleccion.TarifaCodigo);
                if (!xr.Ok) { xr.MsgE("Validar si existe la tarifa"); return; }
                // Km steps apply only to the element the tariff names as its kilometres code. For
                // any other line the km bar is hidden, the grid disabled and its find panel
                // hidden. For a matching line all of these are restored and the steps are loaded.
                if (xr.Value.KilometrosCodigo != Gt.Seleccion.ElementoCodigo)
                {
                    TarfsKmTramosLst.Clear();
                    barKmTramos.Visible = false;
                    gridControlKmTramos.Enabled=false;
                    gridViewTarifasKmTramos.OptionsFind.AlwaysVisible = false;
                }
                else
                {
                    barKmTramos.Visible = true;
                    barHeaderItemKmTramos.Visibility = BarItemVisibility.Always;
                    gridControlKmTramos.Enabled = true;
                    gridViewTarifasKmTramos.OptionsFind.AlwaysVisible = true;
                    ResultVO<BindingList<TarifaUrbanoKmTramoVO>> xResul = new ResultVO<BindingList<TarifaUrbanoKmTramoVO>>();
                    // The wait cursor is shown only around the BLL call; the using block removes
                    // it even if the call throws.
                    using (new WaitCursor(this))
                    {
                        xResul = kmTrBll.ListadoPorTarifaUrbanoLinea(Gt.Seleccion);
                    }
                    // On failure the list stays as cleared above, so the right grid shows no stale
                    // steps from the previously selected line.
                    if (!xResul.Ok) { xResul.MsgE("Error al cargar datos"); return; }
                    for (int i = 0; i < xResul.Value.Count; i++) { TarfsKmTramosLst.Add(xResul.Value[i]); }
                }
            }
        }
        /// <summary>
        /// Loads the lines of GtCli's current tariff code with their names filled in. With no
        /// tariff selected, or a blank code, the centre grid is left empty.
        /// </summary>
        private void DatosLineas()
        {
            Lineas.Clear();
            if (GtCli.Seleccion == null || String.IsNullOrWhiteSpace(GtCli.Seleccion.TarifaCodigo))
            { }
            else
            {
                ResultVO<BindingList<TarifaUrbanoLineaVO>> xResul = new ResultVO<BindingList<TarifaUrbanoLineaVO>>();
                using (new WaitCursor(this))
                {
                    xResul = LinBll.ListadoPorTarifaCodigoConNombres(GtCli.Seleccion.TarifaCodigo);
                }
                if (!xResul.Ok) { xResul.MsgE("Error al cargar datos"); return; }

                for (int i = 0; i < xResul.Value.Count; i++) { Lineas.Add(xResul.Value[i]); }
            }
        }
        /// <summary>
        /// Shows the custom menu only when the right-click lands on a data row.
        /// </summary>
        private void gridViewB_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenuArticulos.ShowPopup(Control.MousePosition);
            }
        }
        private void gridViewTarifasKmTramos_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenuKmTramos.ShowPopup(Control.MousePosition);
            }
        }
				private void gridViewTarifas_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
				{
            if (e.HitInfo.InRow)
            {
                popupMenuTarifas.ShowPopup(Control.MousePosition);
            }
        }
        #endregion
        #region Tarifa Urbano
        /// <summary>
        /// Opens the tariff editor by the row's Id. After OK the whole client list is reloaded
        /// rather than a single row being patched.
        /// </summary>
        private void EntrarTarifa(CliTarfVO _O)
        {
            if (_O == null) return;
            TarifaUrbanoForm x = new TarifaUrbanoForm();
            x.Ini(_O.Id);
            x.Owner = this;
            x.StartPosition = FormStartPosition.CenterParent;
            if (x.ShowDialog() == DialogResult.OK)
            {
                DatosClientes();
            }
        }
        /// <summary>
        /// Overload for an unsaved TarifaUrbanoVO, used by TarifaNueva to open the editor with a
        /// prefilled code.
        /// </summary>
        private void EntrarTarifa(TarifaUrbanoVO _O)
        {
            if (_O == null) return;
            TarifaUrbanoForm x = new TarifaUrbanoForm();
            x.Ini(_O);
            x.Owner = this;
            x.StartPosition = FormStartPosition.CenterParent;
            if (x.ShowDialog() == DialogResult.OK)
            {
                DatosClientes();
            }
        }
        #endregion
        #region Principal
        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntrarUrbLin(Gt.Seleccion);
        }
        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarifaNueva();
        }
        /// <summary>
        /// Requires a row selected in GtCli, because its TarifaCodigo is read without a null check
        /// and copied into the new tariff.
        /// </summary>
        private void TarifaNueva()
        {
            TarifaUrbanoVO xTU = new TarifaUrbanoVO();
            xTU.TarifaUrbanoCodigo = GtCli.Seleccion.TarifaCodigo;
            EntrarTarifa(xTU);
        }
        /// <summary>
        /// Focus decides what is created: a new tariff when the left grid has focus, and a new line
        /// of the selected tariff in every other case.
        /// </summary>
        public override void Nuevo()
        {
            if (gridControlTarifas.Focused) { TarifaNueva(); }
            else
            {
                TarifaUrbanoLineaNuevo();
            }
        }
        private void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BorrarTarifa();
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DatosClientes();
        }

        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Función no disponible", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Función no disponible", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public override void Borrar()
        {
        }
        /// <summary>
        /// Needs a selected tariff. The confirmation text depends on the count. With 3 rows
        /// selected it reads "Desea borrar las 3 tarifas seleccionadas, 3 tarifas seleccionadas.
        /// Usuario:&lt;user&gt;?". With one row T1 it reads "Desea borrar la tarifa T1", a newline,
        /// then ", la tarifa T1. Usuario:&lt;user&gt;?".
        /// </summary>
        public void BorrarTarifa()
        {
            string xTarifaCodigo = GtCli.Seleccion.TarifaCodigo;
            int xvancos = GtCli.SeleccionadosListado().Count;
            string xS = "";
            if (xvancos > 1) xS = String.Format(", {1} tarifas seleccionadas. Usuario:{0}?", u.c.Usuario.Usuario, GtCli.SeleccionadosListado().Count); else xS = String.Format(", la tarifa {1}. Usuario:{0}?", u.c.Usuario.Usuario, GtCli.Seleccion.TarifaCodigo);

            AvisoPreguntaForm x = new AvisoPreguntaForm();
            x.Owner = this;
            x.StartPosition = FormStartPosition.CenterScreen;

            string xPreg = "";
            if (xvancos > 1) xPreg = String.Format("Desea borrar las {0} tarifas seleccionadas", xvancos) + xS;
            else xPreg = "Desea borrar la tarifa " + xTarifaCodigo + "\n" + xS;
            x.Ini("Borrar", "Borrar", xPreg);
            if (x.ShowDialog() != DialogResult.OK) return;
            ProgresoVO xPro = u.c.ProIni();
            // Fin is attached before SCWF and before any deletion, so it is in place when Final
            // fires. It reloads the clients and then calls SCWC on all four binding sources.
            xPro.Fin += () =>
            {
                DatosClientes();
                SCWC(bindingSourceInfo, bindingSourceCliTar, bindingSourceLineas, bindingSourceKmTramos);
            };
            SCWF(xPro, bindingSourceInfo);
            // One ProgresoVO is shared by every BorradoCompleto call, one call per selected tariff
            // code. The form itself calls Final after the last deletion.
            foreach (CliTarfVO xItm in GtCli.SeleccionadosListado())
            {
                Bll.BorradoCompleto(xItm.TarifaCodigo, xPro);
            }
            xPro.Final();
        }
        #endregion
        #region TarifaUrbanoLinea
        //---------------- Sección 2 ------------------
        private void TarifaUrbanoLineaNuevo()
        {
            // The new line is prefilled with the selected tariff's code; a tariff row must be
            // selected.
            TarifaUrbanoLineaVO xTU = new TarifaUrbanoLineaVO();
            xTU.TarifaCodigo = GtCli.Seleccion.TarifaCodigo;
            EntrarUrbLin(xTU);
        }
        private void barButtonItemNuevaLinea_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarifaUrbanoLineaNuevo();
        }

        private void barButtonItemAbrirLinea_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntrarUrbLin(Gt.Seleccion);
        }
        /// <summary>
        /// Opens the line editor with the line Id and the current tariff code. Each save fires
        /// AlGrabar, and GridActualizar merges the saved line into Lineas, so the grid updates
        /// without a reload from the BLL.
        /// </summary>
        private void EntrarUrbLin(TarifaUrbanoLineaVO _O)
        {
            if (_O == null) return;
            TarifaUrbanoLineaForm x = new TarifaUrbanoLineaForm();
            x.Go(_O.Id, GtCli.Seleccion.TarifaCodigo);
            x.Owner = this;
            x.StartPosition = FormStartPosition.CenterParent;
            x.AlGrabar += (_o) =>
            {
                GridActualizar(_o);
            };
            if (x.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Passes both the Id and the object, so a new step built by TarifaUrbanoKmTramoNuevo
        /// reaches the editor with its codes prefilled. Saves are merged into the right grid
        /// through GridActualizar2.
        /// </summary>
        private void EntrarkmTramo(TarifaUrbanoKmTramoVO _O)
        {
            if (_O == null) return;
            KmPrecioForm x = new KmPrecioForm();
            x.Ini(_O.Id,_O);
            x.Owner = this;
            x.StartPosition = FormStartPosition.CenterParent;
            x.AlGrabar += (_o) =>
            {
                GridActualizar2(_o);
            };
            if (x.ShowDialog() == DialogResult.OK)
            {
            }
        }
        /// <summary>
        /// Replaces the row with the same Id, or appends it when none matches. With rows of Id 4
        /// and 7, a saved Id 7 replaces index 1 and a saved Id 9 is added at the end. Setting the
        /// BindingList indexer raises an ItemChanged notification, so the grid redraws that row.
        /// </summary>
        private void GridActualizar(TarifaUrbanoLineaVO _o)
        {
            for (int i = 0; i < Lineas.Count; i++)
            {
                if (Lineas[i].Id == _o.Id)
                {
                    Lineas[i] = _o;
                    return;
                }
            }
            Lineas.Add(_o);
        }
        /// <summary>
        /// Same replace-or-append by Id as GridActualizar, applied to the km-step list.
        /// </summary>
        private void GridActualizar2(TarifaUrbanoKmTramoVO _o)
        {
            for (int i = 0; i < TarfsKmTramosLst.Count; i++)
            {
                if (TarfsKmTramosLst[i].Id == _o.Id)
                {
                    TarfsKmTramosLst[i] = _o;
                    return;
                }
            }
            TarfsKmTramosLst.Add(_o);
        }

        /// <summary>
        /// The designer wires both the lines Borrar and the tariffs Borrar to this handler. The
        /// focus check means lines are deleted only while the lines grid has focus. With 2 rows
        /// selected the prompt starts "Se van a borrar 2 lineas"; answering No stops before
        /// anything is deleted.
        /// </summary>
        private void barButtonItemBorraLinea_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!gridControlArticulos.Focused) return;
            BindingList<TarifaUrbanoLineaVO> xBL = Gt.SeleccionadosListado();
            string xPreg = String.Format("Se van a borrar {0} lineas y sus precios de kilometro. Desea continuar?",xBL.Count);
            if (XtraMessageBox.Show(xPreg, "Borrar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            ProgresoVO xPro = u.c.ProIni();
            xPro.Fin += () => {
                DatosLineas();
            };
            SCWF(xPro, bindingSourceInfo, bindingSourceLineas);
            LinBll.BorradoMasivoPorId(xBL,xPro);
        }
        /// <summary>
        /// Keeps the lines toolbar aligned with its grid after a move. DockRow 0 keeps it in the
        /// first dock row, and BeginUpdate and EndUpdate apply both changes as one update.
        /// </summary>
        private void gridControlArticulos_Move(object sender, EventArgs e)
        {
            if (!YaSePuede) return;
            barArticulos.BeginUpdate();
            barArticulos.Offset = gridControlArticulos.Location.X;
            barArticulos.DockRow = 0;
            barArticulos.EndUpdate();
        }

        private void gridControlTarifas_Move(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same realignment as the lines grid, for the km toolbar.
        /// </summary>
        private void gridControlKmTramos_Move(object sender, EventArgs e)
        {
            if (!YaSePuede) return;
            barKmTramos.BeginUpdate();
            barKmTramos.Offset = gridControlKmTramos.Location.X;
            barKmTramos.DockRow = 0;
            barKmTramos.EndUpdate();
        }

        /// <summary>
        /// The combine dialog hands back its lines through AlCombinar. If that event never fires,
        /// lst stays empty and the prompt shows 0. Nothing is saved unless the dialog returns OK
        /// and the user also answers Yes. The lines are then saved in bulk and reloaded at Fin.
        /// </summary>
        private void barButtonItemCombinar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<TarifaUrbanoLineaVO> lst = new List<TarifaUrbanoLineaVO>();
            TarifaUrbanoCombinarForm x = new TarifaUrbanoCombinarForm();
            x.Owner = this;
            x.StartPosition = FormStartPosition.CenterParent;
            x.Ini(GtCli.Seleccion.Id);
            x.AlCombinar += (sdr, _lst) => { lst = _lst; };
            if (x.ShowDialog() != DialogResult.OK) return;

            string xPregunta = String.Format("Se van a añadir {0} líneas a esta tarifa. ¿Desea continuar?", lst.Count);
            if (XtraMessageBox.Show(xPregunta, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            
            ProgresoVO xPro = u.c.ProIni();
            xPro.Fin += () => { DatosLineas(); };
            SCWF(xPro, bindingSourceInfo, bindingSourceLineas);
            LinBll.GrabarMasivo(lst, xPro);
        }


        #endregion

        #region ACOPLE 18-09-2022
        private void barButtonItemTarifaCopiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void barButtonItemTarifaPegar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// The duplicate dialog returns the new code and description through AlDuplicar. A blank
        /// Codigo, which is the case when the event never fired, ends the method without any
        /// change. The selected tariff must be present to read its code.
        /// </summary>
        private void barButtonItemTarifaDuplicar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UrbanoTarifaDuplicar = new TarifaUrbanoVO();
            CodDescVO Nuevo = new CodDescVO();
            TarifaUrbanoDuplicarForm x = new TarifaUrbanoDuplicarForm();
            x.AlDuplicar += (sndr, _o) => { Nuevo= _o; };
            x.Owner = this;
            x.StartPosition = FormStartPosition.CenterParent;
            x.ShowDialog();

            if (!String.IsNullOrWhiteSpace(Nuevo.Codigo))
            {
                #region Buscar toda la info. de la tarifa seleccionada

                // The complete source tariff is loaded under a wait cursor. The early return on
                // error still leaves the using block, so the cursor is restored.
                using (new WaitCursor(this))
                {
                    //Buscamos por tarifa
                    var xR = Bll.BuscarPorTarifaCodigoCompleta(GtCli.Seleccion.TarifaCodigo);
                    //Comprovamos que el resultado sea correcto
                    if (!xR.Ok)
                    {
                        //Indicamos que no se han podido realizar los cambios
                        XtraMessageBox.Show(this, xR.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    UrbanoTarifaDuplicar = xR.Value;
                }
                #endregion
                ProgresoVO xPro = u.c.ProIni();
                // After duplication Fin reloads all three panes, clients first, so the new tariff
                // appears in the left grid.
                xPro.Fin += () => { DatosClientes();DatosKmTramos(); DatosLineas(); SCWC(bindingSourceInfo, bindingSourceLineas); };
                SCWF(xPro, bindingSourceInfo, bindingSourceLineas);
                Bll.TarifaUrbanoDuplicar(UrbanoTarifaDuplicar, Nuevo, xPro);                
            }
        }
        /// <summary>
        /// Each selected line is passed to CopiarPropiedades together with a new
        /// TarifaUrbanoLineaVO, and the new object is kept. The held list therefore contains its
        /// own instances, not the grid's row objects. Pegar is enabled only when at least one row
        /// was copied.
        /// </summary>
        private void barButtonItemElementoCopiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Comparar c = new Comparar();
            UrbanoELementosCopiar = new BindingList<TarifaUrbanoLineaVO>();
            using (new WaitCursor(this))
            {
                for (int i = 0; i < Gt.SeleccionadosListado().Count; i++)
                {
                    TarifaUrbanoLineaVO x = new TarifaUrbanoLineaVO();
                    c.CopiarPropiedades(Gt.SeleccionadosListado()[i], x);
                    UrbanoELementosCopiar.Add(x);
                }
            }
            if (UrbanoELementosCopiar.Count > 0) barButtonItemElementoPegar.Enabled = true;
        }
        /// <summary>
        /// The held lines are written under the tariff selected at the moment of pasting, so lines
        /// copied from one tariff can be pasted into another. Km steps and lines are reloaded at
        /// Fin.
        /// </summary>
        private void barButtonItemElementoPegar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (UrbanoELementosCopiar.Count > 0)
            {
                ProgresoVO xPro = u.c.ProIni();
                xPro.Fin += () => { DatosKmTramos(); DatosLineas(); SCWC(bindingSourceInfo, bindingSourceLineas); };
                SCWF(xPro, bindingSourceInfo, bindingSourceLineas);                      
                LinBll.ElementosGrabar(UrbanoELementosCopiar, GtCli.Seleccion.TarifaCodigo,xPro);
            }
        }

        /// <summary>
        /// xBL is derived from the selected tariff rows by TarifasExtraer1PorCadaUno, and its Count
        /// is shown in both dialogs. Two dialogs must return OK, first the confirmation and then
        /// the percentage. The percentage reaches val only through AlAceptar and stays 0 if that
        /// event never fires.
        /// </summary>
        private void barButtonItemTarifasAplicarPorcentaje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<CliTarfVO> xBL = Bll.TarifasExtraer1PorCadaUno(GtCli.SeleccionadosListado());

            string xPregunta = String.Format("Se van a modificar {0} líneas de precio. ¿Desea continuar?", xBL.Count);
            string xDetalle = @"¿Esta seguro de tener los datos seleccionados?";
            xDetalle += String.Format("Usuario:{0}. {1} lineas seleccionadas", u.c.Usuario.Usuario, xBL.Count);
            AvisoPreguntaForm MiVentana = new AvisoPreguntaForm();
            MiVentana.Owner = this;
            MiVentana.StartPosition = FormStartPosition.CenterScreen;
            MiVentana.Ini("Atencion", "Atencion", xPregunta + "\n" + xDetalle);
            if (MiVentana.ShowDialog() != DialogResult.OK) return;            
            decimal val = 0;
            TarifaPorcentajeForm x = new TarifaPorcentajeForm();
            x.Owner = this;
            x.StartPosition = FormStartPosition.CenterParent;
            x.Ini(xBL.Count);
            x.AlAceptar += (_v) => { val = _v; };
            if (x.ShowDialog() != DialogResult.OK) return;
            // Prices are changed only when at least one tariff row is still selected. Km steps and
            // lines are reloaded at Fin.
            if (GtCli.SeleccionadosListado().Count > 0)
            {
                ProgresoVO xPro = u.c.ProIni();
                xPro.Fin += () => { DatosKmTramos(); DatosLineas(); SCWC(bindingSourceInfo); };
                SCWF(xPro, bindingSourceInfo);
                LinBll.PreciosAplicarPorcentaje(xBL, val, xPro);
            }
        }
        #endregion
        #region KM TRAMOS
        //---------------- Sección 3 ------------------
        private void TarifaUrbanoKmTramoNuevo()
        {
            // The step is prefilled with the selected line's tariff, vehicle and article codes; a
            // line must be selected.
            TarifaUrbanoKmTramoVO xTU = new TarifaUrbanoKmTramoVO();
            xTU.TarifaCodigo = Gt.Seleccion.TarifaCodigo;
            xTU.VehiculoCodigo = Gt.Seleccion.VehiculoCodigo;
            xTU.ArticuloCodigo = Gt.Seleccion.ArticuloCodigo;
            EntrarkmTramo(xTU);
        }

        private void barButtonItemKmNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarifaUrbanoKmTramoNuevo();
        }

        private void barButtonItemKmAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntrarkmTramo(Gtkm.Seleccion);
        }
        #endregion

        #region Menus A RECUPERAR
        /// <summary>
        /// The two bars are toggled in opposite ways: true shows the Tarifas bar and hides the km
        /// bar, and false does the reverse.
        /// </summary>
        private void Activo(bool v = false)
        {
            barTarifas.Visible = (v ? true : false);
            barKmTramos.Visible = (v ? false : true);
        }
        private void Activo(int _v)
        {         
        }
        private void gridControlTarifas_Enter(object sender, EventArgs e)
        {
            Activo(1);
        }

        private void gridControlArticulos_Enter(object sender, EventArgs e)
        {
            Activo(2);
        }

        private void gridControlKmTramos_Enter(object sender, EventArgs e)
        {
            Activo(3);
        }

        private void gridControlKmTramos_MouseEnter(object sender, EventArgs e)
        {
            Activo(3);
        }

        private void gridControlArticulos_MouseEnter(object sender, EventArgs e)
        {
            Activo(2);
        }

        private void gridControlTarifas_MouseEnter(object sender, EventArgs e)
        {
            Activo(1);
        }
        #endregion

        /// <summary>
        /// Reloads only the centre lines for the current tariff.
        /// </summary>
        private void barButtonItemElementosActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DatosLineas();
        }

        /// <summary>
        /// Reloads only the km steps, applying the same kilometres-code check as on selection.
        /// </summary>
        private void barButtonItemKmTramosActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DatosKmTramos();
        }

        /// <summary>
        /// Needs a selected line with tariff, article and vehicle codes. The loop finds the step
        /// with the largest KmTramo and its price; because the test is strict, the first of several
        /// equal maxima is kept. The average is total price divided by total km. For steps (10 km,
        /// 5) and (20 km, 8) it passes last km 20, price 8 and average 13/30, about 0.4333. When
        /// the total km is 0 the total price is passed instead, and an empty list passes three
        /// zeros.
        /// </summary>
        private void barButtonItemKmTramosAmpliar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Gt.Seleccion == null) return;
            if (String.IsNullOrWhiteSpace(Gt.Seleccion.TarifaCodigo)) return;
            if (String.IsNullOrWhiteSpace(Gt.Seleccion.ArticuloCodigo) || String.IsNullOrWhiteSpace(Gt.Seleccion.ArticuloCodigo) || String.IsNullOrWhiteSpace(Gt.Seleccion.VehiculoCodigo)) return;
            decimal xultimokmTramo = 0;
            decimal xultimoprecio = 0;
            decimal xpromedioprecioxkm = 0;
            decimal xt2 = 0;
            decimal xkmtot = 0;
            if (TarfsKmTramosLst.Count > 0)
            {
                decimal xkmt = 0;
                decimal xpre = 0;
                for (int i = 0; i < TarfsKmTramosLst.Count; i++)
                {
                    xkmt = TarfsKmTramosLst[i].KmTramo;
                    xpre = TarfsKmTramosLst[i].Precio;
                    if (xkmt > xultimokmTramo) { xultimokmTramo = xkmt; xultimoprecio = xpre; }
                    xkmtot = xkmtot + xkmt;
                    xt2 = xt2 + xpre;
                }
                if (xkmtot == 0) { xpromedioprecioxkm = xt2; } else { xpromedioprecioxkm = xt2 / xkmtot; }
            }
            KmPreciosAmpliarForm MiVentana = new KmPreciosAmpliarForm();
            MiVentana.Go(Gt.Seleccion, xultimokmTramo, xultimoprecio, xpromedioprecioxkm);
            MiVentana.StartPosition = FormStartPosition.CenterParent;
            MiVentana.Owner = this;
            // Steps are reloaded only on OK. A form shown with ShowDialog is not disposed when it
            // closes, hence the explicit Dispose.
            if (MiVentana.ShowDialog() == DialogResult.OK)
            {
                DatosKmTramos();               
            }
            MiVentana.Dispose();
        }

        /// <summary>
        /// Follows the same pattern as the element copy: each selected step is copied into a new
        /// TarifaUrbanoKmTramoVO and kept. Pegar is enabled once at least one step was copied.
        /// </summary>
        private void barButtonItemKmTramosCopiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Comparar c = new Comparar();
            TarfsKmTramosLstCopiar = new BindingList<TarifaUrbanoKmTramoVO>();
            using (new WaitCursor(this))
            {
                for (int i = 0; i < Gtkm.SeleccionadosListado().Count; i++)
                {
                    TarifaUrbanoKmTramoVO x = new TarifaUrbanoKmTramoVO();
                    c.CopiarPropiedades(Gtkm.SeleccionadosListado()[i], x);
                    TarfsKmTramosLstCopiar.Add(x);
                }
                if (TarfsKmTramosLstCopiar.Count > 0) barButtonItemKmTramosPegar.Enabled = true;
            }
        }

        /// <summary>
        /// The held steps are saved against the line selected at paste time, so steps copied from
        /// one line can be applied to another.
        /// </summary>
        private void barButtonItemKmTramosPegar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (TarfsKmTramosLstCopiar.Count > 0)
            {                
                ProgresoVO xPro = u.c.ProIni();
                xPro.Fin += () => { DatosKmTramos();SCWC(bindingSourceInfo); };
                SCWF(xPro, bindingSourceInfo);
                kmTrBll.TramosGrabar(TarfsKmTramosLstCopiar, Gt.Seleccion, xPro);
            }
        }

        /// <summary>
        /// The import dialog is initialised with the selected line and hands back parsed steps
        /// through AlImportar. Saving depends only on that list being non-empty, not on the dialog
        /// result.
        /// </summary>
        private void barButtonItemKmTramosPegarPortapapeles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<TarifaUrbanoKmTramoVO> xL = new BindingList<TarifaUrbanoKmTramoVO>();
            TramosPortapepelesForm MiVentana = new TramosPortapepelesForm();
            MiVentana.Ini(Gt.Seleccion);
            MiVentana.Owner = this;
            MiVentana.StartPosition = FormStartPosition.CenterParent;
            MiVentana.AlImportar += (_o) =>
            {
                xL = _o;
            };
            
            MiVentana.ShowDialog();
            if (xL.Count > 0)
            {
                ProgresoVO xPro = u.c.ProIni();
                xPro.Fin += () => { DatosKmTramos(); SCWC(bindingSourceInfo); };
                SCWF(xPro, bindingSourceInfo);
                kmTrBll.TramosGrabar(xL, Gt.Seleccion,xPro);
            }
        }

        /// <summary>
        /// Needs a focused km row, because the prompt reads the tariff, article and vehicle codes
        /// from Gtkm.Seleccion and the count from the selection. Answering No stops before
        /// deletion; otherwise the selected steps are deleted by Id and the km grid is reloaded at
        /// Fin.
        /// </summary>
        private void barButtonItemKmTramosBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string xPreg = String.Format(@"Se van a borrar kilómetros;{0}; de la tarifa;{1}; en el artículo;{2}; con el vehículo;{3}; Desea continuar?", Gtkm.SeleccionadosListado().Count, Gtkm.Seleccion.TarifaCodigo, Gtkm.Seleccion.ArticuloCodigo, Gtkm.Seleccion.VehiculoCodigo);
            if (XtraMessageBox.Show(this, xPreg, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            ProgresoVO xPro = u.c.ProIni();
            xPro.Fin += () =>
            {
                DatosKmTramos();SCWC(bindingSourceInfo);
            };
            SCWF(xPro, bindingSourceInfo);
            kmTrBll.BorradoMasivoPorId(Gtkm.SeleccionadosListado(),xPro);
        }
    }
}
