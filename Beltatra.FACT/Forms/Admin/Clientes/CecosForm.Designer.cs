namespace Beltatra.FACT.Forms.Admin.Clientes
{
    partial class CecosForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.Commons.Dvx.SplashScreen1), false, true);
            this.gridControlB = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceB = new System.Windows.Forms.BindingSource();
            this.gridViewB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlA = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceA = new System.Windows.Forms.BindingSource();
            this.gridViewA = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCodigo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemECadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatoImportacion = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlB
            // 
            this.gridControlB.DataSource = this.bindingSourceB;
            this.gridControlB.Location = new System.Drawing.Point(241, 12);
            this.gridControlB.MainView = this.gridViewB;
            this.gridControlB.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(125653);
            this.gridControlB.Size = new System.Drawing.Size(875, 535);
            this.gridControlB.TabIndex = 1;
            this.gridControlB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewB});
            // 
            // bindingSourceB
            // 
            this.bindingSourceB.DataSource = typeof(Beltatra.FACT.VO.CecoVO);
            // 
            // gridViewB
            // 
            this.gridViewB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo1,
            this.colNombre,
            this.colActivo});
            this.gridViewB.GridControl = this.gridControlB;
            this.gridViewB.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8921), null, "")});
            this.gridViewB.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(125678);
            this.gridViewB.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewB.OptionsBehavior.Editable = false;
            this.gridViewB.OptionsBehavior.ReadOnly = true;
            this.gridViewB.OptionsFind.AlwaysVisible = true;
            this.gridViewB.OptionsFind.FindNullPrompt = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(125697);
            this.gridViewB.OptionsSelection.MultiSelect = true;
            this.gridViewB.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewB.OptionsView.ShowAutoFilterRow = true;
            this.gridViewB.OptionsView.ShowFooter = true;
            this.gridViewB.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewB_PopupMenuShowing);
            // 
            // colCodigo1
            // 
            this.colCodigo1.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54118);
            this.colCodigo1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(359661);
            this.colCodigo1.OptionsColumn.AllowEdit = false;
            this.colCodigo1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54118), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113746))});
            this.colCodigo1.Visible = true;
            this.colCodigo1.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7548);
            this.colNombre.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54150);
            this.colNombre.OptionsColumn.AllowEdit = false;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 379;
            // 
            // colActivo
            // 
            this.colActivo.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(86237);
            this.colActivo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113753);
            this.colActivo.OptionsColumn.AllowEdit = false;
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 2;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.gridControlB);
            this.layoutControl1.Controls.Add(this.gridControlA);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 26);
            this.layoutControl1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(111182);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(826, 244, 754, 617);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1128, 653);
            this.layoutControl1.TabIndex = 14;
            this.layoutControl1.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(111182);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(241, 563);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54061);
            this.gridControl1.Size = new System.Drawing.Size(875, 78);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.colFecha});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54086);
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(62650);
            this.colId.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8921);
            this.colId.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127758);
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 62;
            // 
            // colTipo
            // 
            this.colTipo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127769);
            this.colTipo.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127769);
            this.colTipo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127778);
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 93;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127793);
            this.colMensaje.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127793);
            this.colMensaje.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127808);
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 381;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(71729);
            this.colUsuario.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(71729);
            this.colUsuario.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(109854);
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 105;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127829);
            this.colMaquina.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127844);
            this.colMaquina.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127859);
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 105;
            // 
            // colFecha
            // 
            this.colFecha.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127880);
            this.colFecha.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127880);
            this.colFecha.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127891);
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 118;
            // 
            // gridControlA
            // 
            this.gridControlA.DataSource = this.bindingSourceA;
            this.gridControlA.Location = new System.Drawing.Point(12, 12);
            this.gridControlA.MainView = this.gridViewA;
            this.gridControlA.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127908);
            this.gridControlA.Size = new System.Drawing.Size(213, 629);
            this.gridControlA.TabIndex = 4;
            this.gridControlA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewA});
            // 
            // bindingSourceA
            // 
            this.bindingSourceA.DataSource = typeof(Beltatra.Commons.VO.CodDescVO);
            // 
            // gridViewA
            // 
            this.gridViewA.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescripcion});
            this.gridViewA.GridControl = this.gridControlA;
            this.gridViewA.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8921), null, "")});
            this.gridViewA.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127933);
            this.gridViewA.OptionsBehavior.Editable = false;
            this.gridViewA.OptionsBehavior.ReadOnly = true;
            this.gridViewA.OptionsFind.AlwaysVisible = true;
            this.gridViewA.OptionsFind.FindNullPrompt = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(125697);
            this.gridViewA.OptionsFind.ShowClearButton = false;
            this.gridViewA.OptionsFind.ShowCloseButton = false;
            this.gridViewA.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewA.OptionsView.ShowAutoFilterRow = true;
            this.gridViewA.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54105);
            this.colCodigo.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54118);
            this.colCodigo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54131);
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 48;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7548);
            this.colDescripcion.FieldName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(87447);
            this.colDescripcion.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(87470);
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 144;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.splitterItem1,
            this.splitterItem2,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(57192);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1128, 653);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(229, 551);
            this.layoutControlItem3.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(112460);
            this.layoutControlItem3.Size = new System.Drawing.Size(879, 82);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlB;
            this.layoutControlItem1.Location = new System.Drawing.Point(229, 0);
            this.layoutControlItem1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(112386);
            this.layoutControlItem1.Size = new System.Drawing.Size(879, 539);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(229, 539);
            this.splitterItem1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113022);
            this.splitterItem1.Size = new System.Drawing.Size(879, 12);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(217, 0);
            this.splitterItem2.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128013);
            this.splitterItem2.Size = new System.Drawing.Size(12, 633);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlA;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(112423);
            this.layoutControlItem2.Size = new System.Drawing.Size(217, 633);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // bar1
            // 
            this.bar1.BarName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128040);
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128040);
            // 
            // bar2
            // 
            this.bar2.BarName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128040);
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128040);
            // 
            // bar4
            // 
            this.bar4.BarName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128040);
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar4.OptionsBar.MultiLine = true;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128040);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.bar5});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128057), new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072)))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemBorrar,
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barStaticItemSeleccionados,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemAbrir,
            this.barButtonItemActualizar,
            this.barButtonItemNuevo,
            this.barButtonItemVer,
            this.barButtonItemImprimir,
            this.barStaticItem3,
            this.barStaticItemCodigo,
            this.barStaticItemECadena,
            this.barButtonItemExportar,
            this.barButtonItemImportar,
            this.barButtonItemFormatoImportacion});
            this.barManager1.MainMenu = this.bar5;
            this.barManager1.MaxItemId = 48;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128145);
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCodigo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemECadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128145);
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54105);
            this.barStaticItem3.Id = 42;
            this.barStaticItem3.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(109076);
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCodigo
            // 
            this.barStaticItemCodigo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(14646);
            this.barStaticItemCodigo.Id = 43;
            this.barStaticItemCodigo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128162);
            this.barStaticItemCodigo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemECadena
            // 
            this.barStaticItemECadena.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(14646);
            this.barStaticItemECadena.Id = 44;
            this.barStaticItemECadena.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128201);
            this.barStaticItemECadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(62650);
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(108506);
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7476);
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128242);
            this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(14646);
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128275);
            this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128316);
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(108804);
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7476);
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128343);
            this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bar5
            // 
            this.bar5.BarName = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128040);
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFormatoImportacion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar5.OptionsBar.DrawBorder = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.MultiLine = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128040);
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128396);
            this.barButtonItemAbrir.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            this.barButtonItemAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128407);
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128444);
            this.barButtonItemNuevo.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            this.barButtonItemNuevo.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128455);
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            this.barButtonItemBorrar.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114468);
            this.barButtonItemBorrar.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            this.barButtonItemBorrar.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrar.Id = 25;
            this.barButtonItemBorrar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128492);
            this.barButtonItemBorrar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44061);
            this.barButtonItemActualizar.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            this.barButtonItemActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128531);
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(108145);
            this.barButtonItemVer.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            this.barButtonItemVer.Enabled = false;
            this.barButtonItemVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128578);
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6841);
            this.barButtonItemImprimir.CategoryGuid = new System.Guid(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072));
            this.barButtonItemImprimir.Enabled = false;
            this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128611);
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemImportar
            // 
            this.barButtonItemImportar.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128697);
            this.barButtonItemImportar.Glyph = global::Beltatra.FACT.Properties.Resources.Importar162;
            this.barButtonItemImportar.Id = 46;
            this.barButtonItemImportar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128714);
            this.barButtonItemImportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportar_ItemClick);
            // 
            // barButtonItemExportar
            // 
            this.barButtonItemExportar.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6694);
            this.barButtonItemExportar.Glyph = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.barButtonItemExportar.Id = 45;
            this.barButtonItemExportar.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128654);
            this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
            // 
            // barButtonItemFormatoImportacion
            // 
            this.barButtonItemFormatoImportacion.Caption = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128757);
            this.barButtonItemFormatoImportacion.Glyph = global::Beltatra.FACT.Properties.Resources.AbrirExcel16;
            this.barButtonItemFormatoImportacion.Id = 47;
            this.barButtonItemFormatoImportacion.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128796);
            this.barButtonItemFormatoImportacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatoImportacion_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1128, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 679);
            this.barDockControlBottom.Size = new System.Drawing.Size(1128, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 653);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1128, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 653);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportar)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(11920);
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.FACT.VO.DepartamentoVO);
            // 
            // CecosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 705);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(533564);
            this.Text = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(99792);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CecosForm_FormClosing);
            this.Load += new System.EventHandler(this.CecosForm_Load);
            this.Shown += new System.EventHandler(this.CecosForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewB;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlA;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource bindingSourceA;
        private System.Windows.Forms.BindingSource bindingSourceB;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar4;
        public DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrar;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCodigo;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraBars.BarStaticItem barStaticItemECadena;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatoImportacion;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
    }
}
