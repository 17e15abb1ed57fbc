namespace Beltatra.FACT.Forms.Ventas
{
    partial class TarifaOfertaConfigForm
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
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.textEditTitulo = new DevExpress.XtraEditors.TextEdit();
            this.textEditArticulosIncluir = new DevExpress.XtraEditors.TextEdit();
            this.textEditCargosIncluir = new DevExpress.XtraEditors.TextEdit();
            this.textEditZonasIncluir = new DevExpress.XtraEditors.TextEdit();
            this.spinEditMargenSuperior = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMargenInferior = new DevExpress.XtraEditors.SpinEdit();
            this.textEditGrupo1Articulos = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo2Articulos = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo3Articulos = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo4Articulos = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo5Articulos = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo6Articulos = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo7Articulos = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo8Articulos = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo1Nombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo2Nombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo3Nombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo4Nombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo5Nombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo6Nombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo7Nombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditGrupo8Nombre = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlArticulosIncluir = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlCargosIncluir = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlZonasIncluir = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlMargenSuperior = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlMargenInferior = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlGrupo1Nombre = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlGrupo2Nombre = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlGrupo3Nombre = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlGrupo4Nombre = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlGrupo5Nombre = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlGrupo6Nombre = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlGrupo7Nombre = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlGrupo8Nombre = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonBDArticulos = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBDCargos = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBDZonas = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditLogotipoIncluir = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFondoIncluir = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonImagenBorrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditFondo = new DevExpress.XtraEditors.PictureEdit();
            this.buttonCambiarLogo = new DevExpress.XtraEditors.SimpleButton();
            this.tarifaOfertaOtrosControl1 = new Beltatra.FACT.Ctrls.TarifaOfertaOtrosControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageTarifa = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButtonValoresDefecto = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.textEditTramos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.colorPickEditTarifaTitulo = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEditArticulo = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEditTablaEncabezado = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEditTablaFilas = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageCargosUrbanos = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.codigosCtrl1 = new Beltatra.FACT.Ctrls.CodigosCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticulosIncluir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCargosIncluir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZonasIncluir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMargenSuperior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMargenInferior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo1Articulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo2Articulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo3Articulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo4Articulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo5Articulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo6Articulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo7Articulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo8Articulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo1Nombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo2Nombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo3Nombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo4Nombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo5Nombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo6Nombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo7Nombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo8Nombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogotipoIncluir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFondoIncluir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFondo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageTarifa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTramos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditTarifaTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditTablaEncabezado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditTablaFilas.Properties)).BeginInit();
            this.xtraTabPageCargosUrbanos.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItemId,
            this.barStaticItem3,
            this.barStaticItemCreado,
            this.barStaticItem5,
            this.barStaticItemModificado,
            this.barCheckItemActivo,
            this.barButtonItemGrabar,
            this.barStaticItemCampo,
            this.barButtonItemNotas});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 11;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(963, 129);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Glyph = Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Caption = "Notas";
            this.barButtonItemNotas.Glyph = Beltatra.FACT.Properties.Resources.Notas16;
            this.barButtonItemNotas.Id = 10;
            this.barButtonItemNotas.Name = "barButtonItemNotas";
            this.barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNotas_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "0";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Creado:";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "-";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modificado:";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "-";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo";
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1008, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 532);
            this.barDockControl2.Size = new System.Drawing.Size(1008, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 508);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1008, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 508);
            // 
            // textEditTitulo
            // 
            this.textEditTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditTitulo.Location = new System.Drawing.Point(99, 15);
            this.textEditTitulo.Name = "textEditTitulo";
            this.textEditTitulo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditTitulo.Properties.Appearance.Options.UseFont = true;
            this.textEditTitulo.Properties.MaxLength = 128;
            this.textEditTitulo.Size = new System.Drawing.Size(551, 26);
            this.textEditTitulo.TabIndex = 1;
            // 
            // textEditArticulosIncluir
            // 
            this.textEditArticulosIncluir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditArticulosIncluir.Location = new System.Drawing.Point(99, 42);
            this.textEditArticulosIncluir.Name = "textEditArticulosIncluir";
            this.textEditArticulosIncluir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditArticulosIncluir.Properties.Appearance.Options.UseFont = true;
            this.textEditArticulosIncluir.Properties.MaxLength = 2048;
            this.textEditArticulosIncluir.Size = new System.Drawing.Size(830, 26);
            this.textEditArticulosIncluir.TabIndex = 2;
            // 
            // textEditCargosIncluir
            // 
            this.textEditCargosIncluir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditCargosIncluir.Location = new System.Drawing.Point(99, 69);
            this.textEditCargosIncluir.Name = "textEditCargosIncluir";
            this.textEditCargosIncluir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditCargosIncluir.Properties.Appearance.Options.UseFont = true;
            this.textEditCargosIncluir.Properties.MaxLength = 2048;
            this.textEditCargosIncluir.Size = new System.Drawing.Size(830, 26);
            this.textEditCargosIncluir.TabIndex = 3;
            // 
            // textEditZonasIncluir
            // 
            this.textEditZonasIncluir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditZonasIncluir.Location = new System.Drawing.Point(99, 96);
            this.textEditZonasIncluir.Name = "textEditZonasIncluir";
            this.textEditZonasIncluir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditZonasIncluir.Properties.Appearance.Options.UseFont = true;
            this.textEditZonasIncluir.Properties.MaxLength = 2048;
            this.textEditZonasIncluir.Size = new System.Drawing.Size(830, 26);
            this.textEditZonasIncluir.TabIndex = 4;
            // 
            // spinEditMargenSuperior
            // 
            this.spinEditMargenSuperior.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMargenSuperior.Location = new System.Drawing.Point(67, 36);
            this.spinEditMargenSuperior.Name = "spinEditMargenSuperior";
            this.spinEditMargenSuperior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditMargenSuperior.Properties.Mask.EditMask = "n0";
            this.spinEditMargenSuperior.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditMargenSuperior.Size = new System.Drawing.Size(75, 20);
            this.spinEditMargenSuperior.TabIndex = 5;
            // 
            // spinEditMargenInferior
            // 
            this.spinEditMargenInferior.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMargenInferior.Location = new System.Drawing.Point(195, 36);
            this.spinEditMargenInferior.Name = "spinEditMargenInferior";
            this.spinEditMargenInferior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditMargenInferior.Properties.Mask.EditMask = "n0";
            this.spinEditMargenInferior.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditMargenInferior.Size = new System.Drawing.Size(75, 20);
            this.spinEditMargenInferior.TabIndex = 6;
            // 
            // textEditGrupo1Articulos
            // 
            this.textEditGrupo1Articulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditGrupo1Articulos.Location = new System.Drawing.Point(210, 42);
            this.textEditGrupo1Articulos.Name = "textEditGrupo1Articulos";
            this.textEditGrupo1Articulos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo1Articulos.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo1Articulos.Properties.MaxLength = 128;
            this.textEditGrupo1Articulos.Size = new System.Drawing.Size(759, 26);
            this.textEditGrupo1Articulos.TabIndex = 7;
            // 
            // textEditGrupo2Articulos
            // 
            this.textEditGrupo2Articulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditGrupo2Articulos.Location = new System.Drawing.Point(210, 70);
            this.textEditGrupo2Articulos.Name = "textEditGrupo2Articulos";
            this.textEditGrupo2Articulos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo2Articulos.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo2Articulos.Properties.MaxLength = 128;
            this.textEditGrupo2Articulos.Size = new System.Drawing.Size(759, 26);
            this.textEditGrupo2Articulos.TabIndex = 8;
            // 
            // textEditGrupo3Articulos
            // 
            this.textEditGrupo3Articulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditGrupo3Articulos.Location = new System.Drawing.Point(210, 98);
            this.textEditGrupo3Articulos.Name = "textEditGrupo3Articulos";
            this.textEditGrupo3Articulos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo3Articulos.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo3Articulos.Properties.MaxLength = 128;
            this.textEditGrupo3Articulos.Size = new System.Drawing.Size(759, 26);
            this.textEditGrupo3Articulos.TabIndex = 9;
            // 
            // textEditGrupo4Articulos
            // 
            this.textEditGrupo4Articulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditGrupo4Articulos.Location = new System.Drawing.Point(210, 126);
            this.textEditGrupo4Articulos.Name = "textEditGrupo4Articulos";
            this.textEditGrupo4Articulos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo4Articulos.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo4Articulos.Properties.MaxLength = 128;
            this.textEditGrupo4Articulos.Size = new System.Drawing.Size(759, 26);
            this.textEditGrupo4Articulos.TabIndex = 10;
            // 
            // textEditGrupo5Articulos
            // 
            this.textEditGrupo5Articulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditGrupo5Articulos.Location = new System.Drawing.Point(210, 154);
            this.textEditGrupo5Articulos.Name = "textEditGrupo5Articulos";
            this.textEditGrupo5Articulos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo5Articulos.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo5Articulos.Properties.MaxLength = 128;
            this.textEditGrupo5Articulos.Size = new System.Drawing.Size(759, 26);
            this.textEditGrupo5Articulos.TabIndex = 11;
            // 
            // textEditGrupo6Articulos
            // 
            this.textEditGrupo6Articulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditGrupo6Articulos.Location = new System.Drawing.Point(210, 182);
            this.textEditGrupo6Articulos.Name = "textEditGrupo6Articulos";
            this.textEditGrupo6Articulos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo6Articulos.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo6Articulos.Properties.MaxLength = 128;
            this.textEditGrupo6Articulos.Size = new System.Drawing.Size(759, 26);
            this.textEditGrupo6Articulos.TabIndex = 12;
            // 
            // textEditGrupo7Articulos
            // 
            this.textEditGrupo7Articulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditGrupo7Articulos.Location = new System.Drawing.Point(210, 210);
            this.textEditGrupo7Articulos.Name = "textEditGrupo7Articulos";
            this.textEditGrupo7Articulos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo7Articulos.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo7Articulos.Properties.MaxLength = 128;
            this.textEditGrupo7Articulos.Size = new System.Drawing.Size(759, 26);
            this.textEditGrupo7Articulos.TabIndex = 13;
            // 
            // textEditGrupo8Articulos
            // 
            this.textEditGrupo8Articulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditGrupo8Articulos.Location = new System.Drawing.Point(210, 238);
            this.textEditGrupo8Articulos.Name = "textEditGrupo8Articulos";
            this.textEditGrupo8Articulos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo8Articulos.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo8Articulos.Properties.MaxLength = 128;
            this.textEditGrupo8Articulos.Size = new System.Drawing.Size(759, 26);
            this.textEditGrupo8Articulos.TabIndex = 14;
            // 
            // textEditGrupo1Nombre
            // 
            this.textEditGrupo1Nombre.Location = new System.Drawing.Point(58, 42);
            this.textEditGrupo1Nombre.Name = "textEditGrupo1Nombre";
            this.textEditGrupo1Nombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo1Nombre.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo1Nombre.Properties.MaxLength = 32;
            this.textEditGrupo1Nombre.Size = new System.Drawing.Size(146, 26);
            this.textEditGrupo1Nombre.TabIndex = 15;
            // 
            // textEditGrupo2Nombre
            // 
            this.textEditGrupo2Nombre.Location = new System.Drawing.Point(58, 70);
            this.textEditGrupo2Nombre.Name = "textEditGrupo2Nombre";
            this.textEditGrupo2Nombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo2Nombre.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo2Nombre.Properties.MaxLength = 32;
            this.textEditGrupo2Nombre.Size = new System.Drawing.Size(146, 26);
            this.textEditGrupo2Nombre.TabIndex = 16;
            // 
            // textEditGrupo3Nombre
            // 
            this.textEditGrupo3Nombre.Location = new System.Drawing.Point(58, 98);
            this.textEditGrupo3Nombre.Name = "textEditGrupo3Nombre";
            this.textEditGrupo3Nombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo3Nombre.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo3Nombre.Properties.MaxLength = 32;
            this.textEditGrupo3Nombre.Size = new System.Drawing.Size(146, 26);
            this.textEditGrupo3Nombre.TabIndex = 17;
            // 
            // textEditGrupo4Nombre
            // 
            this.textEditGrupo4Nombre.Location = new System.Drawing.Point(58, 126);
            this.textEditGrupo4Nombre.Name = "textEditGrupo4Nombre";
            this.textEditGrupo4Nombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo4Nombre.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo4Nombre.Properties.MaxLength = 32;
            this.textEditGrupo4Nombre.Size = new System.Drawing.Size(146, 26);
            this.textEditGrupo4Nombre.TabIndex = 18;
            // 
            // textEditGrupo5Nombre
            // 
            this.textEditGrupo5Nombre.Location = new System.Drawing.Point(58, 154);
            this.textEditGrupo5Nombre.Name = "textEditGrupo5Nombre";
            this.textEditGrupo5Nombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo5Nombre.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo5Nombre.Properties.MaxLength = 32;
            this.textEditGrupo5Nombre.Size = new System.Drawing.Size(146, 26);
            this.textEditGrupo5Nombre.TabIndex = 19;
            // 
            // textEditGrupo6Nombre
            // 
            this.textEditGrupo6Nombre.Location = new System.Drawing.Point(58, 182);
            this.textEditGrupo6Nombre.Name = "textEditGrupo6Nombre";
            this.textEditGrupo6Nombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo6Nombre.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo6Nombre.Properties.MaxLength = 32;
            this.textEditGrupo6Nombre.Size = new System.Drawing.Size(146, 26);
            this.textEditGrupo6Nombre.TabIndex = 20;
            // 
            // textEditGrupo7Nombre
            // 
            this.textEditGrupo7Nombre.Location = new System.Drawing.Point(58, 210);
            this.textEditGrupo7Nombre.Name = "textEditGrupo7Nombre";
            this.textEditGrupo7Nombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo7Nombre.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo7Nombre.Properties.MaxLength = 32;
            this.textEditGrupo7Nombre.Size = new System.Drawing.Size(146, 26);
            this.textEditGrupo7Nombre.TabIndex = 21;
            // 
            // textEditGrupo8Nombre
            // 
            this.textEditGrupo8Nombre.Location = new System.Drawing.Point(58, 238);
            this.textEditGrupo8Nombre.Name = "textEditGrupo8Nombre";
            this.textEditGrupo8Nombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditGrupo8Nombre.Properties.Appearance.Options.UseFont = true;
            this.textEditGrupo8Nombre.Properties.MaxLength = 32;
            this.textEditGrupo8Nombre.Size = new System.Drawing.Size(146, 26);
            this.textEditGrupo8Nombre.TabIndex = 22;
            // 
            // lblCntrlTitulo
            // 
            this.lblCntrlTitulo.Location = new System.Drawing.Point(67, 23);
            this.lblCntrlTitulo.Name = "lblCntrlTitulo";
            this.lblCntrlTitulo.Size = new System.Drawing.Size(26, 13);
            this.lblCntrlTitulo.TabIndex = 1;
            this.lblCntrlTitulo.Text = "Titulo";
            // 
            // lblCntrlArticulosIncluir
            // 
            this.lblCntrlArticulosIncluir.Location = new System.Drawing.Point(20, 49);
            this.lblCntrlArticulosIncluir.Name = "lblCntrlArticulosIncluir";
            this.lblCntrlArticulosIncluir.Size = new System.Drawing.Size(73, 13);
            this.lblCntrlArticulosIncluir.TabIndex = 2;
            this.lblCntrlArticulosIncluir.Text = "Artículos incluir";
            // 
            // lblCntrlCargosIncluir
            // 
            this.lblCntrlCargosIncluir.Location = new System.Drawing.Point(27, 76);
            this.lblCntrlCargosIncluir.Name = "lblCntrlCargosIncluir";
            this.lblCntrlCargosIncluir.Size = new System.Drawing.Size(66, 13);
            this.lblCntrlCargosIncluir.TabIndex = 3;
            this.lblCntrlCargosIncluir.Text = "Cargos incluir";
            // 
            // lblCntrlZonasIncluir
            // 
            this.lblCntrlZonasIncluir.Location = new System.Drawing.Point(32, 103);
            this.lblCntrlZonasIncluir.Name = "lblCntrlZonasIncluir";
            this.lblCntrlZonasIncluir.Size = new System.Drawing.Size(61, 13);
            this.lblCntrlZonasIncluir.TabIndex = 4;
            this.lblCntrlZonasIncluir.Text = "Zonas incluir";
            // 
            // lblCntrlMargenSuperior
            // 
            this.lblCntrlMargenSuperior.Location = new System.Drawing.Point(21, 40);
            this.lblCntrlMargenSuperior.Name = "lblCntrlMargenSuperior";
            this.lblCntrlMargenSuperior.Size = new System.Drawing.Size(40, 13);
            this.lblCntrlMargenSuperior.TabIndex = 5;
            this.lblCntrlMargenSuperior.Text = "Superior";
            // 
            // lblCntrlMargenInferior
            // 
            this.lblCntrlMargenInferior.Location = new System.Drawing.Point(153, 40);
            this.lblCntrlMargenInferior.Name = "lblCntrlMargenInferior";
            this.lblCntrlMargenInferior.Size = new System.Drawing.Size(36, 13);
            this.lblCntrlMargenInferior.TabIndex = 6;
            this.lblCntrlMargenInferior.Text = "Inferior";
            // 
            // lblCntrlGrupo1Nombre
            // 
            this.lblCntrlGrupo1Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCntrlGrupo1Nombre.Location = new System.Drawing.Point(14, 48);
            this.lblCntrlGrupo1Nombre.Name = "lblCntrlGrupo1Nombre";
            this.lblCntrlGrupo1Nombre.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlGrupo1Nombre.TabIndex = 15;
            this.lblCntrlGrupo1Nombre.Text = "Grupo 1";
            // 
            // lblCntrlGrupo2Nombre
            // 
            this.lblCntrlGrupo2Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCntrlGrupo2Nombre.Location = new System.Drawing.Point(14, 76);
            this.lblCntrlGrupo2Nombre.Name = "lblCntrlGrupo2Nombre";
            this.lblCntrlGrupo2Nombre.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlGrupo2Nombre.TabIndex = 16;
            this.lblCntrlGrupo2Nombre.Text = "Grupo 2";
            // 
            // lblCntrlGrupo3Nombre
            // 
            this.lblCntrlGrupo3Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCntrlGrupo3Nombre.Location = new System.Drawing.Point(14, 104);
            this.lblCntrlGrupo3Nombre.Name = "lblCntrlGrupo3Nombre";
            this.lblCntrlGrupo3Nombre.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlGrupo3Nombre.TabIndex = 17;
            this.lblCntrlGrupo3Nombre.Text = "Grupo 3";
            // 
            // lblCntrlGrupo4Nombre
            // 
            this.lblCntrlGrupo4Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCntrlGrupo4Nombre.Location = new System.Drawing.Point(14, 132);
            this.lblCntrlGrupo4Nombre.Name = "lblCntrlGrupo4Nombre";
            this.lblCntrlGrupo4Nombre.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlGrupo4Nombre.TabIndex = 18;
            this.lblCntrlGrupo4Nombre.Text = "Grupo 4";
            // 
            // lblCntrlGrupo5Nombre
            // 
            this.lblCntrlGrupo5Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCntrlGrupo5Nombre.Location = new System.Drawing.Point(14, 160);
            this.lblCntrlGrupo5Nombre.Name = "lblCntrlGrupo5Nombre";
            this.lblCntrlGrupo5Nombre.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlGrupo5Nombre.TabIndex = 19;
            this.lblCntrlGrupo5Nombre.Text = "Grupo 5";
            // 
            // lblCntrlGrupo6Nombre
            // 
            this.lblCntrlGrupo6Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCntrlGrupo6Nombre.Location = new System.Drawing.Point(14, 188);
            this.lblCntrlGrupo6Nombre.Name = "lblCntrlGrupo6Nombre";
            this.lblCntrlGrupo6Nombre.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlGrupo6Nombre.TabIndex = 20;
            this.lblCntrlGrupo6Nombre.Text = "Grupo 6";
            // 
            // lblCntrlGrupo7Nombre
            // 
            this.lblCntrlGrupo7Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCntrlGrupo7Nombre.Location = new System.Drawing.Point(14, 216);
            this.lblCntrlGrupo7Nombre.Name = "lblCntrlGrupo7Nombre";
            this.lblCntrlGrupo7Nombre.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlGrupo7Nombre.TabIndex = 21;
            this.lblCntrlGrupo7Nombre.Text = "Grupo 7";
            // 
            // lblCntrlGrupo8Nombre
            // 
            this.lblCntrlGrupo8Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCntrlGrupo8Nombre.Location = new System.Drawing.Point(14, 244);
            this.lblCntrlGrupo8Nombre.Name = "lblCntrlGrupo8Nombre";
            this.lblCntrlGrupo8Nombre.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlGrupo8Nombre.TabIndex = 22;
            this.lblCntrlGrupo8Nombre.Text = "Grupo 8";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(210, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "Artículos";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(58, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Nombre";
            // 
            // simpleButtonBDArticulos
            // 
            this.simpleButtonBDArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonBDArticulos.Image = Beltatra.FACT.Properties.Resources.SincronizacionExpedicion16;
            this.simpleButtonBDArticulos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonBDArticulos.Location = new System.Drawing.Point(935, 44);
            this.simpleButtonBDArticulos.Name = "simpleButtonBDArticulos";
            this.simpleButtonBDArticulos.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonBDArticulos.TabIndex = 29;
            this.simpleButtonBDArticulos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonBDArticulos.ToolTipTitle = "Cargar artículos activos";
            this.simpleButtonBDArticulos.Click += new System.EventHandler(this.simpleButtonBDArticulos_Click);
            // 
            // simpleButtonBDCargos
            // 
            this.simpleButtonBDCargos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonBDCargos.Image = Beltatra.FACT.Properties.Resources.SincronizacionExpedicion16;
            this.simpleButtonBDCargos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonBDCargos.Location = new System.Drawing.Point(935, 72);
            this.simpleButtonBDCargos.Name = "simpleButtonBDCargos";
            this.simpleButtonBDCargos.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonBDCargos.TabIndex = 30;
            this.simpleButtonBDCargos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonBDCargos.ToolTipTitle = "Cargar cargos activos";
            this.simpleButtonBDCargos.Click += new System.EventHandler(this.simpleButtonBDCargos_Click);
            // 
            // simpleButtonBDZonas
            // 
            this.simpleButtonBDZonas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonBDZonas.Image = Beltatra.FACT.Properties.Resources.SincronizacionExpedicion16;
            this.simpleButtonBDZonas.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonBDZonas.Location = new System.Drawing.Point(935, 99);
            this.simpleButtonBDZonas.Name = "simpleButtonBDZonas";
            this.simpleButtonBDZonas.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonBDZonas.TabIndex = 31;
            this.simpleButtonBDZonas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonBDZonas.ToolTipTitle = "Cargar zonas activas";
            this.simpleButtonBDZonas.Click += new System.EventHandler(this.simpleButtonBDZonas_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.spinEditMargenInferior);
            this.groupControl1.Controls.Add(this.lblCntrlMargenInferior);
            this.groupControl1.Controls.Add(this.lblCntrlMargenSuperior);
            this.groupControl1.Controls.Add(this.spinEditMargenSuperior);
            this.groupControl1.Location = new System.Drawing.Point(99, 128);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(410, 78);
            this.groupControl1.TabIndex = 41;
            this.groupControl1.Text = "Márgenes";
            // 
            // checkEditLogotipoIncluir
            // 
            this.checkEditLogotipoIncluir.Location = new System.Drawing.Point(178, 46);
            this.checkEditLogotipoIncluir.MenuManager = this.barManager1;
            this.checkEditLogotipoIncluir.Name = "checkEditLogotipoIncluir";
            this.checkEditLogotipoIncluir.Properties.AutoWidth = true;
            this.checkEditLogotipoIncluir.Properties.Caption = "Incluir logotipo";
            this.checkEditLogotipoIncluir.Size = new System.Drawing.Size(95, 19);
            this.checkEditLogotipoIncluir.TabIndex = 57;
            // 
            // checkEditFondoIncluir
            // 
            this.checkEditFondoIncluir.Location = new System.Drawing.Point(178, 69);
            this.checkEditFondoIncluir.MenuManager = this.barManager1;
            this.checkEditFondoIncluir.Name = "checkEditFondoIncluir";
            this.checkEditFondoIncluir.Properties.AutoWidth = true;
            this.checkEditFondoIncluir.Properties.Caption = "Incluir fondo";
            this.checkEditFondoIncluir.Size = new System.Drawing.Size(84, 19);
            this.checkEditFondoIncluir.TabIndex = 58;
            // 
            // simpleButtonImagenBorrar
            // 
            this.simpleButtonImagenBorrar.Image = Beltatra.FACT.Properties.Resources.Borrar16;
            this.simpleButtonImagenBorrar.Location = new System.Drawing.Point(178, 245);
            this.simpleButtonImagenBorrar.Name = "simpleButtonImagenBorrar";
            this.simpleButtonImagenBorrar.Size = new System.Drawing.Size(61, 23);
            this.simpleButtonImagenBorrar.TabIndex = 105;
            this.simpleButtonImagenBorrar.TabStop = false;
            this.simpleButtonImagenBorrar.Text = "Borrar";
            this.simpleButtonImagenBorrar.Click += new System.EventHandler(this.simpleButtonImagenBorrar_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 13);
            this.labelControl3.TabIndex = 104;
            this.labelControl3.Text = "Imagen de fondo";
            // 
            // pictureEditFondo
            // 
            this.pictureEditFondo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditFondo.Location = new System.Drawing.Point(15, 49);
            this.pictureEditFondo.MenuManager = this.barManager1;
            this.pictureEditFondo.Name = "pictureEditFondo";
            this.pictureEditFondo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditFondo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditFondo.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEditFondo.Size = new System.Drawing.Size(157, 219);
            this.pictureEditFondo.TabIndex = 103;
            // 
            // buttonCambiarLogo
            // 
            this.buttonCambiarLogo.Image = Beltatra.FACT.Properties.Resources.CambiarFondo16;
            this.buttonCambiarLogo.Location = new System.Drawing.Point(178, 216);
            this.buttonCambiarLogo.Name = "buttonCambiarLogo";
            this.buttonCambiarLogo.Size = new System.Drawing.Size(113, 23);
            this.buttonCambiarLogo.TabIndex = 102;
            this.buttonCambiarLogo.TabStop = false;
            this.buttonCambiarLogo.Text = "Cambiar fondo";
            this.buttonCambiarLogo.Click += new System.EventHandler(this.buttonCambiarLogo_Click);
            // 
            // tarifaOfertaOtrosControl1
            // 
            this.tarifaOfertaOtrosControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.tarifaOfertaOtrosControl1.Location = new System.Drawing.Point(13, 16);
            this.tarifaOfertaOtrosControl1.MaximumSize = new System.Drawing.Size(600, 210);
            this.tarifaOfertaOtrosControl1.MinimumSize = new System.Drawing.Size(600, 210);
            this.tarifaOfertaOtrosControl1.Name = "tarifaOfertaOtrosControl1";
            this.tarifaOfertaOtrosControl1.Size = new System.Drawing.Size(600, 210);
            this.tarifaOfertaOtrosControl1.TabIndex = 110;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageTarifa;
            this.xtraTabControl1.Size = new System.Drawing.Size(986, 455);
            this.xtraTabControl1.TabIndex = 115;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageTarifa,
            this.xtraTabPageCargosUrbanos,
            this.xtraTabPage1});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPageTarifa
            // 
            this.xtraTabPageTarifa.Controls.Add(this.simpleButtonValoresDefecto);
            this.xtraTabPageTarifa.Controls.Add(this.groupControl4);
            this.xtraTabPageTarifa.Controls.Add(this.groupControl3);
            this.xtraTabPageTarifa.Controls.Add(this.groupControl2);
            this.xtraTabPageTarifa.Controls.Add(this.textEditZonasIncluir);
            this.xtraTabPageTarifa.Controls.Add(this.lblCntrlZonasIncluir);
            this.xtraTabPageTarifa.Controls.Add(this.lblCntrlCargosIncluir);
            this.xtraTabPageTarifa.Controls.Add(this.lblCntrlArticulosIncluir);
            this.xtraTabPageTarifa.Controls.Add(this.lblCntrlTitulo);
            this.xtraTabPageTarifa.Controls.Add(this.textEditCargosIncluir);
            this.xtraTabPageTarifa.Controls.Add(this.groupControl1);
            this.xtraTabPageTarifa.Controls.Add(this.textEditArticulosIncluir);
            this.xtraTabPageTarifa.Controls.Add(this.textEditTitulo);
            this.xtraTabPageTarifa.Controls.Add(this.simpleButtonBDZonas);
            this.xtraTabPageTarifa.Controls.Add(this.simpleButtonBDArticulos);
            this.xtraTabPageTarifa.Controls.Add(this.simpleButtonBDCargos);
            this.xtraTabPageTarifa.Name = "xtraTabPageTarifa";
            this.xtraTabPageTarifa.Size = new System.Drawing.Size(980, 427);
            this.xtraTabPageTarifa.Text = "Tarifa";
            // 
            // simpleButtonValoresDefecto
            // 
            this.simpleButtonValoresDefecto.Location = new System.Drawing.Point(890, 354);
            this.simpleButtonValoresDefecto.Name = "simpleButtonValoresDefecto";
            this.simpleButtonValoresDefecto.Size = new System.Drawing.Size(75, 61);
            this.simpleButtonValoresDefecto.TabIndex = 121;
            this.simpleButtonValoresDefecto.Text = "Valores por defecto";
            this.simpleButtonValoresDefecto.Click += new System.EventHandler(this.simpleButtonValoresDefecto_Click);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.textEditTramos);
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Location = new System.Drawing.Point(99, 317);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(410, 100);
            this.groupControl4.TabIndex = 118;
            this.groupControl4.Text = "Tramos de peso";
            // 
            // textEditTramos
            // 
            this.textEditTramos.EditValue = "";
            this.textEditTramos.Location = new System.Drawing.Point(60, 58);
            this.textEditTramos.Name = "textEditTramos";
            this.textEditTramos.Properties.Mask.EditMask = "[0-9.,;]*";
            this.textEditTramos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditTramos.Properties.MaxLength = 128;
            this.textEditTramos.Size = new System.Drawing.Size(338, 20);
            this.textEditTramos.TabIndex = 107;
            this.textEditTramos.Leave += new System.EventHandler(this.textEditTramos_Leave);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(60, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(105, 13);
            this.labelControl9.TabIndex = 106;
            this.labelControl9.Text = "Separados por punto y coma";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 61);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(35, 13);
            this.labelControl8.TabIndex = 106;
            this.labelControl8.Text = "Tramos";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.pictureEditFondo);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.checkEditFondoIncluir);
            this.groupControl3.Controls.Add(this.checkEditLogotipoIncluir);
            this.groupControl3.Controls.Add(this.simpleButtonImagenBorrar);
            this.groupControl3.Controls.Add(this.buttonCambiarLogo);
            this.groupControl3.Location = new System.Drawing.Point(515, 128);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(309, 289);
            this.groupControl3.TabIndex = 117;
            this.groupControl3.Text = "Imágenes";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.colorPickEditTarifaTitulo);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.colorPickEditArticulo);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.colorPickEditTablaEncabezado);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.colorPickEditTablaFilas);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Location = new System.Drawing.Point(99, 212);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(410, 99);
            this.groupControl2.TabIndex = 116;
            this.groupControl2.Text = "Colores";
            // 
            // colorPickEditTarifaTitulo
            // 
            this.colorPickEditTarifaTitulo.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditTarifaTitulo.Location = new System.Drawing.Point(79, 35);
            this.colorPickEditTarifaTitulo.Name = "colorPickEditTarifaTitulo";
            this.colorPickEditTarifaTitulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEditTarifaTitulo.Size = new System.Drawing.Size(100, 20);
            this.colorPickEditTarifaTitulo.TabIndex = 111;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(242, 64);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 13);
            this.labelControl5.TabIndex = 112;
            this.labelControl5.Text = "Tabla filas";
            // 
            // colorPickEditArticulo
            // 
            this.colorPickEditArticulo.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditArticulo.Location = new System.Drawing.Point(79, 61);
            this.colorPickEditArticulo.Name = "colorPickEditArticulo";
            this.colorPickEditArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEditArticulo.Size = new System.Drawing.Size(100, 20);
            this.colorPickEditArticulo.TabIndex = 110;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(205, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(87, 13);
            this.labelControl4.TabIndex = 113;
            this.labelControl4.Text = "Tabla encabezado";
            // 
            // colorPickEditTablaEncabezado
            // 
            this.colorPickEditTablaEncabezado.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditTablaEncabezado.Location = new System.Drawing.Point(298, 35);
            this.colorPickEditTablaEncabezado.Name = "colorPickEditTablaEncabezado";
            this.colorPickEditTablaEncabezado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEditTablaEncabezado.Size = new System.Drawing.Size(100, 20);
            this.colorPickEditTablaEncabezado.TabIndex = 109;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(32, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(41, 13);
            this.labelControl6.TabIndex = 114;
            this.labelControl6.Text = "Artículos";
            // 
            // colorPickEditTablaFilas
            // 
            this.colorPickEditTablaFilas.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditTablaFilas.Location = new System.Drawing.Point(298, 61);
            this.colorPickEditTablaFilas.Name = "colorPickEditTablaFilas";
            this.colorPickEditTablaFilas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEditTablaFilas.Size = new System.Drawing.Size(100, 20);
            this.colorPickEditTablaFilas.TabIndex = 108;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 38);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(57, 13);
            this.labelControl7.TabIndex = 115;
            this.labelControl7.Text = "Título tarifa";
            // 
            // xtraTabPageCargosUrbanos
            // 
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo8Articulos);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.lblCntrlGrupo8Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo1Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo8Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.lblCntrlGrupo1Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo7Articulos);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.lblCntrlGrupo2Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.labelControl2);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.lblCntrlGrupo3Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.lblCntrlGrupo7Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo4Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.labelControl1);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo3Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo7Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.lblCntrlGrupo4Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo6Articulos);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo2Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.lblCntrlGrupo6Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo4Articulos);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo6Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo3Articulos);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo5Articulos);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo5Nombre);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo1Articulos);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.textEditGrupo2Articulos);
            this.xtraTabPageCargosUrbanos.Controls.Add(this.lblCntrlGrupo5Nombre);
            this.xtraTabPageCargosUrbanos.Name = "xtraTabPageCargosUrbanos";
            this.xtraTabPageCargosUrbanos.Size = new System.Drawing.Size(980, 427);
            this.xtraTabPageCargosUrbanos.Text = "Cargos urbanos";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tarifaOfertaOtrosControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(980, 427);
            this.xtraTabPage1.Text = "Otros";
            // 
            // codigosCtrl1
            // 
            this.codigosCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.codigosCtrl1.ClienteCodigoFiltro = null;
            this.codigosCtrl1.CodigoRuta = 0;
            this.codigosCtrl1.CompletarConCeros = null;
            this.codigosCtrl1.EnMayuscula = false;
            this.codigosCtrl1.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrl1.FormularioPadre = null;
            this.codigosCtrl1.Location = new System.Drawing.Point(13, 33);
            this.codigosCtrl1.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrl1.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrl1.Name = "codigosCtrl1";
            this.codigosCtrl1.Size = new System.Drawing.Size(985, 20);
            this.codigosCtrl1.SoloLectura = true;
            this.codigosCtrl1.TabIndex = 116;
            this.codigosCtrl1.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrl1.Valor = "";
            // 
            // TarifaOfertaConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 557);
            this.Controls.Add(this.codigosCtrl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaOfertaConfigForm";
            this.Text = "Configuración de ofertas";
            this.Load += new System.EventHandler(this.ImpuestoForm_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticulosIncluir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCargosIncluir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZonasIncluir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMargenSuperior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMargenInferior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo1Articulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo2Articulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo3Articulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo4Articulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo5Articulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo6Articulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo7Articulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo8Articulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo1Nombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo2Nombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo3Nombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo4Nombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo5Nombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo6Nombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo7Nombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrupo8Nombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogotipoIncluir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFondoIncluir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFondo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageTarifa.ResumeLayout(false);
            this.xtraTabPageTarifa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTramos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditTarifaTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditTablaEncabezado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditTablaFilas.Properties)).EndInit();
            this.xtraTabPageCargosUrbanos.ResumeLayout(false);
            this.xtraTabPageCargosUrbanos.PerformLayout();
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraEditors.TextEdit textEditTitulo;
        private DevExpress.XtraEditors.TextEdit textEditArticulosIncluir;
        private DevExpress.XtraEditors.TextEdit textEditCargosIncluir;
        private DevExpress.XtraEditors.TextEdit textEditZonasIncluir;
        private DevExpress.XtraEditors.SpinEdit spinEditMargenSuperior;
        private DevExpress.XtraEditors.SpinEdit spinEditMargenInferior;
        private DevExpress.XtraEditors.TextEdit textEditGrupo1Articulos;
        private DevExpress.XtraEditors.TextEdit textEditGrupo2Articulos;
        private DevExpress.XtraEditors.TextEdit textEditGrupo3Articulos;
        private DevExpress.XtraEditors.TextEdit textEditGrupo4Articulos;
        private DevExpress.XtraEditors.TextEdit textEditGrupo5Articulos;
        private DevExpress.XtraEditors.TextEdit textEditGrupo6Articulos;
        private DevExpress.XtraEditors.TextEdit textEditGrupo7Articulos;
        private DevExpress.XtraEditors.TextEdit textEditGrupo8Articulos;
        private DevExpress.XtraEditors.TextEdit textEditGrupo1Nombre;
        private DevExpress.XtraEditors.TextEdit textEditGrupo2Nombre;
        private DevExpress.XtraEditors.TextEdit textEditGrupo3Nombre;
        private DevExpress.XtraEditors.TextEdit textEditGrupo4Nombre;
        private DevExpress.XtraEditors.TextEdit textEditGrupo5Nombre;
        private DevExpress.XtraEditors.TextEdit textEditGrupo6Nombre;
        private DevExpress.XtraEditors.TextEdit textEditGrupo7Nombre;
        private DevExpress.XtraEditors.TextEdit textEditGrupo8Nombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlTitulo;
        private DevExpress.XtraEditors.LabelControl lblCntrlArticulosIncluir;
        private DevExpress.XtraEditors.LabelControl lblCntrlCargosIncluir;
        private DevExpress.XtraEditors.LabelControl lblCntrlZonasIncluir;
        private DevExpress.XtraEditors.LabelControl lblCntrlMargenSuperior;
        private DevExpress.XtraEditors.LabelControl lblCntrlMargenInferior;
        private DevExpress.XtraEditors.LabelControl lblCntrlGrupo1Nombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlGrupo2Nombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlGrupo3Nombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlGrupo4Nombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlGrupo5Nombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlGrupo6Nombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlGrupo7Nombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlGrupo8Nombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBDZonas;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBDCargos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBDArticulos;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditFondoIncluir;
        private DevExpress.XtraEditors.CheckEdit checkEditLogotipoIncluir;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImagenBorrar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEditFondo;
        private DevExpress.XtraEditors.SimpleButton buttonCambiarLogo;
        private Beltatra.FACT.Ctrls.TarifaOfertaOtrosControl tarifaOfertaOtrosControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTarifa;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCargosUrbanos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrl1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.TextEdit textEditTramos;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditTarifaTitulo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditArticulo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditTablaEncabezado;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditTablaFilas;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton simpleButtonValoresDefecto;
    }
}
