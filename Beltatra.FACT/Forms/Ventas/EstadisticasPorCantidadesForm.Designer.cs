namespace Beltatra.FACT.Forms.Ventas
{
    partial class EstadisticasPorCantidadesForm
    {
        /// <summary>
        /// Designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabe2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle3 = new DevExpress.XtraCharts.ChartTitle();
            
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel4 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView3 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle4 = new DevExpress.XtraCharts.ChartTitle();
            
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel5 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView4 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle5 = new DevExpress.XtraCharts.ChartTitle();

            DevExpress.XtraCharts.XYDiagram xyDiagram6 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel6 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView5 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle6 = new DevExpress.XtraCharts.ChartTitle();

            DevExpress.XtraCharts.XYDiagram xyDiagram7 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel7 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView6 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle7 = new DevExpress.XtraCharts.ChartTitle();

            DevExpress.XtraCharts.XYDiagram xyDiagram8 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel8 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView7 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle8 = new DevExpress.XtraCharts.ChartTitle();

            DevExpress.XtraCharts.XYDiagram xyDiagram9 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel9 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView8 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle9 = new DevExpress.XtraCharts.ChartTitle();
            
            DevExpress.XtraCharts.XYDiagram xyDiagram10 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel10 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView9 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle10 = new DevExpress.XtraCharts.ChartTitle();
            
            DevExpress.XtraCharts.XYDiagram xyDiagram11 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel11 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView10 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle11 = new DevExpress.XtraCharts.ChartTitle();
            
            DevExpress.XtraCharts.XYDiagram xyDiagram12 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel12 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView11 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle12 = new DevExpress.XtraCharts.ChartTitle();
            this.bindingSourceAnoMes = new System.Windows.Forms.BindingSource();
            this.bindingSourceClientes = new System.Windows.Forms.BindingSource();
            this.bindingSourceArticulos = new System.Windows.Forms.BindingSource();
            this.bindingSourceTransitos = new System.Windows.Forms.BindingSource();
            this.DataGridGlobal = new DevExpress.XtraGrid.GridControl();
            this.gridViewGlobal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCantArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceZonas = new System.Windows.Forms.BindingSource();
            this.gridControlSinFacturar = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceFacturadosNo = new System.Windows.Forms.BindingSource();
            this.gridViewSinFacturar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFactTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceFacturadosSi = new System.Windows.Forms.BindingSource();
            this.xtraTabControlEstadisticas = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlGeneral = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonExportarGeneral = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlGeneral = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlGeneral = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPageFacturacion = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlFacturacion = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonFacturados = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlFacturadosNo = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlFacturadosNo = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPageClientes = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlClientes = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonClientes = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlClientes = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlClientes = new DevExpress.XtraCharts.ChartControl();
            this.gridControlClientes = new DevExpress.XtraGrid.GridControl();
            this.gridViewClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCliArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageDeptos = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlDptos = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonDptos = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlDepartamentos = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlDptos = new DevExpress.XtraCharts.ChartControl();
            this.bindingSourceDptos = new System.Windows.Forms.BindingSource();
            this.gridControlDepartamentos = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeptArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptToal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageReembolsos = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlReembolsos = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonReembolsos = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlReembolsos = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlReembolsos = new DevExpress.XtraCharts.ChartControl();
            this.bindingSourceReembolsos = new System.Windows.Forms.BindingSource();
            this.gridControlReembolsos = new DevExpress.XtraGrid.GridControl();
            this.gridViewReembolsos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReemArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePortesDebidos = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlPortesDebidos = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonPortesDebidos = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlPortesDebidos = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlPortesDebidos = new DevExpress.XtraCharts.ChartControl();
            this.bindingSourcePortesDebidos = new System.Windows.Forms.BindingSource();
            this.gridControlPortesDebidos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPortesDebidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPortesArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageArticulos = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlArticulos = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonArticulos = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlArticulos = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlArticulos = new DevExpress.XtraCharts.ChartControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArtArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArtTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageTransitos = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlTransito = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonTransitos = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlTransitos = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlTransitos = new DevExpress.XtraCharts.ChartControl();
            this.gridControlTransitos = new DevExpress.XtraGrid.GridControl();
            this.gridViewTransitos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageZonas = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlZonas = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonZonas = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlZonas = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlZonas = new DevExpress.XtraCharts.ChartControl();
            this.gridControlZonas = new DevExpress.XtraGrid.GridControl();
            this.gridViewZonas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZonArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageEstados = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlEstados = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonEstados = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlEstados = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlEstados = new DevExpress.XtraCharts.ChartControl();
            this.bindingSourceEstados = new System.Windows.Forms.BindingSource();
            this.gridControlEstados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEstaArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageRegiones = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlRegiones = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonRegiones = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlRegiones = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlRegiones = new DevExpress.XtraCharts.ChartControl();
            this.bindingSourceRegiones = new System.Windows.Forms.BindingSource();
            this.gridControlRegiones = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegionArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageCECOS = new DevExpress.XtraTab.XtraTabPage();
            this.EstMnuCtrlCeco = new Beltatra.FACT.Ctrls.EstadisticaMenuOpcionesCtrl();
            this.simpleButtonCeco = new DevExpress.XtraEditors.SimpleButton();
            this.chartCtrlCeco = new Beltatra.FACT.Ctrls.ChartCtrl();
            this.chartControlCeco = new DevExpress.XtraCharts.ChartControl();
            this.bindingSourceCECO = new System.Windows.Forms.BindingSource();
            this.gridControlCeco = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCecoArgumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAnoMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridGlobal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGlobal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSinFacturar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFacturadosNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSinFacturar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFacturadosSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlEstadisticas)).BeginInit();
            this.xtraTabControlEstadisticas.SuspendLayout();
            this.xtraTabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            this.xtraTabPageFacturacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlFacturadosNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabe2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            this.xtraTabPageClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).BeginInit();
            this.xtraTabPageDeptos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlDptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.xtraTabPageReembolsos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlReembolsos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceReembolsos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReembolsos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReembolsos)).BeginInit();
            this.xtraTabPagePortesDebidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlPortesDebidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePortesDebidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPortesDebidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPortesDebidos)).BeginInit();
            this.xtraTabPageArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).BeginInit();
            this.xtraTabPageTransitos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlTransitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransitos)).BeginInit();
            this.xtraTabPageZonas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlZonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZonas)).BeginInit();
            this.xtraTabPageEstados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPageRegiones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRegiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRegiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRegiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.xtraTabPageCECOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlCeco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCECO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCeco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceAnoMes
            // 
            this.bindingSourceAnoMes.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // bindingSourceClientes
            // 
            this.bindingSourceClientes.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // bindingSourceArticulos
            // 
            this.bindingSourceArticulos.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // bindingSourceTransitos
            // 
            this.bindingSourceTransitos.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // DataGridGlobal
            // 
            this.DataGridGlobal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DataGridGlobal.DataSource = this.bindingSourceAnoMes;
            this.DataGridGlobal.Location = new System.Drawing.Point(12, 113);
            this.DataGridGlobal.MainView = this.gridViewGlobal;
            this.DataGridGlobal.Name = "DataGridGlobal";
            this.DataGridGlobal.Size = new System.Drawing.Size(265, 535);
            this.DataGridGlobal.TabIndex = 112;
            this.DataGridGlobal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGlobal});
            // 
            // gridViewGlobal
            // 
            this.gridViewGlobal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCantArgumento,
            this.colCantTotal});
            this.gridViewGlobal.GridControl = this.DataGridGlobal;
            this.gridViewGlobal.Name = "gridViewGlobal";
            this.gridViewGlobal.OptionsBehavior.Editable = false;
            this.gridViewGlobal.OptionsSelection.MultiSelect = true;
            this.gridViewGlobal.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewGlobal.OptionsView.ShowAutoFilterRow = true;
            this.gridViewGlobal.OptionsView.ShowFooter = true;
            this.gridViewGlobal.OptionsView.ShowGroupPanel = false;
            // 
            // colCantArgumento
            // 
            this.colCantArgumento.FieldName = "Argumento";
            this.colCantArgumento.Name = "colCantArgumento";
            this.colCantArgumento.Visible = true;
            this.colCantArgumento.VisibleIndex = 0;
            // 
            // colCantTotal
            // 
            this.colCantTotal.Caption = "Total";
            this.colCantTotal.FieldName = "Total";
            this.colCantTotal.Name = "colCantTotal";
            this.colCantTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colCantTotal.Visible = true;
            this.colCantTotal.VisibleIndex = 1;
            // 
            // bindingSourceZonas
            // 
            this.bindingSourceZonas.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // gridControlSinFacturar
            // 
            this.gridControlSinFacturar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlSinFacturar.DataSource = this.bindingSourceFacturadosNo;
            this.gridControlSinFacturar.Location = new System.Drawing.Point(12, 113);
            this.gridControlSinFacturar.MainView = this.gridViewSinFacturar;
            this.gridControlSinFacturar.Name = "gridControlSinFacturar";
            this.gridControlSinFacturar.Size = new System.Drawing.Size(265, 534);
            this.gridControlSinFacturar.TabIndex = 122;
            this.gridControlSinFacturar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSinFacturar});
            // 
            // bindingSourceFacturadosNo
            // 
            this.bindingSourceFacturadosNo.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // gridViewSinFacturar
            // 
            this.gridViewSinFacturar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFactTotal,
            this.colFactArgumento});
            this.gridViewSinFacturar.GridControl = this.gridControlSinFacturar;
            this.gridViewSinFacturar.Name = "gridViewSinFacturar";
            this.gridViewSinFacturar.OptionsBehavior.Editable = false;
            this.gridViewSinFacturar.OptionsSelection.MultiSelect = true;
            this.gridViewSinFacturar.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSinFacturar.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSinFacturar.OptionsView.ShowFooter = true;
            this.gridViewSinFacturar.OptionsView.ShowGroupPanel = false;
            // 
            // colFactTotal
            // 
            this.colFactTotal.Caption = "Total";
            this.colFactTotal.FieldName = "Total";
            this.colFactTotal.Name = "colFactTotal";
            this.colFactTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colFactTotal.Visible = true;
            this.colFactTotal.VisibleIndex = 1;
            // 
            // colFactArgumento
            // 
            this.colFactArgumento.FieldName = "Argumento";
            this.colFactArgumento.Name = "colFactArgumento";
            this.colFactArgumento.Visible = true;
            this.colFactArgumento.VisibleIndex = 0;
            // 
            // bindingSourceFacturadosSi
            // 
            this.bindingSourceFacturadosSi.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // xtraTabControlEstadisticas
            // 
            this.xtraTabControlEstadisticas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlEstadisticas.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlEstadisticas.Name = "xtraTabControlEstadisticas";
            this.xtraTabControlEstadisticas.SelectedTabPage = this.xtraTabPageGeneral;
            this.xtraTabControlEstadisticas.Size = new System.Drawing.Size(1370, 711);
            this.xtraTabControlEstadisticas.TabIndex = 126;
            this.xtraTabControlEstadisticas.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneral,
            this.xtraTabPageFacturacion,
            this.xtraTabPageClientes,
            this.xtraTabPageDeptos,
            this.xtraTabPageReembolsos,
            this.xtraTabPagePortesDebidos,
            this.xtraTabPageArticulos,
            this.xtraTabPageTransitos,
            this.xtraTabPageZonas,
            this.xtraTabPageEstados,
            this.xtraTabPageRegiones,
            this.xtraTabPageCECOS});
            this.xtraTabControlEstadisticas.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlEstadisticas_SelectedPageChanged);
            // 
            // xtraTabPageGeneral
            // 
            this.xtraTabPageGeneral.Controls.Add(this.EstMnuCtrlGeneral);
            this.xtraTabPageGeneral.Controls.Add(this.simpleButtonExportarGeneral);
            this.xtraTabPageGeneral.Controls.Add(this.chartCtrlGeneral);
            this.xtraTabPageGeneral.Controls.Add(this.chartControlGeneral);
            this.xtraTabPageGeneral.Controls.Add(this.DataGridGlobal);
            this.xtraTabPageGeneral.Name = "xtraTabPageGeneral";
            this.xtraTabPageGeneral.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPageGeneral.Text = "General";
            // 
            // EstMnuCtrlGeneral
            // 
            this.EstMnuCtrlGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlGeneral.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlGeneral.Name = "EstMnuCtrlGeneral";
            this.EstMnuCtrlGeneral.Size = new System.Drawing.Size(1337, 81);
            this.EstMnuCtrlGeneral.TabIndex = 127;
            // 
            // simpleButtonExportarGeneral
            // 
            this.simpleButtonExportarGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonExportarGeneral.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.simpleButtonExportarGeneral.Location = new System.Drawing.Point(11, 654);
            this.simpleButtonExportarGeneral.Name = "simpleButtonExportarGeneral";
            this.simpleButtonExportarGeneral.Size = new System.Drawing.Size(78, 23);
            this.simpleButtonExportarGeneral.TabIndex = 117;
            this.simpleButtonExportarGeneral.Text = "Exportar";
            this.simpleButtonExportarGeneral.Click += new System.EventHandler(this.simpleButtonExportarGeneral_Click);
            // 
            // chartCtrlGeneral
            // 
            this.chartCtrlGeneral.Appearance.Options.UseBackColor = true;
            this.chartCtrlGeneral.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlGeneral.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlGeneral.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlGeneral.Name = "chartCtrlGeneral";
            this.chartCtrlGeneral.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlGeneral.TabIndex = 116;
            // 
            // chartControlGeneral
            // 
            this.chartControlGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlGeneral.DataBindings = null;
            this.chartControlGeneral.DataSource = this.bindingSourceAnoMes;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControlGeneral.Diagram = xyDiagram1;
            this.chartControlGeneral.Legend.Name = "Default Legend";
            this.chartControlGeneral.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlGeneral.Legend.Title.Visible = true;
            this.chartControlGeneral.Location = new System.Drawing.Point(283, 113);
            this.chartControlGeneral.Name = "chartControlGeneral";
            this.chartControlGeneral.SeriesDataMember = "Serie";
            this.chartControlGeneral.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlGeneral.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlGeneral.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlGeneral.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel1.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabel1.TextPattern = "{VP0.00}%";
            this.chartControlGeneral.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControlGeneral.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlGeneral.SeriesTemplate.ValueDataMembersSerializable = "Total";
            this.chartControlGeneral.SideBySideBarDistanceFixed = 0;
            this.chartControlGeneral.Size = new System.Drawing.Size(1078, 564);
            this.chartControlGeneral.TabIndex = 115;
            chartTitle1.Text = "General";
            this.chartControlGeneral.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // xtraTabPageFacturacion
            // 
            this.xtraTabPageFacturacion.Controls.Add(this.EstMnuCtrlFacturacion);
            this.xtraTabPageFacturacion.Controls.Add(this.simpleButtonFacturados);
            this.xtraTabPageFacturacion.Controls.Add(this.chartCtrlFacturadosNo);
            this.xtraTabPageFacturacion.Controls.Add(this.chartControlFacturadosNo);
            this.xtraTabPageFacturacion.Controls.Add(this.gridControlSinFacturar);
            this.xtraTabPageFacturacion.Name = "xtraTabPageFacturacion";
            this.xtraTabPageFacturacion.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPageFacturacion.Text = "Facturacion";
            // 
            // EstMnuCtrlFacturacion
            // 
            this.EstMnuCtrlFacturacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlFacturacion.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlFacturacion.Name = "EstMnuCtrlFacturacion";
            this.EstMnuCtrlFacturacion.Size = new System.Drawing.Size(1333, 81);
            this.EstMnuCtrlFacturacion.TabIndex = 135;
            // 
            // simpleButtonFacturados
            // 
            this.simpleButtonFacturados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonFacturados.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.simpleButtonFacturados.Location = new System.Drawing.Point(11, 653);
            this.simpleButtonFacturados.Name = "simpleButtonFacturados";
            this.simpleButtonFacturados.Size = new System.Drawing.Size(82, 23);
            this.simpleButtonFacturados.TabIndex = 134;
            this.simpleButtonFacturados.Text = "Exportar";
            this.simpleButtonFacturados.Click += new System.EventHandler(this.simpleButtonFacturados_Click);
            // 
            // chartCtrlFacturadosNo
            // 
            this.chartCtrlFacturadosNo.Appearance.Options.UseBackColor = true;
            this.chartCtrlFacturadosNo.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlFacturadosNo.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlFacturadosNo.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlFacturadosNo.Name = "chartCtrlFacturadosNo";
            this.chartCtrlFacturadosNo.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlFacturadosNo.TabIndex = 133;
            // 
            // chartControlFacturadosNo
            // 
            this.chartControlFacturadosNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlFacturadosNo.DataBindings = null;
            this.chartControlFacturadosNo.DataSource = this.bindingSourceFacturadosNo;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram2.EnableAxisXScrolling = true;
            xyDiagram2.EnableAxisXZooming = true;
            xyDiagram2.EnableAxisYScrolling = true;
            xyDiagram2.EnableAxisYZooming = true;
            this.chartControlFacturadosNo.Diagram = xyDiagram2;
            this.chartControlFacturadosNo.Legend.Name = "Default Legend";
            this.chartControlFacturadosNo.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlFacturadosNo.Legend.Title.Visible = true;
            this.chartControlFacturadosNo.Location = new System.Drawing.Point(283, 113);
            this.chartControlFacturadosNo.Name = "chartControlFacturadosNo";
            this.chartControlFacturadosNo.SeriesDataMember = "Serie";
            this.chartControlFacturadosNo.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlFacturadosNo.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlFacturadosNo.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlFacturadosNo.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabe2.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabe2.TextPattern = "{VP0.00}%";
            this.chartControlFacturadosNo.SeriesTemplate.Label = sideBySideBarSeriesLabe2;
            this.chartControlFacturadosNo.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlFacturadosNo.SeriesTemplate.ValueDataMembersSerializable = "Total";
            sideBySideBarSeriesView1.BarWidth = 1D;
            this.chartControlFacturadosNo.SeriesTemplate.View = sideBySideBarSeriesView1;
            this.chartControlFacturadosNo.SideBySideBarDistanceFixed = 0;
            this.chartControlFacturadosNo.Size = new System.Drawing.Size(1074, 563);
            this.chartControlFacturadosNo.TabIndex = 132;
            chartTitle2.Text = "Flujo Facturacion General";
            this.chartControlFacturadosNo.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
            // 
            // xtraTabPageClientes
            // 
            this.xtraTabPageClientes.Controls.Add(this.EstMnuCtrlClientes);
            this.xtraTabPageClientes.Controls.Add(this.simpleButtonClientes);
            this.xtraTabPageClientes.Controls.Add(this.chartCtrlClientes);
            this.xtraTabPageClientes.Controls.Add(this.chartControlClientes);
            this.xtraTabPageClientes.Controls.Add(this.gridControlClientes);
            this.xtraTabPageClientes.Name = "xtraTabPageClientes";
            this.xtraTabPageClientes.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPageClientes.Text = "Clientes";
            // 
            // EstMnuCtrlClientes
            // 
            this.EstMnuCtrlClientes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlClientes.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlClientes.Name = "EstMnuCtrlClientes";
            this.EstMnuCtrlClientes.Size = new System.Drawing.Size(1333, 81);
            this.EstMnuCtrlClientes.TabIndex = 136;
            // 
            // simpleButtonClientes
            // 
            this.simpleButtonClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonClientes.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.simpleButtonClientes.Location = new System.Drawing.Point(11, 653);
            this.simpleButtonClientes.Name = "simpleButtonClientes";
            this.simpleButtonClientes.Size = new System.Drawing.Size(81, 23);
            this.simpleButtonClientes.TabIndex = 120;
            this.simpleButtonClientes.Text = "Exportar";
            this.simpleButtonClientes.Click += new System.EventHandler(this.simpleButtonClientes_Click);
            // 
            // chartCtrlClientes
            // 
            this.chartCtrlClientes.Appearance.Options.UseBackColor = true;
            this.chartCtrlClientes.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlClientes.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlClientes.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlClientes.Name = "chartCtrlClientes";
            this.chartCtrlClientes.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlClientes.TabIndex = 119;
            // 
            // chartControlClientes
            // 
            this.chartControlClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlClientes.DataBindings = null;
            this.chartControlClientes.DataSource = this.bindingSourceClientes;
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram3.EnableAxisXScrolling = true;
            xyDiagram3.EnableAxisXZooming = true;
            xyDiagram3.EnableAxisYScrolling = true;
            xyDiagram3.EnableAxisYZooming = true;
            this.chartControlClientes.Diagram = xyDiagram3;
            this.chartControlClientes.Legend.Name = "Default Legend";
            this.chartControlClientes.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlClientes.Legend.Title.Visible = true;
            this.chartControlClientes.Location = new System.Drawing.Point(283, 113);
            this.chartControlClientes.Name = "chartControlClientes";
            this.chartControlClientes.SeriesDataMember = "Serie";
            this.chartControlClientes.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlClientes.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlClientes.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlClientes.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel3.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabel3.TextPattern = "{VP0.00}%";
            this.chartControlClientes.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
            this.chartControlClientes.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlClientes.SeriesTemplate.ValueDataMembersSerializable = "Total";
            sideBySideBarSeriesView2.BarWidth = 1D;
            this.chartControlClientes.SeriesTemplate.View = sideBySideBarSeriesView2;
            this.chartControlClientes.SideBySideBarDistanceFixed = 0;
            this.chartControlClientes.Size = new System.Drawing.Size(1074, 563);
            this.chartControlClientes.TabIndex = 118;
            chartTitle3.Text = "Clientes";
            this.chartControlClientes.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle3});
            // 
            // gridControlClientes
            // 
            this.gridControlClientes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlClientes.DataSource = this.bindingSourceClientes;
            this.gridControlClientes.Location = new System.Drawing.Point(12, 113);
            this.gridControlClientes.MainView = this.gridViewClientes;
            this.gridControlClientes.Name = "gridControlClientes";
            this.gridControlClientes.Size = new System.Drawing.Size(265, 534);
            this.gridControlClientes.TabIndex = 116;
            this.gridControlClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewClientes});
            // 
            // gridViewClientes
            // 
            this.gridViewClientes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCliArgumento,
            this.colCliTotal});
            this.gridViewClientes.GridControl = this.gridControlClientes;
            this.gridViewClientes.Name = "gridViewClientes";
            this.gridViewClientes.OptionsBehavior.Editable = false;
            this.gridViewClientes.OptionsSelection.MultiSelect = true;
            this.gridViewClientes.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewClientes.OptionsView.ShowAutoFilterRow = true;
            this.gridViewClientes.OptionsView.ShowFooter = true;
            this.gridViewClientes.OptionsView.ShowGroupPanel = false;
            // 
            // colCliArgumento
            // 
            this.colCliArgumento.FieldName = "Argumento";
            this.colCliArgumento.Name = "colCliArgumento";
            this.colCliArgumento.Visible = true;
            this.colCliArgumento.VisibleIndex = 0;
            // 
            // colCliTotal
            // 
            this.colCliTotal.Caption = "Total";
            this.colCliTotal.FieldName = "Total";
            this.colCliTotal.Name = "colCliTotal";
            this.colCliTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colCliTotal.Visible = true;
            this.colCliTotal.VisibleIndex = 1;
            // 
            // xtraTabPageDeptos
            // 
            this.xtraTabPageDeptos.Controls.Add(this.EstMnuCtrlDptos);
            this.xtraTabPageDeptos.Controls.Add(this.simpleButtonDptos);
            this.xtraTabPageDeptos.Controls.Add(this.chartCtrlDepartamentos);
            this.xtraTabPageDeptos.Controls.Add(this.chartControlDptos);
            this.xtraTabPageDeptos.Controls.Add(this.gridControlDepartamentos);
            this.xtraTabPageDeptos.Name = "xtraTabPageDeptos";
            this.xtraTabPageDeptos.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPageDeptos.Text = "Departamentos";
            // 
            // EstMnuCtrlDptos
            // 
            this.EstMnuCtrlDptos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlDptos.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlDptos.Name = "EstMnuCtrlDptos";
            this.EstMnuCtrlDptos.Size = new System.Drawing.Size(1333, 81);
            this.EstMnuCtrlDptos.TabIndex = 139;
            // 
            // simpleButtonDptos
            // 
            this.simpleButtonDptos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonDptos.Location = new System.Drawing.Point(11, 653);
            this.simpleButtonDptos.Name = "simpleButtonDptos";
            this.simpleButtonDptos.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonDptos.TabIndex = 138;
            this.simpleButtonDptos.Text = "Exportar";
            this.simpleButtonDptos.Click += new System.EventHandler(this.simpleButtonDptos_Click);
            // 
            // chartCtrlDepartamentos
            // 
            this.chartCtrlDepartamentos.Appearance.Options.UseBackColor = true;
            this.chartCtrlDepartamentos.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlDepartamentos.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlDepartamentos.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlDepartamentos.Name = "chartCtrlDepartamentos";
            this.chartCtrlDepartamentos.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlDepartamentos.TabIndex = 137;
            // 
            // chartControlDptos
            // 
            this.chartControlDptos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlDptos.DataBindings = null;
            this.chartControlDptos.DataSource = this.bindingSourceDptos;
            xyDiagram4.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram4.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram4.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram4.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram4.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram4.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram4.DefaultPane.ZoomRectangle.BorderVisible = false;
            xyDiagram4.EnableAxisXScrolling = true;
            xyDiagram4.EnableAxisXZooming = true;
            xyDiagram4.EnableAxisYScrolling = true;
            xyDiagram4.EnableAxisYZooming = true;
            this.chartControlDptos.Diagram = xyDiagram4;
            this.chartControlDptos.Legend.Name = "Default Legend";
            this.chartControlDptos.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlDptos.Legend.Title.Visible = true;
            this.chartControlDptos.Location = new System.Drawing.Point(283, 113);
            this.chartControlDptos.Name = "chartControlDptos";
            this.chartControlDptos.SeriesDataMember = "Serie";
            this.chartControlDptos.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlDptos.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlDptos.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlDptos.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel4.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabel4.TextPattern = "{VP0.00}%";
            this.chartControlDptos.SeriesTemplate.Label = sideBySideBarSeriesLabel4;
            this.chartControlDptos.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlDptos.SeriesTemplate.ValueDataMembersSerializable = "Total";
            sideBySideBarSeriesView3.BarWidth = 1D;
            this.chartControlDptos.SeriesTemplate.View = sideBySideBarSeriesView3;
            this.chartControlDptos.SideBySideBarDistanceFixed = 0;
            this.chartControlDptos.Size = new System.Drawing.Size(1070, 563);
            this.chartControlDptos.TabIndex = 136;
            chartTitle4.Text = "Departamentos";
            this.chartControlDptos.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle4});
            // 
            // bindingSourceDptos
            // 
            this.bindingSourceDptos.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // gridControlDepartamentos
            // 
            this.gridControlDepartamentos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlDepartamentos.DataSource = this.bindingSourceDptos;
            this.gridControlDepartamentos.Location = new System.Drawing.Point(12, 113);
            this.gridControlDepartamentos.MainView = this.gridView3;
            this.gridControlDepartamentos.Name = "gridControlDepartamentos";
            this.gridControlDepartamentos.Size = new System.Drawing.Size(265, 534);
            this.gridControlDepartamentos.TabIndex = 134;
            this.gridControlDepartamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeptArgumento,
            this.colDeptToal});
            this.gridView3.GridControl = this.gridControlDepartamentos;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colDeptArgumento
            // 
            this.colDeptArgumento.FieldName = "Argumento";
            this.colDeptArgumento.Name = "colDeptArgumento";
            this.colDeptArgumento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Serie", "{0}")});
            this.colDeptArgumento.ToolTip = "Argumento";
            this.colDeptArgumento.Visible = true;
            this.colDeptArgumento.VisibleIndex = 0;
            // 
            // colDeptToal
            // 
            this.colDeptToal.Caption = "Total";
            this.colDeptToal.FieldName = "Total";
            this.colDeptToal.Name = "colDeptToal";
            this.colDeptToal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colDeptToal.Visible = true;
            this.colDeptToal.VisibleIndex = 1;
            // 
            // xtraTabPageReembolsos
            // 
            this.xtraTabPageReembolsos.Controls.Add(this.EstMnuCtrlReembolsos);
            this.xtraTabPageReembolsos.Controls.Add(this.simpleButtonReembolsos);
            this.xtraTabPageReembolsos.Controls.Add(this.chartCtrlReembolsos);
            this.xtraTabPageReembolsos.Controls.Add(this.chartControlReembolsos);
            this.xtraTabPageReembolsos.Controls.Add(this.gridControlReembolsos);
            this.xtraTabPageReembolsos.Name = "xtraTabPageReembolsos";
            this.xtraTabPageReembolsos.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPageReembolsos.Text = "Reembolsos";
            // 
            // EstMnuCtrlReembolsos
            // 
            this.EstMnuCtrlReembolsos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlReembolsos.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlReembolsos.Name = "EstMnuCtrlReembolsos";
            this.EstMnuCtrlReembolsos.Size = new System.Drawing.Size(1333, 81);
            this.EstMnuCtrlReembolsos.TabIndex = 140;
            // 
            // simpleButtonReembolsos
            // 
            this.simpleButtonReembolsos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonReembolsos.Location = new System.Drawing.Point(11, 653);
            this.simpleButtonReembolsos.Name = "simpleButtonReembolsos";
            this.simpleButtonReembolsos.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonReembolsos.TabIndex = 132;
            this.simpleButtonReembolsos.Text = "Exportar";
            this.simpleButtonReembolsos.Click += new System.EventHandler(this.simpleButtonReembolsos_Click);
            // 
            // chartCtrlReembolsos
            // 
            this.chartCtrlReembolsos.Appearance.Options.UseBackColor = true;
            this.chartCtrlReembolsos.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlReembolsos.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlReembolsos.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlReembolsos.Name = "chartCtrlReembolsos";
            this.chartCtrlReembolsos.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlReembolsos.TabIndex = 131;
            // 
            // chartControlReembolsos
            // 
            this.chartControlReembolsos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlReembolsos.DataBindings = null;
            this.chartControlReembolsos.DataSource = this.bindingSourceReembolsos;
            xyDiagram5.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram5.EnableAxisXScrolling = true;
            xyDiagram5.EnableAxisXZooming = true;
            xyDiagram5.EnableAxisYScrolling = true;
            xyDiagram5.EnableAxisYZooming = true;
            this.chartControlReembolsos.Diagram = xyDiagram5;
            this.chartControlReembolsos.Legend.Name = "Default Legend";
            this.chartControlReembolsos.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlReembolsos.Legend.Title.Visible = true;
            this.chartControlReembolsos.Location = new System.Drawing.Point(283, 113);
            this.chartControlReembolsos.Name = "chartControlReembolsos";
            this.chartControlReembolsos.SeriesDataMember = "Serie";
            this.chartControlReembolsos.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlReembolsos.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlReembolsos.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlReembolsos.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel5.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabel5.TextPattern = "{VP0.00}%";
            this.chartControlReembolsos.SeriesTemplate.Label = sideBySideBarSeriesLabel5;
            this.chartControlReembolsos.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlReembolsos.SeriesTemplate.ValueDataMembersSerializable = "Total";
            sideBySideBarSeriesView4.BarWidth = 1D;
            this.chartControlReembolsos.SeriesTemplate.View = sideBySideBarSeriesView4;
            this.chartControlReembolsos.SideBySideBarDistanceFixed = 0;
            this.chartControlReembolsos.Size = new System.Drawing.Size(1074, 563);
            this.chartControlReembolsos.TabIndex = 130;
            chartTitle5.Text = "Reembolsos";
            this.chartControlReembolsos.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle5});
            // 
            // bindingSourceReembolsos
            // 
            this.bindingSourceReembolsos.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // gridControlReembolsos
            // 
            this.gridControlReembolsos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlReembolsos.DataSource = this.bindingSourceReembolsos;
            this.gridControlReembolsos.Location = new System.Drawing.Point(12, 113);
            this.gridControlReembolsos.MainView = this.gridViewReembolsos;
            this.gridControlReembolsos.Name = "gridControlReembolsos";
            this.gridControlReembolsos.Size = new System.Drawing.Size(265, 534);
            this.gridControlReembolsos.TabIndex = 128;
            this.gridControlReembolsos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReembolsos});
            // 
            // gridViewReembolsos
            // 
            this.gridViewReembolsos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReemTotal,
            this.colReemArgumento});
            this.gridViewReembolsos.GridControl = this.gridControlReembolsos;
            this.gridViewReembolsos.Name = "gridViewReembolsos";
            this.gridViewReembolsos.OptionsBehavior.Editable = false;
            this.gridViewReembolsos.OptionsSelection.MultiSelect = true;
            this.gridViewReembolsos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewReembolsos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewReembolsos.OptionsView.ShowFooter = true;
            this.gridViewReembolsos.OptionsView.ShowGroupPanel = false;
            // 
            // colReemTotal
            // 
            this.colReemTotal.Caption = "Total";
            this.colReemTotal.FieldName = "Total";
            this.colReemTotal.Name = "colReemTotal";
            this.colReemTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colReemTotal.Visible = true;
            this.colReemTotal.VisibleIndex = 1;
            // 
            // colReemArgumento
            // 
            this.colReemArgumento.FieldName = "Argumento";
            this.colReemArgumento.Name = "gridColumn1";
            this.colReemArgumento.Visible = true;
            this.colReemArgumento.VisibleIndex = 0;
            // 
            // xtraTabPagePortesDebidos
            // 
            this.xtraTabPagePortesDebidos.Controls.Add(this.EstMnuCtrlPortesDebidos);
            this.xtraTabPagePortesDebidos.Controls.Add(this.simpleButtonPortesDebidos);
            this.xtraTabPagePortesDebidos.Controls.Add(this.chartCtrlPortesDebidos);
            this.xtraTabPagePortesDebidos.Controls.Add(this.chartControlPortesDebidos);
            this.xtraTabPagePortesDebidos.Controls.Add(this.gridControlPortesDebidos);
            this.xtraTabPagePortesDebidos.Name = "xtraTabPagePortesDebidos";
            this.xtraTabPagePortesDebidos.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPagePortesDebidos.Text = "Portes Debidos";
            // 
            // EstMnuCtrlPortesDebidos
            // 
            this.EstMnuCtrlPortesDebidos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlPortesDebidos.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlPortesDebidos.Name = "EstMnuCtrlPortesDebidos";
            this.EstMnuCtrlPortesDebidos.Size = new System.Drawing.Size(1333, 81);
            this.EstMnuCtrlPortesDebidos.TabIndex = 141;
            // 
            // simpleButtonPortesDebidos
            // 
            this.simpleButtonPortesDebidos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonPortesDebidos.Location = new System.Drawing.Point(11, 653);
            this.simpleButtonPortesDebidos.Name = "simpleButtonPortesDebidos";
            this.simpleButtonPortesDebidos.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonPortesDebidos.TabIndex = 134;
            this.simpleButtonPortesDebidos.Text = "Exportar";
            this.simpleButtonPortesDebidos.Click += new System.EventHandler(this.simpleButtonPortesDebidos_Click);
            // 
            // chartCtrlPortesDebidos
            // 
            this.chartCtrlPortesDebidos.Appearance.Options.UseBackColor = true;
            this.chartCtrlPortesDebidos.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlPortesDebidos.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlPortesDebidos.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlPortesDebidos.Name = "chartCtrlPortesDebidos";
            this.chartCtrlPortesDebidos.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlPortesDebidos.TabIndex = 133;
            // 
            // chartControlPortesDebidos
            // 
            this.chartControlPortesDebidos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlPortesDebidos.DataBindings = null;
            this.chartControlPortesDebidos.DataSource = this.bindingSourcePortesDebidos;
            xyDiagram6.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram6.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram6.EnableAxisXScrolling = true;
            xyDiagram6.EnableAxisXZooming = true;
            xyDiagram6.EnableAxisYScrolling = true;
            xyDiagram6.EnableAxisYZooming = true;
            this.chartControlPortesDebidos.Diagram = xyDiagram6;
            this.chartControlPortesDebidos.Legend.Name = "Default Legend";
            this.chartControlPortesDebidos.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlPortesDebidos.Legend.Title.Visible = true;
            this.chartControlPortesDebidos.Location = new System.Drawing.Point(283, 113);
            this.chartControlPortesDebidos.Name = "chartControlPortesDebidos";
            this.chartControlPortesDebidos.SeriesDataMember = "Serie";
            this.chartControlPortesDebidos.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlPortesDebidos.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlPortesDebidos.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlPortesDebidos.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel6.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabel6.TextPattern = "{VP0.00}%";
            this.chartControlPortesDebidos.SeriesTemplate.Label = sideBySideBarSeriesLabel6;
            this.chartControlPortesDebidos.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlPortesDebidos.SeriesTemplate.ValueDataMembersSerializable = "Total";
            sideBySideBarSeriesView5.BarWidth = 1D;
            this.chartControlPortesDebidos.SeriesTemplate.View = sideBySideBarSeriesView5;
            this.chartControlPortesDebidos.SideBySideBarDistanceFixed = 0;
            this.chartControlPortesDebidos.Size = new System.Drawing.Size(1074, 563);
            this.chartControlPortesDebidos.TabIndex = 132;
            chartTitle6.Text = "Portes Debidos";
            this.chartControlPortesDebidos.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle6});
            // 
            // bindingSourcePortesDebidos
            // 
            this.bindingSourcePortesDebidos.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // gridControlPortesDebidos
            // 
            this.gridControlPortesDebidos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlPortesDebidos.DataSource = this.bindingSourcePortesDebidos;
            this.gridControlPortesDebidos.Location = new System.Drawing.Point(12, 113);
            this.gridControlPortesDebidos.MainView = this.gridViewPortesDebidos;
            this.gridControlPortesDebidos.Name = "gridControlPortesDebidos";
            this.gridControlPortesDebidos.Size = new System.Drawing.Size(265, 534);
            this.gridControlPortesDebidos.TabIndex = 130;
            this.gridControlPortesDebidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPortesDebidos});
            // 
            // gridViewPortesDebidos
            // 
            this.gridViewPortesDebidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPortesArgumento,
            this.colPortesTotal});
            this.gridViewPortesDebidos.GridControl = this.gridControlPortesDebidos;
            this.gridViewPortesDebidos.Name = "gridViewPortesDebidos";
            this.gridViewPortesDebidos.OptionsBehavior.Editable = false;
            this.gridViewPortesDebidos.OptionsSelection.MultiSelect = true;
            this.gridViewPortesDebidos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewPortesDebidos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPortesDebidos.OptionsView.ShowFooter = true;
            this.gridViewPortesDebidos.OptionsView.ShowGroupPanel = false;
            // 
            // colPortesArgumento
            // 
            this.colPortesArgumento.FieldName = "Argumento";
            this.colPortesArgumento.Name = "colPortesArgumento";
            this.colPortesArgumento.Visible = true;
            this.colPortesArgumento.VisibleIndex = 0;
            // 
            // colPortesTotal
            // 
            this.colPortesTotal.Caption = "Total";
            this.colPortesTotal.FieldName = "Total";
            this.colPortesTotal.Name = "colPortesTotal";
            this.colPortesTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colPortesTotal.Visible = true;
            this.colPortesTotal.VisibleIndex = 1;
            // 
            // xtraTabPageArticulos
            // 
            this.xtraTabPageArticulos.Controls.Add(this.EstMnuCtrlArticulos);
            this.xtraTabPageArticulos.Controls.Add(this.simpleButtonArticulos);
            this.xtraTabPageArticulos.Controls.Add(this.chartCtrlArticulos);
            this.xtraTabPageArticulos.Controls.Add(this.chartControlArticulos);
            this.xtraTabPageArticulos.Controls.Add(this.gridControl1);
            this.xtraTabPageArticulos.Name = "xtraTabPageArticulos";
            this.xtraTabPageArticulos.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPageArticulos.Text = "Artículos";
            // 
            // EstMnuCtrlArticulos
            // 
            this.EstMnuCtrlArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlArticulos.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlArticulos.Name = "EstMnuCtrlArticulos";
            this.EstMnuCtrlArticulos.Size = new System.Drawing.Size(1333, 81);
            this.EstMnuCtrlArticulos.TabIndex = 142;
            // 
            // simpleButtonArticulos
            // 
            this.simpleButtonArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonArticulos.Location = new System.Drawing.Point(12, 653);
            this.simpleButtonArticulos.Name = "simpleButtonArticulos";
            this.simpleButtonArticulos.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonArticulos.TabIndex = 122;
            this.simpleButtonArticulos.Text = "Exportar";
            this.simpleButtonArticulos.Click += new System.EventHandler(this.simpleButtonArticulos_Click);
            // 
            // chartCtrlArticulos
            // 
            this.chartCtrlArticulos.Appearance.Options.UseBackColor = true;
            this.chartCtrlArticulos.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlArticulos.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlArticulos.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlArticulos.Name = "chartCtrlArticulos";
            this.chartCtrlArticulos.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlArticulos.TabIndex = 121;
            // 
            // chartControlArticulos
            // 
            this.chartControlArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlArticulos.DataBindings = null;
            this.chartControlArticulos.DataSource = this.bindingSourceArticulos;
            xyDiagram7.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram7.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram7.EnableAxisXScrolling = true;
            xyDiagram7.EnableAxisXZooming = true;
            xyDiagram7.EnableAxisYScrolling = true;
            xyDiagram7.EnableAxisYZooming = true;
            this.chartControlArticulos.Diagram = xyDiagram7;
            this.chartControlArticulos.Legend.Name = "Default Legend";
            this.chartControlArticulos.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlArticulos.Legend.Title.Visible = true;
            this.chartControlArticulos.Location = new System.Drawing.Point(283, 113);
            this.chartControlArticulos.Name = "chartControlArticulos";
            this.chartControlArticulos.SeriesDataMember = "Serie";
            this.chartControlArticulos.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlArticulos.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlArticulos.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlArticulos.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel7.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabel7.TextPattern = "{VP0.00}%";
            this.chartControlArticulos.SeriesTemplate.Label = sideBySideBarSeriesLabel7;
            this.chartControlArticulos.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlArticulos.SeriesTemplate.ValueDataMembersSerializable = "Total";
            sideBySideBarSeriesView6.BarWidth = 1D;
            this.chartControlArticulos.SeriesTemplate.View = sideBySideBarSeriesView6;
            this.chartControlArticulos.SideBySideBarDistanceFixed = 0;
            this.chartControlArticulos.Size = new System.Drawing.Size(1074, 563);
            this.chartControlArticulos.TabIndex = 120;
            chartTitle7.Text = "Artículos";
            this.chartControlArticulos.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle7});
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl1.DataSource = this.bindingSourceArticulos;
            this.gridControl1.Location = new System.Drawing.Point(12, 113);
            this.gridControl1.MainView = this.gridViewArticulos;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(265, 534);
            this.gridControl1.TabIndex = 118;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArticulos});
            // 
            // gridViewArticulos
            // 
            this.gridViewArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArtArgumento,
            this.colArtTotal});
            this.gridViewArticulos.GridControl = this.gridControl1;
            this.gridViewArticulos.Name = "gridViewArticulos";
            this.gridViewArticulos.OptionsBehavior.Editable = false;
            this.gridViewArticulos.OptionsSelection.MultiSelect = true;
            this.gridViewArticulos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewArticulos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewArticulos.OptionsView.ShowFooter = true;
            this.gridViewArticulos.OptionsView.ShowGroupPanel = false;
            // 
            // colArtArgumento
            // 
            this.colArtArgumento.FieldName = "Argumento";
            this.colArtArgumento.Name = "colArtArgumento";
            this.colArtArgumento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Serie", "{0}")});
            this.colArtArgumento.Visible = true;
            this.colArtArgumento.VisibleIndex = 0;
            // 
            // colArtTotal
            // 
            this.colArtTotal.Caption = "Total";
            this.colArtTotal.FieldName = "Total";
            this.colArtTotal.Name = "colArtTotal";
            this.colArtTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colArtTotal.Visible = true;
            this.colArtTotal.VisibleIndex = 1;
            // 
            // xtraTabPageTransitos
            // 
            this.xtraTabPageTransitos.Controls.Add(this.EstMnuCtrlTransito);
            this.xtraTabPageTransitos.Controls.Add(this.simpleButtonTransitos);
            this.xtraTabPageTransitos.Controls.Add(this.chartCtrlTransitos);
            this.xtraTabPageTransitos.Controls.Add(this.chartControlTransitos);
            this.xtraTabPageTransitos.Controls.Add(this.gridControlTransitos);
            this.xtraTabPageTransitos.Name = "xtraTabPageTransitos";
            this.xtraTabPageTransitos.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPageTransitos.Text = "Tránsitos";
            // 
            // EstMnuCtrlTransito
            // 
            this.EstMnuCtrlTransito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlTransito.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlTransito.Name = "EstMnuCtrlTransito";
            this.EstMnuCtrlTransito.Size = new System.Drawing.Size(1333, 81);
            this.EstMnuCtrlTransito.TabIndex = 143;
            // 
            // simpleButtonTransitos
            // 
            this.simpleButtonTransitos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonTransitos.Location = new System.Drawing.Point(11, 653);
            this.simpleButtonTransitos.Name = "simpleButtonTransitos";
            this.simpleButtonTransitos.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonTransitos.TabIndex = 124;
            this.simpleButtonTransitos.Text = "Exportar";
            this.simpleButtonTransitos.Click += new System.EventHandler(this.simpleButtonTransitos_Click);
            // 
            // chartCtrlTransitos
            // 
            this.chartCtrlTransitos.Appearance.Options.UseBackColor = true;
            this.chartCtrlTransitos.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlTransitos.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlTransitos.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlTransitos.Name = "chartCtrlTransitos";
            this.chartCtrlTransitos.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlTransitos.TabIndex = 123;
            // 
            // chartControlTransitos
            // 
            this.chartControlTransitos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlTransitos.DataBindings = null;
            this.chartControlTransitos.DataSource = this.bindingSourceTransitos;
            xyDiagram8.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram8.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram8.EnableAxisXScrolling = true;
            xyDiagram8.EnableAxisXZooming = true;
            xyDiagram8.EnableAxisYScrolling = true;
            xyDiagram8.EnableAxisYZooming = true;
            this.chartControlTransitos.Diagram = xyDiagram8;
            this.chartControlTransitos.Legend.Name = "Default Legend";
            this.chartControlTransitos.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlTransitos.Legend.Title.Visible = true;
            this.chartControlTransitos.Location = new System.Drawing.Point(283, 113);
            this.chartControlTransitos.Name = "chartControlTransitos";
            this.chartControlTransitos.SeriesDataMember = "Serie";
            this.chartControlTransitos.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlTransitos.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlTransitos.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlTransitos.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel8.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabel8.TextPattern = "{VP0.00}%";
            this.chartControlTransitos.SeriesTemplate.Label = sideBySideBarSeriesLabel8;
            this.chartControlTransitos.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlTransitos.SeriesTemplate.ValueDataMembersSerializable = "Total";
            sideBySideBarSeriesView7.BarWidth = 1D;
            this.chartControlTransitos.SeriesTemplate.View = sideBySideBarSeriesView7;
            this.chartControlTransitos.SideBySideBarDistanceFixed = 0;
            this.chartControlTransitos.Size = new System.Drawing.Size(1074, 563);
            this.chartControlTransitos.TabIndex = 122;
            chartTitle8.Text = "Tránsitos";
            this.chartControlTransitos.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle8});
            // 
            // gridControlTransitos
            // 
            this.gridControlTransitos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlTransitos.DataSource = this.bindingSourceTransitos;
            this.gridControlTransitos.Location = new System.Drawing.Point(12, 113);
            this.gridControlTransitos.MainView = this.gridViewTransitos;
            this.gridControlTransitos.Name = "gridControlTransitos";
            this.gridControlTransitos.Size = new System.Drawing.Size(265, 534);
            this.gridControlTransitos.TabIndex = 120;
            this.gridControlTransitos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTransitos});
            // 
            // gridViewTransitos
            // 
            this.gridViewTransitos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransArgumento,
            this.colTransTotal});
            this.gridViewTransitos.GridControl = this.gridControlTransitos;
            this.gridViewTransitos.Name = "gridViewTransitos";
            this.gridViewTransitos.OptionsBehavior.Editable = false;
            this.gridViewTransitos.OptionsSelection.MultiSelect = true;
            this.gridViewTransitos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTransitos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTransitos.OptionsView.ShowFooter = true;
            this.gridViewTransitos.OptionsView.ShowGroupPanel = false;
            // 
            // colTransArgumento
            // 
            this.colTransArgumento.FieldName = "Argumento";
            this.colTransArgumento.Name = "colTransArgumento";
            this.colTransArgumento.Visible = true;
            this.colTransArgumento.VisibleIndex = 0;
            // 
            // colTransTotal
            // 
            this.colTransTotal.Caption = "Total";
            this.colTransTotal.FieldName = "Total";
            this.colTransTotal.Name = "colTransTotal";
            this.colTransTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colTransTotal.Visible = true;
            this.colTransTotal.VisibleIndex = 1;
            // 
            // xtraTabPageZonas
            // 
            this.xtraTabPageZonas.Controls.Add(this.EstMnuCtrlZonas);
            this.xtraTabPageZonas.Controls.Add(this.simpleButtonZonas);
            this.xtraTabPageZonas.Controls.Add(this.chartCtrlZonas);
            this.xtraTabPageZonas.Controls.Add(this.chartControlZonas);
            this.xtraTabPageZonas.Controls.Add(this.gridControlZonas);
            this.xtraTabPageZonas.Name = "xtraTabPageZonas";
            this.xtraTabPageZonas.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPageZonas.Text = "Zonas";
            // 
            // EstMnuCtrlZonas
            // 
            this.EstMnuCtrlZonas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlZonas.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlZonas.Name = "EstMnuCtrlZonas";
            this.EstMnuCtrlZonas.Size = new System.Drawing.Size(1333, 81);
            this.EstMnuCtrlZonas.TabIndex = 143;
            // 
            // simpleButtonZonas
            // 
            this.simpleButtonZonas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonZonas.Location = new System.Drawing.Point(12, 653);
            this.simpleButtonZonas.Name = "simpleButtonZonas";
            this.simpleButtonZonas.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonZonas.TabIndex = 126;
            this.simpleButtonZonas.Text = "Exportar";
            this.simpleButtonZonas.Click += new System.EventHandler(this.simpleButtonZonas_Click);
            // 
            // chartCtrlZonas
            // 
            this.chartCtrlZonas.Appearance.Options.UseBackColor = true;
            this.chartCtrlZonas.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlZonas.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlZonas.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlZonas.Name = "chartCtrlZonas";
            this.chartCtrlZonas.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlZonas.TabIndex = 125;
            // 
            // chartControlZonas
            // 
            this.chartControlZonas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlZonas.DataBindings = null;
            this.chartControlZonas.DataSource = this.bindingSourceZonas;
            xyDiagram9.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram9.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram9.EnableAxisXScrolling = true;
            xyDiagram9.EnableAxisXZooming = true;
            xyDiagram9.EnableAxisYScrolling = true;
            xyDiagram9.EnableAxisYZooming = true;
            this.chartControlZonas.Diagram = xyDiagram9;
            this.chartControlZonas.Legend.Name = "Default Legend";
            this.chartControlZonas.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlZonas.Legend.Title.Visible = true;
            this.chartControlZonas.Location = new System.Drawing.Point(283, 113);
            this.chartControlZonas.Name = "chartControlZonas";
            this.chartControlZonas.SeriesDataMember = "Serie";
            this.chartControlZonas.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlZonas.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlZonas.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlZonas.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel9.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabel9.TextPattern = "{VP0.00}%";
            this.chartControlZonas.SeriesTemplate.Label = sideBySideBarSeriesLabel9;
            this.chartControlZonas.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlZonas.SeriesTemplate.ValueDataMembersSerializable = "Total";
            sideBySideBarSeriesView8.BarWidth = 1D;
            this.chartControlZonas.SeriesTemplate.View = sideBySideBarSeriesView8;
            this.chartControlZonas.SideBySideBarDistanceFixed = 0;
            this.chartControlZonas.Size = new System.Drawing.Size(1074, 563);
            this.chartControlZonas.TabIndex = 124;
            chartTitle9.Text = "Zonas";
            this.chartControlZonas.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle9});
            // 
            // gridControlZonas
            // 
            this.gridControlZonas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlZonas.DataSource = this.bindingSourceZonas;
            this.gridControlZonas.Location = new System.Drawing.Point(12, 113);
            this.gridControlZonas.MainView = this.gridViewZonas;
            this.gridControlZonas.Name = "gridControlZonas";
            this.gridControlZonas.Size = new System.Drawing.Size(265, 534);
            this.gridControlZonas.TabIndex = 122;
            this.gridControlZonas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewZonas});
            // 
            // gridViewZonas
            // 
            this.gridViewZonas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZonArgumento,
            this.colZonTotal});
            this.gridViewZonas.GridControl = this.gridControlZonas;
            this.gridViewZonas.Name = "gridViewZonas";
            this.gridViewZonas.OptionsBehavior.Editable = false;
            this.gridViewZonas.OptionsSelection.MultiSelect = true;
            this.gridViewZonas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewZonas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewZonas.OptionsView.ShowFooter = true;
            this.gridViewZonas.OptionsView.ShowGroupPanel = false;
            // 
            // colZonArgumento
            // 
            this.colZonArgumento.FieldName = "Argumento";
            this.colZonArgumento.Name = "colZonArgumento";
            this.colZonArgumento.Visible = true;
            this.colZonArgumento.VisibleIndex = 0;
            // 
            // colZonTotal
            // 
            this.colZonTotal.Caption = "Total";
            this.colZonTotal.FieldName = "Total";
            this.colZonTotal.Name = "colZonTotal";
            this.colZonTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colZonTotal.Visible = true;
            this.colZonTotal.VisibleIndex = 1;
            // 
            // xtraTabPageEstados
            // 
            this.xtraTabPageEstados.Controls.Add(this.EstMnuCtrlEstados);
            this.xtraTabPageEstados.Controls.Add(this.simpleButtonEstados);
            this.xtraTabPageEstados.Controls.Add(this.chartCtrlEstados);
            this.xtraTabPageEstados.Controls.Add(this.chartControlEstados);
            this.xtraTabPageEstados.Controls.Add(this.gridControlEstados);
            this.xtraTabPageEstados.Name = "xtraTabPageEstados";
            this.xtraTabPageEstados.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPageEstados.Text = "Estados";
            // 
            // EstMnuCtrlEstados
            // 
            this.EstMnuCtrlEstados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlEstados.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlEstados.Name = "EstMnuCtrlEstados";
            this.EstMnuCtrlEstados.Size = new System.Drawing.Size(1333, 81);
            this.EstMnuCtrlEstados.TabIndex = 143;
            // 
            // simpleButtonEstados
            // 
            this.simpleButtonEstados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonEstados.Location = new System.Drawing.Point(11, 653);
            this.simpleButtonEstados.Name = "simpleButtonEstados";
            this.simpleButtonEstados.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonEstados.TabIndex = 130;
            this.simpleButtonEstados.Text = "Exportar";
            this.simpleButtonEstados.Click += new System.EventHandler(this.simpleButtonEstados_Click);
            // 
            // chartCtrlEstados
            // 
            this.chartCtrlEstados.Appearance.Options.UseBackColor = true;
            this.chartCtrlEstados.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlEstados.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlEstados.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlEstados.Name = "chartCtrlEstados";
            this.chartCtrlEstados.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlEstados.TabIndex = 129;
            // 
            // chartControlEstados
            // 
            this.chartControlEstados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlEstados.DataBindings = null;
            this.chartControlEstados.DataSource = this.bindingSourceEstados;
            xyDiagram10.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram10.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram10.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram10.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram10.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram10.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram10.DefaultPane.ZoomRectangle.BorderVisible = false;
            xyDiagram10.EnableAxisXScrolling = true;
            xyDiagram10.EnableAxisXZooming = true;
            xyDiagram10.EnableAxisYScrolling = true;
            xyDiagram10.EnableAxisYZooming = true;
            this.chartControlEstados.Diagram = xyDiagram10;
            this.chartControlEstados.Legend.Name = "Default Legend";
            this.chartControlEstados.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlEstados.Legend.Title.Visible = true;
            this.chartControlEstados.Location = new System.Drawing.Point(283, 113);
            this.chartControlEstados.Name = "chartControlEstados";
            this.chartControlEstados.SeriesDataMember = "Serie";
            this.chartControlEstados.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlEstados.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlEstados.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlEstados.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel10.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabel10.TextPattern = "{VP0.00}%";
            this.chartControlEstados.SeriesTemplate.Label = sideBySideBarSeriesLabel10;
            this.chartControlEstados.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlEstados.SeriesTemplate.ValueDataMembersSerializable = "Total";
            sideBySideBarSeriesView9.BarWidth = 1D;
            this.chartControlEstados.SeriesTemplate.View = sideBySideBarSeriesView9;
            this.chartControlEstados.SideBySideBarDistanceFixed = 0;
            this.chartControlEstados.Size = new System.Drawing.Size(1074, 563);
            this.chartControlEstados.TabIndex = 128;
            chartTitle10.Text = "Estados";
            this.chartControlEstados.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle10});
            // 
            // bindingSourceEstados
            // 
            this.bindingSourceEstados.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // gridControlEstados
            // 
            this.gridControlEstados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlEstados.DataSource = this.bindingSourceEstados;
            this.gridControlEstados.Location = new System.Drawing.Point(12, 113);
            this.gridControlEstados.MainView = this.gridView1;
            this.gridControlEstados.Name = "gridControlEstados";
            this.gridControlEstados.Size = new System.Drawing.Size(265, 534);
            this.gridControlEstados.TabIndex = 126;
            this.gridControlEstados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEstaArgumento,
            this.colEstaTotal});
            this.gridView1.GridControl = this.gridControlEstados;
            this.gridView1.Name = "";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colEstaArgumento
            // 
            this.colEstaArgumento.FieldName = "Argumento";
            this.colEstaArgumento.Name = "colEstaArgumento";
            this.colEstaArgumento.Visible = true;
            this.colEstaArgumento.VisibleIndex = 0;
            // 
            // colEstaTotal
            // 
            this.colEstaTotal.Caption = "Total";
            this.colEstaTotal.FieldName = "Total";
            this.colEstaTotal.Name = "colEstaTotal";
            this.colEstaTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colEstaTotal.Visible = true;
            this.colEstaTotal.VisibleIndex = 1;
            // 
            // xtraTabPageRegiones
            // 
            this.xtraTabPageRegiones.Controls.Add(this.EstMnuCtrlRegiones);
            this.xtraTabPageRegiones.Controls.Add(this.simpleButtonRegiones);
            this.xtraTabPageRegiones.Controls.Add(this.chartCtrlRegiones);
            this.xtraTabPageRegiones.Controls.Add(this.chartControlRegiones);
            this.xtraTabPageRegiones.Controls.Add(this.gridControlRegiones);
            this.xtraTabPageRegiones.Name = "xtraTabPageRegiones";
            this.xtraTabPageRegiones.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPageRegiones.Text = "Regiones";
            // 
            // EstMnuCtrlRegiones
            // 
            this.EstMnuCtrlRegiones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlRegiones.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlRegiones.Name = "EstMnuCtrlRegiones";
            this.EstMnuCtrlRegiones.Size = new System.Drawing.Size(1333, 81);
            this.EstMnuCtrlRegiones.TabIndex = 143;
            // 
            // simpleButtonRegiones
            // 
            this.simpleButtonRegiones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonRegiones.Location = new System.Drawing.Point(12, 653);
            this.simpleButtonRegiones.Name = "simpleButtonRegiones";
            this.simpleButtonRegiones.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRegiones.TabIndex = 134;
            this.simpleButtonRegiones.Text = "Exportar";
            this.simpleButtonRegiones.Click += new System.EventHandler(this.simpleButtonRegiones_Click);
            // 
            // chartCtrlRegiones
            // 
            this.chartCtrlRegiones.Appearance.Options.UseBackColor = true;
            this.chartCtrlRegiones.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlRegiones.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlRegiones.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlRegiones.Name = "chartCtrlRegiones";
            this.chartCtrlRegiones.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlRegiones.TabIndex = 133;
            // 
            // chartControlRegiones
            // 
            this.chartControlRegiones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlRegiones.DataBindings = null;
            this.chartControlRegiones.DataSource = this.bindingSourceRegiones;
            xyDiagram11.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram11.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram11.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram11.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram11.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram11.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram11.DefaultPane.ZoomRectangle.BorderVisible = false;
            xyDiagram11.EnableAxisXScrolling = true;
            xyDiagram11.EnableAxisXZooming = true;
            xyDiagram11.EnableAxisYScrolling = true;
            xyDiagram11.EnableAxisYZooming = true;
            this.chartControlRegiones.Diagram = xyDiagram11;
            this.chartControlRegiones.Legend.Name = "Default Legend";
            this.chartControlRegiones.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlRegiones.Legend.Title.Visible = true;
            this.chartControlRegiones.Location = new System.Drawing.Point(283, 113);
            this.chartControlRegiones.Name = "chartControlRegiones";
            this.chartControlRegiones.SeriesDataMember = "Serie";
            this.chartControlRegiones.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlRegiones.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlRegiones.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlRegiones.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel11.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabel11.TextPattern = "{VP0.00}%";
            this.chartControlRegiones.SeriesTemplate.Label = sideBySideBarSeriesLabel11;
            this.chartControlRegiones.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlRegiones.SeriesTemplate.ValueDataMembersSerializable = "Total";
            sideBySideBarSeriesView10.BarWidth = 1D;
            this.chartControlRegiones.SeriesTemplate.View = sideBySideBarSeriesView10;
            this.chartControlRegiones.SideBySideBarDistanceFixed = 0;
            this.chartControlRegiones.Size = new System.Drawing.Size(1074, 563);
            this.chartControlRegiones.TabIndex = 132;
            chartTitle11.Text = "Regiones";
            this.chartControlRegiones.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle11});
            // 
            // bindingSourceRegiones
            // 
            this.bindingSourceRegiones.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // gridControlRegiones
            // 
            this.gridControlRegiones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlRegiones.DataSource = this.bindingSourceRegiones;
            this.gridControlRegiones.Location = new System.Drawing.Point(12, 113);
            this.gridControlRegiones.MainView = this.gridView2;
            this.gridControlRegiones.Name = "gridControlRegiones";
            this.gridControlRegiones.Size = new System.Drawing.Size(265, 534);
            this.gridControlRegiones.TabIndex = 130;
            this.gridControlRegiones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegionArgumento,
            this.colRegionTotal});
            this.gridView2.GridControl = this.gridControlRegiones;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colRegionArgumento
            // 
            this.colRegionArgumento.FieldName = "Argumento";
            this.colRegionArgumento.Name = "colRegionArgumento";
            this.colRegionArgumento.Visible = true;
            this.colRegionArgumento.VisibleIndex = 0;
            // 
            // colRegionTotal
            // 
            this.colRegionTotal.Caption = "Total";
            this.colRegionTotal.FieldName = "Total";
            this.colRegionTotal.Name = "colRegionTotal";
            this.colRegionTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colRegionTotal.Visible = true;
            this.colRegionTotal.VisibleIndex = 1;
            // 
            // xtraTabPageCECOS
            // 
            this.xtraTabPageCECOS.Controls.Add(this.EstMnuCtrlCeco);
            this.xtraTabPageCECOS.Controls.Add(this.simpleButtonCeco);
            this.xtraTabPageCECOS.Controls.Add(this.chartCtrlCeco);
            this.xtraTabPageCECOS.Controls.Add(this.chartControlCeco);
            this.xtraTabPageCECOS.Controls.Add(this.gridControlCeco);
            this.xtraTabPageCECOS.Name = "xtraTabPageCECOS";
            this.xtraTabPageCECOS.Size = new System.Drawing.Size(1364, 683);
            this.xtraTabPageCECOS.Text = "CECOS";
            // 
            // EstMnuCtrlCeco
            // 
            this.EstMnuCtrlCeco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EstMnuCtrlCeco.Location = new System.Drawing.Point(12, 14);
            this.EstMnuCtrlCeco.Name = "EstMnuCtrlCeco";
            this.EstMnuCtrlCeco.Size = new System.Drawing.Size(1333, 81);
            this.EstMnuCtrlCeco.TabIndex = 148;
            // 
            // simpleButtonCeco
            // 
            this.simpleButtonCeco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonCeco.Location = new System.Drawing.Point(10, 649);
            this.simpleButtonCeco.Name = "simpleButtonCeco";
            this.simpleButtonCeco.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCeco.TabIndex = 147;
            this.simpleButtonCeco.Text = "Exportar";
            this.simpleButtonCeco.Click += new System.EventHandler(this.simpleButtonCeco_Click);
            // 
            // chartCtrlCeco
            // 
            this.chartCtrlCeco.Appearance.Options.UseBackColor = true;
            this.chartCtrlCeco.Location = new System.Drawing.Point(283, 113);
            this.chartCtrlCeco.MaximumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlCeco.MinimumSize = new System.Drawing.Size(460, 20);
            this.chartCtrlCeco.Name = "chartCtrlCeco";
            this.chartCtrlCeco.Size = new System.Drawing.Size(460, 20);
            this.chartCtrlCeco.TabIndex = 146;
            // 
            // chartControlCeco
            // 
            this.chartControlCeco.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlCeco.DataBindings = null;
            this.chartControlCeco.DataSource = this.bindingSourceCECO;
            xyDiagram12.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram12.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram12.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram12.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram12.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram12.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram12.DefaultPane.ZoomRectangle.BorderVisible = false;
            xyDiagram12.EnableAxisXScrolling = true;
            xyDiagram12.EnableAxisXZooming = true;
            xyDiagram12.EnableAxisYScrolling = true;
            xyDiagram12.EnableAxisYZooming = true;
            this.chartControlCeco.Diagram = xyDiagram12;
            this.chartControlCeco.Legend.Name = "Default Legend";
            this.chartControlCeco.Legend.Title.Text = "Facturado Sin Indexación";
            this.chartControlCeco.Legend.Title.Visible = true;
            this.chartControlCeco.Location = new System.Drawing.Point(283, 113);
            this.chartControlCeco.Name = "chartControlCeco";
            this.chartControlCeco.SeriesDataMember = "Serie";
            this.chartControlCeco.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        };
            this.chartControlCeco.SeriesTemplate.ArgumentDataMember = "Argumento";
            this.chartControlCeco.SeriesTemplate.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlCeco.SeriesTemplate.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel12.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            sideBySideBarSeriesLabel12.TextPattern = "{VP0.00}%";
            this.chartControlCeco.SeriesTemplate.Label = sideBySideBarSeriesLabel12;
            this.chartControlCeco.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlCeco.SeriesTemplate.ValueDataMembersSerializable = "Total";
            sideBySideBarSeriesView11.BarWidth = 1D;
            this.chartControlCeco.SeriesTemplate.View = sideBySideBarSeriesView11;
            this.chartControlCeco.SideBySideBarDistanceFixed = 0;
            this.chartControlCeco.Size = new System.Drawing.Size(1074, 563);
            this.chartControlCeco.TabIndex = 145;
            chartTitle12.Text = "CECOS";
            this.chartControlCeco.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle12});
            // 
            // bindingSourceCECO
            // 
            this.bindingSourceCECO.DataSource = typeof(Beltatra.FACT.VO.EstadisticaVO);
            // 
            // gridControlCeco
            // 
            this.gridControlCeco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlCeco.DataSource = this.bindingSourceCECO;
            this.gridControlCeco.Location = new System.Drawing.Point(12, 113);
            this.gridControlCeco.MainView = this.gridView4;
            this.gridControlCeco.Name = "gridControlCeco";
            this.gridControlCeco.Size = new System.Drawing.Size(265, 530);
            this.gridControlCeco.TabIndex = 144;
            this.gridControlCeco.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCecoArgumento,
            this.colCecoTotal});
            this.gridView4.GridControl = this.gridControlCeco;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsSelection.MultiSelect = true;
            this.gridView4.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView4.OptionsView.ShowAutoFilterRow = true;
            this.gridView4.OptionsView.ShowFooter = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colCecoArgumento
            // 
            this.colCecoArgumento.FieldName = "Argumento";
            this.colCecoArgumento.Name = "colCecoArgumento";
            this.colCecoArgumento.Visible = true;
            this.colCecoArgumento.VisibleIndex = 0;
            // 
            // colCecoTotal
            // 
            this.colCecoTotal.Caption = "Total";
            this.colCecoTotal.FieldName = "Total";
            this.colCecoTotal.Name = "colCecoTotal";
            this.colCecoTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0}")});
            this.colCecoTotal.Visible = true;
            this.colCecoTotal.VisibleIndex = 1;
            // 
            // EstadisticasAgenciaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1370, 711);
            this.Controls.Add(this.xtraTabControlEstadisticas);
            this.Name = "EstadisticasAgenciaForm";
            this.Text = "Estadísticas por Cantidades ";
            this.Load += new System.EventHandler(this.EstadisticasPorCantidadesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAnoMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransitos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridGlobal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGlobal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSinFacturar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFacturadosNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSinFacturar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFacturadosSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlEstadisticas)).EndInit();
            this.xtraTabControlEstadisticas.ResumeLayout(false);
            this.xtraTabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlGeneral)).EndInit();
            this.xtraTabPageFacturacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabe2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlFacturadosNo)).EndInit();
            this.xtraTabPageClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).EndInit();
            this.xtraTabPageDeptos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlDptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.xtraTabPageReembolsos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlReembolsos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceReembolsos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReembolsos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReembolsos)).EndInit();
            this.xtraTabPagePortesDebidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlPortesDebidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePortesDebidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPortesDebidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPortesDebidos)).EndInit();
            this.xtraTabPageArticulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).EndInit();
            this.xtraTabPageTransitos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlTransitos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransitos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransitos)).EndInit();
            this.xtraTabPageZonas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZonas)).EndInit();
            this.xtraTabPageEstados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPageRegiones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRegiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRegiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRegiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtraTabPageCECOS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlCeco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCECO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCeco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
    }
}
