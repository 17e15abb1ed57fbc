namespace Beltatra.FACT.Forms.ImportarExportar
{
    partial class AlbaranesImportarTxtForm
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlbaranesImportarTxtForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCampoAgregar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLimpiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConfiguracionGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrabarCongiguracionComo = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItemPaginas = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemPaginaActual = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemPalabras = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTextosLongitud = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemLinea = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemColumna = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccion = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemConfiguracion = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemArchivo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCodificacion = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceAlbaranes = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacionDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesDebido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrarCuentaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuseCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnvioControlCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLluviaCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemitente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinatario1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlCampos = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.DateEditCtrlFecha = new Beltatra.Commons.Controles.DateEditCtrl();
            this.textBoxReferencia1 = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxObservaciones = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBultos = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPeso = new DevExpress.XtraEditors.SpinEdit();
            this.codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlArticulos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlDepartamentos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlbaranes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCampos)).BeginInit();
            this.groupControlCampos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(282, 89);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.richEditControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1028, 613);
            this.splitContainerControl1.SplitterPosition = 393;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // richEditControl1
            // 
            this.richEditControl1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControl1.Appearance.Text.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richEditControl1.Appearance.Text.Options.UseFont = true;
            this.richEditControl1.Appearance.Text.Options.UseTextOptions = true;
            this.richEditControl1.Appearance.Text.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControl1.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Document;
            this.richEditControl1.Location = new System.Drawing.Point(0, 0);
            this.richEditControl1.MenuManager = this.barManager1;
            this.richEditControl1.Name = "richEditControl1";
            this.richEditControl1.Options.Behavior.OfficeScrolling = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.richEditControl1.Options.Export.PlainText.Encoding = ((System.Text.Encoding)(resources.GetObject("resource.Encoding")));
            this.richEditControl1.Options.FormattingMarkVisibility.HiddenText = DevExpress.XtraRichEdit.RichEditFormattingMarkVisibility.Visible;
            this.richEditControl1.Options.FormattingMarkVisibility.ParagraphMark = DevExpress.XtraRichEdit.RichEditFormattingMarkVisibility.Visible;
            this.richEditControl1.Options.FormattingMarkVisibility.Separator = DevExpress.XtraRichEdit.RichEditFormattingMarkVisibility.Visible;
            this.richEditControl1.Options.FormattingMarkVisibility.Space = DevExpress.XtraRichEdit.RichEditFormattingMarkVisibility.Visible;
            this.richEditControl1.Options.FormattingMarkVisibility.TabCharacter = DevExpress.XtraRichEdit.RichEditFormattingMarkVisibility.Visible;
            this.richEditControl1.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Visible;
            this.richEditControl1.Options.SpellChecker.AutoDetectDocumentCulture = false;
            this.richEditControl1.Size = new System.Drawing.Size(1028, 393);
            this.richEditControl1.TabIndex = 1;
            this.richEditControl1.Text = "richEditControl1";
            this.richEditControl1.Unit = DevExpress.Office.DocumentUnit.Millimeter;
            this.richEditControl1.Views.SimpleView.AllowDisplayLineNumbers = true;
            this.richEditControl1.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(4, 4, 4, 0);
            this.richEditControl1.Views.SimpleView.WordWrap = false;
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
            this.barButtonItemAbrir,
            this.barButtonItemCampoAgregar,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barStaticItemPalabras,
            this.barStaticItemPaginaActual,
            this.barStaticItemLinea,
            this.barStaticItemColumna,
            this.barStaticItemPaginas,
            this.barStaticItemSeleccion,
            this.barStaticItemCampo,
            this.barButtonItemActualizar,
            this.barStaticItemTextosLongitud,
            this.barButtonItemLimpiar,
            this.barButtonItemImportar,
            this.barButtonItemConfiguracionGrabar,
            this.barStaticItemConfiguracion,
            this.barButtonItemGrabarCongiguracionComo,
            this.barStaticItemArchivo,
            this.barStaticItemCodificacion});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 26;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Menú principal";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemActualizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCampoAgregar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLimpiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemConfiguracionGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabarCongiguracionComo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Menú principal";
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "Abrir Texto";
            this.barButtonItemAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.AbrirTXT16;
            this.barButtonItemAbrir.Id = 0;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemImportar
            // 
            this.barButtonItemImportar.Caption = "Importar";
            this.barButtonItemImportar.Glyph = global::Beltatra.FACT.Properties.Resources.Importar162;
            this.barButtonItemImportar.Id = 20;
            this.barButtonItemImportar.Name = "barButtonItemImportar";
            this.barButtonItemImportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "&Actualizar";
            this.barButtonItemActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Id = 15;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemCampoAgregar
            // 
            this.barButtonItemCampoAgregar.Caption = "Campo agregar";
            this.barButtonItemCampoAgregar.Enabled = false;
            this.barButtonItemCampoAgregar.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemCampoAgregar.Id = 1;
            this.barButtonItemCampoAgregar.Name = "barButtonItemCampoAgregar";
            this.barButtonItemCampoAgregar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCampoAgregar_ItemClick);
            // 
            // barButtonItemLimpiar
            // 
            this.barButtonItemLimpiar.Caption = "Limpiar";
            this.barButtonItemLimpiar.Glyph = global::Beltatra.FACT.Properties.Resources.Limpiar16;
            this.barButtonItemLimpiar.Id = 17;
            this.barButtonItemLimpiar.Name = "barButtonItemLimpiar";
            this.barButtonItemLimpiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLimpiar_ItemClick);
            // 
            // barButtonItemConfiguracionGrabar
            // 
            this.barButtonItemConfiguracionGrabar.Caption = "&Grabar configuración";
            this.barButtonItemConfiguracionGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemConfiguracionGrabar.Id = 21;
            this.barButtonItemConfiguracionGrabar.Name = "barButtonItemConfiguracionGrabar";
            this.barButtonItemConfiguracionGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConfiguracionGrabar_ItemClick);
            // 
            // barButtonItemGrabarCongiguracionComo
            // 
            this.barButtonItemGrabarCongiguracionComo.Caption = "Grabar configuración como";
            this.barButtonItemGrabarCongiguracionComo.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabarCongiguracionComo.Id = 23;
            this.barButtonItemGrabarCongiguracionComo.Name = "barButtonItemGrabarCongiguracionComo";
            this.barButtonItemGrabarCongiguracionComo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabarCongiguracionComo_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Barra de estado";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemPaginas),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemPaginaActual),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemPalabras),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTextosLongitud),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemLinea),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemColumna),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccion),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemConfiguracion),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemArchivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCodificacion)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Barra de estado";
            // 
            // barStaticItemPaginas
            // 
            this.barStaticItemPaginas.Caption = "Páginas: 0";
            this.barStaticItemPaginas.Id = 12;
            this.barStaticItemPaginas.Name = "barStaticItemPaginas";
            this.barStaticItemPaginas.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemPaginaActual
            // 
            this.barStaticItemPaginaActual.Caption = "P: 0";
            this.barStaticItemPaginaActual.Id = 9;
            this.barStaticItemPaginaActual.Name = "barStaticItemPaginaActual";
            this.barStaticItemPaginaActual.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemPalabras
            // 
            this.barStaticItemPalabras.Caption = "Palabras: 0";
            this.barStaticItemPalabras.Id = 8;
            this.barStaticItemPalabras.Name = "barStaticItemPalabras";
            this.barStaticItemPalabras.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemTextosLongitud
            // 
            this.barStaticItemTextosLongitud.Caption = "Chars: 0";
            this.barStaticItemTextosLongitud.Id = 16;
            this.barStaticItemTextosLongitud.Name = "barStaticItemTextosLongitud";
            this.barStaticItemTextosLongitud.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemLinea
            // 
            this.barStaticItemLinea.Caption = "Lin: 0";
            this.barStaticItemLinea.Id = 10;
            this.barStaticItemLinea.Name = "barStaticItemLinea";
            this.barStaticItemLinea.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemColumna
            // 
            this.barStaticItemColumna.Caption = "Col: 0";
            this.barStaticItemColumna.Id = 11;
            this.barStaticItemColumna.Name = "barStaticItemColumna";
            this.barStaticItemColumna.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccion
            // 
            this.barStaticItemSeleccion.Caption = "Sel: 0";
            this.barStaticItemSeleccion.Id = 13;
            this.barStaticItemSeleccion.Name = "barStaticItemSeleccion";
            this.barStaticItemSeleccion.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo :";
            this.barStaticItemCampo.Id = 14;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemConfiguracion
            // 
            this.barStaticItemConfiguracion.Caption = "Configuración: Nueva";
            this.barStaticItemConfiguracion.Id = 22;
            this.barStaticItemConfiguracion.Name = "barStaticItemConfiguracion";
            this.barStaticItemConfiguracion.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemArchivo
            // 
            this.barStaticItemArchivo.Caption = "Archivo: S/N";
            this.barStaticItemArchivo.Id = 24;
            this.barStaticItemArchivo.Name = "barStaticItemArchivo";
            this.barStaticItemArchivo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCodificacion
            // 
            this.barStaticItemCodificacion.Caption = "S/Cod";
            this.barStaticItemCodificacion.Id = 25;
            this.barStaticItemCodificacion.Name = "barStaticItemCodificacion";
            this.barStaticItemCodificacion.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1322, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 706);
            this.barDockControlBottom.Size = new System.Drawing.Size(1322, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 682);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1322, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 682);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceAlbaranes;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1028, 215);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourceAlbaranes
            // 
            this.bindingSourceAlbaranes.DataSource = typeof(Beltatra.FACT.VO.AlbaranVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbaran,
            this.colClienteCodigo,
            this.colDepartamentoCodigo,
            this.colArticuloCodigo,
            this.colReferencia1,
            this.colFecha,
            this.colRutaCodigo,
            this.colObservaciones,
            this.colDestinatario,
            this.colIdentificacionDestinatario,
            this.colBultos,
            this.colPeso,
            this.colPortesDebido,
            this.colReembolso,
            this.colValor,
            this.colCobrarCuentaCliente,
            this.colSabadoEntrega,
            this.colAcuseCon,
            this.colRetornoCon,
            this.colGestionOrigen,
            this.colGestionDestino,
            this.colEnvioControlCon,
            this.colLluviaCon,
            this.colId,
            this.gridColumnPoblacion,
            this.gridColumnCodigoPostal,
            this.gridColumnNombre,
            this.colRemitente,
            this.gridColumnEmail,
            this.colAlto,
            this.colAncho,
            this.colLargo,
            this.colDestinatario1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colAlbaran
            // 
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            // 
            // colDepartamentoCodigo
            // 
            this.colDepartamentoCodigo.Caption = "Departamento";
            this.colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
            this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
            this.colDepartamentoCodigo.Visible = true;
            this.colDepartamentoCodigo.VisibleIndex = 3;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 4;
            // 
            // colReferencia1
            // 
            this.colReferencia1.Caption = "Referencia 1";
            this.colReferencia1.FieldName = "Referencia1";
            this.colReferencia1.Name = "colReferencia1";
            this.colReferencia1.Visible = true;
            this.colReferencia1.VisibleIndex = 5;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 2;
            // 
            // colRutaCodigo
            // 
            this.colRutaCodigo.FieldName = "RutaCodigo";
            this.colRutaCodigo.Name = "colRutaCodigo";
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 12;
            // 
            // colDestinatario
            // 
            this.colDestinatario.Caption = "Destino";
            this.colDestinatario.FieldName = "Destinatario.Nombre";
            this.colDestinatario.Name = "colDestinatario";
            this.colDestinatario.Visible = true;
            this.colDestinatario.VisibleIndex = 7;
            // 
            // colIdentificacionDestinatario
            // 
            this.colIdentificacionDestinatario.FieldName = "Destinatario.Indentificacion";
            this.colIdentificacionDestinatario.Name = "colIdentificacionDestinatario";
            // 
            // colBultos
            // 
            this.colBultos.FieldName = "Bultos";
            this.colBultos.Name = "colBultos";
            this.colBultos.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBultos.Visible = true;
            this.colBultos.VisibleIndex = 10;
            // 
            // colPeso
            // 
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 11;
            // 
            // colPortesDebido
            // 
            this.colPortesDebido.Caption = "Es portes debido";
            this.colPortesDebido.FieldName = "PortesDebido";
            this.colPortesDebido.Name = "colPortesDebido";
            this.colPortesDebido.Visible = true;
            this.colPortesDebido.VisibleIndex = 15;
            // 
            // colReembolso
            // 
            this.colReembolso.Caption = "Reembolso";
            this.colReembolso.FieldName = "Reembolso";
            this.colReembolso.Name = "colReembolso";
            this.colReembolso.Visible = true;
            this.colReembolso.VisibleIndex = 17;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor mercancia";
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 18;
            // 
            // colCobrarCuentaCliente
            // 
            this.colCobrarCuentaCliente.FieldName = "CobrarCuentaCliente";
            this.colCobrarCuentaCliente.Name = "colCobrarCuentaCliente";
            // 
            // colSabadoEntrega
            // 
            this.colSabadoEntrega.Caption = "*Sábado";
            this.colSabadoEntrega.FieldName = "SabadoEntrega";
            this.colSabadoEntrega.Name = "colSabadoEntrega";
            this.colSabadoEntrega.Visible = true;
            this.colSabadoEntrega.VisibleIndex = 19;
            // 
            // colAcuseCon
            // 
            this.colAcuseCon.FieldName = "AcuseCon";
            this.colAcuseCon.Name = "colAcuseCon";
            // 
            // colRetornoCon
            // 
            this.colRetornoCon.Caption = "Retorno doc";
            this.colRetornoCon.FieldName = "RetornoCon";
            this.colRetornoCon.Name = "colRetornoCon";
            this.colRetornoCon.Visible = true;
            this.colRetornoCon.VisibleIndex = 16;
            // 
            // colGestionOrigen
            // 
            this.colGestionOrigen.FieldName = "GestionOrigen";
            this.colGestionOrigen.Name = "colGestionOrigen";
            // 
            // colGestionDestino
            // 
            this.colGestionDestino.FieldName = "GestionDestino";
            this.colGestionDestino.Name = "colGestionDestino";
            // 
            // colEnvioControlCon
            // 
            this.colEnvioControlCon.FieldName = "EnvioControlCon";
            this.colEnvioControlCon.Name = "colEnvioControlCon";
            // 
            // colLluviaCon
            // 
            this.colLluviaCon.FieldName = "LluviaCon";
            this.colLluviaCon.Name = "colLluviaCon";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.SummaryItem.DisplayFormat = "{0}";
            this.colId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // gridColumnPoblacion
            // 
            this.gridColumnPoblacion.Caption = "Población";
            this.gridColumnPoblacion.FieldName = "Destinatario.Direccion.Poblacion";
            this.gridColumnPoblacion.Name = "gridColumnPoblacion";
            this.gridColumnPoblacion.Visible = true;
            this.gridColumnPoblacion.VisibleIndex = 8;
            // 
            // gridColumnCodigoPostal
            // 
            this.gridColumnCodigoPostal.Caption = "C.P.";
            this.gridColumnCodigoPostal.FieldName = "Destinatario.Direccion.CpPostal";
            this.gridColumnCodigoPostal.Name = "gridColumnCodigoPostal";
            this.gridColumnCodigoPostal.Visible = true;
            this.gridColumnCodigoPostal.VisibleIndex = 9;
            // 
            // gridColumnNombre
            // 
            this.gridColumnNombre.Caption = "Contacto";
            this.gridColumnNombre.FieldName = "Destinatario.PersonaContacto";
            this.gridColumnNombre.Name = "gridColumnNombre";
            this.gridColumnNombre.Visible = true;
            this.gridColumnNombre.VisibleIndex = 6;
            // 
            // colRemitente
            // 
            this.colRemitente.Caption = "Origen";
            this.colRemitente.FieldName = "Remitente.Nombre";
            this.colRemitente.Name = "colRemitente";
            this.colRemitente.Visible = true;
            this.colRemitente.VisibleIndex = 1;
            // 
            // gridColumnEmail
            // 
            this.gridColumnEmail.Caption = "E-mail";
            this.gridColumnEmail.FieldName = "Destinatario.Direccion.Email";
            this.gridColumnEmail.Name = "gridColumnEmail";
            this.gridColumnEmail.Visible = true;
            this.gridColumnEmail.VisibleIndex = 14;
            // 
            // colAlto
            // 
            this.colAlto.FieldName = "Alto";
            this.colAlto.Name = "colAlto";
            // 
            // colAncho
            // 
            this.colAncho.FieldName = "Ancho";
            this.colAncho.Name = "colAncho";
            // 
            // colLargo
            // 
            this.colLargo.FieldName = "Largo";
            this.colLargo.Name = "colLargo";
            // 
            // colDestinatario1
            // 
            this.colDestinatario1.Caption = "Destinatario";
            this.colDestinatario1.FieldName = "Destinatario.PersonaContacto";
            this.colDestinatario1.Name = "colDestinatario1";
            this.colDestinatario1.Visible = true;
            this.colDestinatario1.VisibleIndex = 13;
            // 
            // groupControlCampos
            // 
            this.groupControlCampos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlCampos.Controls.Add(this.flowLayoutPanel1);
            this.groupControlCampos.Location = new System.Drawing.Point(6, 89);
            this.groupControlCampos.Name = "groupControlCampos";
            this.groupControlCampos.Size = new System.Drawing.Size(270, 613);
            this.groupControlCampos.TabIndex = 5;
            this.groupControlCampos.Text = "Campos:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 20);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(266, 591);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // DateEditCtrlFecha
            // 
            this.DateEditCtrlFecha.Location = new System.Drawing.Point(361, 52);
            this.DateEditCtrlFecha.Name = "DateEditCtrlFecha";
            this.DateEditCtrlFecha.Size = new System.Drawing.Size(96, 23);
            this.DateEditCtrlFecha.TabIndex = 161;
            // 
            // textBoxReferencia1
            // 
            this.textBoxReferencia1.Location = new System.Drawing.Point(715, 27);
            this.textBoxReferencia1.Name = "textBoxReferencia1";
            this.textBoxReferencia1.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxReferencia1.Properties.Appearance.Options.UseFont = true;
            this.textBoxReferencia1.Properties.MaxLength = 30;
            this.textBoxReferencia1.Size = new System.Drawing.Size(273, 22);
            this.textBoxReferencia1.TabIndex = 156;
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label3.Location = new System.Drawing.Point(651, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 155;
            this.label3.Text = "Referencia 2:";
            // 
            // textBoxObservaciones
            // 
            this.textBoxObservaciones.Location = new System.Drawing.Point(715, 52);
            this.textBoxObservaciones.Name = "textBoxObservaciones";
            this.textBoxObservaciones.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxObservaciones.Properties.Appearance.Options.UseFont = true;
            this.textBoxObservaciones.Properties.MaxLength = 80;
            this.textBoxObservaciones.Size = new System.Drawing.Size(273, 22);
            this.textBoxObservaciones.TabIndex = 157;
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label7.Location = new System.Drawing.Point(641, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 154;
            this.label7.Text = "Observaciones";
            // 
            // spinEditBultos
            // 
            this.spinEditBultos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditBultos.Location = new System.Drawing.Point(586, 53);
            this.spinEditBultos.Name = "spinEditBultos";
            this.spinEditBultos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.spinEditBultos.Properties.Mask.EditMask = "[0-9]{1,4}";
            this.spinEditBultos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditBultos.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditBultos.Size = new System.Drawing.Size(47, 20);
            this.spinEditBultos.TabIndex = 159;
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label6.Location = new System.Drawing.Point(554, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 158;
            this.label6.Text = "Bultos";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(463, 57);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 153;
            this.labelControl7.Text = "Peso";
            // 
            // spinEditPeso
            // 
            this.spinEditPeso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPeso.Location = new System.Drawing.Point(491, 53);
            this.spinEditPeso.Name = "spinEditPeso";
            this.spinEditPeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.spinEditPeso.Properties.Mask.EditMask = "#####0.00";
            this.spinEditPeso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPeso.Size = new System.Drawing.Size(56, 20);
            this.spinEditPeso.TabIndex = 160;
            // 
            // codigosCtrlRutas
            // 
            this.codigosCtrlRutas.ClienteCodigoFiltro = null;
            this.codigosCtrlRutas.CodigoRuta = 0;
            this.codigosCtrlRutas.CompletarConCeros = null;
            this.codigosCtrlRutas.EnMayuscula = false;
            this.codigosCtrlRutas.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlRutas.FormularioPadre = null;
            this.codigosCtrlRutas.Location = new System.Drawing.Point(1026, 28);
            this.codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutas.Name = "codigosCtrlRutas";
            this.codigosCtrlRutas.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlRutas.SoloLectura = false;
            this.codigosCtrlRutas.TabIndex = 151;
            this.codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.Rutas;
            this.codigosCtrlRutas.Valor = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(997, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(23, 13);
            this.labelControl3.TabIndex = 149;
            this.labelControl3.Text = "Ruta:";
            // 
            // codigosCtrlArticulos
            // 
            this.codigosCtrlArticulos.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulos.CodigoRuta = 0;
            this.codigosCtrlArticulos.CompletarConCeros = null;
            this.codigosCtrlArticulos.EnMayuscula = false;
            this.codigosCtrlArticulos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlArticulos.FormularioPadre = null;
            this.codigosCtrlArticulos.Location = new System.Drawing.Point(361, 28);
            this.codigosCtrlArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulos.Name = "codigosCtrlArticulos";
            this.codigosCtrlArticulos.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlArticulos.SoloLectura = false;
            this.codigosCtrlArticulos.TabIndex = 152;
            this.codigosCtrlArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosPuente;
            this.codigosCtrlArticulos.Valor = "";
            // 
            // label9
            // 
            this.label9.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label9.Location = new System.Drawing.Point(320, 32);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 150;
            this.label9.Text = "Artículo";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(328, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 148;
            this.labelControl1.Text = "Fecha";
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = 0;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(43, 28);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 145;
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.Clientes;
            this.codigosCtrlCliente.Valor = "";
            // 
            // codigosCtrlDepartamentos
            // 
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamentos.CodigoRuta = 0;
            this.codigosCtrlDepartamentos.CompletarConCeros = null;
            this.codigosCtrlDepartamentos.EnMayuscula = false;
            this.codigosCtrlDepartamentos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlDepartamentos.FormularioPadre = null;
            this.codigosCtrlDepartamentos.Location = new System.Drawing.Point(43, 53);
            this.codigosCtrlDepartamentos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamentos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamentos.Name = "codigosCtrlDepartamentos";
            this.codigosCtrlDepartamentos.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlDepartamentos.SoloLectura = false;
            this.codigosCtrlDepartamentos.TabIndex = 147;
            this.codigosCtrlDepartamentos.TipoListado = Beltatra.FACT.Ctrls.CualEn.Departamentos;
            this.codigosCtrlDepartamentos.Valor = "";
            // 
            // label21
            // 
            this.label21.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label21.Location = new System.Drawing.Point(7, 32);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 144;
            this.label21.Text = "Cliente:";
            // 
            // label11
            // 
            this.label11.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label11.Location = new System.Drawing.Point(13, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 146;
            this.label11.Text = "Dpto.:";
            // 
            // AlbaranesImportarTxtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1322, 731);
            this.Controls.Add(this.DateEditCtrlFecha);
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
            this.Controls.Add(this.groupControlCampos);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AlbaranesImportarTxtForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Albaranes Importar clientes";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlbaranesImportarTxtForm_FormClosing);
            this.Load += new System.EventHandler(this.ConversorTxtForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlbaranes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCampos)).EndInit();
            this.groupControlCampos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRutas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlArticulos;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControlCampos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCampoAgregar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCliente;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlDepartamentos;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label11;
        private System.Windows.Forms.BindingSource bindingSourceAlbaranes;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinatario;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacionDestinatario;
        private DevExpress.XtraGrid.Columns.GridColumn colBultos;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesDebido;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolso;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrarCuentaCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuseCon;
        private DevExpress.XtraGrid.Columns.GridColumn colRetornoCon;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colEnvioControlCon;
        private DevExpress.XtraGrid.Columns.GridColumn colLluviaCon;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigoPostal;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNombre;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemPalabras;
        private DevExpress.XtraBars.BarStaticItem barStaticItemPaginaActual;
        private DevExpress.XtraBars.BarStaticItem barStaticItemLinea;
        private DevExpress.XtraBars.BarStaticItem barStaticItemColumna;
        private DevExpress.XtraBars.BarStaticItem barStaticItemPaginas;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccion;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTextosLongitud;
        private DevExpress.XtraGrid.Columns.GridColumn colRemitente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEmail;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLimpiar;
        private Beltatra.Commons.Controles.DateEditCtrl DateEditCtrlFecha;
        private DevExpress.XtraEditors.TextEdit textBoxReferencia1;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit textBoxObservaciones;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.SpinEdit spinEditBultos;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinEditPeso;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConfiguracionGrabar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemConfiguracion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabarCongiguracionComo;
        private DevExpress.XtraBars.BarStaticItem barStaticItemArchivo;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCodificacion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinatario1;
    }
}
