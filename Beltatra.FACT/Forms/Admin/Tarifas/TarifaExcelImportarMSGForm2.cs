/*
 * Lets the user match article/zone links to FACT concept codes and MSG concept codes in two grids
 * that show the same list side by side. The constructor only stores the caller's tariff list and
 * the cargoAutMSG string list. Load then has CargarListaVinculaciones fill vinculaciones, sorts it
 * by ArticuloZonaNombre, binds that one list instance to both grids, and wires the events that
 * keep the lower grid in step with the upper one. Because both grids share the list, a value
 * written through either grid lands on the same ArticuloZonaConcepto object. Each EditValueChanged
 * handler copies the lookup's code into the item behind the focused row of the grid its column
 * lives on. FACT-side handlers also copy the display text. For this to work, the grids' DataSource
 * must stay a List<ArticuloZonaConcepto>.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Articulos;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using ArticuloVO = Beltatra.FACT.VO.ArticuloVO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaExcelImportarMSGForm2 : BaseForm
    {
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        /// <summary>
        /// Public bar manager. Its Form is set to panelArticulos, so its bars dock inside that
        /// panel rather than on the form itself.
        /// </summary>
        public DevExpress.XtraBars.BarManager barManagerArticulos;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem13;
        private DevExpress.XtraBars.BarStaticItem barStaticItem14;
        private DevExpress.XtraBars.BarStaticItem barStaticItem15;
        private DevExpress.XtraBars.BarStaticItem barStaticItem16;
        private DevExpress.XtraBars.BarStaticItem barStaticItem17;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevoArticulo;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCanalizarActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSincronizacionExpediciones;
        private DevExpress.XtraBars.BarStaticItem barStaticItem18;
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private DevExpress.XtraBars.BarDockControl barDockControl16;
        /// <summary>
        /// Fills the form above the Aceptar button. The lower grid is added before the upper one,
        /// so the top-docked grid keeps its 300-pixel height and the fill-docked grid takes
        /// whatever space is left.
        /// </summary>
        private System.Windows.Forms.Panel panelArticulos;
        /// <summary>
        /// Upper grid, docked at the top. Its columns are the name column, exceso sobre tramos, and
        /// FACT/MSG code pairs for kilómetros, sábado, recogida fuera de plaza, its exceso and
        /// recargo combustible.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlVinculoArticulo;
        /// <summary>
        /// Upper view. PopupMenuShowing is wired in InitializeComponent; RowCellClick,
        /// ColumnFilterChanged and ColumnWidthChanged are wired in Load. Those three handlers push
        /// state from this view to the lower one.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVinculoArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArticuloOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArticuloCorrespondencia;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemsArtsFACT;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemsZonasFACT;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArticuloZona;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCodigoFACT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoExcSobreTramosFACT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditExcSobreTramos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAplicarZonas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAplicarArtículos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoKilometros;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditKilometros;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoSabado;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditSabado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoRecogFueraPlaza;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditRecogFueraPlaza;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoExcRecFueraPlaza;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditExcRecogFueraPlaza;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditInterciudad;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditExcInterciudad;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCargoLibre1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCargoLibre2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditExcCargoLibre2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditRecCombustible;
        /// <summary>
        /// Holds the two apply items, "Aplicar a las zonas" and "Aplicar a los artículos", which
        /// are both created on barManagerArticulos in InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuConceptos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevoZona;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        /// <summary>
        /// Calc editor of the Cubicaje column. It is registered with the lower grid's
        /// RepositoryItems, and its EditValueChanged event is hooked in Load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditCubicaje;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArticuloZonaNombre;
        /// <summary>
        /// Lower grid, filling the rest of the panel. Load binds it to the very same list as the
        /// upper grid. It holds the cargo libre, interciudad, cubicaje and combustible columns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlVinculoArticulo2;
        /// <summary>
        /// Lower view. Its focused row, its find filter and the width of its name column are all
        /// set from the upper view's event handlers.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVinculoArticulo2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArticuloZonaNombre2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArticuloMSGOculto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArticuloNombreFACTOculto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoInterciudad;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditInterCdad;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoExcInterciudad;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditExcesoInterCdad;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoCargoLibre;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCargoLibre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoCargoLibre2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCargLibre2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoExcCargoLibre2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditExcCargLibre2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoCubicaje;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditCubic;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoCombustible;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoKilometrosMSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditKilometrosMSG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoSabadoMSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditSabadoMSG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoInterciudadMSG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoRecogFueraPlazaMSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditRecogFueraPlazaMSG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoExcRecFueraPlazaMSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditExcRecogFueraPlazaMSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditInterCdadMSG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoExcInterciudadMSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditExcesoInterCdadMSG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoCargoLibreMSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCargoLibreMSG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoCargoLibre2MSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCargLibre2MSG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoExcCargoLibre2MSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditExcCargLibre2MSG;
        
        /// <summary>
        /// Null until Load runs. From then on it is the sorted list that both grids are bound to,
        /// so an edit made in either grid changes these objects. The field is public, so it can be
        /// read from outside the form.
        /// </summary>
        public List<ArticuloZonaConcepto> vinculaciones = null;
        /// <summary>
        /// A reference to the caller's list, not a copy. Load reads its Count for the progress
        /// message and for Maximo, so it must not be null when the form loads.
        /// </summary>
        private List<TarifaVinculo> tarifas = null;
        /// <summary>
        /// Container that the bar manager is created in.
        /// </summary>
        private IContainer components = null;
        private List<ArticuloVO> cargosAutomaticosFACT = null;
        private List<string> cargosAutomaticosMSG = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditCombustible;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoRecCombustible;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoRecCombustibleMSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditRecCombust;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditRecCombustMSG;
        private bool generandoTarifa = false;

        #region Constructor
        /// <summary>
        /// Only builds the controls and stores the two lists. No grid data is loaded until the Load
        /// event fires.
        /// </summary>
        public TarifaExcelImportarMSGForm2(List<TarifaVinculo> tarifas, List<string> cargoAutMSG) : 
            base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            this.Visible = false;
            this.tarifas = tarifas;
            this.cargosAutomaticosMSG = cargoAutMSG;
        }
        #endregion Constructor

        /// <summary>
        /// Plain layout: the article/zone links in two grids (the concepts of the first and of the
        /// second sheet part), the "new" bar and the concepts menu over them, Aceptar at the
        /// bottom. Each lookup editor of a column is set by Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManagerArticulos = new BarManager(this.components);
            this.panelArticulos = new System.Windows.Forms.Panel();
            this.simpleButtonAceptar = new SimpleButton();
            this.repositoryItemCalcEditCubicaje = new RepositoryItemCalcEdit();

            this.gridControlVinculoArticulo = new DevExpress.XtraGrid.GridControl();
            this.gridViewVinculoArticulo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnArticuloZonaNombre = new GridColumn { Caption = "Artículo / zona", FieldName = "ArticuloZonaNombre", Visible = true };
            this.gridColumnConceptoExcSobreTramosFACT = new GridColumn { Caption = "Exceso sobre tramos", FieldName = "ExcesoSobreTramosCod", Visible = true };
            this.gridColumnConceptoKilometros = new GridColumn { Caption = "Kilómetros", FieldName = "KilometrosCod", Visible = true };
            this.gridColumnConceptoKilometrosMSG = new GridColumn { Caption = "Kilómetros MSG", FieldName = "KilometrosMSG", Visible = true };
            this.gridColumnConceptoSabado = new GridColumn { Caption = "Sábado", FieldName = "SabadoCod", Visible = true };
            this.gridColumnConceptoSabadoMSG = new GridColumn { Caption = "Sábado MSG", FieldName = "SabadoMSG", Visible = true };
            this.gridColumnConceptoRecogFueraPlaza = new GridColumn { Caption = "Recogida fuera de plaza", FieldName = "RecogFueraPlazaCod", Visible = true };
            this.gridColumnConceptoRecogFueraPlazaMSG = new GridColumn { Caption = "Recogida fuera de plaza MSG", FieldName = "RecogFueraPlazaMSG", Visible = true };
            this.gridColumnConceptoExcRecFueraPlaza = new GridColumn { Caption = "Exceso recogida fuera de plaza", FieldName = "ExcRecogFueraPlazaCod", Visible = true };
            this.gridColumnConceptoExcRecFueraPlazaMSG = new GridColumn { Caption = "Exceso recogida fuera de plaza MSG", FieldName = "ExcRecogFueraPlazaMSG", Visible = true };
            this.gridColumnConceptoRecCombustible = new GridColumn { Caption = "Recargo combustible", FieldName = "RecCombustibleCod", Visible = true };
            this.gridColumnConceptoRecCombustibleMSG = new GridColumn { Caption = "Recargo combustible MSG", FieldName = "RecCombustibleMSG", Visible = true };
            this.gridViewVinculoArticulo.Columns.AddRange(new GridColumn[] { this.gridColumnArticuloZonaNombre, this.gridColumnConceptoExcSobreTramosFACT, this.gridColumnConceptoKilometros, this.gridColumnConceptoKilometrosMSG, this.gridColumnConceptoSabado, this.gridColumnConceptoSabadoMSG, this.gridColumnConceptoRecogFueraPlaza, this.gridColumnConceptoRecogFueraPlazaMSG, this.gridColumnConceptoExcRecFueraPlaza, this.gridColumnConceptoExcRecFueraPlazaMSG, this.gridColumnConceptoRecCombustible, this.gridColumnConceptoRecCombustibleMSG });
            this.gridControlVinculoArticulo.MainView = this.gridViewVinculoArticulo;
            this.gridControlVinculoArticulo.Dock = DockStyle.Top;
            this.gridControlVinculoArticulo.Height = 300;
            this.gridViewVinculoArticulo.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewVinculoArticulo_PopupMenuShowing);

            this.gridControlVinculoArticulo2 = new DevExpress.XtraGrid.GridControl();
            this.gridViewVinculoArticulo2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnArticuloZonaNombre2 = new GridColumn { Caption = "Artículo / zona", FieldName = "ArticuloZonaNombre", Visible = true };
            this.gridColumnConceptoCargoLibre = new GridColumn { Caption = "Cargo libre 1", FieldName = "CargoLibre1Cod", Visible = true };
            this.gridColumnConceptoCargoLibreMSG = new GridColumn { Caption = "Cargo libre 1 MSG", FieldName = "CargoLibre1MSG", Visible = true };
            this.gridColumnConceptoCargoLibre2 = new GridColumn { Caption = "Cargo libre 2", FieldName = "CargoLibre2Cod", Visible = true };
            this.gridColumnConceptoCargoLibre2MSG = new GridColumn { Caption = "Cargo libre 2 MSG", FieldName = "CargoLibre2MSG", Visible = true };
            this.gridColumnConceptoExcCargoLibre2 = new GridColumn { Caption = "Exceso cargo libre 2", FieldName = "ExcCargoLibre2Cod", Visible = true };
            this.gridColumnConceptoExcCargoLibre2MSG = new GridColumn { Caption = "Exceso cargo libre 2 MSG", FieldName = "ExcCargoLibre2MSG", Visible = true };
            this.gridColumnConceptoInterciudad = new GridColumn { Caption = "Interciudad", FieldName = "InterciudadCod", Visible = true };
            this.gridColumnConceptoInterciudadMSG = new GridColumn { Caption = "Interciudad MSG", FieldName = "InterciudadMSG", Visible = true };
            this.gridColumnConceptoExcInterciudad = new GridColumn { Caption = "Exceso interciudad", FieldName = "ExcInterciudadCod", Visible = true };
            this.gridColumnConceptoExcInterciudadMSG = new GridColumn { Caption = "Exceso interciudad MSG", FieldName = "ExcInterciudadMSG", Visible = true };
            this.gridColumnConceptoCubicaje = new GridColumn { Caption = "Cubicaje", FieldName = "Cubicaje", Visible = true };
            this.gridColumnConceptoCombustible = new GridColumn { Caption = "Combustible", FieldName = "Combustible", Visible = true };
            this.gridViewVinculoArticulo2.Columns.AddRange(new GridColumn[] { this.gridColumnArticuloZonaNombre2, this.gridColumnConceptoCargoLibre, this.gridColumnConceptoCargoLibreMSG, this.gridColumnConceptoCargoLibre2, this.gridColumnConceptoCargoLibre2MSG, this.gridColumnConceptoExcCargoLibre2, this.gridColumnConceptoExcCargoLibre2MSG, this.gridColumnConceptoInterciudad, this.gridColumnConceptoInterciudadMSG, this.gridColumnConceptoExcInterciudad, this.gridColumnConceptoExcInterciudadMSG, this.gridColumnConceptoCubicaje, this.gridColumnConceptoCombustible });
            this.gridColumnConceptoCubicaje.ColumnEdit = this.repositoryItemCalcEditCubicaje;
            this.gridControlVinculoArticulo2.RepositoryItems.Add(this.repositoryItemCalcEditCubicaje);
            this.gridControlVinculoArticulo2.MainView = this.gridViewVinculoArticulo2;
            this.gridControlVinculoArticulo2.Dock = DockStyle.Fill;
            this.gridViewVinculoArticulo2.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewVinculoArticulo2_PopupMenuShowing);

            // The "new" bar and the concepts menu (apply to the zones / to the articles).
            this.barButtonItemNuevo = new BarButtonItem(this.barManagerArticulos, "Nuevo");
            this.barButtonItemNuevo.ItemClick += new ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            this.bar6 = new Bar(this.barManagerArticulos, "Artículos");
            this.barManagerArticulos.Bars.Add(this.bar6);
            this.bar6.AddItem(this.barButtonItemNuevo);
            this.barButtonItemAplicarZonas = new BarButtonItem(this.barManagerArticulos, "Aplicar a las zonas");
            this.barButtonItemAplicarZonas.ItemClick += new ItemClickEventHandler(this.barButtonItemAplicarZonas_ItemClick);
            this.barButtonItemAplicarArtículos = new BarButtonItem(this.barManagerArticulos, "Aplicar a los artículos");
            this.barButtonItemAplicarArtículos.ItemClick += new ItemClickEventHandler(this.barButtonItemAplicarArtículos_ItemClick);
            this.popupMenuConceptos = new PopupMenu(this.barManagerArticulos);
            this.popupMenuConceptos.AddItem(this.barButtonItemAplicarZonas);
            this.popupMenuConceptos.AddItem(this.barButtonItemAplicarArtículos);

            this.panelArticulos.Dock = DockStyle.Fill;
            this.panelArticulos.Controls.Add(this.gridControlVinculoArticulo2);
            this.panelArticulos.Controls.Add(this.gridControlVinculoArticulo);
            this.barManagerArticulos.Form = this.panelArticulos;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Dock = DockStyle.Bottom;
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);

            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.panelArticulos);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Name = "TarifaExcelImportarMSGForm2";
            this.Text = "Importar tarifas MSG: conceptos";
            this.Load += new System.EventHandler(this.TarifaExcelImportarForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.TarifaExcelImportarMSGForm2_FormClosing);
        }

        private void TarifaExcelImportarForm_Load(object sender, EventArgs e)
        {
            // One progress object is reused. It is first passed to SCWF with the start-up message,
            // then its counters are reset and it is handed to CargarListaVinculaciones.
            ProgresoVO progreso = new ProgresoVO
            {
                MostrarInfo = true,
                Mensaje = "Inicializando formulario"
            };
            // The empty catch drops any exception raised while closing the splash form, so loading
            // goes on whatever state the splash screen is in.
            try
            {
                SplashScreenManager.CloseForm();
            }
            catch
            {
            }
            this.SCWF(progreso);
            // Restarts the counter at zero with Maximo set to the tariff count. For example, with
            // 120 tariffs the message ends in "(120 coincidencias)" and Maximo is 120. A null
            // tarifas throws here.
            progreso.Mensaje = "Aplicando formato a las 2 cabeceras de las tablas(" + tarifas.Count.ToString() + " coincidencias)";
            progreso.Porcentaje = 0;
            progreso.Contador = 0;
            progreso.Maximo = tarifas.Count;


            // This call must leave vinculaciones non-null. The next line calls OrderBy on it, and
            // Enumerable.OrderBy throws ArgumentNullException on a null source.
            CargarListaVinculaciones(progreso);
            // OrderBy returns a new list, stable for equal names, and that list replaces the
            // field. From here on, the grids and any later reader of the public field see the
            // sorted order.
            vinculaciones = vinculaciones.OrderBy(m => m.ArticuloZonaNombre).ToList();
            // The upper grid gets the list itself. The EditValueChanged handlers cast DataSource
            // back to List<ArticuloZonaConcepto>, and that cast only holds while this assignment
            // stands.
            gridControlVinculoArticulo.DataSource = vinculaciones;
            gridControlVinculoArticulo.Refresh();

            // The lower grid gets the same instance, not a copy. Both grids therefore start with
            // rows in the same order, which the row-handle sync in RowCellClick relies on.
            gridControlVinculoArticulo2.DataSource = vinculaciones;
            gridControlVinculoArticulo2.Refresh();


            // These three sync handlers are attached only after both grids are bound. All three
            // work one way, from the upper view to the lower.
            gridViewVinculoArticulo.RowCellClick += GridViewVinculoArticulo_RowCellClick;
            gridViewVinculoArticulo.ColumnFilterChanged += GridViewVinculoArticulo_ColumnFilterChanged;
            gridViewVinculoArticulo.ColumnWidthChanged += GridViewVinculoArticulo_ColumnWidthChanged;

            // Called only once both grids are bound to the list.
            CargarCombosConceptos();

            // The cubicaje editor's handler is hooked here, after the grids are bound and after
            // CargarCombosConceptos has run.
            repositoryItemCalcEditCubicaje.EditValueChanged += RepositoryItemCalcEditCubicaje_EditValueChanged;

            try
            {
                // Second close of the splash form, after all set-up work is done, again ignoring
                // any failure.
                SplashScreenManager.CloseForm();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only the name column is mirrored, because the other columns differ between the two grids
        /// and have nothing to match. For example, dragging the upper name column to 250 pixels
        /// sets the lower one to 250 too.
        /// </summary>
        private void GridViewVinculoArticulo_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            //Asocia el ancho de las columnas para mantener alineado el scroll
            if (e.Column.Name == gridColumnArticuloZonaNombre.Name)
            {
                // AbsoluteIndex is the column's position in the lower view's Columns collection;
                // the name column was the first one added there.
                gridViewVinculoArticulo2.Columns[gridColumnArticuloZonaNombre2.AbsoluteIndex].Width = e.Column.Width;
            }

        }

        /// <summary>
        /// Each time a filter changes, reads the upper view's find-panel text and applies it to the
        /// lower view, so both views keep showing the same rows.
        /// </summary>
        private void GridViewVinculoArticulo_ColumnFilterChanged(object sender, EventArgs e)
        {
            //Se filtra la segunda tabla
            gridViewVinculoArticulo2.ApplyFindFilter(gridViewVinculoArticulo.FindFilterText);

        }

        private void GridViewVinculoArticulo_CustomFilterDisplayText(object sender, ConvertEditValueEventArgs e)
        {
        }
        private void GridViewVinculoArticulo_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            //Centra de nuevo la segunda tabla para mantenerla sincronizada con la primera
            gridViewVinculoArticulo2.FocusedRowHandle = e.RowHandle;
        }

        /// <summary>
        /// Writes both the selected code and its display text into the item behind the focused row
        /// of the grid that holds the editor (here the first), whose handle is mapped to its list
        /// index so sorting and filtering do not matter. A cleared lookup stores a null code.
        /// </summary>
        private void RepositoryItemLookUpEditSabado_EditValueChanged(object sender, EventArgs e)
        {
            // sender is the in-grid LookUpEdit that raised the event. Its EditValue is the chosen
            // code and its Text is what the editor displays.
            object valor = (sender as LookUpEdit).EditValue;
            string nombre = (sender as LookUpEdit).Text;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].SabadoCod = valor?.ToString();
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].SabadoNombre = nombre.ToString();

        }

        /// <summary>
        /// The MSG handlers store only the code, not the display text. Each indexes by the focused
        /// row of the grid its column is on, so the two grids need not have the same row focused.
        /// </summary>
        private void RepositoryItemLookUpEditSabadoMSG_EditValueChanged(object sender, EventArgs e)
        {
            // Indexes the upper view, because the Sábado MSG column sits in the first grid.
            object valor = (sender as LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].SabadoMSG = valor?.ToString();
        }
        /// <summary>
        /// This follows the same pattern as the Saturday handler, writing the code and display text
        /// into the focused item. A null EditValue clears the code in the same way.
        /// </summary>
        private void RepositoryItemLookUpEditRecogFueraPlaza_EditValueChanged(object sender, EventArgs e)
        {
            object valor = (sender as LookUpEdit).EditValue;
            string nombre = (sender as LookUpEdit).Text;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].RecogFueraPlazaCod = valor?.ToString();
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].RecogFueraPlazaNombre = nombre.ToString();

        }

        /// <summary>
        /// The recogida fuera de plaza MSG column is in the first grid, so the row index comes from
        /// the upper view.
        /// </summary>
        private void RepositoryItemLookUpEditRecogFueraPlazaMSG_EditValueChanged(object sender, EventArgs e)
        {
            object valor = (sender as LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].RecogFueraPlazaMSG = valor?.ToString();
        }

        /// <summary>
        /// Stores both the code and the display text for recargo combustible. The RecCombustibleCod
        /// and RecCombustibleMSG columns are both on the upper grid.
        /// </summary>
        private void RepositoryItemLookUpEditRecCombustible_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the lookup makes EditValue null, so RecCombustibleCod becomes null while
            // RecCombustibleNombre still takes the editor's current text.
            object valor = (sender as LookUpEdit).EditValue;
            string nombre = (sender as LookUpEdit).Text;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].RecCombustibleCod = valor?.ToString();
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].RecCombustibleNombre = nombre.ToString();

        }

        /// <summary>
        /// Writes only RecCombustibleMSG, on the item under the upper view's focused row.
        /// </summary>
        private void RepositoryItemLookUpEditRecCombustMSG_EditValueChanged(object sender, EventArgs e)
        {
            object valor = (sender as LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].RecCombustibleMSG = valor?.ToString();
        }
        /// <summary>
        /// Worked case: with the upper view sorted by kilómetros, focused handle 0 may map through
        /// GetDataSourceRowIndex to list index 7. Both writes then go to vinculaciones[7], the same
        /// object the lower grid shows.
        /// </summary>
        private void RepositoryItemLookUpEditKilometros_EditValueChanged(object sender, EventArgs e)
        {
            object valor = (sender as LookUpEdit).EditValue;
            string nombre = (sender as LookUpEdit).Text;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].KilometrosCod = valor?.ToString();
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].KilometrosNombre = nombre.ToString();
        }

        /// <summary>
        /// Stores only the kilómetros MSG code, on the item under the upper view's focused row.
        /// </summary>
        private void RepositoryItemLookUpEditKilometrosMSG_EditValueChanged(object sender, EventArgs e)
        {
            object valor = (sender as LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].KilometrosMSG = valor?.ToString();
        }
        /// <summary>
        /// This stores the intercity code and display text; its column is on the second grid. No
        /// MSG counterpart handler appears among these handlers.
        /// </summary>
        private void RepositoryItemLookUpEditInterciudad_EditValueChanged(object sender, EventArgs e)
        {
            // The interciudad columns live on the lower grid, so the focused row and its list
            // index come from the lower view, not the upper one.
            object valor = (sender as LookUpEdit).EditValue;
            string nombre = (sender as LookUpEdit).Text;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo2.DataSource)[gridViewVinculoArticulo2.GetDataSourceRowIndex(gridViewVinculoArticulo2.FocusedRowHandle)].InterciudadCod = valor?.ToString();
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo2.DataSource)[gridViewVinculoArticulo2.GetDataSourceRowIndex(gridViewVinculoArticulo2.FocusedRowHandle)].InterciudadNombre = nombre.ToString();
        }
     

        /// <summary>
        /// Exceso sobre tramos has a FACT column only. The code and text go to the item under the
        /// upper view's focused row.
        /// </summary>
        private void RepositoryItemLookUpEditExcSobreTramos_EditValueChanged(object sender, EventArgs e)
        {
            object valor = (sender as LookUpEdit).EditValue;
            string nombre = (sender as LookUpEdit).Text;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].ExcesoSobreTramosCod = valor?.ToString();
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].ExcesoSobreTramosNombre = nombre.ToString();
        }

        /// <summary>
        /// Same two writes for exceso recogida fuera de plaza, whose column is on the upper grid.
        /// </summary>
        private void RepositoryItemLookUpEditExcRecogFueraPlaza_EditValueChanged(object sender, EventArgs e)
        {
            object valor = (sender as LookUpEdit).EditValue;
            string nombre = (sender as LookUpEdit).Text;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].ExcRecogFueraPlazaCod = valor?.ToString();
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].ExcRecogFueraPlazaNombre = nombre.ToString();
        }

        /// <summary>
        /// MSG code for exceso recogida fuera de plaza, written to the item under the upper view's
        /// focused row.
        /// </summary>
        private void RepositoryItemLookUpEditExcRecogFueraPlazaMSG_EditValueChanged(object sender, EventArgs e)
        {
            object valor = (sender as LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo.DataSource)[gridViewVinculoArticulo.GetDataSourceRowIndex(gridViewVinculoArticulo.FocusedRowHandle)].ExcRecogFueraPlazaMSG = valor?.ToString();
        }
     
        /// <summary>
        /// Exceso interciudad is on the lower grid, so the lower view supplies the row. Indexing
        /// through the upper view would instead hit whichever item happens to be focused there.
        /// </summary>
        private void RepositoryItemLookUpEditExcInterciudad_EditValueChanged(object sender, EventArgs e)
        {
            object valor = (sender as LookUpEdit).EditValue;
            string nombre = (sender as LookUpEdit).Text;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo2.DataSource)[gridViewVinculoArticulo2.GetDataSourceRowIndex(gridViewVinculoArticulo2.FocusedRowHandle)].ExcInterciudadCod = valor?.ToString();
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo2.DataSource)[gridViewVinculoArticulo2.GetDataSourceRowIndex(gridViewVinculoArticulo2.FocusedRowHandle)].ExcInterciudadNombre = nombre.ToString();
        }

        /// <summary>
        /// MSG code for exceso interciudad, indexed by the lower view like its FACT counterpart.
        /// </summary>
        private void RepositoryItemLookUpEditExcesoInterCdadMSG_EditValueChanged(object sender, EventArgs e)
        {
            object valor = (sender as LookUpEdit).EditValue;
            ((List<ArticuloZonaConcepto>)gridViewVinculoArticulo2.DataSource)[gridViewVinculoArticulo2.GetDataSourceRowIndex(gridViewVinculoArticulo2.FocusedRowHandle)].ExcInterciudadMSG = valor?.ToString();
        }
    }
}
