using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.Albaranes
{
    partial class CalculadoraBultosMedidasVolumenForm : Beltatra.FACT.DvxBase.BaseForm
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlListado = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonCalcular = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditListadoSuma = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSumaDePesos = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLadoCuboEquivalente = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonCalcularPesoVolumetrico = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPesoVolumetricoResultado = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditFactorCubico = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExportar = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemCopia = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPegar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCalcular = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLimpiar = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControlPesosMedidas = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupPonerPesosMedidas = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonPesosMedidasCubicadora = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPesosMedidasCentral = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPesosMedidasDeclarado = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImportar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditListadoSuma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSumaDePesos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLadoCuboEquivalente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPesoVolumetricoResultado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorCubico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPonerPesosMedidas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlListado
            // 
            this.gridControlListado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left))));
            this.gridControlListado.DataSource = this.bindingSource1;
            this.gridControlListado.Location = new System.Drawing.Point(12, 63);
            this.gridControlListado.MainView = this.gridViewInfo;
            this.gridControlListado.Name = "gridControlListado";
            this.gridControlListado.Size = new System.Drawing.Size(526, 431);
            this.gridControlListado.TabIndex = 6;
            this.gridControlListado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            this.gridControlListado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlListado_KeyDown);
            this.gridControlListado.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControlListado_MouseUp);
            // 
            // bindingSource1
            // 
            this.bindingSource1.AllowNew = true;
            this.bindingSource1.DataSource = typeof(Beltatra.FACT.VO.BultoVO);
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colAlbaran,
            this.colBulto,
            this.colPeso,
            this.colAlto,
            this.colAncho,
            this.colLargo,
            this.colVolumen});
            this.gridViewInfo.GridControl = this.gridControlListado;
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewInfo.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewInfo.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewInfo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewInfo.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewInfo.OptionsView.ShowFooter = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            this.gridViewInfo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewInfo_InitNewRow);
            this.gridViewInfo.HiddenEditor += new System.EventHandler(this.gridViewInfo_HiddenEditor);
            // 
            // colId
            // 
            this.colId.Caption = "Bultos";
            this.colId.FieldName = "Id";
            this.colId.Name = "colAlbaranLinea";
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.Width = 35;
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Nº Albarán";
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            // 
            // colBulto
            // 
            this.colBulto.Caption = "Bulto";
            this.colBulto.FieldName = "Bulto";
            this.colBulto.Name = "colBulto";
            this.colBulto.OptionsColumn.AllowFocus = false;
            this.colBulto.OptionsColumn.ReadOnly = true;
            this.colBulto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Bulto", "Máx = {0:#,##0.##}")});
            this.colBulto.Visible = true;
            this.colBulto.VisibleIndex = 0;
            this.colBulto.Width = 79;
            // 
            // colPeso
            // 
            this.colPeso.Caption = "Peso";
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Peso", "Σ = {0:0.##}")});
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 1;
            this.colPeso.Width = 79;
            // 
            // colAlto
            // 
            this.colAlto.Caption = "Alto";
            this.colAlto.FieldName = "Alto";
            this.colAlto.Name = "colAlto";
            this.colAlto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Alto", "Σ = {0:0.##}")});
            this.colAlto.Visible = true;
            this.colAlto.VisibleIndex = 2;
            this.colAlto.Width = 79;
            // 
            // colAncho
            // 
            this.colAncho.Caption = "Ancho";
            this.colAncho.FieldName = "Ancho";
            this.colAncho.Name = "colAncho";
            this.colAncho.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ancho", "Σ = {0:0.##}")});
            this.colAncho.Visible = true;
            this.colAncho.VisibleIndex = 3;
            this.colAncho.Width = 79;
            // 
            // colLargo
            // 
            this.colLargo.Caption = "Largo";
            this.colLargo.FieldName = "Largo";
            this.colLargo.Name = "colLargo";
            this.colLargo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Largo", "Σ = {0:0.##}")});
            this.colLargo.Visible = true;
            this.colLargo.VisibleIndex = 4;
            this.colLargo.Width = 79;
            // 
            // colVolumen
            // 
            this.colVolumen.Caption = "Volumen";
            this.colVolumen.FieldName = "Volumen";
            this.colVolumen.Name = "colVolumen";
            this.colVolumen.OptionsColumn.AllowFocus = false;
            this.colVolumen.OptionsColumn.ReadOnly = true;
            this.colVolumen.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Volumen", "Σ = {0:0.##}")});
            this.colVolumen.Visible = true;
            this.colVolumen.VisibleIndex = 5;
            this.colVolumen.Width = 78;
            // 
            // simpleButtonCalcular
            // 
            this.simpleButtonCalcular.Image = global::Beltatra.FACT.Properties.Resources.Calcular16;
            this.simpleButtonCalcular.Location = new System.Drawing.Point(544, 34);
            this.simpleButtonCalcular.Name = "simpleButtonCalcular";
            this.simpleButtonCalcular.Size = new System.Drawing.Size(113, 23);
            this.simpleButtonCalcular.TabIndex = 28;
            this.simpleButtonCalcular.Text = "Calcular";
            this.simpleButtonCalcular.Click += new System.EventHandler(this.simpleButtonCalcular_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(12, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(555, 20);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "Listado";
            // 
            // spinEditListadoSuma
            // 
            this.spinEditListadoSuma.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditListadoSuma.Location = new System.Drawing.Point(120, 32);
            this.spinEditListadoSuma.Name = "spinEditListadoSuma";
            this.spinEditListadoSuma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditListadoSuma.Size = new System.Drawing.Size(100, 20);
            this.spinEditListadoSuma.TabIndex = 29;
            // 
            // spinEditSumaDePesos
            // 
            this.spinEditSumaDePesos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSumaDePesos.Location = new System.Drawing.Point(119, 58);
            this.spinEditSumaDePesos.Name = "spinEditSumaDePesos";
            this.spinEditSumaDePesos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSumaDePesos.Size = new System.Drawing.Size(100, 20);
            this.spinEditSumaDePesos.TabIndex = 29;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(19, 35);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(95, 13);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "Listado: Suma Largo";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(41, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 13);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "Suma de Pesos";
            // 
            // spinEditLadoCuboEquivalente
            // 
            this.spinEditLadoCuboEquivalente.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLadoCuboEquivalente.Location = new System.Drawing.Point(120, 84);
            this.spinEditLadoCuboEquivalente.Name = "spinEditLadoCuboEquivalente";
            this.spinEditLadoCuboEquivalente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLadoCuboEquivalente.Size = new System.Drawing.Size(99, 20);
            this.spinEditLadoCuboEquivalente.TabIndex = 29;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.simpleButtonCalcularPesoVolumetrico);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.spinEditPesoVolumetricoResultado);
            this.groupControl2.Controls.Add(this.spinEditFactorCubico);
            this.groupControl2.Location = new System.Drawing.Point(544, 246);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(252, 145);
            this.groupControl2.TabIndex = 35;
            this.groupControl2.Text = "Peso Váluméntrico";
            // 
            // simpleButtonCalcularPesoVolumetrico
            // 
            this.simpleButtonCalcularPesoVolumetrico.Image = global::Beltatra.FACT.Properties.Resources.Calcular16;
            this.simpleButtonCalcularPesoVolumetrico.Location = new System.Drawing.Point(143, 35);
            this.simpleButtonCalcularPesoVolumetrico.Name = "simpleButtonCalcularPesoVolumetrico";
            this.simpleButtonCalcularPesoVolumetrico.Size = new System.Drawing.Size(77, 23);
            this.simpleButtonCalcularPesoVolumetrico.TabIndex = 28;
            this.simpleButtonCalcularPesoVolumetrico.Text = "Calcular";
            this.simpleButtonCalcularPesoVolumetrico.Click += new System.EventHandler(this.simpleButtonCalcularPesoVolumetrico_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.Location = new System.Drawing.Point(79, 75);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(77, 32);
            this.labelControl15.TabIndex = 27;
            this.labelControl15.Text = "Peso Váluméntrico";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.Location = new System.Drawing.Point(14, 34);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(47, 26);
            this.labelControl14.TabIndex = 27;
            this.labelControl14.Text = "Aprox. Factor cúbico";
            // 
            // spinEditPesoVolumetricoResultado
            // 
            this.spinEditPesoVolumetricoResultado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPesoVolumetricoResultado.Location = new System.Drawing.Point(79, 113);
            this.spinEditPesoVolumetricoResultado.Name = "spinEditPesoVolumetricoResultado";
            this.spinEditPesoVolumetricoResultado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.spinEditPesoVolumetricoResultado.Properties.Appearance.Options.UseFont = true;
            this.spinEditPesoVolumetricoResultado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPesoVolumetricoResultado.Size = new System.Drawing.Size(77, 22);
            this.spinEditPesoVolumetricoResultado.TabIndex = 31;
            // 
            // spinEditFactorCubico
            // 
            this.spinEditFactorCubico.EditValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.spinEditFactorCubico.Location = new System.Drawing.Point(67, 37);
            this.spinEditFactorCubico.Name = "spinEditFactorCubico";
            this.spinEditFactorCubico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditFactorCubico.Size = new System.Drawing.Size(62, 20);
            this.spinEditFactorCubico.TabIndex = 31;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.spinEditListadoSuma);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.spinEditLadoCuboEquivalente);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.spinEditSumaDePesos);
            this.groupControl3.Location = new System.Drawing.Point(544, 63);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(252, 111);
            this.groupControl3.TabIndex = 37;
            this.groupControl3.Text = "Volumen";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 87);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(99, 13);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Text = "Lado del Cubo Equiv.";
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(544, 470);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(233, 23);
            this.simpleButtonAceptar.TabIndex = 28;
            this.simpleButtonAceptar.Text = "Devolver Datos";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // simpleButtonLimpiar
            // 
            this.simpleButtonLimpiar.Image = global::Beltatra.FACT.Properties.Resources.Limpiar16;
            this.simpleButtonLimpiar.Location = new System.Drawing.Point(657, 34);
            this.simpleButtonLimpiar.Name = "simpleButtonLimpiar";
            this.simpleButtonLimpiar.Size = new System.Drawing.Size(71, 23);
            this.simpleButtonLimpiar.TabIndex = 28;
            this.simpleButtonLimpiar.Text = "Limpiar";
            this.simpleButtonLimpiar.Click += new System.EventHandler(this.simpleButtonLimpiar_Click);
            // 
            // simpleButtonExportar
            // 
            this.simpleButtonExportar.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.simpleButtonExportar.ImageLocation = ImageLocation.MiddleLeft;
            this.simpleButtonExportar.Location = new System.Drawing.Point(734, 34);
            this.simpleButtonExportar.Name = "simpleButtonExportar";
            this.simpleButtonExportar.Size = new System.Drawing.Size(28, 23);
            this.simpleButtonExportar.TabIndex = 28;
            this.simpleButtonExportar.ToolTip = "Exportar";
            this.simpleButtonExportar.Click += new System.EventHandler(this.simpleButtonExportar_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopia),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPegar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCalcular),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLimpiar)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItemCopia
            // 
            this.barButtonItemCopia.Caption = "Copia Línea";
            this.barButtonItemCopia.Glyph = global::Beltatra.FACT.Properties.Resources.Copy16;
            this.barButtonItemCopia.Id = 0;
            this.barButtonItemCopia.Name = "barButtonItemCopia";
            this.barButtonItemCopia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopia_ItemClick);
            // 
            // barButtonItemPegar
            // 
            this.barButtonItemPegar.Caption = "Pegar Copia";
            this.barButtonItemPegar.Glyph = global::Beltatra.FACT.Properties.Resources.PegarPortapapeles16;
            this.barButtonItemPegar.Id = 1;
            this.barButtonItemPegar.Name = "barButtonItemPegar";
            this.barButtonItemPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPegar_ItemClick);
            // 
            // barButtonItemCalcular
            // 
            this.barButtonItemCalcular.Caption = "Calcular";
            this.barButtonItemCalcular.Glyph = global::Beltatra.FACT.Properties.Resources.Calcular16;
            this.barButtonItemCalcular.Id = 3;
            this.barButtonItemCalcular.Name = "barButtonItemCalcular";
            this.barButtonItemCalcular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCalcular_ItemClick);
            // 
            // barButtonItemLimpiar
            // 
            this.barButtonItemLimpiar.Caption = "Limpiar";
            this.barButtonItemLimpiar.Glyph = global::Beltatra.FACT.Properties.Resources.Limpiar16;
            this.barButtonItemLimpiar.Id = 4;
            this.barButtonItemLimpiar.Name = "barButtonItemLimpiar";
            this.barButtonItemLimpiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLimpiar_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemCopia,
            this.barButtonItemPegar,
            this.barButtonItemCalcular,
            this.barButtonItemLimpiar});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(241, 140);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCopia, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemPegar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCalcular, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLimpiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(807, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 506);
            this.barDockControlBottom.Size = new System.Drawing.Size(807, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 482);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(807, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 482);
            // 
            // labelControlPesosMedidas
            // 
            this.labelControlPesosMedidas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlPesosMedidas.Location = new System.Drawing.Point(546, 187);
            this.labelControlPesosMedidas.Name = "labelControlPesosMedidas";
            this.labelControlPesosMedidas.Size = new System.Drawing.Size(112, 13);
            this.labelControlPesosMedidas.TabIndex = 43;
            this.labelControlPesosMedidas.Text = "Poner pesos y medidas";
            // 
            // radioGroupPonerPesosMedidas
            // 
            this.radioGroupPonerPesosMedidas.EditValue = ((byte)(0));
            this.radioGroupPonerPesosMedidas.Location = new System.Drawing.Point(544, 427);
            this.radioGroupPonerPesosMedidas.MenuManager = this.barManager1;
            this.radioGroupPonerPesosMedidas.Name = "radioGroupPonerPesosMedidas";
            this.radioGroupPonerPesosMedidas.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "Declarado"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Cubicadora"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "Central")});
            this.radioGroupPonerPesosMedidas.Size = new System.Drawing.Size(252, 37);
            this.radioGroupPonerPesosMedidas.TabIndex = 48;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Location = new System.Drawing.Point(544, 408);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(129, 13);
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "Prioridad pesos y medidas";
            // 
            // simpleButtonPesosMedidasCubicadora
            // 
            this.simpleButtonPesosMedidasCubicadora.Location = new System.Drawing.Point(634, 206);
            this.simpleButtonPesosMedidasCubicadora.Name = "simpleButtonPesosMedidasCubicadora";
            this.simpleButtonPesosMedidasCubicadora.Size = new System.Drawing.Size(73, 23);
            this.simpleButtonPesosMedidasCubicadora.TabIndex = 42;
            this.simpleButtonPesosMedidasCubicadora.TabStop = false;
            this.simpleButtonPesosMedidasCubicadora.Text = "Cubicadora";
            this.simpleButtonPesosMedidasCubicadora.Click += new System.EventHandler(this.simpleButtonPesosMedidasCubicadora_Click);
            // 
            // simpleButtonPesosMedidasCentral
            // 
            this.simpleButtonPesosMedidasCentral.Location = new System.Drawing.Point(722, 206);
            this.simpleButtonPesosMedidasCentral.Name = "simpleButtonPesosMedidasCentral";
            this.simpleButtonPesosMedidasCentral.Size = new System.Drawing.Size(73, 23);
            this.simpleButtonPesosMedidasCentral.TabIndex = 42;
            this.simpleButtonPesosMedidasCentral.TabStop = false;
            this.simpleButtonPesosMedidasCentral.Text = "Central";
            this.simpleButtonPesosMedidasCentral.Click += new System.EventHandler(this.simpleButtonPesosMedidasCentral_Click);
            // 
            // simpleButtonPesosMedidasDeclarado
            // 
            this.simpleButtonPesosMedidasDeclarado.Location = new System.Drawing.Point(546, 206);
            this.simpleButtonPesosMedidasDeclarado.Name = "simpleButtonPesosMedidasDeclarado";
            this.simpleButtonPesosMedidasDeclarado.Size = new System.Drawing.Size(73, 23);
            this.simpleButtonPesosMedidasDeclarado.TabIndex = 42;
            this.simpleButtonPesosMedidasDeclarado.TabStop = false;
            this.simpleButtonPesosMedidasDeclarado.Text = "Declarado";
            this.simpleButtonPesosMedidasDeclarado.Click += new System.EventHandler(this.simpleButtonPesosMedidasDeclarado_Click);
            // 
            // simpleButtonImportar
            // 
            this.simpleButtonImportar.Image = global::Beltatra.FACT.Properties.Resources.Importar162;
            this.simpleButtonImportar.Location = new System.Drawing.Point(768, 34);
            this.simpleButtonImportar.Name = "simpleButtonImportar";
            this.simpleButtonImportar.Size = new System.Drawing.Size(28, 23);
            this.simpleButtonImportar.TabIndex = 53;
            this.simpleButtonImportar.Click += new System.EventHandler(this.simpleButtonImportar_Click);
            // 
            // CalculadoraBultosMedidasVolumenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 506);
            this.Controls.Add(this.simpleButtonImportar);
            this.Controls.Add(this.radioGroupPonerPesosMedidas);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlPesosMedidas);
            this.Controls.Add(this.simpleButtonPesosMedidasDeclarado);
            this.Controls.Add(this.simpleButtonPesosMedidasCentral);
            this.Controls.Add(this.simpleButtonPesosMedidasCubicadora);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.simpleButtonExportar);
            this.Controls.Add(this.simpleButtonLimpiar);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.simpleButtonCalcular);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.gridControlListado);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalculadoraBultosMedidasVolumenForm";
            this.Text = "Calculadora de medidas";
            this.Load += new System.EventHandler(this.BultosMedidasVolumenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditListadoSuma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSumaDePesos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLadoCuboEquivalente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPesoVolumetricoResultado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorCubico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPonerPesosMedidas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControlListado;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colBulto;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumen;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCalcular;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEditListadoSuma;
        private DevExpress.XtraEditors.SpinEdit spinEditSumaDePesos;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinEditLadoCuboEquivalente;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCalcularPesoVolumetrico;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SpinEdit spinEditPesoVolumetricoResultado;
        private DevExpress.XtraEditors.SpinEdit spinEditFactorCubico;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLimpiar;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportar;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopia;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPegar;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCalcular;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLimpiar;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.LabelControl labelControlPesosMedidas;
        private DevExpress.XtraEditors.RadioGroup radioGroupPonerPesosMedidas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPesosMedidasDeclarado;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPesosMedidasCentral;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPesosMedidasCubicadora;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImportar;
    }
}
