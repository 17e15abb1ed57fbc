namespace Beltatra.FACT.Forms.ImportarExportar
{
    partial class AlbaranesImportarXLSForm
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dataGridViewConversion = new System.Windows.Forms.DataGridView();
            this.buttonPalabras = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxPalabras = new Beltatra.Commons.Dvx.TextEditCodigos();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlDepartamentos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlArticulos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxReferencia1 = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxObservaciones = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBultos = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPeso = new DevExpress.XtraEditors.SpinEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemExcelHojas = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItemImportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevaColumna = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLimpiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValidar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMayusculas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbreviaturas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAutomatico = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCamposRequeridos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrabarConfiguracion = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemOrdenarPorColumna = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemContarErrores = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemCompletarCPa5 = new DevExpress.XtraBars.BarCheckItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItemCamposVinculados = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemPalabrasBuscadas = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemErrores = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem3 = new DevExpress.XtraBars.BarHeaderItem();
            this.barStaticItemRegistros = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem4 = new DevExpress.XtraBars.BarHeaderItem();
            this.barStaticItemColumnaId = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem5 = new DevExpress.XtraBars.BarHeaderItem();
            this.barStaticItemFilaId = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem6 = new DevExpress.XtraBars.BarHeaderItem();
            this.barStaticItemColumnaNombre = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem7 = new DevExpress.XtraBars.BarHeaderItem();
            this.barStaticItemSeleccion = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barCheckItemCodigosPostales5Caracteres = new DevExpress.XtraBars.BarCheckItem();
            this.bindingSourceHojas = new System.Windows.Forms.BindingSource(this.components);
            this.textEditArchivo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DateEditCtrlFecha = new Beltatra.Commons.Controles.DateEditCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditRef1BC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barCheckItemLimpiarPoblaciones = new DevExpress.XtraBars.BarCheckItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConversion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPalabras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHojas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArchivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRef1BC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewConversion
            // 
            this.dataGridViewConversion.AllowUserToAddRows = false;
            this.dataGridViewConversion.AllowUserToOrderColumns = true;
            this.dataGridViewConversion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewConversion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConversion.Location = new System.Drawing.Point(3, 160);
            this.dataGridViewConversion.Name = "dataGridViewConversion";
            this.dataGridViewConversion.Size = new System.Drawing.Size(1000, 394);
            this.dataGridViewConversion.TabIndex = 0;
            // 
            // buttonPalabras
            // 
            this.buttonPalabras.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.buttonPalabras.Location = new System.Drawing.Point(11, 131);
            this.buttonPalabras.Name = "buttonPalabras";
            this.buttonPalabras.Size = new System.Drawing.Size(69, 24);
            this.buttonPalabras.TabIndex = 82;
            this.buttonPalabras.Click += new System.EventHandler(this.buttonPalabras_Click);
            // 
            // textBoxPalabras
            // 
            this.textBoxPalabras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPalabras.Location = new System.Drawing.Point(84, 134);
            this.textBoxPalabras.MinimumSize = new System.Drawing.Size(600, 20);
            this.textBoxPalabras.Name = "textBoxPalabras";
            this.textBoxPalabras.Size = new System.Drawing.Size(600, 20);
            this.textBoxPalabras.TabIndex = 81;
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = 0;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(45, 49);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlCliente.SociedadCodigoFiltro = null;
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 118;
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.Clientes;
            this.codigosCtrlCliente.Valor = "";
            // 
            // codigosCtrlDepartamentos
            // 
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamentos.CodigoRuta = 0;
            this.codigosCtrlDepartamentos.CompletarConCeros = null;
            this.codigosCtrlDepartamentos.EnMayuscula = false;
            this.codigosCtrlDepartamentos.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlDepartamentos.FormularioPadre = null;
            this.codigosCtrlDepartamentos.Location = new System.Drawing.Point(45, 74);
            this.codigosCtrlDepartamentos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamentos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamentos.Name = "codigosCtrlDepartamentos";
            this.codigosCtrlDepartamentos.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlDepartamentos.SociedadCodigoFiltro = null;
            this.codigosCtrlDepartamentos.SoloLectura = false;
            this.codigosCtrlDepartamentos.TabIndex = 120;
            this.codigosCtrlDepartamentos.TipoListado = Beltatra.FACT.Ctrls.CualEn.Departamentos;
            this.codigosCtrlDepartamentos.Valor = "";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(9, 53);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 117;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(15, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 119;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(330, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 122;
            // 
            // codigosCtrlArticulos
            // 
            this.codigosCtrlArticulos.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulos.CodigoRuta = 0;
            this.codigosCtrlArticulos.CompletarConCeros = null;
            this.codigosCtrlArticulos.EnMayuscula = false;
            this.codigosCtrlArticulos.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlArticulos.FormularioPadre = null;
            this.codigosCtrlArticulos.Location = new System.Drawing.Point(363, 49);
            this.codigosCtrlArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulos.Name = "codigosCtrlArticulos";
            this.codigosCtrlArticulos.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlArticulos.SociedadCodigoFiltro = null;
            this.codigosCtrlArticulos.SoloLectura = false;
            this.codigosCtrlArticulos.TabIndex = 124;
            this.codigosCtrlArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosPuente;
            this.codigosCtrlArticulos.Valor = "";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(322, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 123;
            // 
            // textBoxReferencia1
            // 
            this.textBoxReferencia1.Location = new System.Drawing.Point(717, 48);
            this.textBoxReferencia1.Name = "textBoxReferencia1";
            this.textBoxReferencia1.Properties.MaxLength = 30;
            this.textBoxReferencia1.Size = new System.Drawing.Size(273, 22);
            this.textBoxReferencia1.TabIndex = 128;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(653, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 127;
            // 
            // textBoxObservaciones
            // 
            this.textBoxObservaciones.Location = new System.Drawing.Point(86, 102);
            this.textBoxObservaciones.Name = "textBoxObservaciones";
            this.textBoxObservaciones.Properties.MaxLength = 80;
            this.textBoxObservaciones.Size = new System.Drawing.Size(904, 22);
            this.textBoxObservaciones.TabIndex = 129;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 107);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 126;
            // 
            // spinEditBultos
            // 
            this.spinEditBultos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditBultos.Location = new System.Drawing.Point(588, 74);
            this.spinEditBultos.Name = "spinEditBultos";
            this.spinEditBultos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinEditBultos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditBultos.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditBultos.Size = new System.Drawing.Size(47, 20);
            this.spinEditBultos.TabIndex = 131;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(556, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 130;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(465, 78);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 125;
            // 
            // spinEditPeso
            // 
            this.spinEditPeso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPeso.Location = new System.Drawing.Point(493, 74);
            this.spinEditPeso.Name = "spinEditPeso";
            this.spinEditPeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinEditPeso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPeso.Size = new System.Drawing.Size(56, 20);
            this.spinEditPeso.TabIndex = 132;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemImportar,
            this.barHeaderItem3,
            this.barStaticItemRegistros,
            this.barHeaderItem4,
            this.barStaticItemColumnaId,
            this.barHeaderItem5,
            this.barStaticItemFilaId,
            this.barHeaderItem6,
            this.barStaticItemColumnaNombre,
            this.barHeaderItem7,
            this.barStaticItemSeleccion,
            this.barButtonItemCamposRequeridos,
            this.barButtonItemLimpiar,
            this.barButtonItemValidar,
            this.barButtonItemMayusculas,
            this.barButtonItemAutomatico,
            this.barButtonItemNuevaColumna,
            this.barButtonItemGrabarConfiguracion,
            this.barEditItemExcelHojas,
            this.barButtonItemAbrir,
            this.barCheckItemOrdenarPorColumna,
            this.barCheckItemContarErrores,
            this.barStaticItemPalabrasBuscadas,
            this.barStaticItemErrores,
            this.barStaticItemCamposVinculados,
            this.barCheckItemCodigosPostales5Caracteres,
            this.barButtonItemAbreviaturas,
            this.barCheckItemCompletarCPa5,
            this.barCheckItemLimpiarPoblaciones});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 41;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemExcelHojas, "", false, true, true, 81),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevaColumna, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLimpiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemValidar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemMayusculas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAbreviaturas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAutomatico, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCamposRequeridos, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabarConfiguracion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemOrdenarPorColumna),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemContarErrores),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemCompletarCPa5),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckItemLimpiarPoblaciones, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Id = 31;
            this.barButtonItemAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AbrirExcel16;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barEditItemExcelHojas
            // 
            this.barEditItemExcelHojas.Edit = this.repositoryItemComboBox1;
            this.barEditItemExcelHojas.Id = 29;
            this.barEditItemExcelHojas.Name = "barEditItemExcelHojas";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // barButtonItemImportar
            // 
            this.barButtonItemImportar.Id = 8;
            this.barButtonItemImportar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Importar162;
            this.barButtonItemImportar.Name = "barButtonItemImportar";
            this.barButtonItemImportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportar_ItemClick);
            // 
            // barButtonItemNuevaColumna
            // 
            this.barButtonItemNuevaColumna.Id = 27;
            this.barButtonItemNuevaColumna.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevaColumna.Name = "barButtonItemNuevaColumna";
            this.barButtonItemNuevaColumna.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevaColumna_ItemClick);
            // 
            // barButtonItemLimpiar
            // 
            this.barButtonItemLimpiar.Id = 23;
            this.barButtonItemLimpiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Limpiar16;
            this.barButtonItemLimpiar.Name = "barButtonItemLimpiar";
            this.barButtonItemLimpiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLimpiar_ItemClick);
            // 
            // barButtonItemValidar
            // 
            this.barButtonItemValidar.Id = 24;
            this.barButtonItemValidar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Validar16;
            this.barButtonItemValidar.Name = "barButtonItemValidar";
            this.barButtonItemValidar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemValidar_ItemClick);
            // 
            // barButtonItemMayusculas
            // 
            this.barButtonItemMayusculas.Id = 25;
            this.barButtonItemMayusculas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Mayusculas16;
            this.barButtonItemMayusculas.Name = "barButtonItemMayusculas";
            this.barButtonItemMayusculas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMayusculas_ItemClick);
            // 
            // barButtonItemAbreviaturas
            // 
            this.barButtonItemAbreviaturas.Id = 38;
            this.barButtonItemAbreviaturas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abreviaturas16;
            this.barButtonItemAbreviaturas.Name = "barButtonItemAbreviaturas";
            this.barButtonItemAbreviaturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbreviaturas_ItemClick);
            // 
            // barButtonItemAutomatico
            // 
            this.barButtonItemAutomatico.Id = 26;
            this.barButtonItemAutomatico.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Automatico16;
            this.barButtonItemAutomatico.Name = "barButtonItemAutomatico";
            this.barButtonItemAutomatico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAutomatico_ItemClick);
            // 
            // barButtonItemCamposRequeridos
            // 
            this.barButtonItemCamposRequeridos.Id = 22;
            this.barButtonItemCamposRequeridos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CamposRequeridos16;
            this.barButtonItemCamposRequeridos.Name = "barButtonItemCamposRequeridos";
            this.barButtonItemCamposRequeridos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCamposRequeridos_ItemClick);
            // 
            // barButtonItemGrabarConfiguracion
            // 
            this.barButtonItemGrabarConfiguracion.Id = 28;
            this.barButtonItemGrabarConfiguracion.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabarConfiguracion.Name = "barButtonItemGrabarConfiguracion";
            this.barButtonItemGrabarConfiguracion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabarConfiguracion_ItemClick);
            // 
            // barCheckItemOrdenarPorColumna
            // 
            this.barCheckItemOrdenarPorColumna.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemOrdenarPorColumna.Id = 32;
            this.barCheckItemOrdenarPorColumna.Name = "barCheckItemOrdenarPorColumna";
            // 
            // barCheckItemContarErrores
            // 
            this.barCheckItemContarErrores.BindableChecked = true;
            this.barCheckItemContarErrores.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemContarErrores.Checked = true;
            this.barCheckItemContarErrores.Id = 33;
            this.barCheckItemContarErrores.Name = "barCheckItemContarErrores";
            this.barCheckItemContarErrores.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemContarErrores_CheckedChanged);
            // 
            // barCheckItemCompletarCPa5
            // 
            this.barCheckItemCompletarCPa5.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemCompletarCPa5.Id = 39;
            this.barCheckItemCompletarCPa5.Name = "barCheckItemCompletarCPa5";
            // 
            // bar3
            // 
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCamposVinculados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemPalabrasBuscadas),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemErrores),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemRegistros),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemColumnaId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemFilaId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemColumnaNombre),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccion)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // barStaticItemCamposVinculados
            // 
            this.barStaticItemCamposVinculados.Id = 36;
            this.barStaticItemCamposVinculados.ItemAppearance.Normal.BackColor = System.Drawing.Color.LightSkyBlue;
            this.barStaticItemCamposVinculados.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItemCamposVinculados.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItemCamposVinculados.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticItemCamposVinculados.Name = "barStaticItemCamposVinculados";
            // 
            // barStaticItemPalabrasBuscadas
            // 
            this.barStaticItemPalabrasBuscadas.Id = 34;
            this.barStaticItemPalabrasBuscadas.ItemAppearance.Normal.BackColor = System.Drawing.Color.Gold;
            this.barStaticItemPalabrasBuscadas.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItemPalabrasBuscadas.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItemPalabrasBuscadas.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticItemPalabrasBuscadas.Name = "barStaticItemPalabrasBuscadas";
            // 
            // barStaticItemErrores
            // 
            this.barStaticItemErrores.Id = 35;
            this.barStaticItemErrores.ItemAppearance.Normal.BackColor = System.Drawing.Color.Red;
            this.barStaticItemErrores.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.barStaticItemErrores.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItemErrores.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticItemErrores.Name = "barStaticItemErrores";
            // 
            // barHeaderItem3
            // 
            this.barHeaderItem3.Id = 12;
            this.barHeaderItem3.Name = "barHeaderItem3";
            // 
            // barStaticItemRegistros
            // 
            this.barStaticItemRegistros.Id = 13;
            this.barStaticItemRegistros.Name = "barStaticItemRegistros";
            // 
            // barHeaderItem4
            // 
            this.barHeaderItem4.Id = 14;
            this.barHeaderItem4.Name = "barHeaderItem4";
            // 
            // barStaticItemColumnaId
            // 
            this.barStaticItemColumnaId.Id = 15;
            this.barStaticItemColumnaId.Name = "barStaticItemColumnaId";
            // 
            // barHeaderItem5
            // 
            this.barHeaderItem5.Id = 16;
            this.barHeaderItem5.Name = "barHeaderItem5";
            // 
            // barStaticItemFilaId
            // 
            this.barStaticItemFilaId.Id = 17;
            this.barStaticItemFilaId.Name = "barStaticItemFilaId";
            // 
            // barHeaderItem6
            // 
            this.barHeaderItem6.Id = 18;
            this.barHeaderItem6.Name = "barHeaderItem6";
            // 
            // barStaticItemColumnaNombre
            // 
            this.barStaticItemColumnaNombre.Id = 19;
            this.barStaticItemColumnaNombre.Name = "barStaticItemColumnaNombre";
            // 
            // barHeaderItem7
            // 
            this.barHeaderItem7.Id = 20;
            this.barHeaderItem7.Name = "barHeaderItem7";
            // 
            // barStaticItemSeleccion
            // 
            this.barStaticItemSeleccion.Id = 21;
            this.barStaticItemSeleccion.Name = "barStaticItemSeleccion";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 48);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 589);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 48);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 541);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 48);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 541);
            // 
            // barCheckItemCodigosPostales5Caracteres
            // 
            this.barCheckItemCodigosPostales5Caracteres.BindableChecked = true;
            this.barCheckItemCodigosPostales5Caracteres.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemCodigosPostales5Caracteres.Checked = true;
            this.barCheckItemCodigosPostales5Caracteres.Id = 37;
            this.barCheckItemCodigosPostales5Caracteres.Name = "barCheckItemCodigosPostales5Caracteres";
            this.barCheckItemCodigosPostales5Caracteres.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemCodigosPostales5Caracteres_CheckedChanged);
            // 
            // textEditArchivo
            // 
            this.textEditArchivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditArchivo.Location = new System.Drawing.Point(50, 560);
            this.textEditArchivo.MenuManager = this.barManager1;
            this.textEditArchivo.Name = "textEditArchivo";
            this.textEditArchivo.Properties.ReadOnly = true;
            this.textEditArchivo.Size = new System.Drawing.Size(953, 20);
            this.textEditArchivo.TabIndex = 137;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(8, 563);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 138;
            // 
            // DateEditCtrlFecha
            // 
            this.DateEditCtrlFecha.Location = new System.Drawing.Point(363, 73);
            this.DateEditCtrlFecha.Name = "DateEditCtrlFecha";
            this.DateEditCtrlFecha.Size = new System.Drawing.Size(96, 23);
            this.DateEditCtrlFecha.TabIndex = 143;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(694, 138);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(23, 13);
            this.labelControl3.TabIndex = 123;
            // 
            // codigosCtrlRutas
            // 
            this.codigosCtrlRutas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.codigosCtrlRutas.ClienteCodigoFiltro = null;
            this.codigosCtrlRutas.CodigoRuta = 0;
            this.codigosCtrlRutas.CompletarConCeros = null;
            this.codigosCtrlRutas.EnMayuscula = false;
            this.codigosCtrlRutas.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlRutas.FormularioPadre = null;
            this.codigosCtrlRutas.Location = new System.Drawing.Point(723, 134);
            this.codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutas.Name = "codigosCtrlRutas";
            this.codigosCtrlRutas.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlRutas.SociedadCodigoFiltro = null;
            this.codigosCtrlRutas.SoloLectura = false;
            this.codigosCtrlRutas.TabIndex = 124;
            this.codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.Rutas;
            this.codigosCtrlRutas.Valor = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(653, 77);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 13);
            this.labelControl5.TabIndex = 150;
            // 
            // comboBoxEditRef1BC
            // 
            this.comboBoxEditRef1BC.Location = new System.Drawing.Point(740, 75);
            this.comboBoxEditRef1BC.MenuManager = this.barManager1;
            this.comboBoxEditRef1BC.Name = "comboBoxEditRef1BC";
            this.comboBoxEditRef1BC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditRef1BC.Properties.Items.AddRange(new object[] {
            "GTIN-12 / UPC-A",
            "GTIN-13 / EAN-13",
            "GTIN-14 / ITF-14",
            "GTIN-8 / UPC-E",
            "GLN",
            "EAN-8",
            "SSCC",
            "GTIN-17 / SSCC"});
            this.comboBoxEditRef1BC.Size = new System.Drawing.Size(130, 20);
            this.comboBoxEditRef1BC.TabIndex = 151;
            // 
            // barCheckItemLimpiarPoblaciones
            // 
            this.barCheckItemLimpiarPoblaciones.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemLimpiarPoblaciones.Id = 40;
            this.barCheckItemLimpiarPoblaciones.Name = "barCheckItemLimpiarPoblaciones";
            // 
            // AlbaranesImportarXLSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 611);
            this.Controls.Add(this.comboBoxEditRef1BC);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.DateEditCtrlFecha);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditArchivo);
            this.Controls.Add(this.textBoxReferencia1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxObservaciones);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.spinEditBultos);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEditPeso);
            this.Controls.Add(this.codigosCtrlRutas);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.codigosCtrlArticulos);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.codigosCtrlDepartamentos);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.buttonPalabras);
            this.Controls.Add(this.textBoxPalabras);
            this.Controls.Add(this.dataGridViewConversion);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(1010, 643);
            this.Name = "AlbaranesImportarXLSForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlbaranesImportarXLSForm_FormClosing);
            this.Load += new System.EventHandler(this.AlbaranesImportarXLSForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConversion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPalabras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHojas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArchivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRef1BC.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewConversion;
        private DevExpress.XtraEditors.SimpleButton buttonPalabras;
        private Beltatra.Commons.Dvx.TextEditCodigos textBoxPalabras;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCliente;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlDepartamentos;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlArticulos;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.TextEdit textBoxReferencia1;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit textBoxObservaciones;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.SpinEdit spinEditBultos;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinEditPeso;
        private DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCamposRequeridos;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRegistros;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItemColumnaId;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemFilaId;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem6;
        private DevExpress.XtraBars.BarStaticItem barStaticItemColumnaNombre;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem7;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccion;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLimpiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValidar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMayusculas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAutomatico;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevaColumna;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabarConfiguracion;
        private DevExpress.XtraBars.BarEditItem barEditItemExcelHojas;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private System.Windows.Forms.BindingSource bindingSourceHojas;
        private DevExpress.XtraBars.BarCheckItem barCheckItemOrdenarPorColumna;
        private DevExpress.XtraBars.BarCheckItem barCheckItemContarErrores;
        private DevExpress.XtraBars.BarStaticItem barStaticItemPalabrasBuscadas;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCamposVinculados;
        private DevExpress.XtraBars.BarStaticItem barStaticItemErrores;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditArchivo;
        private DevExpress.XtraBars.BarCheckItem barCheckItemCodigosPostales5Caracteres;
        private Beltatra.Commons.Controles.DateEditCtrl DateEditCtrlFecha;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbreviaturas;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRutas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRef1BC;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraBars.BarCheckItem barCheckItemCompletarCPa5;
        private DevExpress.XtraBars.BarCheckItem barCheckItemLimpiarPoblaciones;
    }
}
