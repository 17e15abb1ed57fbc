/*
 * Searches delivery notes by date, client code and a number range, passing TransitoTipoEn.Hubs to
 * the query, and shows them in a multi-select grid. From that grid the selected rows go to sheet
 * printing or preview, thermal labels, export, or an edit form. Load runs Ini, which loads the
 * client dictionary, creates the BindingList Listado with its change handler and binds the grid
 * helper Gu, whose events open rows and update the status bar. Datos refills Listado in place.
 * Each added or replaced row gets its company code from DicCli, and its client name from the
 * shared u.c.ClientesLst cache when that column is visible. Accepting an edit form replaces the
 * matching row in Listado.
 */
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.DvxBase;
using DevExpress.Utils.Menu;
using Beltatra.FACT.Tools.Memoria;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;
using DevExpress.XtraSpreadsheet.Model;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using System.Diagnostics;
using Beltatra.Commons.Log;
using DevExpress.XtraEditors;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Imprimir;

namespace Beltatra.FACT.Forms.Albaranes 
{
    /// <summary>
    /// Mass printing of delivery notes
    /// </summary>
    public class AlbaranesImpresionMasivaForm : BaseForm
    {
        System.Diagnostics.Stopwatch sw;
        private System.Windows.Forms.ToolTip Tt;

        AlbaranesConsultaFormMemoriaVO AlbsMemo;
        /// <summary>
        /// Grid helper bound in Ini to gridViewAlbs and Listado; its Seleccion and
        /// SeleccionadosListado supply the rows used by the open, print, preview and label actions.
        /// </summary>
        AlbaranesConsultaGridTools Gu;
        AlbaranesBLL Bl;
        /// <summary>
        /// Rows of the main grid. The same instance is kept for the form's life and Datos refills
        /// it, so Gu and bindingSourceAlbs keep pointing at it.
        /// </summary>
        BindingList<AlbaranVO> Listado;
        ClientesBLL CliBLL;
        /// <summary>
        /// Client lookup keyed by client code, loaded once in Ini and read by Listado_ListChanged
        /// to set each row's company code; when the load fails it is empty, so rows keep the
        /// company they arrived with.
        /// </summary>
        Dictionary<string, Cli2VO> DicCli;
        /// <summary>
        /// For progress form
        /// </summary>
        private ProgresoVO Ps;

        /// <summary>
        /// Start screen
        /// </summary>
        public AlbaranesImpresionMasivaForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Consultas;
            // Columns keep their designer widths and the grid scrolls sideways instead of
            // squeezing every column into the visible width.
            gridViewAlbs.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            gridViewAlbs.OptionsView.ColumnAutoWidth = false;
        }
        /// <summary>
        /// Initialigzations
        /// </summary>
        private void AlbaranesConsultaForm_Load(object sender, EventArgs e)
        {
            Ini();
        }
        private void AlbaranesConsultaForm_Shown(object sender, EventArgs e)
        {
            // Defaults the search date to today at midnight. The designer leaves EditValue null,
            // so the date is empty until the form is first shown.
            dateEditFecha.EditValue = System.DateTime.Now.Date;
        }
        /// <summary>
        /// Builds the working state in order: progress relay, info grid source, client dictionary,
        /// Listado with its change handler, then Gu. DicCli must exist before Listado gets rows,
        /// because the change handler reads it directly.
        /// </summary>
        private void Ini()
        {
            // Every property change of Ps is sent to the current splash screen as a Procesando
            // command.
            Ps = u.c.ProIni(null, null);
            Ps.PropertyChanged += (sndr, e0) =>
            {
                SplashScreenManager.Default.SendCommand(SplashScreen1.SplashScreenCommand.Procesando, Ps);
            };
            // The lower info grid starts on the list in u.r.Listado; SCWF can later point it at
            // another progress list.
            bindingSourceInfo.DataSource = u.r.Listado;
            Tt = new ToolTip();
            AlbsMemo = new AlbaranesConsultaFormMemoriaVO();

            Bl = new AlbaranesBLL();
            CliBLL = new ClientesBLL();
            // On a failed load the dictionary falls back to empty, so later ContainsKey lookups
            // simply miss.
            var RCli = CliBLL.DiccionarioClientes(null);
            if (RCli.Ok)
                DicCli = RCli.Value;
            else
                DicCli = new Dictionary<string, Cli2VO>();
            Listado = new BindingList<AlbaranVO>();
            // Subscribed before any row is added, so every Add in Datos and every row replacement
            // triggers the company lookup.
            Listado.ListChanged += Listado_ListChanged;
            Gu = new AlbaranesConsultaGridTools();
            Gu.Ini(gridViewAlbs, Listado, u.c.AdminGrdiCopiar, true, "");
            // Entering a row opens its edit form through AlbaranAbrir.
            Gu.AlEntrar += _O =>
            {
                AlbaranAbrir(_O);
            };
            // A single selection shows the row's Id and its number formatted with u.AlbaranString
            // in the status bar; a multi-selection shows only the count.
            Gu.AlSeleccionar += _O =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemAlbaran.Caption = _O.Albaran.ToString(u.AlbaranString);
            };
            Gu.AlSeleccionarVariosCantidad += _Os =>
            {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            };
            Gu.Formatos();

        }
        #region Form
        private void AlbaranesConsultaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Opens the general edit form without blocking this one. An Id below 1 selects Nuevo and
        /// anything else Modificar, so Id 0 opens a new note and Id 42 edits record 42.
        /// </summary>
        internal void AlbFrm_FormOpen(long _Id)
        {
            FormularioModoEn _FormModo = FormularioModoEn.Nuevo;
            if (_Id < 1) _FormModo = FormularioModoEn.Nuevo; else _FormModo = FormularioModoEn.Modificar;

            AlbaranFormV2 AlbFrm = new AlbaranFormV2();
            AlbFrm.Ini(_FormModo, _Id, 0, null, null, null, null, false, false, false, false);
            AlbFrm.Owner = this;
            // On accept, the first row whose Albaran and Id both match the returned object is
            // replaced by it. The assignment raises ItemChanged, so Listado_ListChanged recomputes
            // the company code for the new object. A note that is not already in the list, such as
            // a new one, is not added.
            AlbFrm.AlAceptar += (_a, _grabaryCont, _grabarYContCli) =>
            {
                for (int a = 0; a < Listado.Count; a++)
                {
                    if (Listado[a].Albaran == _a.Albaran && Listado[a].Id == _a.Id)
                    {
                        Listado[a] = _a;
                        break;
                    }
                }
            };
            // Disposes the child when it closes and clears the captured reference held by the
            // lambda.
            AlbFrm.FormClosed += (_s, _e) =>
            {
                if (AlbFrm != null) { AlbFrm.Dispose(); AlbFrm = null; }
            };
            AlbFrm.Show();
        }
        /// <summary>
        /// Same flow as AlbFrm_FormOpen, but for local-transit notes through AlbaranLocalFormV2,
        /// with the same in-place row replacement on accept.
        /// </summary>
        internal void AlbLocFrm_FormOpen(long _Id)
        {
            FormularioModoEn _FormModo = FormularioModoEn.Nuevo;
            if (_Id < 1) _FormModo = FormularioModoEn.Nuevo; else _FormModo = FormularioModoEn.Modificar;
            AlbaranLocalFormV2 f = new AlbaranLocalFormV2();
            f.Ini(_FormModo, _Id, false, false, null, null, null, false, false);
            f.Owner = this;
            f.AlAceptar += (_a, x, y) =>
            {
                for (int a = 0; a < Listado.Count; a++)
                {
                    if (Listado[a].Albaran == _a.Albaran && Listado[a].Id == _a.Id)
                    {
                        Listado[a] = _a;
                        break;
                    }
                }
            };
            f.FormClosed += (_s, _e) =>
            {
                f.Dispose(); f = null;
            };
            f.Show();
        }
        #endregion
        private void simpleButtonBuscar_Click(object sender, EventArgs e)
        {
            Datos();
        }
        /// <summary>
        /// Runs the search with the header filters and refills Listado. On failure Listado keeps
        /// its previous rows and an error message is shown.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<AlbaranVO>> r = new ResultVO<BindingList<AlbaranVO>>();
            r.Value = new BindingList<AlbaranVO>();
            r.Ok = false;
            ProgresoVO P = u.c.ProIni(null, null);
            using (new WaitCursor(this))
            {
                // The date is cut to midnight and the spin edit decimals are truncated to long.
                // Both spin edits start at 0 from the designer, and 0 is passed through as is.
                r = Bl.ListadocPorFechaClienteAlbarIAlbaranOTransito(dateEditFecha.DateTime.Date,
                    CodigosCtrlClientes.Valor,
                    (long)spinEditAlbaranInicio.Value,
                    (long)spinEditAlbaranFin.Value,
                    TransitoTipoEn.Hubs);
            }
            if (r.Ok)
            {
                // Clearing and re-adding keeps the same BindingList instance. Clear raises a Reset
                // with NewIndex -1, which Listado_ListChanged ignores.
                Listado.Clear();
                for (int i = 0; i < r.Value.Count; i++)
                {
                    // CliNombre fills the client name only while that column is visible; the Add
                    // then raises ItemAdded, which sets the company code.
                    Listado.Add(CliNombre(r.Value[i]));
                }
                bindingSourceAlbs.DataSource = Listado;
            }
            else
            {
                r.MsgE("Error al obtener los albaranes");
            }
        }

        #region Graillas
        /// <summary>
        /// The context menu opens only when the right click lands on a data row, and it opens at
        /// the current mouse position.
        /// </summary>
        private void gridViewAlbs_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }
        #endregion
        /// <summary>
        /// Chooses the edit form by the transit of the entered row: Locales goes to the local form
        /// and every other value to the general form. The Id opened is read from Gu.Seleccion, not
        /// from the passed row.
        /// </summary>
        private void AlbaranAbrir(AlbaranVO _a)
        {
            // Nothing opens while the list is empty.
            if (Listado == null || Listado.Count < 1) return;
            if (_a.Transito == TransitoTipoEn.Locales)
            {
                AlbLocFrm_FormOpen(Gu.Seleccion.Id);
            }
            else
            {
                AlbFrm_FormOpen(Gu.Seleccion.Id);
            }
        }
        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Datos();
        }
        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ver and Imprimir call the same routine with the selected rows and differ only in the
            // second argument (true here, false for Imprimir); the A4 format flag comes from the
            // configuration.
            Beltatra.FACT.Forms.Imprimir.ImprimirBLL.AlbaranesImprimirList5(Gu.SeleccionadosListado(), true, u.c.Configuracion.AlbaranA4Formato, false);
        }
        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Beltatra.FACT.Forms.Imprimir.ImprimirBLL.AlbaranesImprimirList5(Gu.SeleccionadosListado(), false, u.c.Configuracion.AlbaranA4Formato, false);
        }
        /// <summary>
        /// Shows the wait form with this form locked and points the info grid at the progress
        /// object's list. It then relays each property change as an Informacion command while a
        /// splash manager exists. Each call adds one more handler to the object passed in.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, false, ParentFormState.Locked);
            bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += (a, b) =>
            {
                if (SplashScreenManager.Default != null)
                    SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }
        /// <summary>
        /// Hands off to the SCWC overload that takes bindingSourceInfo, but only while a splash
        /// form exists and is visible.
        /// </summary>
        private void SCWC()
        {
            if (SplashScreenManager.Default != null)
                if (SplashScreenManager.Default.IsSplashFormVisible)
                    SCWC(bindingSourceInfo);

        }

        private void barButtonItemLimpiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the filter and the grouping are cleared; the current selection is left as it
            // is.
            gridViewAlbs.ActiveFilter.Clear();
            gridViewAlbs.ClearGrouping();
        }
        private void barButtonItemSeleccionarTodo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewAlbs.SelectAll();
        }

        private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The current value of u.s.ArchivoAbrirAlExportar is passed in and replaced by what
            // the export returns, so the next export starts from it.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(DataGridListado, this, "Lista Albaranes", u.s.ArchivoAbrirAlExportar);
        }

        private void barButtonItemImprimirTermica_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sends the selected rows to thermal label printing.
            ImprimirTools.EtiquetaImprimir(Gu.SeleccionadosListado(), true);

        }
        /// <summary>
        /// A refresh requested through the base class reruns the same search with the current
        /// filters.
        /// </summary>
        public override void Actualizar()
        {
            Datos();
        }
        #region Clientes
        /// <summary>
        /// When the client name column is visible, the shared client cache is loaded. When it is
        /// hidden, the cache is emptied, so the next load through ClientesNombres fetches it again.
        /// </summary>
        private void gridViewAlbs_ColumnPositionChanged(object sender, EventArgs e)
        {
            if (colClienteNombre.Visible)
            {
                ClientesNombres();
            }
            else
            {
                if (u.c.ClientesLst != null)
                    u.c.ClientesLst.Clear();
            }

        }
        /// <summary>
        /// Loads the shared cache u.c.ClientesLst only when it is null or empty, creating
        /// u.c.Alb_CliBll on first use. A failed load leaves the cache as it was.
        /// </summary>
        private void ClientesNombres()
        {
            if (u.c.ClientesLst == null || u.c.ClientesLst.Count < 1)
            {
                if (u.c.Alb_CliBll == null) u.c.Alb_CliBll = new ClientesBLL();
                var r = u.c.Alb_CliBll.DiccionarioClientes(null);
                if (r.Ok)
                {
                    u.c.ClientesLst = r.Value;
                }
            }
        }

        /// <summary>
        /// Returns the same object. ClienteNombre is set from the cached RazonSocial only when the
        /// column is visible and the code is found; an unknown code leaves the name untouched.
        /// </summary>
        private AlbaranVO CliNombre(AlbaranVO _alb)
        {
            if (!colClienteNombre.Visible) return _alb;
            ClientesNombres();
            if (u.c.ClientesLst.ContainsKey(_alb.ClienteCodigo)) { _alb.ClienteNombre = u.c.ClientesLst[_alb.ClienteCodigo].RazonSocial; }
            return _alb;
        }
        /// <summary>
        /// Skips Reset events (NewIndex -1) and indexes past the end, for example NewIndex 5 with
        /// only 5 rows. For a valid row, the company code is copied from DicCli when the client
        /// code is known; otherwise the row keeps its current value.
        /// </summary>
        private void Listado_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.NewIndex < 0) return;
            if (e.NewIndex > Listado.Count - 1) return;
            AlbaranVO A = Listado[e.NewIndex];
            if (A == null) return;
            if (DicCli.ContainsKey(A.ClienteCodigo))
            {
                A.SociedadCliente = DicCli[A.ClienteCodigo].SociedadCodigo;
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Beltatra.FACT.DvxBase.SplashScreen0), true, true, true);

            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.DataGridListado = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceAlbs = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewAlbs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacionDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesoVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesDebido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrarCuentaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuseCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseImponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeneficio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuenteDeDatos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemitente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloRuta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEscaneoAlbaranClienteCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimirTermica = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLimpiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSeleccionarTodo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemAlbaran = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemClienteCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDepartamentoCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZonasEstablecer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTransitoCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemArticulos = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFechaCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBultosCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPesoCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPortesCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemZonaOrigenCambiar = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemZonaDestinoCambiar = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemtransmitirComoPuente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTransmitirComoRecogida = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemRecanalizar = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemRecanalizarOrigenDestinoCP = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecanalizarOrigenLocal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecanalizarDestinoLocal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecanalizarOrigenDestinoLocal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValoresManualCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSociedadCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAutoCompletarDatosCliPropios = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDepartamentoBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlbaranDuplicar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlbaranesValoracionBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlbaranesValoracionAutomaticaBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCargosMasivosManual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAnticiposFacturar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemObtenerVolpes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOpcionesDeEnvio = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCambiarEstado = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.spinEditAlbaranFin = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAlbaranInicio = new DevExpress.XtraEditors.SpinEdit();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CodigosCtrlClientes = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlbaranFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlbaranInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // DataGridListado
            // 
            this.DataGridListado.DataSource = this.bindingSourceAlbs;
            gridLevelNode1.RelationName = "Level1";
            this.DataGridListado.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.DataGridListado.Location = new System.Drawing.Point(12, 49);
            this.DataGridListado.MainView = this.gridViewAlbs;
            this.DataGridListado.Name = "DataGridListado";
            this.DataGridListado.Size = new System.Drawing.Size(1260, 484);
            this.DataGridListado.TabIndex = 2;
            this.DataGridListado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAlbs});
            // 
            // bindingSourceAlbs
            // 
            this.bindingSourceAlbs.DataSource = typeof(Beltatra.FACT.VO.AlbaranVO);
            // 
            // gridViewAlbs
            // 
            this.gridViewAlbs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colAlbaran,
            this.colFecha,
            this.colClienteCodigo,
            this.colDepartamentoCodigo,
            this.colZonaOrigen,
            this.colZonaDestino,
            this.colRNombre,
            this.colRPoblacion,
            this.colRCodigoPostal,
            this.colRDireccion,
            this.colRNumero,
            this.colRPiso,
            this.colRTelefono,
            this.colDNombre,
            this.colDPoblacion,
            this.colDCodigoPostal,
            this.colDDireccion,
            this.colDNumero,
            this.colDPiso,
            this.colClienteNombre,
            this.colArticuloCodigo,
            this.colReferencia1,
            this.colTransito,
            this.colIdentificacionDestinatario,
            this.colBultos,
            this.colPeso,
            this.colPesoVolumetrico,
            this.colPortesDebido,
            this.colAnticipo,
            this.colReembolso,
            this.colValor,
            this.colCobrarCuentaCliente,
            this.colSabadoEntrega,
            this.colAcuseCon,
            this.colRetornoCon,
            this.colBaseImponible,
            this.colTotal,
            this.colBeneficio,
            this.colAnulado,
            this.colAgenciaDestinoCodigo,
            this.colCreado,
            this.colModificado,
            this.colFuenteDeDatos,
            this.colReferencia2,
            this.colUsuarioCodigo,
            this.colObservaciones,
            this.colRemitente,
            this.colDestinatario,
            this.colRutaCodigo,
            this.colCecoCodigo,
            this.colArticuloRuta,
            this.colEscaneoAlbaranClienteCon});
            this.gridViewAlbs.GridControl = this.DataGridListado;
            this.gridViewAlbs.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", null, "(n:{0:#0})")});
            this.gridViewAlbs.Name = "gridViewAlbs";
            this.gridViewAlbs.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAlbs.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAlbs.OptionsBehavior.Editable = false;
            this.gridViewAlbs.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAlbs.OptionsSelection.MultiSelect = true;
            this.gridViewAlbs.OptionsView.ColumnAutoWidth = false;
            this.gridViewAlbs.OptionsView.ShowAutoFilterRow = true;
            this.gridViewAlbs.OptionsView.ShowFooter = true;
            this.gridViewAlbs.OptionsView.ShowGroupPanel = false;
            this.gridViewAlbs.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewAlbs_PopupMenuShowing);
            this.gridViewAlbs.ColumnPositionChanged += new System.EventHandler(this.gridViewAlbs_ColumnPositionChanged);
            // 
            // colId
            // 
            this.colId.Caption = "Sid";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 36;
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Albarán";
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", "(n:{0:#0})")});
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 0;
            this.colAlbaran.Width = 72;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.DisplayFormat.FormatString = "dd/MM/yyy";
            this.colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            this.colFecha.Width = 49;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cliente";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 2;
            this.colClienteCodigo.Width = 53;
            // 
            // colDepartamentoCodigo
            // 
            this.colDepartamentoCodigo.Caption = "Departamt.";
            this.colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
            this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
            this.colDepartamentoCodigo.ToolTip = "Existe la posiblidad de que el modelo de negocio del cliente no facture por el de" +
    "partamento";
            this.colDepartamentoCodigo.Visible = true;
            this.colDepartamentoCodigo.VisibleIndex = 3;
            this.colDepartamentoCodigo.Width = 47;
            // 
            // colZonaOrigen
            // 
            this.colZonaOrigen.Caption = "Zona Origen";
            this.colZonaOrigen.FieldName = "ZonaOrigen";
            this.colZonaOrigen.Name = "colZonaOrigen";
            this.colZonaOrigen.ToolTip = "Zona de los datos colocados en el albarán";
            this.colZonaOrigen.Width = 65;
            // 
            // colZonaDestino
            // 
            this.colZonaDestino.Caption = "Zona Destino";
            this.colZonaDestino.FieldName = "ZonaDestino";
            this.colZonaDestino.Name = "colZonaDestino";
            this.colZonaDestino.ToolTip = "Zona de  los datos colocados en el albarán";
            this.colZonaDestino.Visible = true;
            this.colZonaDestino.VisibleIndex = 4;
            this.colZonaDestino.Width = 69;
            // 
            // colRNombre
            // 
            this.colRNombre.Caption = "REMITENTE";
            this.colRNombre.CustomizationCaption = "REMITENTE";
            this.colRNombre.FieldName = "RemitenteNombre";
            this.colRNombre.Name = "colRNombre";
            this.colRNombre.ToolTip = "Dato del albarán";
            this.colRNombre.Width = 85;
            // 
            // colRPoblacion
            // 
            this.colRPoblacion.Caption = "REMITENTE POBLACIÓN";
            this.colRPoblacion.CustomizationCaption = "REMITENTE POBLACIÓN";
            this.colRPoblacion.FieldName = "RemitentePoblacion";
            this.colRPoblacion.Name = "colRPoblacion";
            this.colRPoblacion.ToolTip = "Dato del albarán";
            this.colRPoblacion.Width = 93;
            // 
            // colRCodigoPostal
            // 
            this.colRCodigoPostal.Caption = "REMITENTE CÓDIGO POSTAL";
            this.colRCodigoPostal.CustomizationCaption = "REMITENTE CÓDIGO POSTAL";
            this.colRCodigoPostal.FieldName = "RemitenteCodigoPostal";
            this.colRCodigoPostal.Name = "colRCodigoPostal";
            this.colRCodigoPostal.ToolTip = "Dato del albarán";
            this.colRCodigoPostal.Width = 61;
            // 
            // colRDireccion
            // 
            this.colRDireccion.Caption = "REMITENTE DIRECCIÓN";
            this.colRDireccion.CustomizationCaption = "REMITENTE DIRECCIÓN";
            this.colRDireccion.FieldName = "RemitenteDireccion";
            this.colRDireccion.Name = "colRDireccion";
            this.colRDireccion.ToolTip = "Dato del albarán";
            this.colRDireccion.Width = 20;
            // 
            // colRNumero
            // 
            this.colRNumero.Caption = "REMITENTE DIRECCIÓN NÚMERO";
            this.colRNumero.CustomizationCaption = "REMITENTE DIRECCIÓN NÚMERO";
            this.colRNumero.FieldName = "RemitenteDireccionNumero";
            this.colRNumero.Name = "colRNumero";
            this.colRNumero.ToolTip = "Dato del albarán";
            this.colRNumero.Width = 20;
            // 
            // colRPiso
            // 
            this.colRPiso.Caption = "REMITENTE DIRECCIÓN PISO";
            this.colRPiso.CustomizationCaption = "REMITENTE DIRECCIÓN PISO";
            this.colRPiso.FieldName = "RemitenteDireccionPiso";
            this.colRPiso.Name = "colRPiso";
            this.colRPiso.ToolTip = "Dato del albarán";
            this.colRPiso.Width = 20;
            // 
            // colRTelefono
            // 
            this.colRTelefono.Caption = "REMITENTE TELÉFONO";
            this.colRTelefono.CustomizationCaption = "REMITENTE TELÉFONO";
            this.colRTelefono.FieldName = "RemitenteTelefono";
            this.colRTelefono.Name = "colRTelefono";
            this.colRTelefono.ToolTip = "Dato del albarán";
            this.colRTelefono.Width = 20;
            // 
            // colDNombre
            // 
            this.colDNombre.Caption = "DESTINATARIO NOMBRE";
            this.colDNombre.CustomizationCaption = "DESTINATARIO NOMBRE";
            this.colDNombre.FieldName = "DestinatarioNombre";
            this.colDNombre.Name = "colDNombre";
            this.colDNombre.ToolTip = "Nombre imprimible en etiqueta y albarán (impreso cliente)";
            this.colDNombre.Visible = true;
            this.colDNombre.VisibleIndex = 5;
            this.colDNombre.Width = 86;
            // 
            // colDPoblacion
            // 
            this.colDPoblacion.Caption = "DESTINATARIO POBLACIÓN";
            this.colDPoblacion.CustomizationCaption = "DESTINATARIO POBLACIÓN";
            this.colDPoblacion.FieldName = "DestinatarioPoblacion";
            this.colDPoblacion.Name = "colDPoblacion";
            this.colDPoblacion.ToolTip = "Nombre imprimible en etiqueta";
            this.colDPoblacion.Visible = true;
            this.colDPoblacion.VisibleIndex = 6;
            this.colDPoblacion.Width = 94;
            // 
            // colDCodigoPostal
            // 
            this.colDCodigoPostal.Caption = "DESTINATARIO CÓDIGO POSTAL";
            this.colDCodigoPostal.CustomizationCaption = "DESTINATARIO CÓDIGO POSTAL";
            this.colDCodigoPostal.FieldName = "DestinatarioCodigoPostal";
            this.colDCodigoPostal.Name = "colDCodigoPostal";
            this.colDCodigoPostal.ToolTip = "Nombre imprimible en etiqueta";
            this.colDCodigoPostal.Visible = true;
            this.colDCodigoPostal.VisibleIndex = 7;
            this.colDCodigoPostal.Width = 62;
            // 
            // colDDireccion
            // 
            this.colDDireccion.Caption = "DESTINATARIO DIRECCIÓN";
            this.colDDireccion.CustomizationCaption = "DESTINATARIO DIRECCIÓN";
            this.colDDireccion.FieldName = "DestinatarioDireccion";
            this.colDDireccion.Name = "colDDireccion";
            this.colDDireccion.ToolTip = "Nombre imprimible en etiqueta";
            this.colDDireccion.Width = 20;
            // 
            // colDNumero
            // 
            this.colDNumero.Caption = "DESTINATARIO DIRECCION NÚMERO";
            this.colDNumero.CustomizationCaption = "DESTINATARIO DIRECCION NÚMERO";
            this.colDNumero.FieldName = "DestinatarioDireccionNumero";
            this.colDNumero.Name = "colDNumero";
            this.colDNumero.ToolTip = "Nombre imprimible en etiqueta";
            this.colDNumero.Width = 20;
            // 
            // colDPiso
            // 
            this.colDPiso.Caption = "DESTINATARIO DIRECCIÓN PISO";
            this.colDPiso.CustomizationCaption = "DESTINATARIO DIRECCIÓN PISO";
            this.colDPiso.FieldName = "DestinatarioDireccionPiso";
            this.colDPiso.Name = "colDPiso";
            this.colDPiso.ToolTip = "Nombre imprimible en etiqueta";
            this.colDPiso.Width = 20;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.Caption = "Nombre del cliente que recibió el servicio";
            this.colClienteNombre.FieldName = "ClienteNombre";
            this.colClienteNombre.Name = "colClienteNombre";
            this.colClienteNombre.Width = 20;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 8;
            this.colArticuloCodigo.Width = 56;
            // 
            // colReferencia1
            // 
            this.colReferencia1.Caption = "Referencia Albarán";
            this.colReferencia1.FieldName = "ReferenciaAlbaran";
            this.colReferencia1.Name = "colReferencia1";
            this.colReferencia1.ToolTip = "Numero de referencia imprimido en albarán";
            this.colReferencia1.Visible = true;
            this.colReferencia1.VisibleIndex = 9;
            this.colReferencia1.Width = 41;
            // 
            // colTransito
            // 
            this.colTransito.Caption = "Ámbito";
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 10;
            this.colTransito.Width = 59;
            // 
            // colIdentificacionDestinatario
            // 
            this.colIdentificacionDestinatario.Caption = "IdDestinatario";
            this.colIdentificacionDestinatario.FieldName = "IdentificacionDestinatario";
            this.colIdentificacionDestinatario.Name = "colIdentificacionDestinatario";
            this.colIdentificacionDestinatario.ToolTip = "Identificación del destinatario";
            this.colIdentificacionDestinatario.Width = 20;
            // 
            // colBultos
            // 
            this.colBultos.Caption = "Bultos";
            this.colBultos.FieldName = "Bultos";
            this.colBultos.Name = "colBultos";
            this.colBultos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bultos", "{0:#,#}")});
            this.colBultos.Visible = true;
            this.colBultos.VisibleIndex = 11;
            this.colBultos.Width = 49;
            // 
            // colPeso
            // 
            this.colPeso.Caption = "Peso";
            this.colPeso.DisplayFormat.FormatString = "{0:#,#.#} Kg";
            this.colPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Peso", "{0:#,#}")});
            this.colPeso.ToolTip = "Peso en Kilos";
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 12;
            this.colPeso.Width = 68;
            // 
            // colPesoVolumetrico
            // 
            this.colPesoVolumetrico.Caption = "Peso Volumétrico";
            this.colPesoVolumetrico.DisplayFormat.FormatString = "{0:#,#.#} Kg";
            this.colPesoVolumetrico.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPesoVolumetrico.FieldName = "PesoVolumetrico";
            this.colPesoVolumetrico.Name = "colPesoVolumetrico";
            this.colPesoVolumetrico.ToolTip = "Parámetro opcional. Se calcula dividiendo la suma de (Alto * Ancho * Largo) entre" +
    " 5000 a no ser que se indique el dato que sobreescribirá al calculado.";
            this.colPesoVolumetrico.Visible = true;
            this.colPesoVolumetrico.VisibleIndex = 13;
            this.colPesoVolumetrico.Width = 103;
            // 
            // colPortesDebido
            // 
            this.colPortesDebido.Caption = "Portes";
            this.colPortesDebido.FieldName = "PortesDebido";
            this.colPortesDebido.Name = "colPortesDebido";
            this.colPortesDebido.Visible = true;
            this.colPortesDebido.VisibleIndex = 14;
            this.colPortesDebido.Width = 87;
            // 
            // colAnticipo
            // 
            this.colAnticipo.Caption = "Anticipo";
            this.colAnticipo.FieldName = "Anticipo";
            this.colAnticipo.Name = "colAnticipo";
            this.colAnticipo.Width = 20;
            // 
            // colReembolso
            // 
            this.colReembolso.Caption = "Reembolso";
            this.colReembolso.FieldName = "Reembolso";
            this.colReembolso.Name = "colReembolso";
            this.colReembolso.Width = 20;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Width = 20;
            // 
            // colCobrarCuentaCliente
            // 
            this.colCobrarCuentaCliente.Caption = "Cobrar cuenta cliente";
            this.colCobrarCuentaCliente.FieldName = "CobrarCuentaCliente";
            this.colCobrarCuentaCliente.Name = "colCobrarCuentaCliente";
            this.colCobrarCuentaCliente.ToolTip = "Señala si el importe marcado en el albarán se ha de cobrar a parte del coste del progr" +
    "amador/repartidor";
            this.colCobrarCuentaCliente.Width = 20;
            // 
            // colSabadoEntrega
            // 
            this.colSabadoEntrega.Caption = "Entrega en sábado";
            this.colSabadoEntrega.FieldName = "SabadoEntrega";
            this.colSabadoEntrega.Name = "colSabadoEntrega";
            this.colSabadoEntrega.ToolTip = "Solicitud de entrega en sábado";
            this.colSabadoEntrega.Width = 20;
            // 
            // colAcuseCon
            // 
            this.colAcuseCon.Caption = "Con acuse";
            this.colAcuseCon.FieldName = "AcuseCon";
            this.colAcuseCon.Name = "colAcuseCon";
            this.colAcuseCon.Width = 20;
            // 
            // colRetornoCon
            // 
            this.colRetornoCon.Caption = "Con retorno";
            this.colRetornoCon.FieldName = "RetornoCon";
            this.colRetornoCon.Name = "colRetornoCon";
            this.colRetornoCon.Visible = true;
            this.colRetornoCon.VisibleIndex = 15;
            this.colRetornoCon.Width = 59;
            // 
            // colBaseImponible
            // 
            this.colBaseImponible.Caption = "Base imponible";
            this.colBaseImponible.DisplayFormat.FormatString = "{0:#,#.#} Kg";
            this.colBaseImponible.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaseImponible.FieldName = "BaseImponible";
            this.colBaseImponible.Name = "colBaseImponible";
            this.colBaseImponible.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseImponible", "{0:#,#}")});
            this.colBaseImponible.ToolTip = "Importe de la facturación del cliente";
            this.colBaseImponible.Visible = true;
            this.colBaseImponible.VisibleIndex = 16;
            this.colBaseImponible.Width = 79;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "{0:#,#.#} Kg";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:#,#}")});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 17;
            this.colTotal.Width = 49;
            // 
            // colBeneficio
            // 
            this.colBeneficio.Caption = "Beneficio";
            this.colBeneficio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBeneficio.FieldName = "Beneficio";
            this.colBeneficio.Name = "colBeneficio";
            this.colBeneficio.Width = 20;
            // 
            // colAnulado
            // 
            this.colAnulado.Caption = "Anulado";
            this.colAnulado.FieldName = "Anulado";
            this.colAnulado.Name = "colAnulado";
            this.colAnulado.Width = 20;
            // 
            // colAgenciaDestinoCodigo
            // 
            this.colAgenciaDestinoCodigo.Caption = "AgenciDestinoCodigo";
            this.colAgenciaDestinoCodigo.FieldName = "AgenciaDestinoCodigo";
            this.colAgenciaDestinoCodigo.Name = "colAgenciaDestinoCodigo";
            this.colAgenciaDestinoCodigo.ToolTip = "Se dispone de 7 digitos, rellenar por la izquierda con 0 para que la comparación c" +
    "on los códigos de la central sea exacta";
            this.colAgenciaDestinoCodigo.Visible = true;
            this.colAgenciaDestinoCodigo.VisibleIndex = 20;
            this.colAgenciaDestinoCodigo.Width = 112;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            this.colCreado.Width = 20;
            // 
            // colModificado
            // 
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            this.colModificado.Width = 80;
            // 
            // colFuenteDeDatos
            // 
            this.colFuenteDeDatos.Caption = "Fuente datos";
            this.colFuenteDeDatos.FieldName = "FuenteDeDatos";
            this.colFuenteDeDatos.Name = "colFuenteDeDatos";
            // 
            // colReferencia2
            // 
            this.colReferencia2.Caption = "Referencia2";
            this.colReferencia2.FieldName = "Referencia2";
            this.colReferencia2.Name = "colReferencia2";
            this.colReferencia2.ToolTip = "Datos opcionales en el albarán";
            // 
            // colUsuarioCodigo
            // 
            this.colUsuarioCodigo.Caption = "Usuario";
            this.colUsuarioCodigo.FieldName = "UsuarioCodigo";
            this.colUsuarioCodigo.Name = "colUsuarioCodigo";
            // 
            // colObservaciones
            // 
            this.colObservaciones.Caption = "Observaciones";
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.ToolTip = "Observaciones";
            // 
            // colRemitente
            // 
            this.colRemitente.Caption = "Remitente";
            this.colRemitente.FieldName = "Remitente";
            this.colRemitente.Name = "colRemitente";
            this.colRemitente.OptionsColumn.ShowInCustomizationForm = false;
            this.colRemitente.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colDestinatario
            // 
            this.colDestinatario.Caption = "Destinatario";
            this.colDestinatario.FieldName = "Destinatario";
            this.colDestinatario.Name = "colDestinatario";
            this.colDestinatario.OptionsColumn.ShowInCustomizationForm = false;
            this.colDestinatario.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colRutaCodigo
            // 
            this.colRutaCodigo.Caption = "Ruta";
            this.colRutaCodigo.FieldName = "RutaCodigo";
            this.colRutaCodigo.Name = "colRutaCodigo";
            this.colRutaCodigo.Visible = true;
            this.colRutaCodigo.VisibleIndex = 18;
            this.colRutaCodigo.Width = 43;
            // 
            // colCecoCodigo
            // 
            this.colCecoCodigo.Caption = "CECO";
            this.colCecoCodigo.FieldName = "CecoCodigo";
            this.colCecoCodigo.Name = "colCecoCodigo";
            // 
            // colArticuloRuta
            // 
            this.colArticuloRuta.FieldName = "ArticuloRuta";
            this.colArticuloRuta.Name = "colArticuloRuta";
            // 
            // colEscaneoAlbaranClienteCon
            // 
            this.colEscaneoAlbaranClienteCon.Caption = "Escaneo";
            this.colEscaneoAlbaranClienteCon.FieldName = "EscaneoAlbaranClienteCon";
            this.colEscaneoAlbaranClienteCon.Name = "colEscaneoAlbaranClienteCon";
            this.colEscaneoAlbaranClienteCon.ToolTip = "Albarán escaneado";
            this.colEscaneoAlbaranClienteCon.Visible = true;
            this.colEscaneoAlbaranClienteCon.VisibleIndex = 19;
            this.colEscaneoAlbaranClienteCon.Width = 98;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Futuro", new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832")),
            new DevExpress.XtraBars.BarManagerCategory("(Widgets)", new System.Guid("6e2b6d17-b4eb-49d2-8d92-875f2b239658")),
            new DevExpress.XtraBars.BarManagerCategory("Datos", new System.Guid("c947ef2a-d7e8-4cc2-923b-0d64a1c7ccaf"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemActualizar,
            this.barButtonItemVer,
            this.barButtonItemImprimir,
            this.barStaticItem1,
            this.barStaticItemSID,
            this.barStaticItem2,
            this.barStaticItemAlbaran,
            this.barStaticItem3,
            this.barStaticItemSeleccionados,
            this.barButtonItemClienteCambiar,
            this.barButtonItemDepartamentoCambiar,
            this.barButtonItemZonasEstablecer,
            this.barButtonItemTransitoCambiar,
            this.barSubItemArticulos,
            this.barButtonItemFechaCambiar,
            this.barButtonItemBultosCambiar,
            this.barButtonItemPesoCambiar,
            this.barButtonItemPortesCambiar,
            this.barSubItemZonaOrigenCambiar,
            this.barSubItemZonaDestinoCambiar,
            this.barButtonItemLimpiar,
            this.barButtonItemSeleccionarTodo,
            this.barButtonItemExportar,
            this.barButtonItemtransmitirComoPuente,
            this.barButtonItemImprimirTermica,
            this.barButtonItemTransmitirComoRecogida,
            this.barSubItemRecanalizar,
            this.barButtonItemRecanalizarOrigenDestinoCP,
            this.barButtonItemRecanalizarOrigenLocal,
            this.barButtonItemRecanalizarDestinoLocal,
            this.barButtonItemRecanalizarOrigenDestinoLocal,
            this.barButtonItemValoresManualCambiar,
            this.barButtonItemSociedadCambiar,
            this.barButtonItemAutoCompletarDatosCliPropios,
            this.barButtonItemDepartamentoBorrar,
            this.barButtonItemAlbaranDuplicar,
            this.barButtonItemAlbaranesValoracionBorrar,
            this.barButtonItemAlbaranesValoracionAutomaticaBorrar,
            this.barButtonItemCargosMasivosManual,
            this.barButtonItemAnticiposFacturar,
            this.barButtonItem1,
            this.barButtonItemObtenerVolpes,
            this.barButtonOpcionesDeEnvio,
            this.barButtonItemCambiarEstado});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 61;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "barMenu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(32, 149);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemActualizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemVer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimirTermica, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLimpiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSeleccionarTodo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "barMenu";
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "Actualizar";
            this.barButtonItemActualizar.CategoryGuid = new System.Guid("c947ef2a-d7e8-4cc2-923b-0d64a1c7ccaf");
            this.barButtonItemActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Id = 3;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = "Ver";
            this.barButtonItemVer.CategoryGuid = new System.Guid("c947ef2a-d7e8-4cc2-923b-0d64a1c7ccaf");
            this.barButtonItemVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Id = 4;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "Albarán";
            this.barButtonItemImprimir.CategoryGuid = new System.Guid("c947ef2a-d7e8-4cc2-923b-0d64a1c7ccaf");
            this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Id = 5;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemImprimirTermica
            // 
            this.barButtonItemImprimirTermica.Caption = "Imprimir Térmica";
            this.barButtonItemImprimirTermica.CategoryGuid = new System.Guid("c947ef2a-d7e8-4cc2-923b-0d64a1c7ccaf");
            this.barButtonItemImprimirTermica.Glyph = global::Beltatra.FACT.Properties.Resources.Etiqueta161;
            this.barButtonItemImprimirTermica.Id = 34;
            this.barButtonItemImprimirTermica.Name = "barButtonItemImprimirTermica";
            this.barButtonItemImprimirTermica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimirTermica_ItemClick);
            // 
            // barButtonItemLimpiar
            // 
            this.barButtonItemLimpiar.Caption = "Limpiar";
            this.barButtonItemLimpiar.CategoryGuid = new System.Guid("c947ef2a-d7e8-4cc2-923b-0d64a1c7ccaf");
            this.barButtonItemLimpiar.Glyph = global::Beltatra.FACT.Properties.Resources.LimpiarGrid1601;
            this.barButtonItemLimpiar.Id = 29;
            this.barButtonItemLimpiar.Name = "barButtonItemLimpiar";
            this.barButtonItemLimpiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLimpiar_ItemClick);
            // 
            // barButtonItemSeleccionarTodo
            // 
            this.barButtonItemSeleccionarTodo.Caption = "Todo";
            this.barButtonItemSeleccionarTodo.CategoryGuid = new System.Guid("c947ef2a-d7e8-4cc2-923b-0d64a1c7ccaf");
            this.barButtonItemSeleccionarTodo.Glyph = global::Beltatra.FACT.Properties.Resources.Todos16;
            this.barButtonItemSeleccionarTodo.Id = 30;
            this.barButtonItemSeleccionarTodo.Name = "barButtonItemSeleccionarTodo";
            this.barButtonItemSeleccionarTodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSeleccionarTodo_ItemClick);
            // 
            // barButtonItemExportar
            // 
            this.barButtonItemExportar.Caption = "Exportar";
            this.barButtonItemExportar.CategoryGuid = new System.Guid("c947ef2a-d7e8-4cc2-923b-0d64a1c7ccaf");
            this.barButtonItemExportar.Glyph = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.barButtonItemExportar.Id = 32;
            this.barButtonItemExportar.Name = "barButtonItemExportar";
            this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Estado";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemAlbaran),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Estado";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Sid";
            this.barStaticItem1.CategoryGuid = new System.Guid("6e2b6d17-b4eb-49d2-8d92-875f2b239658");
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = "0";
            this.barStaticItemSID.CategoryGuid = new System.Guid("6e2b6d17-b4eb-49d2-8d92-875f2b239658");
            this.barStaticItemSID.Id = 7;
            this.barStaticItemSID.Name = "barStaticItemSID";
            this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Albarán";
            this.barStaticItem2.CategoryGuid = new System.Guid("c947ef2a-d7e8-4cc2-923b-0d64a1c7ccaf");
            this.barStaticItem2.Id = 8;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemAlbaran
            // 
            this.barStaticItemAlbaran.Caption = "asd";
            this.barStaticItemAlbaran.CategoryGuid = new System.Guid("6e2b6d17-b4eb-49d2-8d92-875f2b239658");
            this.barStaticItemAlbaran.Id = 9;
            this.barStaticItemAlbaran.Name = "barStaticItemAlbaran";
            this.barStaticItemAlbaran.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Seleccionados";
            this.barStaticItem3.CategoryGuid = new System.Guid("6e2b6d17-b4eb-49d2-8d92-875f2b239658");
            this.barStaticItem3.Id = 10;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = "0";
            this.barStaticItemSeleccionados.CategoryGuid = new System.Guid("6e2b6d17-b4eb-49d2-8d92-875f2b239658");
            this.barStaticItemSeleccionados.Id = 11;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1284, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 695);
            this.barDockControlBottom.Size = new System.Drawing.Size(1284, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 671);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1284, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 671);
            // 
            // barButtonItemClienteCambiar
            // 
            this.barButtonItemClienteCambiar.Caption = "Cambiar cliente";
            this.barButtonItemClienteCambiar.CategoryGuid = new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832");
            this.barButtonItemClienteCambiar.Glyph = global::Beltatra.FACT.Properties.Resources.CambiosCliente16;
            this.barButtonItemClienteCambiar.Id = 13;
            this.barButtonItemClienteCambiar.Name = "barButtonItemClienteCambiar";
            // 
            // barButtonItemDepartamentoCambiar
            // 
            this.barButtonItemDepartamentoCambiar.Caption = "Cambiar Departamento";
            this.barButtonItemDepartamentoCambiar.CategoryGuid = new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832");
            this.barButtonItemDepartamentoCambiar.Glyph = global::Beltatra.FACT.Properties.Resources.CambiarDepartamento16;
            this.barButtonItemDepartamentoCambiar.Id = 14;
            this.barButtonItemDepartamentoCambiar.Name = "barButtonItemDepartamentoCambiar";
            // 
            // barButtonItemZonasEstablecer
            // 
            this.barButtonItemZonasEstablecer.Caption = "Forzar zonas";
            this.barButtonItemZonasEstablecer.CategoryGuid = new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832");
            this.barButtonItemZonasEstablecer.Glyph = global::Beltatra.FACT.Properties.Resources.Zonas16;
            this.barButtonItemZonasEstablecer.Id = 15;
            this.barButtonItemZonasEstablecer.Name = "barButtonItemZonasEstablecer";
            // 
            // barButtonItemTransitoCambiar
            // 
            this.barButtonItemTransitoCambiar.Caption = "Cambiar Ambito";
            this.barButtonItemTransitoCambiar.CategoryGuid = new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832");
            this.barButtonItemTransitoCambiar.Glyph = global::Beltatra.FACT.Properties.Resources.CambiarTransito16;
            this.barButtonItemTransitoCambiar.Id = 16;
            this.barButtonItemTransitoCambiar.Name = "barButtonItemTransitoCambiar";
            // 
            // barSubItemArticulos
            // 
            this.barSubItemArticulos.Caption = "Artículos";
            this.barSubItemArticulos.CategoryGuid = new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832");
            this.barSubItemArticulos.Glyph = global::Beltatra.FACT.Properties.Resources.CambiarArticulo16;
            this.barSubItemArticulos.Id = 17;
            this.barSubItemArticulos.Name = "barSubItemArticulos";
            // 
            // barButtonItemFechaCambiar
            // 
            this.barButtonItemFechaCambiar.Caption = "Cambiar Fecha";
            this.barButtonItemFechaCambiar.CategoryGuid = new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832");
            this.barButtonItemFechaCambiar.Glyph = global::Beltatra.FACT.Properties.Resources.CambiarFecha16;
            this.barButtonItemFechaCambiar.Id = 18;
            this.barButtonItemFechaCambiar.Name = "barButtonItemFechaCambiar";
            // 
            // barButtonItemBultosCambiar
            // 
            this.barButtonItemBultosCambiar.Caption = "Cambiar Bultos";
            this.barButtonItemBultosCambiar.CategoryGuid = new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832");
            this.barButtonItemBultosCambiar.Glyph = global::Beltatra.FACT.Properties.Resources.CambiarBultos16;
            this.barButtonItemBultosCambiar.Id = 19;
            this.barButtonItemBultosCambiar.Name = "barButtonItemBultosCambiar";
            // 
            // barButtonItemPesoCambiar
            // 
            this.barButtonItemPesoCambiar.Caption = "Cambiar Peso";
            this.barButtonItemPesoCambiar.CategoryGuid = new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832");
            this.barButtonItemPesoCambiar.Glyph = global::Beltatra.FACT.Properties.Resources.CambiarKilos16;
            this.barButtonItemPesoCambiar.Id = 20;
            this.barButtonItemPesoCambiar.Name = "barButtonItemPesoCambiar";
            // 
            // barButtonItemPortesCambiar
            // 
            this.barButtonItemPortesCambiar.Caption = "Cambiar Portes";
            this.barButtonItemPortesCambiar.CategoryGuid = new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832");
            this.barButtonItemPortesCambiar.Glyph = global::Beltatra.FACT.Properties.Resources.CambiarPortes16;
            this.barButtonItemPortesCambiar.Id = 21;
            this.barButtonItemPortesCambiar.Name = "barButtonItemPortesCambiar";
            // 
            // barSubItemZonaOrigenCambiar
            // 
            this.barSubItemZonaOrigenCambiar.Caption = "Cambiar Zona Origen";
            this.barSubItemZonaOrigenCambiar.CategoryGuid = new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832");
            this.barSubItemZonaOrigenCambiar.Glyph = global::Beltatra.FACT.Properties.Resources.CambiarZonaOrigen16;
            this.barSubItemZonaOrigenCambiar.Id = 26;
            this.barSubItemZonaOrigenCambiar.Name = "barSubItemZonaOrigenCambiar";
            // 
            // barSubItemZonaDestinoCambiar
            // 
            this.barSubItemZonaDestinoCambiar.Caption = "Cambiar Zona Destino";
            this.barSubItemZonaDestinoCambiar.CategoryGuid = new System.Guid("1c89a12b-1e5c-4fa3-ba37-df2af4ce6832");
            this.barSubItemZonaDestinoCambiar.Glyph = global::Beltatra.FACT.Properties.Resources.CambiarZonaDestino16;
            this.barSubItemZonaDestinoCambiar.Id = 27;
            this.barSubItemZonaDestinoCambiar.Name = "barSubItemZonaDestinoCambiar";
            // 
            // barButtonItemtransmitirComoPuente
            // 
            this.barButtonItemtransmitirComoPuente.Caption = "Transmitir albaranes";
            this.barButtonItemtransmitirComoPuente.CategoryGuid = new System.Guid("c947ef2a-d7e8-4cc2-923b-0d64a1c7ccaf");
            this.barButtonItemtransmitirComoPuente.Glyph = global::Beltatra.FACT.Properties.Resources.TransmitirAlbaranes16;
            this.barButtonItemtransmitirComoPuente.Id = 33;
            this.barButtonItemtransmitirComoPuente.Name = "barButtonItemtransmitirComoPuente";
            // 
            // barButtonItemTransmitirComoRecogida
            // 
            this.barButtonItemTransmitirComoRecogida.Caption = "Transmitir como Recogida";
            this.barButtonItemTransmitirComoRecogida.Glyph = global::Beltatra.FACT.Properties.Resources.TransmitirRecogidas16;
            this.barButtonItemTransmitirComoRecogida.Id = 35;
            this.barButtonItemTransmitirComoRecogida.Name = "barButtonItemTransmitirComoRecogida";
            // 
            // barSubItemRecanalizar
            // 
            this.barSubItemRecanalizar.Caption = "Recanalizar";
            this.barSubItemRecanalizar.Glyph = global::Beltatra.FACT.Properties.Resources.CanalizacionesActualizar16;
            this.barSubItemRecanalizar.Id = 37;
            this.barSubItemRecanalizar.Name = "barSubItemRecanalizar";
            // 
            // barButtonItemRecanalizarOrigenDestinoCP
            // 
            this.barButtonItemRecanalizarOrigenDestinoCP.Caption = "Origen y destino CP";
            this.barButtonItemRecanalizarOrigenDestinoCP.Id = 38;
            this.barButtonItemRecanalizarOrigenDestinoCP.Name = "barButtonItemRecanalizarOrigenDestinoCP";
            // 
            // barButtonItemRecanalizarOrigenLocal
            // 
            this.barButtonItemRecanalizarOrigenLocal.Caption = "Origen Local";
            this.barButtonItemRecanalizarOrigenLocal.Id = 39;
            this.barButtonItemRecanalizarOrigenLocal.Name = "barButtonItemRecanalizarOrigenLocal";
            // 
            // barButtonItemRecanalizarDestinoLocal
            // 
            this.barButtonItemRecanalizarDestinoLocal.Caption = "Destino Local";
            this.barButtonItemRecanalizarDestinoLocal.Id = 40;
            this.barButtonItemRecanalizarDestinoLocal.Name = "barButtonItemRecanalizarDestinoLocal";
            // 
            // barButtonItemRecanalizarOrigenDestinoLocal
            // 
            this.barButtonItemRecanalizarOrigenDestinoLocal.Caption = "Origen y Destino Local";
            this.barButtonItemRecanalizarOrigenDestinoLocal.Id = 41;
            this.barButtonItemRecanalizarOrigenDestinoLocal.Name = "barButtonItemRecanalizarOrigenDestinoLocal";
            // 
            // barButtonItemValoresManualCambiar
            // 
            this.barButtonItemValoresManualCambiar.Caption = "Fuerza valoración manual";
            this.barButtonItemValoresManualCambiar.Glyph = global::Beltatra.FACT.Properties.Resources.Valorar02B_16;
            this.barButtonItemValoresManualCambiar.Id = 43;
            this.barButtonItemValoresManualCambiar.Name = "barButtonItemValoresManualCambiar";
            // 
            // barButtonItemSociedadCambiar
            // 
            this.barButtonItemSociedadCambiar.Caption = "Cambiar Sociedad";
            this.barButtonItemSociedadCambiar.Glyph = global::Beltatra.FACT.Properties.Resources.CambiarSociedad16;
            this.barButtonItemSociedadCambiar.Id = 44;
            this.barButtonItemSociedadCambiar.Name = "barButtonItemSociedadCambiar";
            // 
            // barButtonItemAutoCompletarDatosCliPropios
            // 
            this.barButtonItemAutoCompletarDatosCliPropios.Caption = "AutoCompletar cliente propio";
            this.barButtonItemAutoCompletarDatosCliPropios.Glyph = global::Beltatra.FACT.Properties.Resources.AutoCompletar16;
            this.barButtonItemAutoCompletarDatosCliPropios.Id = 47;
            this.barButtonItemAutoCompletarDatosCliPropios.Name = "barButtonItemAutoCompletarDatosCliPropios";
            // 
            // barButtonItemDepartamentoBorrar
            // 
            this.barButtonItemDepartamentoBorrar.Caption = "Borrar Departamento";
            this.barButtonItemDepartamentoBorrar.Glyph = global::Beltatra.FACT.Properties.Resources.BorrarDepartamento16;
            this.barButtonItemDepartamentoBorrar.Id = 49;
            this.barButtonItemDepartamentoBorrar.Name = "barButtonItemDepartamentoBorrar";
            // 
            // barButtonItemAlbaranDuplicar
            // 
            this.barButtonItemAlbaranDuplicar.Caption = "Duplicar albarán a local";
            this.barButtonItemAlbaranDuplicar.Glyph = global::Beltatra.FACT.Properties.Resources.DuplicarAlbaran16;
            this.barButtonItemAlbaranDuplicar.Id = 51;
            this.barButtonItemAlbaranDuplicar.Name = "barButtonItemAlbaranDuplicar";
            // 
            // barButtonItemAlbaranesValoracionBorrar
            // 
            this.barButtonItemAlbaranesValoracionBorrar.Caption = "Borrar Valoración manual";
            this.barButtonItemAlbaranesValoracionBorrar.Glyph = global::Beltatra.FACT.Properties.Resources.BorrarValoracion16;
            this.barButtonItemAlbaranesValoracionBorrar.Id = 52;
            this.barButtonItemAlbaranesValoracionBorrar.Name = "barButtonItemAlbaranesValoracionBorrar";
            // 
            // barButtonItemAlbaranesValoracionAutomaticaBorrar
            // 
            this.barButtonItemAlbaranesValoracionAutomaticaBorrar.Caption = "Borrar valoración automática";
            this.barButtonItemAlbaranesValoracionAutomaticaBorrar.Glyph = global::Beltatra.FACT.Properties.Resources.BorrarValoracion16;
            this.barButtonItemAlbaranesValoracionAutomaticaBorrar.Id = 53;
            this.barButtonItemAlbaranesValoracionAutomaticaBorrar.Name = "barButtonItemAlbaranesValoracionAutomaticaBorrar";
            // 
            // barButtonItemCargosMasivosManual
            // 
            this.barButtonItemCargosMasivosManual.Caption = "Cargos masivos manual";
            this.barButtonItemCargosMasivosManual.Glyph = global::Beltatra.FACT.Properties.Resources.CargosMasivosManual16;
            this.barButtonItemCargosMasivosManual.Id = 54;
            this.barButtonItemCargosMasivosManual.Name = "barButtonItemCargosMasivosManual";
            // 
            // barButtonItemAnticiposFacturar
            // 
            this.barButtonItemAnticiposFacturar.Caption = "Actualizar anticipo";
            this.barButtonItemAnticiposFacturar.Glyph = global::Beltatra.FACT.Properties.Resources.FacturarAnticipos16;
            this.barButtonItemAnticiposFacturar.Id = 55;
            this.barButtonItemAnticiposFacturar.Name = "barButtonItemAnticiposFacturar";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 56;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItemObtenerVolpes
            // 
            this.barButtonItemObtenerVolpes.Caption = "Obtener Vol. Pesado";
            this.barButtonItemObtenerVolpes.Glyph = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemObtenerVolpes.Id = 57;
            this.barButtonItemObtenerVolpes.Name = "barButtonItemObtenerVolpes";
            toolTipItem1.Text = "Obtiene el volumen pesado de los albaranes seleccionados";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemObtenerVolpes.SuperTip = superToolTip1;
            // 
            // barButtonOpcionesDeEnvio
            // 
            this.barButtonOpcionesDeEnvio.Caption = "Cambiar Moda de envío";
            this.barButtonOpcionesDeEnvio.Glyph = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonOpcionesDeEnvio.Id = 59;
            this.barButtonOpcionesDeEnvio.Name = "barButtonOpcionesDeEnvio";
            // 
            // barButtonItemCambiarEstado
            // 
            this.barButtonItemCambiarEstado.Caption = "Cambiar Estado";
            this.barButtonItemCambiarEstado.Glyph = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemCambiarEstado.Id = 60;
            this.barButtonItemCambiarEstado.Name = "barButtonItemCambiarEstado";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.spinEditAlbaranFin);
            this.panelControl1.Controls.Add(this.spinEditAlbaranInicio);
            this.panelControl1.Controls.Add(this.dateEditFecha);
            this.panelControl1.Controls.Add(this.simpleButtonBuscar);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.CodigosCtrlClientes);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1260, 33);
            this.panelControl1.TabIndex = 0;
            // 
            // spinEditAlbaranFin
            // 
            this.spinEditAlbaranFin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAlbaranFin.Location = new System.Drawing.Point(668, 6);
            this.spinEditAlbaranFin.Name = "spinEditAlbaranFin";
            this.spinEditAlbaranFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAlbaranFin.Properties.Mask.EditMask = "000000";
            this.spinEditAlbaranFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEditAlbaranFin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditAlbaranFin.Size = new System.Drawing.Size(100, 20);
            this.spinEditAlbaranFin.TabIndex = 120;
            // 
            // spinEditAlbaranInicio
            // 
            this.spinEditAlbaranInicio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAlbaranInicio.Location = new System.Drawing.Point(528, 6);
            this.spinEditAlbaranInicio.MenuManager = this.barManager1;
            this.spinEditAlbaranInicio.Name = "spinEditAlbaranInicio";
            this.spinEditAlbaranInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAlbaranInicio.Properties.Mask.EditMask = "000000";
            this.spinEditAlbaranInicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEditAlbaranInicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditAlbaranInicio.Size = new System.Drawing.Size(100, 20);
            this.spinEditAlbaranInicio.TabIndex = 120;
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Location = new System.Drawing.Point(47, 6);
            this.dateEditFecha.MenuManager = this.barManager1;
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dateEditFecha.Size = new System.Drawing.Size(100, 20);
            this.dateEditFecha.TabIndex = 119;
            // 
            // simpleButtonBuscar
            // 
            this.simpleButtonBuscar.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.simpleButtonBuscar.Location = new System.Drawing.Point(774, 5);
            this.simpleButtonBuscar.Name = "simpleButtonBuscar";
            this.simpleButtonBuscar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonBuscar.TabIndex = 118;
            this.simpleButtonBuscar.Text = "Buscar";
            this.simpleButtonBuscar.Click += new System.EventHandler(this.simpleButtonBuscar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 117;
            this.labelControl2.Text = "Fecha";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(634, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(28, 13);
            this.labelControl4.TabIndex = 117;
            this.labelControl4.Text = "Hasta";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(492, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 117;
            this.labelControl3.Text = "Desde";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(153, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 117;
            this.labelControl1.Text = "Cliente";
            // 
            // CodigosCtrlClientes
            // 
            this.CodigosCtrlClientes.ClienteCodigoFiltro = null;
            this.CodigosCtrlClientes.CodigoRuta = 0;
            this.CodigosCtrlClientes.CompletarConCeros = null;
            this.CodigosCtrlClientes.EnMayuscula = false;
            this.CodigosCtrlClientes.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Ninguno;
            this.CodigosCtrlClientes.FormularioPadre = null;
            this.CodigosCtrlClientes.Location = new System.Drawing.Point(192, 6);
            this.CodigosCtrlClientes.MaximumSize = new System.Drawing.Size(1000, 20);
            this.CodigosCtrlClientes.MinimumSize = new System.Drawing.Size(100, 20);
            this.CodigosCtrlClientes.Name = "CodigosCtrlClientes";
            this.CodigosCtrlClientes.Size = new System.Drawing.Size(294, 20);
            this.CodigosCtrlClientes.SoloLectura = false;
            this.CodigosCtrlClientes.TabIndex = 116;
            this.CodigosCtrlClientes.TipoListado = Beltatra.FACT.Ctrls.CualEn.Clientes;
            this.CodigosCtrlClientes.Valor = "";
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(12, 542);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(1260, 117);
            this.gridControlInfo.TabIndex = 3;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.gridColumn2});
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowAutoFilterRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Sid";
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 1;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 2;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Maquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 3;
            this.colMaquina.Width = 95;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Fecha";
            this.gridColumn2.FieldName = "Fecha";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 113;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirTermica),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLimpiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSeleccionarTodo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportar)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.DataGridListado);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1226, 199, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1284, 671);
            this.layoutControl1.TabIndex = 131;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.splitterItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1284, 671);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.DataGridListado;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1264, 488);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 530);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1264, 121);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 37);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 525);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1264, 5);
            // 
            // AlbaranesImpresionMasivaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 720);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(1006, 736);
            this.Name = "AlbaranesImpresionMasivaForm";
            this.Text = "Impresión masiva de albaranes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlbaranesConsultaForm_FormClosing);
            this.Load += new System.EventHandler(this.AlbaranesConsultaForm_Load);
            this.Shown += new System.EventHandler(this.AlbaranesConsultaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlbaranFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlbaranInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl DataGridListado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlbs;
        private System.Windows.Forms.BindingSource bindingSourceAlbs;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colRNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colRPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colRCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colRDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colRNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colRPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colRTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colDNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colDDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colDNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colDPiso;
        /// <summary>
        /// Its Visible flag decides whether CliNombre fills client names and whether the shared
        /// client cache is kept loaded.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colTransito;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacionDestinatario;
        private DevExpress.XtraGrid.Columns.GridColumn colBultos;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPesoVolumetrico;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesDebido;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipo;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolso;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrarCuentaCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuseCon;
        private DevExpress.XtraGrid.Columns.GridColumn colRetornoCon;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseImponible;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colBeneficio;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulado;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaDestinoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemAlbaran;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Ini and SCWF rebind this source to progress lists, and SCWC passes it to its closing
        /// overload.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClienteCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDepartamentoCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZonasEstablecer;
        private DevExpress.XtraBars.BarSubItem barSubItemArticulos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTransitoCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFechaCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBultosCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPesoCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPortesCambiar;
        private DevExpress.XtraBars.BarSubItem barSubItemZonaOrigenCambiar;
        private DevExpress.XtraBars.BarSubItem barSubItemZonaDestinoCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLimpiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSeleccionarTodo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        private DevExpress.XtraGrid.Columns.GridColumn colFuenteDeDatos;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia2;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colRemitente;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinatario;
        private DevExpress.XtraBars.BarButtonItem barButtonItemtransmitirComoPuente;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirTermica;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTransmitirComoRecogida;
        private DevExpress.XtraBars.BarSubItem barSubItemRecanalizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecanalizarOrigenDestinoCP;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecanalizarOrigenLocal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecanalizarDestinoLocal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecanalizarOrigenDestinoLocal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValoresManualCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSociedadCambiar;
        private DevExpress.XtraGrid.Columns.GridColumn colCecoCodigo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAutoCompletarDatosCliPropios;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDepartamentoBorrar;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloRuta;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlbaranDuplicar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlbaranesValoracionBorrar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlbaranesValoracionAutomaticaBorrar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCargosMasivosManual;
        private DevExpress.XtraGrid.Columns.GridColumn colEscaneoAlbaranClienteCon;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAnticiposFacturar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemObtenerVolpes;
        private DevExpress.XtraBars.BarButtonItem barButtonOpcionesDeEnvio;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCambiarEstado;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBuscar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Its Valor goes to the search as the client code; the designer sets it to an empty
        /// string.
        /// </summary>
        private Beltatra.FACT.Ctrls.CodigosCtrl CodigosCtrlClientes;
        /// <summary>
        /// End of the number range read by Datos, truncated to long before the query.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditAlbaranFin;
        /// <summary>
        /// Start of the number range read by Datos, truncated to long like the end value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditAlbaranInicio;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;

        #endregion
    }
}
