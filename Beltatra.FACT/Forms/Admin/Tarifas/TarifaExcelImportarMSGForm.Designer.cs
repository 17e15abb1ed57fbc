namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class TarifaExcelImportarMSGForm : Beltatra.FACT.DvxBase.BaseForm
    {
        Beltatra.Commons.Dvx.GridToolsBase3<Beltatra.FACT.BLL.CargoManualAutFijoPorcentualVinculo> gtCargosFijos;
        Beltatra.Commons.Dvx.GridToolsBase3<Beltatra.FACT.BLL.CargoManualAutFijoPorcentualVinculo> gtCargosPorcentuales;
        Beltatra.Commons.Dvx.GridToolsBase3<Beltatra.FACT.BLL.CargoManualVinculo> gtCargosManuales;
        Beltatra.Commons.Dvx.GridToolsBase3<Beltatra.FACT.BLL.ArticuloVinculo> gtArticuloZonaVinculo;

        private Beltatra.FACT.BLL.TarifasBLL Bl = null;
        private Beltatra.FACT.BLL.ZonaVinculo zonaVinculo = null;
        private Beltatra.FACT.BLL.ArticuloVinculo articuloVinculo = null;
        Beltatra.Commons.Dvx.GridToolsBase3<Beltatra.FACT.BLL.ZonaVinculo> gtZonaVinculo;
        Beltatra.FACT.BLL.CargoManualAutFijoPorcentualVinculo cargoSeleccionadoFijo;
        Beltatra.FACT.BLL.CargoManualAutFijoPorcentualVinculo cargoSeleccionadoPorcentual;
        Beltatra.FACT.BLL.CargoManualVinculo cargoSeleccionadoManual;
        private System.Collections.Generic.List<Beltatra.FACT.BLL.TarifaVinculo> tarifas = null;
        private System.Collections.Generic.List<Beltatra.FACT.BLL.TarifaArticuloZona> datosExcel = null;
        private System.Collections.Generic.List<Beltatra.FACT.VO.ArticuloVO> ArticulosFACT = null;
        private System.Collections.Generic.List<Beltatra.FACT.BLL.CargoManualAutFijoPorcentualVinculo> cargosPorcDesconocidos = null;
        private System.Collections.Generic.List<Beltatra.FACT.BLL.CargoManualAutFijoPorcentualVinculo> cargosFijosDesconocidos = null;
        private System.Collections.Generic.List<Beltatra.FACT.BLL.CargoManualVinculo> cargosManualesDesconocidos = new System.Collections.Generic.List<Beltatra.FACT.BLL.CargoManualVinculo>();
        private System.Collections.Generic.List<string> cargosAutFijosHuerfanos = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> cargosAutPorcentualesHuerfanos = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<Beltatra.FACT.BLL.ArticuloVinculo> articulosZonasVinculos = new System.Collections.Generic.List<Beltatra.FACT.BLL.ArticuloVinculo>();
        private System.Collections.Generic.List<Beltatra.FACT.VO.ZonaVO> ZonasFACT = new System.Collections.Generic.List<Beltatra.FACT.VO.ZonaVO>();
        System.Collections.Generic.List<Beltatra.FACT.VO.ArticuloVO> cargosManuales = new System.Collections.Generic.List<Beltatra.FACT.VO.ArticuloVO>();
        System.Collections.Generic.List<Beltatra.FACT.VO.ArticuloVO> cargosAutFijos = new System.Collections.Generic.List<Beltatra.FACT.VO.ArticuloVO>();
        System.Collections.Generic.List<Beltatra.FACT.VO.ArticuloVO> cargosAutPorc = new System.Collections.Generic.List<Beltatra.FACT.VO.ArticuloVO>();

        private bool generandoTarifa = false;

        private System.ComponentModel.IContainer components = null;

        #region Form Designer

        DevExpress.XtraGrid.GridControl gridCargosAutFijos;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewCargosAutFijo;
        DevExpress.XtraGrid.Columns.GridColumn colCargoFijo;
        DevExpress.XtraGrid.GridControl gridCargosAutPorc;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewCargosAutPorc;
        DevExpress.XtraGrid.Columns.GridColumn colCargoPorcentual;
        DevExpress.XtraGrid.Columns.GridColumn colVinculoFijoFACT;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCargoFACT;
        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditPorc;
        DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        DevExpress.XtraGrid.Columns.GridColumn colVinculoPorcentualFACT;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPorcentualFACT;

        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCodigoFACT;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCodFACTPorc;

        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;

        DevExpress.XtraGrid.GridControl gridControlVinculoArticulo;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewVinculoArticulo;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnArticuloOriginal;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnArticuloCorrespondencia;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemsZonasFACT;

        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemsArtsFACT;

        DevExpress.XtraGrid.GridControl gridControlZonas;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewZonas;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnZonaMSG;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnZonaFACT;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit3;
        DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemsCargosManuales;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewCargosManuales;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnCargoManualMSG;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnCargoManualFACT;

        DevExpress.XtraGrid.GridControl gridCargosManuales;
        public DevExpress.XtraBars.BarManager barManagerZona;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevoZona;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Panel panelZonas;
        private Panel panelCargosManuales;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        public DevExpress.XtraBars.BarManager barManagerCargosManuales;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem barStaticItem7;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevoCargoManual;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private Panel panelCargosFijosPorcentuales;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        public DevExpress.XtraBars.BarManager barManagerCargosFijosPorcentuales;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem8;
        private DevExpress.XtraBars.BarStaticItem barStaticItem9;
        private DevExpress.XtraBars.BarStaticItem barStaticItem10;
        private DevExpress.XtraBars.BarStaticItem barStaticItem11;
        private DevExpress.XtraBars.BarStaticItem barStaticItem12;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevoCargoFijoPorc;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTodoArticuloOK;
        private DevExpress.XtraGrid.Columns.GridColumn colVinculoFijoMSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCargoMSG;
        private DevExpress.XtraGrid.Columns.GridColumn colVinculoPorcentualMSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPorcentualMSG;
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
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private Panel panelArticulos;
        private DevExpress.XtraBars.BarStaticItem barStaticItem18;
        private DevExpress.XtraBars.BarStaticItem barStaticItem19;
        private DevExpress.XtraBars.BarStaticItem barStaticItem20;
        private DevExpress.XtraBars.BarStaticItem barStaticItem21;

        /// <summary>
        /// Plain layout: the article links, their zones, the fixed and percentage automatic charges
        /// and the manual charges, each grid in its panel under a bar with its "new" button, and
        /// Aceptar at the bottom. The column order is the one the code reads (Columns[n]).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemLookUpEditCargoFACT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditCargoMSG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditPorcentualFACT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditPorcentualMSG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEditCodigoFACT = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemsArtsFACT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemsZonasFACT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemsCargosManuales = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            this.panelArticulos = new Panel();
            this.panelZonas = new Panel();
            this.panelCargosFijosPorcentuales = new Panel();
            this.panelCargosManuales = new Panel();
            this.simpleButtonAceptar = new SimpleButton();

            // Articles: MSG code, all zones linked, FACT article.
            this.gridControlVinculoArticulo = new DevExpress.XtraGrid.GridControl();
            this.gridViewVinculoArticulo = new GridView();
            this.gridColumnArticuloOriginal = new GridColumn { Caption = "Artículo MSG", FieldName = "ArticuloMSG", Visible = true };
            this.gridColumnTodoArticuloOK = new GridColumn { Caption = "Zonas vinculadas", FieldName = "TodoArticuloOK", UnboundType = DevExpress.Data.UnboundColumnType.Boolean, Visible = true };
            this.gridColumnArticuloCorrespondencia = new GridColumn { Caption = "Artículo FACT", FieldName = "ArticuloFACT", Visible = true };
            this.gridViewVinculoArticulo.Columns.AddRange(new GridColumn[] { this.gridColumnArticuloOriginal, this.gridColumnTodoArticuloOK, this.gridColumnArticuloCorrespondencia });
            Rejilla(this.gridControlVinculoArticulo, this.gridViewVinculoArticulo, this.panelArticulos, DockStyle.Fill, this.repositoryItemsArtsFACT);

            // Zones of the selected article: MSG zone, FACT zone.
            this.gridControlZonas = new DevExpress.XtraGrid.GridControl();
            this.gridViewZonas = new GridView();
            this.gridColumnZonaMSG = new GridColumn { Caption = "Zona MSG", FieldName = "ZonaMSG", Visible = true };
            this.gridColumnZonaFACT = new GridColumn { Caption = "Zona FACT", FieldName = "ZonaFACT", Visible = true };
            this.gridViewZonas.Columns.AddRange(new GridColumn[] { this.gridColumnZonaMSG, this.gridColumnZonaFACT });
            Rejilla(this.gridControlZonas, this.gridViewZonas, this.panelZonas, DockStyle.Fill, this.repositoryItemsZonasFACT);

            // Fixed and percentage automatic charges: concept, FACT charge, MSG charge.
            this.gridCargosAutFijos = new DevExpress.XtraGrid.GridControl();
            this.gridViewCargosAutFijo = new GridView();
            this.colCargoFijo = new GridColumn { Caption = "Cargo fijo", FieldName = "Concepto", Visible = true };
            this.colVinculoFijoFACT = new GridColumn { Caption = "Cargo FACT", FieldName = "CargoFACT", Visible = true };
            this.colVinculoFijoMSG = new GridColumn { Caption = "Cargo MSG", FieldName = "CargoMSG", Visible = true };
            this.gridViewCargosAutFijo.Columns.AddRange(new GridColumn[] { this.colCargoFijo, this.colVinculoFijoFACT, this.colVinculoFijoMSG });
            Rejilla(this.gridCargosAutFijos, this.gridViewCargosAutFijo, this.panelCargosFijosPorcentuales, DockStyle.Left, this.repositoryItemLookUpEditCargoFACT, this.repositoryItemLookUpEditCargoMSG, this.repositoryItemTextEditCodigoFACT);
            this.gridCargosAutFijos.Width = 450;

            this.gridCargosAutPorc = new DevExpress.XtraGrid.GridControl();
            this.gridViewCargosAutPorc = new GridView();
            this.colCargoPorcentual = new GridColumn { Caption = "Cargo porcentual", FieldName = "Concepto", Visible = true };
            this.colVinculoPorcentualFACT = new GridColumn { Caption = "Cargo FACT", FieldName = "CargoFACT", Visible = true };
            this.colVinculoPorcentualMSG = new GridColumn { Caption = "Cargo MSG", FieldName = "CargoMSG", Visible = true };
            this.gridViewCargosAutPorc.Columns.AddRange(new GridColumn[] { this.colCargoPorcentual, this.colVinculoPorcentualFACT, this.colVinculoPorcentualMSG });
            Rejilla(this.gridCargosAutPorc, this.gridViewCargosAutPorc, this.panelCargosFijosPorcentuales, DockStyle.Fill, this.repositoryItemLookUpEditPorcentualFACT, this.repositoryItemLookUpEditPorcentualMSG);

            // Manual charges: MSG charge, FACT charge.
            this.gridCargosManuales = new DevExpress.XtraGrid.GridControl();
            this.gridViewCargosManuales = new GridView();
            this.gridColumnCargoManualMSG = new GridColumn { Caption = "Cargo manual MSG", FieldName = "CargoManualMSG", Visible = true };
            this.gridColumnCargoManualFACT = new GridColumn { Caption = "Cargo manual FACT", FieldName = "CargoManualFACT", Visible = true };
            this.gridViewCargosManuales.Columns.AddRange(new GridColumn[] { this.gridColumnCargoManualMSG, this.gridColumnCargoManualFACT });
            Rejilla(this.gridCargosManuales, this.gridViewCargosManuales, this.panelCargosManuales, DockStyle.Fill, this.repositoryItemsCargosManuales);

            // A bar with its "new" button over each panel.
            this.barManagerArticulos = new BarManager(this.components);
            this.barButtonItemNuevoArticulo = Barra(this.barManagerArticulos, this.panelArticulos, "Nuevo artículo", this.barButtonItemNuevoArticulo_ItemClick);
            this.barManagerZona = new BarManager(this.components);
            this.barButtonItemNuevoZona = Barra(this.barManagerZona, this.panelZonas, "Nueva zona", this.barButtonItemNuevoZona_ItemClick);
            this.barManagerCargosFijosPorcentuales = new BarManager(this.components);
            this.barButtonItemNuevoCargoFijoPorc = Barra(this.barManagerCargosFijosPorcentuales, this.panelCargosFijosPorcentuales, "Nuevo cargo", this.barButtonItemNuevoCargoFijoPorc_ItemClick);
            this.barManagerCargosManuales = new BarManager(this.components);
            this.barButtonItemNuevoCargoManual = Barra(this.barManagerCargosManuales, this.panelCargosManuales, "Nuevo cargo manual", this.barButtonItemNuevoCargoManual_ItemClick);

            this.panelArticulos.Dock = DockStyle.Top;
            this.panelArticulos.Height = 220;
            this.panelZonas.Dock = DockStyle.Top;
            this.panelZonas.Height = 160;
            this.panelCargosFijosPorcentuales.Dock = DockStyle.Top;
            this.panelCargosFijosPorcentuales.Height = 200;
            this.panelCargosManuales.Dock = DockStyle.Fill;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Dock = DockStyle.Bottom;
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);

            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.Controls.Add(this.panelCargosManuales);
            this.Controls.Add(this.panelCargosFijosPorcentuales);
            this.Controls.Add(this.panelZonas);
            this.Controls.Add(this.panelArticulos);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Name = "TarifaExcelImportarMSGForm";
            this.Text = "Importar tarifas MSG";
            this.Load += new System.EventHandler(this.TarifaExcelImportarForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.TarifaExcelImportarMSGForm_FormClosing);
        }

        /// <summary>
        /// A grid with its view, docked in its panel, with the editors its columns use.
        /// </summary>
        private static void Rejilla(DevExpress.XtraGrid.GridControl _Grid, GridView _Vista, Control _Panel, DockStyle _Dock, params DevExpress.XtraEditors.Repository.RepositoryItem[] _Editores)
        {
            _Grid.MainView = _Vista;
            _Grid.RepositoryItems.AddRange(_Editores);
            _Grid.Dock = _Dock;
            _Panel.Controls.Add(_Grid);
        }

        /// <summary>
        /// A bar at the top of the panel with one button; returns the button.
        /// </summary>
        private static BarButtonItem Barra(BarManager _Manager, Control _Panel, string _Caption, ItemClickEventHandler _Click)
        {
            BarButtonItem boton = new BarButtonItem(_Manager, _Caption);
            boton.ItemClick += _Click;
            Bar barra = new Bar(_Manager, _Caption);
            _Manager.Bars.Add(barra);
            barra.AddItem(boton);
            _Manager.Form = _Panel;
            return boton;
        }

        public TarifaExcelImportarMSGForm(System.Collections.Generic.List<Beltatra.FACT.BLL.TarifaVinculo> tarifaVinculos, System.Collections.Generic.List<Beltatra.FACT.BLL.TarifaArticuloZona> lineasExcel) : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            this.datosExcel = lineasExcel;
            this.tarifas = tarifaVinculos;
            this.InitializeComponent();
            this.Visible = false;
        }
        #endregion
    }
}
