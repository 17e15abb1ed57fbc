namespace Beltatra.FACT.Forms.Trafico
{
    partial class ClienteServiciosForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.Commons.Dvx.SplashScreen1), false, true);
            this.gridControlRecogidas = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceRecogidas = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewRecogidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumero2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItemUrbanoTitulo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemUrbano = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemEnvioTitulo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemEnvio = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSolicitudTitulo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemRecogida = new DevExpress.XtraBars.BarStaticItem();
            this.barUrbanos = new DevExpress.XtraBars.Bar();
            this.barHeaderItemUrbanos = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barEnvios = new DevExpress.XtraBars.Bar();
            this.barHeaderItemEnvios = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemEnviosAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEnvioNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEnvioActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barRecogidas = new DevExpress.XtraBars.Bar();
            this.barHeaderItemSolRecogidas = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemSolRecogidaAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSolNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSolActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemNuevaLinea = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbrirLinea = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorraLinea = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.codigosCtrl1 = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.simpleButtonConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlEnvios = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceEnvios = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewEnvios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumero1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlUrbanos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceUrbanos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewUrbanos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampTm5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecogidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecogidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecogidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEnvios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEnvios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEnvios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUrbanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUrbanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUrbanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlRecogidas
            // 
            this.gridControlRecogidas.DataSource = this.bindingSourceRecogidas;
            this.gridControlRecogidas.Location = new System.Drawing.Point(744, 40);
            this.gridControlRecogidas.MainView = this.gridViewRecogidas;
            this.gridControlRecogidas.Size = new System.Drawing.Size(382, 617);
            this.gridControlRecogidas.TabIndex = 1;
            this.gridControlRecogidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecogidas});
            this.gridControlRecogidas.Move += new System.EventHandler(this.gridControlRecogidas_Move);
            // 
            // bindingSourceRecogidas
            // 
            this.bindingSourceRecogidas.DataSource = typeof(Beltatra.FACT.VO.UniversalVO);
            // 
            // gridViewRecogidas
            // 
            this.gridViewRecogidas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumero2,
            this.colCampTm12,
            this.colCampTm22,
            this.colCampTm32,
            this.colCampTm42,
            this.colCampTm52});
            this.gridViewRecogidas.GridControl = this.gridControlRecogidas;
            this.gridViewRecogidas.OptionsBehavior.Editable = false;
            this.gridViewRecogidas.OptionsBehavior.ReadOnly = true;
            this.gridViewRecogidas.OptionsFind.AlwaysVisible = true;
            this.gridViewRecogidas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewRecogidas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRecogidas.OptionsView.ShowFooter = true;
            this.gridViewRecogidas.OptionsView.ShowGroupPanel = false;
            // 
            // colNumero2
            // 
            this.colNumero2.Visible = true;
            this.colNumero2.VisibleIndex = 0;
            // 
            // colCampTm12
            // 
            this.colCampTm12.Visible = true;
            this.colCampTm12.VisibleIndex = 1;
            // 
            // colCampTm22
            // 
            this.colCampTm22.Visible = true;
            this.colCampTm22.VisibleIndex = 2;
            // 
            // colCampTm32
            // 
            this.colCampTm32.Visible = true;
            this.colCampTm32.VisibleIndex = 3;
            // 
            // colCampTm42
            // 
            this.colCampTm42.Visible = true;
            this.colCampTm42.VisibleIndex = 4;
            // 
            // colCampTm52
            // 
            this.colCampTm52.Visible = true;
            this.colCampTm52.VisibleIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.gridControlEnvios);
            this.layoutControl1.Controls.Add(this.gridControlRecogidas);
            this.layoutControl1.Controls.Add(this.gridControlUrbanos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(792, 244, 754, 617);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1128, 659);
            this.layoutControl1.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.dateEdit1);
            this.panel1.Controls.Add(this.codigosCtrl1);
            this.panel1.Controls.Add(this.simpleButtonConsultar);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Size = new System.Drawing.Size(1124, 34);
            this.panel1.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(381, 10);
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 10);
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 3;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(416, 6);
            this.dateEdit1.MenuManager = this.barManager1;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dateEdit1.TabIndex = 2;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.barUrbanos,
            this.barEnvios,
            this.barRecogidas});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemUrbano,
            this.barButtonItemAbrir,
            this.barButtonItemActualizar,
            this.barButtonItemNuevo,
            this.barStaticItemUrbanoTitulo,
            this.barButtonItemNuevaLinea,
            this.barButtonItemAbrirLinea,
            this.barButtonItemBorraLinea,
            this.barHeaderItemUrbanos,
            this.barHeaderItem2,
            this.barHeaderItemEnvios,
            this.barHeaderItemSolRecogidas,
            this.barButtonItemEnviosAbrir,
            this.barButtonItemEnvioNuevo,
            this.barButtonItemEnvioActualizar,
            this.barButtonItemSolRecogidaAbrir,
            this.barButtonItemSolNuevo,
            this.barButtonItemSolActualizar,
            this.barStaticItemEnvioTitulo,
            this.barStaticItemEnvio,
            this.barStaticItemSolicitudTitulo,
            this.barStaticItemRecogida});
            this.barManager1.MaxItemId = 65;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemUrbanoTitulo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemUrbano),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemEnvioTitulo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemEnvio),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSolicitudTitulo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemRecogida)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // barStaticItemUrbanoTitulo
            // 
            this.barStaticItemUrbanoTitulo.Id = 42;
            // 
            // barStaticItemUrbano
            // 
            this.barStaticItemUrbano.Id = 34;
            // 
            // barStaticItemEnvioTitulo
            // 
            this.barStaticItemEnvioTitulo.Id = 61;
            // 
            // barStaticItemEnvio
            // 
            this.barStaticItemEnvio.Id = 62;
            // 
            // barStaticItemSolicitudTitulo
            // 
            this.barStaticItemSolicitudTitulo.Id = 63;
            // 
            // barStaticItemRecogida
            // 
            this.barStaticItemRecogida.Id = 64;
            // 
            // barUrbanos
            // 
            this.barUrbanos.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barUrbanos.DockCol = 0;
            this.barUrbanos.DockRow = 0;
            this.barUrbanos.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barUrbanos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItemUrbanos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar)});
            // 
            // barHeaderItemUrbanos
            // 
            this.barHeaderItemUrbanos.Id = 51;
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barEnvios
            // 
            this.barEnvios.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barEnvios.DockCol = 1;
            this.barEnvios.DockRow = 0;
            this.barEnvios.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barEnvios.FloatLocation = new System.Drawing.Point(844, 143);
            this.barEnvios.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItemEnvios),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEnviosAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEnvioNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEnvioActualizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barEnvios.Offset = 154;
            // 
            // barHeaderItemEnvios
            // 
            this.barHeaderItemEnvios.Id = 53;
            // 
            // barButtonItemEnviosAbrir
            // 
            this.barButtonItemEnviosAbrir.Id = 55;
            this.barButtonItemEnviosAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemEnviosAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEnviosAbrir_ItemClick);
            // 
            // barButtonItemEnvioNuevo
            // 
            this.barButtonItemEnvioNuevo.Id = 56;
            this.barButtonItemEnvioNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemEnvioNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEnvioNuevo_ItemClick);
            // 
            // barButtonItemEnvioActualizar
            // 
            this.barButtonItemEnvioActualizar.Id = 57;
            this.barButtonItemEnvioActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemEnvioActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEnvioActualizar_ItemClick);
            // 
            // barRecogidas
            // 
            this.barRecogidas.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barRecogidas.DockCol = 2;
            this.barRecogidas.DockRow = 0;
            this.barRecogidas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barRecogidas.FloatLocation = new System.Drawing.Point(788, 199);
            this.barRecogidas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItemSolRecogidas),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSolRecogidaAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSolNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSolActualizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barRecogidas.Offset = 744;
            // 
            // barHeaderItemSolRecogidas
            // 
            this.barHeaderItemSolRecogidas.Id = 54;
            // 
            // barButtonItemSolRecogidaAbrir
            // 
            this.barButtonItemSolRecogidaAbrir.Id = 58;
            this.barButtonItemSolRecogidaAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemSolRecogidaAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSolRecogidaAbrir_ItemClick);
            // 
            // barButtonItemSolNuevo
            // 
            this.barButtonItemSolNuevo.Id = 59;
            this.barButtonItemSolNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemSolNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSolNuevo_ItemClick);
            // 
            // barButtonItemSolActualizar
            // 
            this.barButtonItemSolActualizar.Id = 60;
            this.barButtonItemSolActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemSolActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSolActualizar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1128, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 683);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1128, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 659);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1128, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 659);
            // 
            // barButtonItemNuevaLinea
            // 
            this.barButtonItemNuevaLinea.Id = 48;
            this.barButtonItemNuevaLinea.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            // 
            // barButtonItemAbrirLinea
            // 
            this.barButtonItemAbrirLinea.Id = 49;
            this.barButtonItemAbrirLinea.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            // 
            // barButtonItemBorraLinea
            // 
            this.barButtonItemBorraLinea.Id = 50;
            this.barButtonItemBorraLinea.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Id = 52;
            // 
            // codigosCtrl1
            // 
            this.codigosCtrl1.ClienteCodigoFiltro = null;
            this.codigosCtrl1.CodigoRuta = 0;
            this.codigosCtrl1.CompletarConCeros = null;
            this.codigosCtrl1.EnMayuscula = false;
            this.codigosCtrl1.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrl1.FormularioPadre = null;
            this.codigosCtrl1.Location = new System.Drawing.Point(57, 6);
            this.codigosCtrl1.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrl1.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrl1.Size = new System.Drawing.Size(303, 20);
            this.codigosCtrl1.SoloLectura = false;
            this.codigosCtrl1.TabIndex = 1;
            this.codigosCtrl1.TipoListado = Beltatra.FACT.Ctrls.CualEn.Clientes;
            this.codigosCtrl1.Valor = "";
            // 
            // simpleButtonConsultar
            // 
            this.simpleButtonConsultar.Location = new System.Drawing.Point(522, 5);
            this.simpleButtonConsultar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonConsultar.TabIndex = 0;
            this.simpleButtonConsultar.Click += new System.EventHandler(this.simpleButtonConsultar_Click);
            // 
            // gridControlEnvios
            // 
            this.gridControlEnvios.DataSource = this.bindingSourceEnvios;
            this.gridControlEnvios.Location = new System.Drawing.Point(378, 40);
            this.gridControlEnvios.MainView = this.gridViewEnvios;
            this.gridControlEnvios.MenuManager = this.barManager1;
            this.gridControlEnvios.Size = new System.Drawing.Size(352, 617);
            this.gridControlEnvios.TabIndex = 6;
            this.gridControlEnvios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEnvios});
            this.gridControlEnvios.Move += new System.EventHandler(this.gridControlEnvios_Move);
            // 
            // bindingSourceEnvios
            // 
            this.bindingSourceEnvios.DataSource = typeof(Beltatra.FACT.VO.UniversalVO);
            // 
            // gridViewEnvios
            // 
            this.gridViewEnvios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumero1,
            this.colCampTm11,
            this.colCampTm21,
            this.colCampTm31,
            this.colCampTm41,
            this.colCampTm51});
            this.gridViewEnvios.GridControl = this.gridControlEnvios;
            this.gridViewEnvios.OptionsBehavior.Editable = false;
            this.gridViewEnvios.OptionsBehavior.ReadOnly = true;
            this.gridViewEnvios.OptionsFind.AlwaysVisible = true;
            this.gridViewEnvios.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewEnvios.OptionsView.ShowAutoFilterRow = true;
            this.gridViewEnvios.OptionsView.ShowFooter = true;
            this.gridViewEnvios.OptionsView.ShowGroupPanel = false;
            // 
            // colNumero1
            // 
            this.colNumero1.Visible = true;
            this.colNumero1.VisibleIndex = 0;
            // 
            // colCampTm11
            // 
            this.colCampTm11.Visible = true;
            this.colCampTm11.VisibleIndex = 1;
            // 
            // colCampTm21
            // 
            this.colCampTm21.Visible = true;
            this.colCampTm21.VisibleIndex = 2;
            // 
            // colCampTm31
            // 
            this.colCampTm31.Visible = true;
            this.colCampTm31.VisibleIndex = 3;
            // 
            // colCampTm41
            // 
            this.colCampTm41.Visible = true;
            this.colCampTm41.VisibleIndex = 4;
            // 
            // colCampTm51
            // 
            this.colCampTm51.Visible = true;
            this.colCampTm51.VisibleIndex = 5;
            // 
            // gridControlUrbanos
            // 
            this.gridControlUrbanos.DataSource = this.bindingSourceUrbanos;
            this.gridControlUrbanos.Location = new System.Drawing.Point(2, 40);
            this.gridControlUrbanos.MainView = this.gridViewUrbanos;
            this.gridControlUrbanos.Size = new System.Drawing.Size(362, 617);
            this.gridControlUrbanos.TabIndex = 4;
            this.gridControlUrbanos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUrbanos});
            this.gridControlUrbanos.Move += new System.EventHandler(this.gridControlUrbanos_Move);
            // 
            // bindingSourceUrbanos
            // 
            this.bindingSourceUrbanos.DataSource = typeof(Beltatra.FACT.VO.UniversalVO);
            // 
            // gridViewUrbanos
            // 
            this.gridViewUrbanos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumero,
            this.colCampTm1,
            this.colCampTm2,
            this.colCampTm3,
            this.colCampTm4,
            this.colCampTm5});
            this.gridViewUrbanos.GridControl = this.gridControlUrbanos;
            this.gridViewUrbanos.OptionsBehavior.Editable = false;
            this.gridViewUrbanos.OptionsBehavior.ReadOnly = true;
            this.gridViewUrbanos.OptionsFind.AlwaysVisible = true;
            this.gridViewUrbanos.OptionsFind.ShowClearButton = false;
            this.gridViewUrbanos.OptionsFind.ShowCloseButton = false;
            this.gridViewUrbanos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewUrbanos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewUrbanos.OptionsView.ShowFooter = true;
            this.gridViewUrbanos.OptionsView.ShowGroupPanel = false;
            // 
            // colNumero
            // 
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 0;
            // 
            // colCampTm1
            // 
            this.colCampTm1.Visible = true;
            this.colCampTm1.VisibleIndex = 1;
            // 
            // colCampTm2
            // 
            this.colCampTm2.Visible = true;
            this.colCampTm2.VisibleIndex = 2;
            // 
            // colCampTm3
            // 
            this.colCampTm3.Visible = true;
            this.colCampTm3.VisibleIndex = 3;
            // 
            // colCampTm4
            // 
            this.colCampTm4.Visible = true;
            this.colCampTm4.VisibleIndex = 4;
            // 
            // colCampTm5
            // 
            this.colCampTm5.Visible = true;
            this.colCampTm5.VisibleIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem2,
            this.layoutControlItem2,
            this.splitterItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1128, 659);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlRecogidas;
            this.layoutControlItem1.Location = new System.Drawing.Point(742, 38);
            this.layoutControlItem1.Size = new System.Drawing.Size(386, 621);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(366, 38);
            this.splitterItem2.Size = new System.Drawing.Size(10, 621);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlUrbanos;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem2.Size = new System.Drawing.Size(366, 621);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.Location = new System.Drawing.Point(732, 38);
            this.splitterItem3.Size = new System.Drawing.Size(10, 621);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlEnvios;
            this.layoutControlItem4.Location = new System.Drawing.Point(376, 38);
            this.layoutControlItem4.Size = new System.Drawing.Size(356, 621);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panel1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Size = new System.Drawing.Size(1128, 38);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // bar1
            // 
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // bar2
            // 
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            // 
            // bar4
            // 
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar4.OptionsBar.MultiLine = true;
            this.bar4.OptionsBar.UseWholeRow = true;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar)});
            this.popupMenu1.Manager = this.barManager1;
            // 
            // ClienteServiciosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 705);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Load += new System.EventHandler(this.ClienteServiciosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecogidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecogidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecogidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEnvios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEnvios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEnvios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUrbanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUrbanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUrbanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlRecogidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecogidas;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlUrbanos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUrbanos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource bindingSourceRecogidas;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        public System.Windows.Forms.BindingSource bindingSourceUrbanos;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar4;
        public DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemUrbano;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItemUrbanoTitulo;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraGrid.GridControl gridControlEnvios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEnvios;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.BindingSource bindingSourceEnvios;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevaLinea;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrirLinea;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorraLinea;
        private DevExpress.XtraBars.Bar barUrbanos;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemUrbanos;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConsultar;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero2;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm12;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm22;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm32;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm42;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm52;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero1;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm11;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm21;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm31;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm41;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm51;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm1;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm2;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm3;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm4;
        private DevExpress.XtraGrid.Columns.GridColumn colCampTm5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.Bar barEnvios;
        private DevExpress.XtraBars.BarStaticItem barStaticItemEnvio;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemEnvios;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEnviosAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEnvioNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEnvioActualizar;
        private DevExpress.XtraBars.Bar barRecogidas;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRecogida;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemSolRecogidas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSolRecogidaAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSolNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSolActualizar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemEnvioTitulo;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSolicitudTitulo;
    }
}
