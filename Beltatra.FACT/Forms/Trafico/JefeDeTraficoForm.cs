/*
 * Drives the dispatcher's call-address screen. Load wires the grid helper, date control, timer,
 * courier buttons and stored settings, and Shown runs the first query. Every refresh goes through
 * DatosX. It fills the shared client-name dictionary, runs the query picked by the hidden combo
 * and may then generate automatic services. The three loaders refill the one shared Listado
 * between Gt.GridInfoLeer and GridInfoPoner, naming each row through CliNombre. Bulk actions take
 * Gt.SeleccionadosListado, write progress lines to the lower info grid and reload when the
 * progress reports Fin.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Log;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.Commons.VO;
using Beltatra.FACT.Tools;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.Forms.Admin.Clientes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Trafico
{
    /// <summary>
    /// Dispatcher screen listing the call addresses for a date range and client groups. It
    /// refreshes on a timer, and its bulk actions work on the rows selected in the grid.
    /// </summary>
    public class JefeDeTraficoForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Grid helper on gridViewDirecciones: Seleccion is the focused row, SeleccionadosListado
        /// the multi-selection, and GridInfoLeer/GridInfoPoner bracket each refill.
        /// </summary>
        JefeDeTraficoFormGridTools Gt;
        /// <summary>
        /// The single list behind bindingSourceListado and Gt. Loaders clear and refill it, never
        /// assign a new one, since both hold this same reference and would keep showing the old
        /// list.
        /// </summary>
        BindingList<LLamadaDireccionVO> Listado;
        /// <summary>
        /// Stop-level operations: the two date queries, the call-number query, bulk delete and bulk
        /// finalise.
        /// </summary>
        LLamadaDireccionesBLL bll;
        /// <summary>
        /// Used once in Form1_Load to fetch the reduced courier list for the quick-assign buttons.
        /// </summary>
        PersonalBLL perBl;
        VehiculosBLL vehBl;
        /// <summary>
        /// Builds one button per courier in flowLayoutPanel1 and raises AlClick with that courier's
        /// code.
        /// </summary>
        BotonesAutomaticosCodDesc3Bll BtnsBll;
        /// <summary>
        /// Call-level operations: id lookup by call number, stop-to-call conversion for printing,
        /// courier assignment, kilometre review and pickup creation.
        /// </summary>
        LLamadasBLL lBll;

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrid;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHistorico;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewDirecciones;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTop;
        private Beltatra.FACT.Ctrls.GruposClientesCtrl gruposCtrl1;
        /// <summary>
        /// Its OnTick runs DatosX; the interval is loaded from and saved to
        /// u.s.JefeTraficoIntervaloReloj.
        /// </summary>
        private Telmedor.Controles.Reloj32 RelojActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        /// <summary>
        /// Three-state filter on finished stops, translated by Finalizadas on every query.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditFin;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFechaConsultar;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Index 0 selects the service-date query and index 1 the other date query; the control is
        /// hidden in the designer.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFechaConsulta;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMensajeroAsignar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemServiciosAutomaticosGenerar;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnLLamadaNumero;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnPoblacion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnDireccion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnCodigoPostal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnKilometros;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFinalizar;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colMinutos;
        private DevExpress.XtraGrid.Columns.GridColumn colRestante;
        private DevExpress.XtraGrid.Columns.GridColumn colLLamadaNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colDirTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colContacto;
        private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colPais;
        private DevExpress.XtraGrid.Columns.GridColumn colVia;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colZona;
        private DevExpress.XtraGrid.Columns.GridColumn colMovil;
        private DevExpress.XtraGrid.Columns.GridColumn colKm;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioHora;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioHoraLimite;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalizada;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalizadaHora;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrirLLamada;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCodigo;
        private DevExpress.XtraEditors.LabelControl labelControlFinalizada;
        private DevExpress.XtraEditors.LabelControl labelControlSinAsignar;
        private DevExpress.XtraEditors.LabelControl labelControlRecoger;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKilometrosRevisar;
        private DevExpress.XtraGrid.Columns.GridColumn colOrden;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colIncidenciaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colLatitud;
        private DevExpress.XtraGrid.Columns.GridColumn colLongitud;
        private DevExpress.XtraGrid.Columns.GridColumn colAltitud;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGeolocalizacion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranesCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colBultosCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloServ;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colGeolocalizacionFecha;
        private Beltatra.FACT.Ctrls.NumeroBuscarCtrl numeroBuscarCtrl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditGenerarServiciosAuto;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevaRecogidaEnCliente;
        private System.ComponentModel.IContainer components = null;

        public JefeDeTraficoForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Trafico;
        }
        /// <summary>
        /// Order matters here: the list is bound before Gt.Ini, the initial range is set before the
        /// date handlers, and the stored interval is applied last. No rows are loaded here;
        /// Form1_Shown runs the first DatosX.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The saved layout is restored only if saving is enabled and the file exists;
            // otherwise the designer layout stays.
            if (u.s.GridGrabarAjustes)
            {
                if (System.IO.File.Exists(u.c.TraficoGridCnfg)) gridViewDirecciones.RestoreLayoutFromXml(u.c.TraficoGridCnfg);
            }
            // The street list is loaded once and shared; later forms reuse it.
            if (Herramientas.ProvinciaCallejeroListado == null) Herramientas.ProvinciaCallejeroListadoDatos();
            vehBl = new VehiculosBLL();
            perBl = new PersonalBLL();
            lBll = new LLamadasBLL();
            bll = new LLamadaDireccionesBLL();
            Listado = new BindingList<LLamadaDireccionVO>();
            // Replaces the design-time type binding with the live list, and must come before
            // Gt.Ini, which receives the same list.
            bindingSourceListado.DataSource = Listado;
            gridViewDirecciones.GridControl = gridControl1;
            Gt = new JefeDeTraficoFormGridTools();
            // The extra file passed here is u.c.Trafico2GridCnfg, separate from
            // u.c.TraficoGridCnfg used for the view layout in Load and FormClosing.
            Gt.Ini(gridViewDirecciones, Listado, u.c.AdminGrdiCopiar, true, u.c.Trafico2GridCnfg);
            Gt.Colores();
            // Entering a row opens the address editor, as the Abrir button does, but without its
            // Id check.
            Gt.AlEntrar += (LLamadaDireccionVO _O) =>
            {
                EntrarDireccion(_O);
            };
            // The status bar shows the focused row's Id and its call number formatted with
            // u.LLamadaString.
            Gt.AlSeleccionar += (LLamadaDireccionVO _O) =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.LLamadaNumero.ToString(u.LLamadaString);
            };
            // The count is refreshed as the multi-selection changes.
            Gt.AlSeleccionarVariosCantidad += (long _Os) =>
            {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            };
            // This value is only a placeholder; the stored interval replaces it further down.
            RelojActualizar.Intervalo = 10;
            // The initial range is set before the date handlers below are attached, so anything
            // this raises does not reach DatosX.
            fechasCtrl1.Valor(System.DateTime.Now, System.DateTime.Now);
            RelojActualizar.OnTick += () => DatosX();
            // Unchecked maps to LLamadaConsultFinalizadasEn.Sin in Finalizadas, so the first load
            // uses the Sin filter.
            checkEditFin.CheckState = CheckState.Unchecked;
            // All three date events run the same refresh; their two DateTime arguments are
            // ignored, and the query reads the range again from fechasCtrl1.Valor().
            fechasCtrl1.AlUnDia += (DateTime a, DateTime b) => DatosX();
            fechasCtrl1.AlSeleccionar += (DateTime a, DateTime b) => DatosX();
            fechasCtrl1.AlFechaFinEnter += (DateTime a, DateTime b) => DatosX();

            BtnsBll = new BotonesAutomaticosCodDesc3Bll();
            // The quick-assign buttons are built only if the courier list loads; on failure the
            // panel stays empty and assignment is only possible through the dialog.
            ResultVO<BindingList<CodDescVO>> bcrv = perBl.ListadoMensajerosReducido(true);
            if (bcrv.Ok)
            {
                BtnsBll.Ini(flowLayoutPanel1, new List<CodDescVO>(bcrv.Value), this);
                // A button click applies the courier to every selected row, not just the focused
                // one.
                BtnsBll.AlClick += (string _Codigo, string b) =>
                {
                    MensajeroAsignar(_Codigo);
                    DatosX();
                };
            }
            // A number entered here replaces the grid with that call's stops until the next
            // refresh.
            numeroBuscarCtrl1.AlNumero += (long _v) =>
            {
                DatosServicioBuscar(_v);
            };
            // The CheckedChanged handler is already wired, so a stored true value fires it here
            // and writes the same setting back.
            checkEditGenerarServiciosAuto.Checked = u.s.JefeTraficoGenerarServiciosAutomaticos;
            // Overrides the placeholder set above with the interval saved at the last close.
            RelojActualizar.Intervalo = u.s.JefeTraficoIntervaloReloj;
            // A second FormClosing handler, besides TraficoForm2_FormClosing. It writes back the
            // interval, which may have changed on the clock control.
            this.FormClosing += (object a, FormClosingEventArgs b) =>
            {
                u.s.JefeTraficoIntervaloReloj = RelojActualizar.Intervalo;
                Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();
            };
        }
        /// <summary>
        /// Pairs with the restore in Form1_Load: the layout is written only while
        /// u.s.GridGrabarAjustes is on. GridInfoLeer2 here pairs with GridInfoPoner2 in
        /// Form1_Shown.
        /// </summary>
        private void TraficoForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (u.s.GridGrabarAjustes)
            {
                gridViewDirecciones.SaveLayoutToXml(u.c.TraficoGridCnfg);
            }
            Gt.GridInfoLeer2();
        }

        /// <summary>
        /// The first load happens here, after the form is visible, not in Load.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            if (gridViewDirecciones.IsFindPanelVisible)
            {
                // Looks the find-panel control up by name among the grid's children, nested ones
                // included, and focuses its text box so typing goes straight into the search.
                DevExpress.XtraGrid.Controls.FindControl control = gridViewDirecciones.GridControl.Controls.Find(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(53960), true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                control.FindEdit.Focus();
            }
            // The first load runs here, after the form is visible.
            DatosX();
            // Both views keep only their designed columns; the designer sets the same value.
            gridViewDirecciones.OptionsBehavior.AutoPopulateColumns = false;
            bandedGridView1.OptionsBehavior.AutoPopulateColumns = false;
            // Runs after the first DatosX and its GridInfoLeer/GridInfoPoner pair, and pairs with
            // GridInfoLeer2 at closing.
            Gt.GridInfoPoner2();
        }


        private void simpleButtonFechaConsultar_Click(object sender, EventArgs e)
        {
            DatosX();
        }

        /// <summary>
        /// DatosX is the single refresh path, used by the timer, the date control, the buttons and
        /// every bulk action. The combo is hidden and starts on its first item, so index 0
        /// (service-date query) is what runs. At index -1 no list is loaded, but auto-generation
        /// still runs.
        /// </summary>
        private void DatosX()
        {
            // Filled before either query so CliNombre finds the dictionary ready; once it has
            // entries this returns at once.
            ClientesNombres();
            // Two separate checks rather than else-if; SelectedIndex does not change between them,
            // so at most one loader runs.
            if (comboBoxEditFechaConsulta.SelectedIndex == 0) DatosFechaServicio();
            if (comboBoxEditFechaConsulta.SelectedIndex == 1) DatosFecha();

            // DatosX passes a null sender so the generator skips its own reload; with a real
            // sender the two methods would call each other without end.
            if (checkEditGenerarServiciosAuto.Checked) barButtonItemServiciosAutomaticosGenerar_ItemClick(null, null);
        }

        /// <summary>
        /// Replaces the grid with the stops of one call number, ignoring the dates, groups and
        /// finished filter. The next timer tick or date change runs DatosX and replaces this result
        /// again.
        /// </summary>
        private void DatosServicioBuscar(long _Numero)
        {
            ResultVO<BindingList<LLamadaDireccionVO>> rvl = new ResultVO<BindingList<LLamadaDireccionVO>>();
            using (new WaitCursor(this))
            {
                rvl = bll.ListadoPorLLamadaNumero(_Numero);
            }
            if (rvl.Ok)
            {
                // GridInfoLeer runs before the list is cleared and GridInfoPoner after it is
                // refilled. Keep that bracket around any bulk change to Listado, in all three
                // loaders.
                Gt.GridInfoLeer();
                Listado.Clear();
                for (int i = 0; i < rvl.Value.Count; i++)
                {
                    // CliNombre sets ClienteNombre on the object returned by the query, and that
                    // same object is added.
                    Listado.Add(CliNombre(rvl.Value[i]));
                }
                // MinutosCalcular takes the whole list, so it runs only after every row has been
                // added.
                Herramientas.MinutosCalcular(Listado);
                Gt.GridInfoPoner();
            }
            else
            {
                rvl.MsgE(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(90807));
            }

        }
        private void checkEditFin_CheckStateChanged(object sender, EventArgs e)
        {
            // The return value is discarded; the call is made only to refresh the check box
            // caption before reloading.
            Finalizadas();
            DatosX();
        }
        /// <summary>
        /// A three-state mapping: Unchecked gives Sin, Checked gives Con, Indeterminate gives
        /// Todas. The third state exists only because AllowGrayed is set in the designer. The
        /// method also rewrites the caption as a side effect.
        /// </summary>
        private LLamadaConsultFinalizadasEn Finalizadas()
        {
            LLamadaConsultFinalizadasEn r = LLamadaConsultFinalizadasEn.Sin;
            switch (checkEditFin.CheckState)
            {
                case CheckState.Unchecked:
                    checkEditFin.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(188204);
                    r = LLamadaConsultFinalizadasEn.Sin;
                    break;
                case CheckState.Checked:
                    checkEditFin.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(188231);
                    r = LLamadaConsultFinalizadasEn.Con;
                    break;
                case CheckState.Indeterminate:
                    checkEditFin.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(188254);
                    r = LLamadaConsultFinalizadasEn.Todas;
                    break;
            }
            return r;
        }
        /// <summary>
        /// Same flow as DatosFechaServicio but calls ListadoDireccionesPorFechasClientes; DatosX
        /// reaches it only when the combo is at index 1.
        /// </summary>
        private void DatosFecha()
        {
            ResultVO<BindingList<LLamadaDireccionVO>> rvl = new ResultVO<BindingList<LLamadaDireccionVO>>();
            // Read as [0] for the start and [1] for the end of the range.
            DateTime[] datesFecha = fechasCtrl1.Valor();
            using (new WaitCursor(this))
            {
                // Finalizadas() is called as an argument, so the check box caption is refreshed on
                // every load.
                rvl = bll.ListadoDireccionesPorFechasClientes(datesFecha[0], datesFecha[1], gruposCtrl1.Valores(), Finalizadas());
            }
            if (rvl.Ok)
            {
                Gt.GridInfoLeer();
                Listado.Clear();
                for (int i = 0; i < rvl.Value.Count; i++)
                {
                    Listado.Add(CliNombre(rvl.Value[i]));
                }
                Herramientas.MinutosCalcular(Listado);
                Gt.GridInfoPoner();
            }
            else
            {
                rvl.MsgE(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(90807));
            }

        }
        /// <summary>
        /// The loader DatosX normally runs (combo index 0). It sends the date range, the selected
        /// client groups and the finished filter to ListadoDireccionesPorFechasServicosClientes.
        /// </summary>
        private void DatosFechaServicio()
        {
            ResultVO<BindingList<LLamadaDireccionVO>> rvl = new ResultVO<BindingList<LLamadaDireccionVO>>();
            DateTime[] datesFecha = fechasCtrl1.Valor();
            using (new WaitCursor(this))
            {
                rvl = bll.ListadoDireccionesPorFechasServicosClientes(datesFecha[0], datesFecha[1], gruposCtrl1.Valores(), Finalizadas());
            }
            if (rvl.Ok)
            {
                Gt.GridInfoLeer();
                Listado.Clear();
                for (int i = 0; i < rvl.Value.Count; i++)
                {
                    Listado.Add(CliNombre(rvl.Value[i]));
                }
                Herramientas.MinutosCalcular(Listado);
                Gt.GridInfoPoner();
            }
            else
            {
                // On failure Listado keeps its previous rows and the error goes through MsgE.
                rvl.MsgE(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(90807));
            }

        }

        /// <summary>
        /// The menu opens only over a data row, not over headers, footer or empty space.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }
        /// <summary>
        /// BaseForm's Nuevo hook opens the same new-call dialog as the toolbar button.
        /// </summary>
        public override void Nuevo()
        {
            LlamadaNueva();
        }
        /// <summary>
        /// Numbers below 1 are ignored. The list reloads only if the call dialog returns OK.
        /// </summary>
        private void LlamadaEntrar(long _LLamadaNumero)
        {
            if (_LLamadaNumero < 1L) return;
            // The call dialog is opened by id, so the number is first turned into an id; a failed
            // lookup shows the message and opens nothing.
            ResultVO<long> crid = lBll.BuscarIdPorLLamadaNumero(_LLamadaNumero);
            if (!crid.Ok)
            {
                XtraMessageBox.Show(this, crid.Message, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LLamadaForm LF = new LLamadaForm();
            LF.Owner = this;
            LF.StartPosition = FormStartPosition.CenterParent;
            LF.Ini(crid.Value, false, false, null, null, null, null, false, false);
            if (LF.ShowDialog() == DialogResult.OK)
            {
                DatosX();
            }
        }

        private void LlamadaNueva()
        {
            LLamadaForm EC = new LLamadaForm();
            EC.Owner = this;
            EC.StartPosition = FormStartPosition.CenterParent;
            // An id of 0 opens the call dialog empty, to create a new call.
            EC.Ini(0, false, false, null, null, null, null, false, false);
            if (EC.ShowDialog() == DialogResult.OK)
            {
                DatosX();
            }
        }
        /// <summary>
        /// Replaces the row with the same Id in place and carries over the client, vehicle and
        /// courier names the row already showed. If no row matches, the saved stop is appended.
        /// Only the first match is replaced.
        /// </summary>
        private void ActualizarRegistros(LLamadaDireccionVO _o)
        {
            // Example: with rows of Id 5, 8 and 12 and a saved stop of Id 8, row 1 is replaced and
            // keeps row 1's three names; a stop of Id 20 is appended last. Setting through the
            // indexer raises a BindingList item change, so the grid repaints that row.
            for (int i = 0; i < Listado.Count; i++)
            {
                if (Listado[i].Id == _o.Id)
                {
                    // Names are copied first because the saved object may lack them; CliNombre
                    // then overwrites ClienteNombre only when the column is visible and the code
                    // is found.
                    _o.ClienteNombre = Listado[i].ClienteNombre;
                    _o.VehiculoNombre = Listado[i].VehiculoNombre;
                    _o.MensajeroNombre = Listado[i].MensajeroNombre;
                    Listado[i] = CliNombre(_o);
                    return;
                }
            }
            Listado.Add(CliNombre(_o));
        }
        private void barButtonItemAbrirLLamada_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rows with an Id below 1 are not opened.
            if (Gt.Seleccion == null) return;
            if (Gt.Seleccion.Id < 1) return;
            LlamadaEntrar(Gt.Seleccion.LLamadaNumero);
        }



        /// <summary>
        /// Same Id guard as AbrirLLamada, but it opens the address editor for the focused row.
        /// </summary>
        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Gt.Seleccion == null) return;
            if (Gt.Seleccion.Id < 1) return;
            EntrarDireccion(Gt.Seleccion);
        }
        /// <summary>
        /// The grid is updated through AlGrabar rather than by a reload, so the dialog's result is
        /// not needed.
        /// </summary>
        private void EntrarDireccion(LLamadaDireccionVO _D)
        {
            LLamadaDireccionForm LForm = new LLamadaDireccionForm();
            LForm.Owner = this;
            LForm.StartPosition = FormStartPosition.CenterParent;
            LForm.Ini(_D);
            // Every AlGrabar raised while the dialog is open is merged into Listado through
            // ActualizarRegistros.
            LForm.AlGrabar += (LLamadaDireccionVO _o) =>
            {
                ActualizarRegistros(_o);
            };


            if (LForm.ShowDialog() == DialogResult.OK)
            {
            }

        }


        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LlamadaNueva();
        }

        private void barButtonItemBorar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The confirmation shows how many rows are selected, and No returns before anything is
            // sent.
            string txt = string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(185272), Gt.SeleccionadosListado().Count);
            if (XtraMessageBox.Show(this, txt, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(185335), System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            ProgresoVO pv = u.c.ProIni();
            SCWF(pv, bindingSourceInfo);
            // SeleccionadosListado is read again after the dialog rather than reusing the counted
            // list.
            bll.BorradoMasivoPorId(Gt.SeleccionadosListado(), pv);
            // DatosFechaServicio runs directly, then DatosX runs the loader chosen by the combo,
            // which at index 0 is the same one.
            DatosFechaServicio();
            DatosX();
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DatosX();
        }

        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ver and Imprimir differ only in the boolean given to LLamadasImprimir. Both convert
            // the selected stops to their calls and pass crLlamada.Value; the result lands in
            // crTest.
            TelmedorLog.Trace(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8926));
            ResultVO crTest = new ResultVO();
            ResultVO<BindingList<LLamadaVO>> crLlamada = lBll.Direcciones2LLamadas(Gt.SeleccionadosListado());
            ProgresoVO pv = u.c.ProIni();
            SCWF(pv, bindingSourceInfo);
            crTest = ImprimirBLL.LLamadasImprimir(crLlamada.Value, true, this);
        }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8926));
            ResultVO crTest = new ResultVO();
            ResultVO<BindingList<LLamadaVO>> crLlamada = lBll.Direcciones2LLamadas(Gt.SeleccionadosListado());
            ProgresoVO pv = u.c.ProIni();
            SCWF(pv, bindingSourceInfo);
            crTest = ImprimirBLL.LLamadasImprimir(crLlamada.Value, false, this);
        }

        /// <summary>
        /// Opens the courier picker, whose AlAceptar stores the chosen courier before ShowDialog
        /// returns.
        /// </summary>
        private void barButtonItemMensajeroAsignar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CodDescVO val = new CodDescVO();
            MesajerosForm fr = new MesajerosForm();
            fr.Owner = this;
            fr.StartPosition = FormStartPosition.CenterParent;
            fr.AlAceptar += (CodDescVO _p) =>
            {
                val = _p;
            };
            // If AlAceptar never fires, val stays the instance created above, and MensajeroAsignar
            // decides whether its code is usable.
            if (fr.ShowDialog() == DialogResult.OK)
            {
                MensajeroAsignar(val.Codigo);
            }

        }

        /// <summary>
        /// A null or blank code returns before anything is sent, so a dialog closed without a
        /// choice does nothing. The reload happens on pv.Fin.
        /// </summary>
        private void MensajeroAsignar(string _MensajeroCodigo)
        {
            if (string.IsNullOrWhiteSpace(_MensajeroCodigo)) return;
            ProgresoVO pv = u.c.ProIni();
            SCWF(pv, bindingSourceInfo);
            // Fin is attached before the request, so a completion raised during MensajeroAsignar
            // still triggers the reload.
            pv.Fin += () =>
            {
                DatosX();
            };
            lBll.MensajeroAsignar(Gt.SeleccionadosListado(), _MensajeroCodigo, pv);
            SCWC(bindingSourceInfo);
        }

        private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The returned flag is stored back so the open-after-export choice carries over to the
            // next export.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187289), u.s.ArchivoAbrirAlExportar);
        }

        /// <summary>
        /// Loads the client dictionary once and shares it. While it is null or empty, each call
        /// tries again; a failed load leaves it as it was.
        /// </summary>
        private void ClientesNombres()
        {
            if( u.c.ClientesLst == null || u.c.ClientesLst.Count < 1 )
            {
                // The client BLL in u.c is created on first need and reused by later calls.
                if (u.c.Alb_CliBll == null) u.c.Alb_CliBll = new ClientesBLL();
                ResultVO<Dictionary<string, Cli2VO>> rvl = u.c.Alb_CliBll.DiccionarioClientes();
                if (rvl.Ok)
                {
                    u.c.ClientesLst = rvl.Value;
                }
            }
        }

        /// <summary>
        /// When the client name column is hidden, the lookup is skipped and the row is returned
        /// unchanged.
        /// </summary>
        private LLamadaDireccionVO CliNombre(LLamadaDireccionVO _p)
        {
            if (!colClienteNombre.Visible) return _p;
            ClientesNombres();
            // A row whose ClienteCodigo is not in the dictionary keeps whatever ClienteNombre it
            // already had.
            if (u.c.ClientesLst != null && u.c.ClientesLst.ContainsKey(_p.ClienteCodigo)) _p.ClienteNombre = u.c.ClientesLst[_p.ClienteCodigo].RazonSocial;
            return _p;
        }

        /// <summary>
        /// Generates services for the current day only, as both bounds are DateTime.Now. With
        /// auto-generation checked, a lasting failure brings up this message box on every timer
        /// tick.
        /// </summary>
        private void barButtonItemServiciosAutomaticosGenerar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The local bll is a LLamadasBLL and hides the form's bll field, which is a
            // LLamadaDireccionesBLL.
            LLamadasBLL bll = new LLamadasBLL();
            ResultVO crv = bll.ServiciosAutomaticosGenerar(DateTime.Now, DateTime.Now);
            if (!crv.Ok)
            {
                XtraMessageBox.Show(this, crv.Message, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Only a click on the toolbar or menu button reloads here. Calls from DatosX
                // arrive with a null sender, because DatosX loads the list itself.
                if (sender != null) DatosX();
            }
        
        }

        private void barButtonItemFinalizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Finalizar();
        }
        /// <summary>
        /// Confirmation is asked only for more than one row; a single selected row is finalised at
        /// once. The list reloads when the progress reports Fin, not when this method returns.
        /// </summary>
        private void Finalizar()
        {
            // Example: three selected rows ask for confirmation with the count 3; one row, or
            // none, goes straight to FinalizarMasivoPorId.
            BindingList<LLamadaDireccionVO> Lst = Gt.SeleccionadosListado();
            if (Lst.Count > 1)
            {
                string txt = string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(191527), Lst.Count);
                if (XtraMessageBox.Show(this, txt, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(191596), System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            }
            ProgresoVO pv = u.c.ProIni();
            // The reload is hooked before the progress is shown and the request is sent.
            pv.Fin += () =>
            {
                DatosX();
            };
            SCWF(pv, bindingSourceInfo);
            // The selection is read again rather than reusing Lst.
            bll.FinalizarMasivoPorId(Gt.SeleccionadosListado(), pv);
        }

        /// <summary>
        /// The End key is a shortcut for Finalizar, with the same confirmation rule.
        /// </summary>
        private void TraficoForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.End)
            {
                Finalizar();
            }
        }

        private void barButtonItemKilometrosRevisar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KilometrosRevisar();
        }
        /// <summary>
        /// Same progress pattern as MensajeroAsignar: the lines go to the info grid, and Fin
        /// triggers DatosX.
        /// </summary>
        private void KilometrosRevisar()
        {
            ProgresoVO pv = u.c.ProIni();
            SCWF(pv, bindingSourceInfo);
            pv.Fin += () =>
            {
                DatosX();
            };
            lBll.KilometrosRevisar(Gt.SeleccionadosListado(), pv);
        }
        /// <summary>
        /// This one-argument form only points the info grid at the progress object's line list; the
        /// bulk actions call the two-argument form.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += (object a, PropertyChangedEventArgs b) =>
            {
            };
        }

        private void barButtonItemGeolocalizacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the focused row to Herramientas.GeolocalizacionOpenURL.
            Herramientas.GeolocalizacionOpenURL(Gt.Seleccion);
        }

        /// <summary>
        /// The setting is saved on every toggle, not only on close.
        /// </summary>
        private void checkEditGenerarServiciosAuto_CheckedChanged(object sender, EventArgs e)
        {
            u.s.JefeTraficoGenerarServiciosAutomaticos = checkEditGenerarServiciosAuto.Checked;
            Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }

        /// <summary>
        /// A pickup needs a client and, if that client works by departments, one department. An
        /// empty DepartamentoCodigo means the client's own data is used. Both pickers are disposed
        /// on every path because ShowDialog does not dispose them.
        /// </summary>
        private void barButtonItemNuevaRecogidaEnCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientesListadoMiniForm DrM = new ClientesListadoMiniForm();
            DrM.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(92416);
            DrM.Ini();
            DialogResult result = DrM.ShowDialog();
            if (result != System.Windows.Forms.DialogResult.OK)
            {
                DrM.Dispose();
                return;
            }
            // Seleccion is read before the picker is disposed.
            CliVO Cli = DrM.Seleccion;
            DrM.Dispose();
            string DepartamentoCodigo = "";
            if (Cli.DatosUtilizar == DatosUtilizarEn.Departamento)
            {
                DepartamentosBLL Databll = new DepartamentosBLL();
                // Lists the departments of the chosen client for the second picker.
                ResultVO<BindingList<CodDescVO>> crDatos = Databll.ListadoReducidoPorClienteCodigo(Cli.Codigo);
                if (!crDatos.Ok)
                {
                    XtraMessageBox.Show(this, crDatos.Message, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A department-based client with no departments cannot get a pickup, so the flow
                // stops here.
                if (crDatos.Value.Count == 0)
                {
                    XtraMessageBox.Show(this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(191639), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ListadoMiniForm DDM = new ListadoMiniForm();
                DDM.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(92574);
                DDM.Go(crDatos.Value);
                DialogResult DDMres = DDM.ShowDialog();
                if (DDMres != System.Windows.Forms.DialogResult.OK)
                {
                    DDM.Dispose();
                    return;
                }
                CodDescVO DDMr = DDM.Seleccion;
                DDM.Dispose();
                // A picker closed with OK but without a usable code ends the flow without a
                // message.
                if (DDMr == null || string.IsNullOrWhiteSpace(DDMr.Codigo)) return;
                DepartamentoCodigo = DDMr.Codigo;
            }
            // The pickup is recorded under the logged-in user.
            string PesonaCodigo = u.c.Usuario.Codigo;
            string ArticuloCodigo = u.c.Configuracion.ArticuloRecogidaEnviosDiaCodigo;
            // The pickup article comes from configuration; without it nothing is created.
            if (string.IsNullOrWhiteSpace(ArticuloCodigo))
            {
                XtraMessageBox.Show(this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(191742), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Client, department (possibly empty), configured article and user code go to
            // GenerarNuevaRecogidaEnCliente, and only a success reloads.
            ResultVO Res2 = lBll.GenerarNuevaRecogidaEnCliente(Cli.Codigo, DepartamentoCodigo, ArticuloCodigo, PesonaCodigo);
            if (!Res2.Ok)
            {
                XtraMessageBox.Show(this, Res2.Message, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else DatosX();
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components owns the binding sources, bar manager and popup menu created with it; child
        /// controls are disposed through the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. gridControl1 holds gridViewDirecciones as its main view plus
        /// bandedGridView1, and a splitter separates it from the progress grid below. checkEditFin
        /// allows the grayed state. comboBoxEditFechaConsulta is hidden, holds two items and starts
        /// on the first. Load, Shown, FormClosing and KeyDown are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Beltatra.FACT.DvxBase.SplashScreen0), false, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JefeDeTraficoForm));
            bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridColumnLLamadaNumero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumnPoblacion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumnDireccion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumnCodigoPostal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumnKilometros = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bindingSourceListado = new System.Windows.Forms.BindingSource(components);
            gridViewDirecciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colMinutos = new DevExpress.XtraGrid.Columns.GridColumn();
            colRestante = new DevExpress.XtraGrid.Columns.GridColumn();
            colLLamadaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            colDirTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colContacto = new DevExpress.XtraGrid.Columns.GridColumn();
            colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            colPais = new DevExpress.XtraGrid.Columns.GridColumn();
            colVia = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            colPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            colZona = new DevExpress.XtraGrid.Columns.GridColumn();
            colMovil = new DevExpress.XtraGrid.Columns.GridColumn();
            colKm = new DevExpress.XtraGrid.Columns.GridColumn();
            colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            colServicioHora = new DevExpress.XtraGrid.Columns.GridColumn();
            colServicioHoraLimite = new DevExpress.XtraGrid.Columns.GridColumn();
            colFinalizada = new DevExpress.XtraGrid.Columns.GridColumn();
            colFinalizadaHora = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            colMensajeroNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colVehiculoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colVehiculoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            colIncidenciaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colLatitud = new DevExpress.XtraGrid.Columns.GridColumn();
            colLongitud = new DevExpress.XtraGrid.Columns.GridColumn();
            colAltitud = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlbaranesCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            colBultosCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            colArticuloServ = new DevExpress.XtraGrid.Columns.GridColumn();
            colFechaServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            colGeolocalizacionFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barStatus = new DevExpress.XtraBars.Bar();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            barTop = new DevExpress.XtraBars.Bar();
            barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAbrirLLamada = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemNuevaRecogidaEnCliente = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemBorar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemMensajeroAsignar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemServiciosAutomaticosGenerar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemFinalizar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemKilometrosRevisar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemGeolocalizacion = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            panelControlTop = new DevExpress.XtraEditors.PanelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            checkEditGenerarServiciosAuto = new DevExpress.XtraEditors.CheckEdit();
            RelojActualizar = new Telmedor.Controles.Reloj32();
            numeroBuscarCtrl1 = new Beltatra.FACT.Ctrls.NumeroBuscarCtrl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControlRecoger = new DevExpress.XtraEditors.LabelControl();
            labelControlFinalizada = new DevExpress.XtraEditors.LabelControl();
            labelControlSinAsignar = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            comboBoxEditFechaConsulta = new DevExpress.XtraEditors.ComboBoxEdit();
            fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
            checkEditFin = new DevExpress.XtraEditors.CheckEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            simpleButtonFechaConsultar = new DevExpress.XtraEditors.SimpleButton();
            gruposCtrl1 = new Beltatra.FACT.Ctrls.GruposClientesCtrl();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            gridControlInfo = new DevExpress.XtraGrid.GridControl();
            bindingSourceInfo = new System.Windows.Forms.BindingSource(components);
            gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutControlItemHistorico = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemTop = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewDirecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControlTop)).BeginInit();
            panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(checkEditGenerarServiciosAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEditFechaConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemTop)).BeginInit();
            SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // bandedGridView1
            // 
            bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { gridBand1 });
            bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { gridColumnLLamadaNumero, gridColumnPoblacion, gridColumnDireccion, gridColumnCodigoPostal, gridColumnKilometros });
            bandedGridView1.GridControl = gridControl1;
            bandedGridView1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(191928);
            bandedGridView1.OptionsBehavior.AutoPopulateColumns = false;
            // 
            // gridBand1
            // 
            gridBand1.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(191959);
            gridBand1.Columns.Add(gridColumnLLamadaNumero);
            gridBand1.Columns.Add(gridColumnPoblacion);
            gridBand1.Columns.Add(gridColumnDireccion);
            gridBand1.Columns.Add(gridColumnCodigoPostal);
            gridBand1.Columns.Add(gridColumnKilometros);
            gridBand1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(191959);
            gridBand1.VisibleIndex = 0;
            gridBand1.Width = 375;
            // 
            // gridColumnLLamadaNumero
            // 
            gridColumnLLamadaNumero.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(189718);
            gridColumnLLamadaNumero.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(191978);
            gridColumnLLamadaNumero.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192005);
            gridColumnLLamadaNumero.Visible = true;
            // 
            // gridColumnPoblacion
            // 
            gridColumnPoblacion.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45290);
            gridColumnPoblacion.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(66851);
            gridColumnPoblacion.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192052);
            gridColumnPoblacion.Visible = true;
            // 
            // gridColumnDireccion
            // 
            gridColumnDireccion.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45198);
            gridColumnDireccion.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(66904);
            gridColumnDireccion.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192091);
            gridColumnDireccion.Visible = true;
            // 
            // gridColumnCodigoPostal
            // 
            gridColumnCodigoPostal.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45250);
            gridColumnCodigoPostal.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(67935);
            gridColumnCodigoPostal.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192130);
            gridColumnCodigoPostal.Visible = true;
            // 
            // gridColumnKilometros
            // 
            gridColumnKilometros.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192175);
            gridColumnKilometros.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192180);
            gridColumnKilometros.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192201);
            gridColumnKilometros.Visible = true;
            // 
            // gridControl1
            // 
            gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            gridControl1.DataSource = bindingSourceListado;
            gridControl1.Location = new System.Drawing.Point(2, 152);
            gridControl1.MainView = gridViewDirecciones;
            gridControl1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54061);
            gridControl1.Size = new System.Drawing.Size(1018, 426);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewDirecciones, bandedGridView1 });
            gridControl1.Click += new System.EventHandler(gridControl1_Click);
            // 
            // bindingSourceListado
            // 
            bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.LLamadaDireccionVO);
            // 
            // gridViewDirecciones
            // 
            gridViewDirecciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId1, colMinutos, colRestante, colLLamadaNumero, colDirTipo, colClienteCodigo, colClienteNombre, colNombre, colContacto, colProvincia, colPais, colVia, colDireccion, colNumero, colPiso, colCodigoPostal, colPoblacion, colTelefono, colZona, colMovil, colKm, colObservaciones, colServicioHora, colServicioHoraLimite, colFinalizada, colFinalizadaHora, colCreado, colModificado, colActivo, colMensajeroNombre, colMensajeroCodigo, colVehiculoNombre, colVehiculoCodigo, colUsuarioCodigo, colOrden, colIncidenciaCodigo, colLatitud, colLongitud, colAltitud, colAlbaranesCantidad, colBultosCantidad, colArticuloServ, colFechaServicio, colGeolocalizacionFecha });
            gridViewDirecciones.GridControl = gridControl1;
            gridViewDirecciones.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8921), null, "") });
            gridViewDirecciones.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192242);
            gridViewDirecciones.OptionsBehavior.AutoPopulateColumns = false;
            gridViewDirecciones.OptionsBehavior.Editable = false;
            gridViewDirecciones.OptionsBehavior.ReadOnly = true;
            gridViewDirecciones.OptionsFind.AlwaysVisible = true;
            gridViewDirecciones.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            gridViewDirecciones.OptionsFind.FindNullPrompt = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(125697);
            gridViewDirecciones.OptionsSelection.MultiSelect = true;
            gridViewDirecciones.OptionsView.EnableAppearanceEvenRow = true;
            gridViewDirecciones.OptionsView.ShowAutoFilterRow = true;
            gridViewDirecciones.OptionsView.ShowFooter = true;
            gridViewDirecciones.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gridView1_PopupMenuShowing);
            // 
            // colId1
            // 
            colId1.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8921);
            colId1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(125728);
            // 
            // colMinutos
            // 
            colMinutos.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187522);
            colMinutos.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187537);
            colMinutos.Visible = true;
            colMinutos.VisibleIndex = 19;
            colMinutos.Width = 28;
            // 
            // colRestante
            // 
            colRestante.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192281);
            colRestante.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192298);
            colRestante.Visible = true;
            colRestante.VisibleIndex = 20;
            colRestante.Width = 28;
            // 
            // colLLamadaNumero
            // 
            colLLamadaNumero.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(188476);
            colLLamadaNumero.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(191978);
            colLLamadaNumero.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192321);
            colLLamadaNumero.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(191978), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113746)) });
            colLLamadaNumero.Visible = true;
            colLLamadaNumero.VisibleIndex = 0;
            colLLamadaNumero.Width = 23;
            // 
            // colDirTipo
            // 
            colDirTipo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127769);
            colDirTipo.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(180194);
            colDirTipo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186106);
            colDirTipo.Visible = true;
            colDirTipo.VisibleIndex = 7;
            colDirTipo.Width = 28;
            // 
            // colClienteCodigo
            // 
            colClienteCodigo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192354);
            colClienteCodigo.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(60829);
            colClienteCodigo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113713);
            colClienteCodigo.Visible = true;
            colClienteCodigo.VisibleIndex = 1;
            colClienteCodigo.Width = 51;
            // 
            // colClienteNombre
            // 
            colClienteNombre.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192373);
            colClienteNombre.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(172421);
            colClienteNombre.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(172448);
            colClienteNombre.Visible = true;
            colClienteNombre.VisibleIndex = 2;
            colClienteNombre.Width = 96;
            // 
            // colNombre
            // 
            colNombre.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7548);
            colNombre.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54150);
            colNombre.Visible = true;
            colNombre.VisibleIndex = 8;
            colNombre.Width = 28;
            // 
            // colContacto
            // 
            colContacto.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(66834);
            colContacto.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186203);
            // 
            // colProvincia
            // 
            colProvincia.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(67916);
            colProvincia.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(168789);
            // 
            // colPais
            // 
            colPais.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(66951);
            colPais.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192396);
            // 
            // colVia
            // 
            colVia.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(66897);
            colVia.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(181888);
            // 
            // colDireccion
            // 
            colDireccion.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(66904);
            colDireccion.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(168696);
            colDireccion.Visible = true;
            colDireccion.VisibleIndex = 11;
            colDireccion.Width = 28;
            // 
            // colNumero
            // 
            colNumero.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(61833);
            colNumero.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(177500);
            colNumero.Visible = true;
            colNumero.VisibleIndex = 12;
            colNumero.Width = 28;
            // 
            // colPiso
            // 
            colPiso.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45150);
            colPiso.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186150);
            colPiso.Visible = true;
            colPiso.VisibleIndex = 13;
            colPiso.Width = 28;
            // 
            // colCodigoPostal
            // 
            colCodigoPostal.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(67935);
            colCodigoPostal.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(168814);
            colCodigoPostal.Visible = true;
            colCodigoPostal.VisibleIndex = 10;
            colCodigoPostal.Width = 28;
            // 
            // colPoblacion
            // 
            colPoblacion.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(66851);
            colPoblacion.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(168764);
            colPoblacion.Visible = true;
            colPoblacion.VisibleIndex = 9;
            colPoblacion.Width = 28;
            // 
            // colTelefono
            // 
            colTelefono.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(66923);
            colTelefono.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186165);
            colTelefono.Visible = true;
            colTelefono.VisibleIndex = 14;
            colTelefono.Width = 28;
            // 
            // colZona
            // 
            colZona.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45128);
            colZona.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186188);
            colZona.Visible = true;
            colZona.VisibleIndex = 15;
            colZona.Width = 28;
            // 
            // colMovil
            // 
            colMovil.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(66940);
            colMovil.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186226);
            // 
            // colKm
            // 
            colKm.DisplayFormat.FormatString = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(58408);
            colKm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKm.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(180189);
            colKm.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186250);
            colKm.Visible = true;
            colKm.VisibleIndex = 16;
            colKm.Width = 28;
            // 
            // colObservaciones
            // 
            colObservaciones.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(67557);
            colObservaciones.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(166642);
            // 
            // colServicioHora
            // 
            colServicioHora.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(160518);
            colServicioHora.DisplayFormat.FormatString = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8934);
            colServicioHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colServicioHora.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186278);
            colServicioHora.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186303);
            colServicioHora.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            colServicioHora.Visible = true;
            colServicioHora.VisibleIndex = 17;
            colServicioHora.Width = 28;
            // 
            // colServicioHoraLimite
            // 
            colServicioHoraLimite.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192411);
            colServicioHoraLimite.DisplayFormat.FormatString = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8934);
            colServicioHoraLimite.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colServicioHoraLimite.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186347);
            colServicioHoraLimite.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186384);
            colServicioHoraLimite.Visible = true;
            colServicioHoraLimite.VisibleIndex = 18;
            colServicioHoraLimite.Width = 28;
            // 
            // colFinalizada
            // 
            colFinalizada.DisplayFormat.FormatString = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8934);
            colFinalizada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colFinalizada.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(188156);
            colFinalizada.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(188607);
            colFinalizada.Visible = true;
            colFinalizada.VisibleIndex = 21;
            colFinalizada.Width = 28;
            // 
            // colFinalizadaHora
            // 
            colFinalizadaHora.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192424);
            colFinalizadaHora.DisplayFormat.FormatString = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8934);
            colFinalizadaHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colFinalizadaHora.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(180608);
            colFinalizadaHora.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192443);
            colFinalizadaHora.Visible = true;
            colFinalizadaHora.VisibleIndex = 22;
            colFinalizadaHora.Width = 44;
            // 
            // colCreado
            // 
            colCreado.DisplayFormat.FormatString = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192478);
            colCreado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colCreado.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113772);
            colCreado.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113785);
            // 
            // colModificado
            // 
            colModificado.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113804);
            colModificado.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113825);
            // 
            // colActivo
            // 
            colActivo.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(86237);
            colActivo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113753);
            // 
            // colMensajeroNombre
            // 
            colMensajeroNombre.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192511);
            colMensajeroNombre.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187409);
            colMensajeroNombre.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187440);
            colMensajeroNombre.Visible = true;
            colMensajeroNombre.VisibleIndex = 4;
            colMensajeroNombre.Width = 28;
            // 
            // colMensajeroCodigo
            // 
            colMensajeroCodigo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192534);
            colMensajeroCodigo.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(172529);
            colMensajeroCodigo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(172560);
            colMensajeroCodigo.Visible = true;
            colMensajeroCodigo.VisibleIndex = 3;
            colMensajeroCodigo.Width = 28;
            // 
            // colVehiculoNombre
            // 
            colVehiculoNombre.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192553);
            colVehiculoNombre.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(152180);
            colVehiculoNombre.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(152209);
            colVehiculoNombre.Visible = true;
            colVehiculoNombre.VisibleIndex = 6;
            colVehiculoNombre.Width = 28;
            // 
            // colVehiculoCodigo
            // 
            colVehiculoCodigo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192576);
            colVehiculoCodigo.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(147251);
            colVehiculoCodigo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(151950);
            colVehiculoCodigo.Visible = true;
            colVehiculoCodigo.VisibleIndex = 5;
            colVehiculoCodigo.Width = 28;
            // 
            // colUsuarioCodigo
            // 
            colUsuarioCodigo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192595);
            colUsuarioCodigo.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(180134);
            colUsuarioCodigo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186427);
            colUsuarioCodigo.Visible = true;
            colUsuarioCodigo.VisibleIndex = 23;
            colUsuarioCodigo.Width = 30;
            // 
            // colOrden
            // 
            colOrden.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(67667);
            colOrden.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(186261);
            colOrden.Visible = true;
            colOrden.VisibleIndex = 24;
            colOrden.Width = 30;
            // 
            // colIncidenciaCodigo
            // 
            colIncidenciaCodigo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(184105);
            colIncidenciaCodigo.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192608);
            colIncidenciaCodigo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192641);
            colIncidenciaCodigo.Visible = true;
            colIncidenciaCodigo.VisibleIndex = 25;
            colIncidenciaCodigo.Width = 30;
            // 
            // colLatitud
            // 
            colLatitud.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192680);
            colLatitud.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192695);
            // 
            // colLongitud
            // 
            colLongitud.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192716);
            colLongitud.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192733);
            // 
            // colAltitud
            // 
            colAltitud.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192756);
            colAltitud.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192771);
            // 
            // colAlbaranesCantidad
            // 
            colAlbaranesCantidad.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(105177);
            colAlbaranesCantidad.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192792);
            colAlbaranesCantidad.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192827);
            colAlbaranesCantidad.Visible = true;
            colAlbaranesCantidad.VisibleIndex = 27;
            colAlbaranesCantidad.Width = 30;
            // 
            // colBultosCantidad
            // 
            colBultosCantidad.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(136112);
            colBultosCantidad.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192868);
            colBultosCantidad.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192897);
            colBultosCantidad.Visible = true;
            colBultosCantidad.VisibleIndex = 26;
            colBultosCantidad.Width = 30;
            // 
            // colArticuloServ
            // 
            colArticuloServ.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(83056);
            colArticuloServ.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192932);
            colArticuloServ.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192957);
            colArticuloServ.Visible = true;
            colArticuloServ.VisibleIndex = 28;
            colArticuloServ.Width = 30;
            // 
            // colFechaServicio
            // 
            colFechaServicio.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192988);
            colFechaServicio.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193017);
            colFechaServicio.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193044);
            colFechaServicio.Visible = true;
            colFechaServicio.VisibleIndex = 29;
            colFechaServicio.Width = 67;
            // 
            // colGeolocalizacionFecha
            // 
            colGeolocalizacionFecha.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193077);
            colGeolocalizacionFecha.DisplayFormat.FormatString = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114041);
            colGeolocalizacionFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colGeolocalizacionFecha.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193098);
            colGeolocalizacionFecha.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193139);
            colGeolocalizacionFecha.ToolTip = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193186);
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barStatus, barTop });
            barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] { new DevExpress.XtraBars.BarManagerCategory(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128057), new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072))) });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemBorar, barStaticItemSID, barStaticItemSCadena, barStaticItemSeleccionados, barStaticItem1, barStaticItem2, barButtonItemAbrir, barButtonItemActualizar, barButtonItemNuevo, barButtonItemVer, barButtonItemImprimir, barButtonItemExportar, barButtonItemMensajeroAsignar, barButtonItemServiciosAutomaticosGenerar, barButtonItemFinalizar, barButtonItemAbrirLLamada, barButtonItemKilometrosRevisar, barButtonItemGeolocalizacion, barButtonItemNuevaRecogidaEnCliente });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 53;
            barManager1.StatusBar = barStatus;
            // 
            // barStatus
            // 
            barStatus.BarName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128145);
            barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            barStatus.DockCol = 0;
            barStatus.DockRow = 0;
            barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSID),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSCadena),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItem2),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSeleccionados)});
            barStatus.OptionsBar.AllowQuickCustomization = false;
            barStatus.OptionsBar.DrawDragBorder = false;
            barStatus.OptionsBar.UseWholeRow = true;
            barStatus.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(116282);
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(62650);
            barStaticItem1.Id = 35;
            barStaticItem1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(108506);
            // 
            // barStaticItemSID
            // 
            barStaticItemSID.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7476);
            barStaticItemSID.Id = 31;
            barStaticItemSID.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128242);
            // 
            // barStaticItemSCadena
            // 
            barStaticItemSCadena.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(14646);
            barStaticItemSCadena.Id = 32;
            barStaticItemSCadena.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128275);
            // 
            // barStaticItem2
            // 
            barStaticItem2.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128316);
            barStaticItem2.Id = 36;
            barStaticItem2.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(108804);
            // 
            // barStaticItemSeleccionados
            // 
            barStaticItemSeleccionados.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7476);
            barStaticItemSeleccionados.Id = 34;
            barStaticItemSeleccionados.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128343);
            // 
            // barTop
            // 
            barTop.BarName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128040);
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.FloatLocation = new System.Drawing.Point(308, 155);
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrir),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemAbrirLLamada, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevaRecogidaEnCliente),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorar),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemVer),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImprimir),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemMensajeroAsignar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemServiciosAutomaticosGenerar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemFinalizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemKilometrosRevisar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemGeolocalizacion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            barTop.OptionsBar.DrawBorder = false;
            barTop.OptionsBar.DrawDragBorder = false;
            barTop.OptionsBar.MultiLine = true;
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(116224);
            // 
            // barButtonItemAbrir
            // 
            barButtonItemAbrir.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193235);
            barButtonItemAbrir.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            barButtonItemAbrir.Id = 37;
            barButtonItemAbrir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Abrir16;
            barButtonItemAbrir.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128407);
            barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemAbrirLLamada
            // 
            barButtonItemAbrirLLamada.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193266);
            barButtonItemAbrirLLamada.Id = 49;
            barButtonItemAbrirLLamada.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Abrir16;
            barButtonItemAbrirLLamada.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193295);
            barButtonItemAbrirLLamada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemAbrirLLamada_ItemClick);
            // 
            // barButtonItemNuevaRecogidaEnCliente
            // 
            barButtonItemNuevaRecogidaEnCliente.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193346);
            barButtonItemNuevaRecogidaEnCliente.Id = 52;
            barButtonItemNuevaRecogidaEnCliente.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Nuevo16;
            barButtonItemNuevaRecogidaEnCliente.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193385);
            barButtonItemNuevaRecogidaEnCliente.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemNuevaRecogidaEnCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNuevaRecogidaEnCliente_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            barButtonItemNuevo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(100968);
            barButtonItemNuevo.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            barButtonItemNuevo.Id = 39;
            barButtonItemNuevo.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Nuevo16;
            barButtonItemNuevo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128455);
            barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorar
            // 
            barButtonItemBorar.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193456);
            barButtonItemBorar.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            barButtonItemBorar.Id = 25;
            barButtonItemBorar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Borrar16;
            barButtonItemBorar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(136931);
            barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemBorar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            barButtonItemActualizar.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44061);
            barButtonItemActualizar.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            barButtonItemActualizar.Id = 38;
            barButtonItemActualizar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Actualizar16v2;
            barButtonItemActualizar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128531);
            barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            barButtonItemVer.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(108145);
            barButtonItemVer.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            barButtonItemVer.Id = 40;
            barButtonItemVer.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Ver16;
            barButtonItemVer.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128578);
            barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            barButtonItemImprimir.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6841);
            barButtonItemImprimir.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            barButtonItemImprimir.Id = 41;
            barButtonItemImprimir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Imprimir16;
            barButtonItemImprimir.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128611);
            barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemExportar
            // 
            barButtonItemExportar.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6694);
            barButtonItemExportar.Id = 44;
            barButtonItemExportar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Exportar16;
            barButtonItemExportar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128654);
            barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemExportar_ItemClick);
            // 
            // barButtonItemMensajeroAsignar
            // 
            barButtonItemMensajeroAsignar.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193489);
            barButtonItemMensajeroAsignar.Id = 45;
            barButtonItemMensajeroAsignar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.AsignarMensajero16;
            barButtonItemMensajeroAsignar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193524);
            barButtonItemMensajeroAsignar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemMensajeroAsignar_ItemClick);
            // 
            // barButtonItemServiciosAutomaticosGenerar
            // 
            barButtonItemServiciosAutomaticosGenerar.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193583);
            barButtonItemServiciosAutomaticosGenerar.Id = 46;
            barButtonItemServiciosAutomaticosGenerar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Automatico16;
            barButtonItemServiciosAutomaticosGenerar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193626);
            barButtonItemServiciosAutomaticosGenerar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemServiciosAutomaticosGenerar_ItemClick);
            // 
            // barButtonItemFinalizar
            // 
            barButtonItemFinalizar.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193707);
            barButtonItemFinalizar.Id = 48;
            barButtonItemFinalizar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Finalizar16;
            barButtonItemFinalizar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193726);
            barButtonItemFinalizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemFinalizar_ItemClick);
            // 
            // barButtonItemKilometrosRevisar
            // 
            barButtonItemKilometrosRevisar.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193771);
            barButtonItemKilometrosRevisar.Id = 50;
            barButtonItemKilometrosRevisar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.RevisarKilometros16;
            barButtonItemKilometrosRevisar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193810);
            barButtonItemKilometrosRevisar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemKilometrosRevisar_ItemClick);
            // 
            // barButtonItemGeolocalizacion
            // 
            barButtonItemGeolocalizacion.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(183127);
            barButtonItemGeolocalizacion.Id = 51;
            barButtonItemGeolocalizacion.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Geolocalizacion16;
            barButtonItemGeolocalizacion.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(183158);
            barButtonItemGeolocalizacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGeolocalizacion_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(1022, 48);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 690);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1022, 22);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 48);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 642);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1022, 48);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 642);
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrir),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrirLLamada),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemFinalizar),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorar),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemVer),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImprimir),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExportar),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemMensajeroAsignar),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemServiciosAutomaticosGenerar),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemKilometrosRevisar)});
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(11920);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(panelControlTop);
            layoutControl1.Controls.Add(gridControlInfo);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 48);
            layoutControl1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(111182);
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(440, 421, 557, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1022, 642);
            layoutControl1.TabIndex = 5;
            layoutControl1.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(111182);
            // 
            // panelControlTop
            // 
            panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlTop.Controls.Add(groupControl1);
            panelControlTop.Controls.Add(numeroBuscarCtrl1);
            panelControlTop.Controls.Add(labelControl11);
            panelControlTop.Controls.Add(labelControlRecoger);
            panelControlTop.Controls.Add(labelControlFinalizada);
            panelControlTop.Controls.Add(labelControlSinAsignar);
            panelControlTop.Controls.Add(labelControl10);
            panelControlTop.Controls.Add(labelControl8);
            panelControlTop.Controls.Add(labelControl7);
            panelControlTop.Controls.Add(labelControl6);
            panelControlTop.Controls.Add(labelControl5);
            panelControlTop.Controls.Add(labelControl4);
            panelControlTop.Controls.Add(labelControl9);
            panelControlTop.Controls.Add(labelControl1);
            panelControlTop.Controls.Add(comboBoxEditFechaConsulta);
            panelControlTop.Controls.Add(fechasCtrl1);
            panelControlTop.Controls.Add(checkEditFin);
            panelControlTop.Controls.Add(labelControl2);
            panelControlTop.Controls.Add(simpleButtonFechaConsultar);
            panelControlTop.Controls.Add(gruposCtrl1);
            panelControlTop.Controls.Add(flowLayoutPanel1);
            panelControlTop.Location = new System.Drawing.Point(2, 2);
            panelControlTop.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187833);
            panelControlTop.Size = new System.Drawing.Size(1018, 146);
            panelControlTop.TabIndex = 6;
            // 
            // groupControl1
            // 
            groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupControl1.Controls.Add(checkEditGenerarServiciosAuto);
            groupControl1.Controls.Add(RelojActualizar);
            groupControl1.Location = new System.Drawing.Point(834, 34);
            groupControl1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(112958);
            groupControl1.Size = new System.Drawing.Size(174, 76);
            groupControl1.TabIndex = 175;
            groupControl1.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193871);
            // 
            // checkEditGenerarServiciosAuto
            // 
            checkEditGenerarServiciosAuto.Location = new System.Drawing.Point(15, 33);
            checkEditGenerarServiciosAuto.MenuManager = barManager1;
            checkEditGenerarServiciosAuto.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193920);
            checkEditGenerarServiciosAuto.Properties.Appearance.Options.UseTextOptions = true;
            checkEditGenerarServiciosAuto.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            checkEditGenerarServiciosAuto.Properties.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(193979);
            checkEditGenerarServiciosAuto.Size = new System.Drawing.Size(107, 30);
            checkEditGenerarServiciosAuto.TabIndex = 174;
            checkEditGenerarServiciosAuto.CheckedChanged += new System.EventHandler(checkEditGenerarServiciosAuto_CheckedChanged);
            // 
            // RelojActualizar
            // 
            RelojActualizar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            RelojActualizar.Intervalo = 1;
            RelojActualizar.Location = new System.Drawing.Point(137, 25);
            RelojActualizar.MaximumSize = new System.Drawing.Size(32, 32);
            RelojActualizar.MinimumSize = new System.Drawing.Size(32, 32);
            RelojActualizar.MostrarHora = false;
            RelojActualizar.MOstrarIntervalos = true;
            RelojActualizar.MostrarManecillaHorario = false;
            RelojActualizar.MostrarManecillaMinutero = false;
            RelojActualizar.MostrarManecillaSegundero = true;
            RelojActualizar.MostrarSegmentosMayores = false;
            RelojActualizar.MostrarSegmentosMenores = false;
            RelojActualizar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(178154);
            RelojActualizar.Size = new System.Drawing.Size(32, 32);
            RelojActualizar.TabIndex = 144;
            RelojActualizar.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(178185);
            // 
            // numeroBuscarCtrl1
            // 
            numeroBuscarCtrl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            numeroBuscarCtrl1.Location = new System.Drawing.Point(526, 34);
            numeroBuscarCtrl1.MinimumSize = new System.Drawing.Size(150, 20);
            numeroBuscarCtrl1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194038);
            numeroBuscarCtrl1.Size = new System.Drawing.Size(209, 20);
            numeroBuscarCtrl1.TabIndex = 172;
            numeroBuscarCtrl1.Titulo = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194073);
            numeroBuscarCtrl1.ToolTip = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194104);
            // 
            // labelControl11
            // 
            labelControl11.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControl11.Appearance.BackColor = System.Drawing.Color.MediumBlue;
            labelControl11.Appearance.ForeColor = System.Drawing.Color.White;
            labelControl11.Appearance.Options.UseBackColor = true;
            labelControl11.Appearance.Options.UseForeColor = true;
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.Location = new System.Drawing.Point(582, 130);
            labelControl11.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(124365);
            labelControl11.Size = new System.Drawing.Size(60, 13);
            labelControl11.TabIndex = 162;
            labelControl11.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187864);
            // 
            // labelControlRecoger
            // 
            labelControlRecoger.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControlRecoger.Appearance.BackColor = System.Drawing.Color.Green;
            labelControlRecoger.Appearance.ForeColor = System.Drawing.Color.White;
            labelControlRecoger.Appearance.Options.UseBackColor = true;
            labelControlRecoger.Appearance.Options.UseForeColor = true;
            labelControlRecoger.Appearance.Options.UseTextOptions = true;
            labelControlRecoger.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControlRecoger.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControlRecoger.Location = new System.Drawing.Point(644, 130);
            labelControlRecoger.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187885);
            labelControlRecoger.Size = new System.Drawing.Size(60, 13);
            labelControlRecoger.TabIndex = 156;
            labelControlRecoger.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(180209);
            // 
            // labelControlFinalizada
            // 
            labelControlFinalizada.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControlFinalizada.Appearance.BackColor = System.Drawing.Color.LightGreen;
            labelControlFinalizada.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControlFinalizada.Appearance.Options.UseBackColor = true;
            labelControlFinalizada.Appearance.Options.UseForeColor = true;
            labelControlFinalizada.Appearance.Options.UseTextOptions = true;
            labelControlFinalizada.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControlFinalizada.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControlFinalizada.Location = new System.Drawing.Point(706, 130);
            labelControlFinalizada.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(189622);
            labelControlFinalizada.Size = new System.Drawing.Size(60, 13);
            labelControlFinalizada.TabIndex = 155;
            labelControlFinalizada.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(188156);
            // 
            // labelControlSinAsignar
            // 
            labelControlSinAsignar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControlSinAsignar.Appearance.BackColor = System.Drawing.Color.Orange;
            labelControlSinAsignar.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControlSinAsignar.Appearance.Options.UseBackColor = true;
            labelControlSinAsignar.Appearance.Options.UseForeColor = true;
            labelControlSinAsignar.Appearance.Options.UseTextOptions = true;
            labelControlSinAsignar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControlSinAsignar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControlSinAsignar.Location = new System.Drawing.Point(768, 130);
            labelControlSinAsignar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187924);
            labelControlSinAsignar.Size = new System.Drawing.Size(60, 13);
            labelControlSinAsignar.TabIndex = 154;
            labelControlSinAsignar.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187969);
            // 
            // labelControl10
            // 
            labelControl10.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControl10.Appearance.BackColor = System.Drawing.Color.DarkRed;
            labelControl10.Appearance.ForeColor = System.Drawing.Color.LightSalmon;
            labelControl10.Appearance.Options.UseBackColor = true;
            labelControl10.Appearance.Options.UseForeColor = true;
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.Location = new System.Drawing.Point(507, 130);
            labelControl10.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(124413);
            labelControl10.Size = new System.Drawing.Size(52, 13);
            labelControl10.TabIndex = 153;
            labelControl10.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194193);
            // 
            // labelControl8
            // 
            labelControl8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControl8.Appearance.BackColor = System.Drawing.Color.DarkRed;
            labelControl8.Appearance.ForeColor = System.Drawing.Color.LightSalmon;
            labelControl8.Appearance.Options.UseBackColor = true;
            labelControl8.Appearance.Options.UseForeColor = true;
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.Location = new System.Drawing.Point(454, 130);
            labelControl8.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(71066);
            labelControl8.Size = new System.Drawing.Size(52, 13);
            labelControl8.TabIndex = 153;
            labelControl8.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194204);
            // 
            // labelControl7
            // 
            labelControl7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControl7.Appearance.BackColor = System.Drawing.Color.Red;
            labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl7.Appearance.Options.UseBackColor = true;
            labelControl7.Appearance.Options.UseForeColor = true;
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.Location = new System.Drawing.Point(401, 130);
            labelControl7.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(71030);
            labelControl7.Size = new System.Drawing.Size(52, 13);
            labelControl7.TabIndex = 153;
            labelControl7.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194219);
            // 
            // labelControl6
            // 
            labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControl6.Appearance.BackColor = System.Drawing.Color.OrangeRed;
            labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl6.Appearance.Options.UseBackColor = true;
            labelControl6.Appearance.Options.UseForeColor = true;
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(348, 130);
            labelControl6.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(19966);
            labelControl6.Size = new System.Drawing.Size(52, 13);
            labelControl6.TabIndex = 153;
            labelControl6.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194238);
            // 
            // labelControl5
            // 
            labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControl5.Appearance.BackColor = System.Drawing.Color.Orange;
            labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl5.Appearance.Options.UseBackColor = true;
            labelControl5.Appearance.Options.UseForeColor = true;
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Location = new System.Drawing.Point(295, 130);
            labelControl5.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(16414);
            labelControl5.Size = new System.Drawing.Size(52, 13);
            labelControl5.TabIndex = 153;
            labelControl5.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194257);
            // 
            // labelControl4
            // 
            labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControl4.Appearance.BackColor = System.Drawing.Color.Yellow;
            labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl4.Appearance.Options.UseBackColor = true;
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(242, 130);
            labelControl4.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(16165);
            labelControl4.Size = new System.Drawing.Size(52, 13);
            labelControl4.TabIndex = 153;
            labelControl4.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194274);
            // 
            // labelControl9
            // 
            labelControl9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControl9.Appearance.BackColor = System.Drawing.Color.LightCyan;
            labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl9.Appearance.Options.UseBackColor = true;
            labelControl9.Appearance.Options.UseForeColor = true;
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.Location = new System.Drawing.Point(136, 130);
            labelControl9.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(71327);
            labelControl9.Size = new System.Drawing.Size(52, 13);
            labelControl9.TabIndex = 153;
            labelControl9.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194291);
            // 
            // labelControl1
            // 
            labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            labelControl1.Appearance.BackColor = System.Drawing.Color.LightCyan;
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl1.Appearance.Options.UseBackColor = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(189, 130);
            labelControl1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(13451);
            labelControl1.Size = new System.Drawing.Size(52, 13);
            labelControl1.TabIndex = 153;
            labelControl1.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194308);
            // 
            // comboBoxEditFechaConsulta
            // 
            comboBoxEditFechaConsulta.EditValue = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(157838);
            comboBoxEditFechaConsulta.Location = new System.Drawing.Point(757, 20);
            comboBoxEditFechaConsulta.MenuManager = barManager1;
            comboBoxEditFechaConsulta.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(189667);
            comboBoxEditFechaConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEditFechaConsulta.Properties.Items.AddRange(new object[] { A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(157838), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(189718) });
            comboBoxEditFechaConsulta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditFechaConsulta.Size = new System.Drawing.Size(71, 20);
            comboBoxEditFechaConsulta.TabIndex = 151;
            comboBoxEditFechaConsulta.Visible = false;
            // 
            // fechasCtrl1
            // 
            fechasCtrl1.Location = new System.Drawing.Point(10, 8);
            fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
            fechasCtrl1.MinimumSize = new System.Drawing.Size(510, 20);
            fechasCtrl1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(141689);
            fechasCtrl1.Size = new System.Drawing.Size(510, 20);
            fechasCtrl1.TabIndex = 150;
            // 
            // checkEditFin
            // 
            checkEditFin.Location = new System.Drawing.Point(526, 8);
            checkEditFin.MenuManager = barManager1;
            checkEditFin.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(189733);
            checkEditFin.Properties.AllowGrayed = true;
            checkEditFin.Properties.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194327);
            checkEditFin.Size = new System.Drawing.Size(98, 20);
            checkEditFin.TabIndex = 149;
            checkEditFin.CheckStateChanged += new System.EventHandler(checkEditFin_CheckStateChanged);
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(757, 9);
            labelControl2.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(13478);
            labelControl2.Size = new System.Drawing.Size(29, 13);
            labelControl2.TabIndex = 147;
            labelControl2.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127880);
            labelControl2.Visible = false;
            // 
            // simpleButtonFechaConsultar
            // 
            simpleButtonFechaConsultar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Consultar16;
            simpleButtonFechaConsultar.Location = new System.Drawing.Point(630, 8);
            simpleButtonFechaConsultar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(189797);
            simpleButtonFechaConsultar.Size = new System.Drawing.Size(75, 23);
            simpleButtonFechaConsultar.TabIndex = 148;
            simpleButtonFechaConsultar.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(141635);
            simpleButtonFechaConsultar.Click += new System.EventHandler(simpleButtonFechaConsultar_Click);
            // 
            // gruposCtrl1
            // 
            gruposCtrl1.Location = new System.Drawing.Point(10, 34);
            gruposCtrl1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187992);
            gruposCtrl1.Size = new System.Drawing.Size(482, 20);
            gruposCtrl1.SoloLectura = false;
            gruposCtrl1.TabIndex = 116;
            gruposCtrl1.Titulo = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(92416);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Location = new System.Drawing.Point(10, 60);
            flowLayoutPanel1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7779);
            flowLayoutPanel1.Size = new System.Drawing.Size(818, 64);
            flowLayoutPanel1.TabIndex = 170;
            // 
            // gridControlInfo
            // 
            gridControlInfo.DataSource = bindingSourceInfo;
            gridControlInfo.Location = new System.Drawing.Point(2, 592);
            gridControlInfo.MainView = gridViewInfo;
            gridControlInfo.MenuManager = barManager1;
            gridControlInfo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(136968);
            gridControlInfo.Size = new System.Drawing.Size(1018, 48);
            gridControlInfo.TabIndex = 4;
            gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewInfo });
            // 
            // bindingSourceInfo
            // 
            bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridViewInfo
            // 
            gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colTipo, colMensaje, colUsuario, colMaquina, colFecha });
            gridViewInfo.GridControl = gridControlInfo;
            gridViewInfo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(136999);
            gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            colId.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(62650);
            colId.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8921);
            colId.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127758);
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 36;
            // 
            // colTipo
            // 
            colTipo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127769);
            colTipo.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127769);
            colTipo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127778);
            colTipo.Visible = true;
            colTipo.VisibleIndex = 1;
            colTipo.Width = 72;
            // 
            // colMensaje
            // 
            colMensaje.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127793);
            colMensaje.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127793);
            colMensaje.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127808);
            colMensaje.Visible = true;
            colMensaje.VisibleIndex = 2;
            colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            colUsuario.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(71729);
            colUsuario.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(71729);
            colUsuario.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(109854);
            colUsuario.Visible = true;
            colUsuario.VisibleIndex = 3;
            colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            colMaquina.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127829);
            colMaquina.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127844);
            colMaquina.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127859);
            colMaquina.Visible = true;
            colMaquina.VisibleIndex = 4;
            colMaquina.Width = 95;
            // 
            // colFecha
            // 
            colFecha.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127880);
            colFecha.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127880);
            colFecha.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127891);
            colFecha.Visible = true;
            colFecha.VisibleIndex = 5;
            colFecha.Width = 113;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(57192);
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemGrid, splitterItem1, layoutControlItemHistorico, layoutControlItemTop });
            layoutControlGroup1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(57192);
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1022, 642);
            // 
            // layoutControlItemGrid
            // 
            layoutControlItemGrid.Control = gridControl1;
            layoutControlItemGrid.Location = new System.Drawing.Point(0, 150);
            layoutControlItemGrid.MinSize = new System.Drawing.Size(104, 24);
            layoutControlItemGrid.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(178941);
            layoutControlItemGrid.Size = new System.Drawing.Size(1022, 430);
            layoutControlItemGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemGrid.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemGrid.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113022);
            splitterItem1.Location = new System.Drawing.Point(0, 580);
            splitterItem1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113022);
            splitterItem1.Size = new System.Drawing.Size(1022, 10);
            // 
            // layoutControlItemHistorico
            // 
            layoutControlItemHistorico.Control = gridControlInfo;
            layoutControlItemHistorico.Location = new System.Drawing.Point(0, 590);
            layoutControlItemHistorico.MinSize = new System.Drawing.Size(104, 24);
            layoutControlItemHistorico.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194358);
            layoutControlItemHistorico.Size = new System.Drawing.Size(1022, 52);
            layoutControlItemHistorico.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemHistorico.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemHistorico.TextVisible = false;
            // 
            // layoutControlItemTop
            // 
            layoutControlItemTop.Control = panelControlTop;
            layoutControlItemTop.Location = new System.Drawing.Point(0, 0);
            layoutControlItemTop.MaxSize = new System.Drawing.Size(0, 150);
            layoutControlItemTop.MinSize = new System.Drawing.Size(1022, 150);
            layoutControlItemTop.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(178984);
            layoutControlItemTop.Size = new System.Drawing.Size(1022, 150);
            layoutControlItemTop.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemTop.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemTop.TextVisible = false;
            // 
            // JefeDeTraficoForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1022, 712);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194411))));
            this.MinimumSize = new System.Drawing.Size(1024, 744);
            Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(194480);
            this.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(90807);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(TraficoForm2_FormClosing);
            Load += new System.EventHandler(Form1_Load);
            Shown += new System.EventHandler(Form1_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(TraficoForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewDirecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControlTop)).EndInit();
            panelControlTop.ResumeLayout(false);
            panelControlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(checkEditGenerarServiciosAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEditFechaConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemTop)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
