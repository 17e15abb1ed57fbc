namespace Beltatra.FACT.Forms.Albaranes
{
	partial class AlbaranLineaFormV2
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlbaranLineaFormV2));
            this.labelPorcentajeDescuento = new DevExpress.XtraEditors.LabelControl();
            this.labelCantidad = new DevExpress.XtraEditors.LabelControl();
            this.labelPrecioUnitario = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.TextBoxDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.codigosCtrlArticulos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelSubtotal = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barAbajo = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemControl = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.spinEditCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPrecioUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDescuento = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPrecioConDescuentos = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNivel = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonArticuloNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlAvisoPrecio = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIntroducirPrecioAutomatico = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAplicarDescuentosTarifa = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecioUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecioConDescuentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIntroducirPrecioAutomatico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAplicarDescuentosTarifa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPorcentajeDescuento
            // 
            this.labelPorcentajeDescuento.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPorcentajeDescuento.Appearance.Options.UseFont = true;
            this.labelPorcentajeDescuento.Location = new System.Drawing.Point(262, 110);
            this.labelPorcentajeDescuento.Name = "labelPorcentajeDescuento";
            this.labelPorcentajeDescuento.Size = new System.Drawing.Size(89, 18);
            this.labelPorcentajeDescuento.TabIndex = 46;
            this.labelPorcentajeDescuento.Text = "% Descuento";
            // 
            // labelCantidad
            // 
            this.labelCantidad.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCantidad.Appearance.Options.UseFont = true;
            this.labelCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelCantidad.Location = new System.Drawing.Point(12, 110);
            this.labelCantidad.Name = "labelCantidad";
            this.labelCantidad.Size = new System.Drawing.Size(119, 18);
            this.labelCantidad.TabIndex = 50;
            this.labelCantidad.Text = "Cantidad";
            // 
            // labelPrecioUnitario
            // 
            this.labelPrecioUnitario.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrecioUnitario.Appearance.Options.UseFont = true;
            this.labelPrecioUnitario.Location = new System.Drawing.Point(137, 110);
            this.labelPrecioUnitario.Name = "labelPrecioUnitario";
            this.labelPrecioUnitario.Size = new System.Drawing.Size(98, 18);
            this.labelPrecioUnitario.TabIndex = 48;
            this.labelPrecioUnitario.Text = "Precio unitario";
            // 
            // label12
            // 
            this.label12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Appearance.Options.UseFont = true;
            this.label12.Location = new System.Drawing.Point(12, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(177, 18);
            this.label12.TabIndex = 52;
            this.label12.Text = "Descripción personalizada";
            // 
            // TextBoxDescripcion
            // 
            this.TextBoxDescripcion.Location = new System.Drawing.Point(12, 80);
            this.TextBoxDescripcion.Name = "TextBoxDescripcion";
            this.TextBoxDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxDescripcion.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDescripcion.Properties.MaxLength = 80;
            this.TextBoxDescripcion.Size = new System.Drawing.Size(578, 24);
            this.TextBoxDescripcion.TabIndex = 1;
            // 
            // codigosCtrlArticulos
            // 
            this.codigosCtrlArticulos.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulos.CodigoRuta = 0;
            this.codigosCtrlArticulos.CompletarConCeros = null;
            this.codigosCtrlArticulos.EnMayuscula = false;
            this.codigosCtrlArticulos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlArticulos.FormularioPadre = null;
            this.codigosCtrlArticulos.Location = new System.Drawing.Point(66, 30);
            this.codigosCtrlArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulos.Name = "codigosCtrlArticulos";
            this.codigosCtrlArticulos.Size = new System.Drawing.Size(449, 20);
            this.codigosCtrlArticulos.SociedadCodigoFiltro = null;
            this.codigosCtrlArticulos.SoloLectura = false;
            this.codigosCtrlArticulos.TabIndex = 0;
            this.codigosCtrlArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
            this.codigosCtrlArticulos.Valor = "";
            // 
            // labelSubtotal
            // 
            this.labelSubtotal.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSubtotal.Appearance.Options.UseFont = true;
            this.labelSubtotal.Location = new System.Drawing.Point(467, 110);
            this.labelSubtotal.Name = "labelSubtotal";
            this.labelSubtotal.Size = new System.Drawing.Size(59, 18);
            this.labelSubtotal.TabIndex = 56;
            this.labelSubtotal.Text = "Subtotal";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMenu,
            this.barAbajo});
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
            this.barStaticItemControl});
            this.barManager1.MainMenu = this.barMenu;
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.barAbajo;
            // 
            // barMenu
            // 
            this.barMenu.BarName = "Menú";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barMenu.OptionsBar.DrawBorder = false;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.OptionsBar.MultiLine = true;
            this.barMenu.OptionsBar.UseWholeRow = true;
            this.barMenu.Text = "Menú";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Guardar (F10)";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barAbajo
            // 
            this.barAbajo.BarName = "Barra de estado";
            this.barAbajo.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barAbajo.DockCol = 0;
            this.barAbajo.DockRow = 0;
            this.barAbajo.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barAbajo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemControl)});
            this.barAbajo.OptionsBar.AllowQuickCustomization = false;
            this.barAbajo.OptionsBar.DrawDragBorder = false;
            this.barAbajo.OptionsBar.UseWholeRow = true;
            this.barAbajo.Text = "Barra de estado";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "xxx";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            this.barCheckItemActivo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Creado:";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "xxx";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modif:";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "xxx";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItemControl
            // 
            this.barStaticItemControl.Caption = "...";
            this.barStaticItemControl.Id = 9;
            this.barStaticItemControl.Name = "barStaticItemControl";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(607, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 224);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(607, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 200);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(607, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 200);
            // 
            // spinEditCantidad
            // 
            this.spinEditCantidad.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCantidad.Location = new System.Drawing.Point(12, 130);
            this.spinEditCantidad.Name = "spinEditCantidad";
            this.spinEditCantidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.spinEditCantidad.Properties.Appearance.Options.UseFont = true;
            this.spinEditCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCantidad.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.XtraEditors.Mask.NumericMaskManager));
            this.spinEditCantidad.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinEditCantidad.Properties.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.spinEditCantidad.Size = new System.Drawing.Size(119, 24);
            this.spinEditCantidad.TabIndex = 87;
            // 
            // spinEditPrecioUnitario
            // 
            this.spinEditPrecioUnitario.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPrecioUnitario.Location = new System.Drawing.Point(137, 131);
            this.spinEditPrecioUnitario.Name = "spinEditPrecioUnitario";
            this.spinEditPrecioUnitario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.spinEditPrecioUnitario.Properties.Appearance.Options.UseFont = true;
            this.spinEditPrecioUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPrecioUnitario.Properties.DisplayFormat.FormatString = "n2";
            this.spinEditPrecioUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPrecioUnitario.Properties.Mask.EditMask = "n2";
            this.spinEditPrecioUnitario.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPrecioUnitario.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinEditPrecioUnitario.Properties.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.spinEditPrecioUnitario.Size = new System.Drawing.Size(119, 24);
            this.spinEditPrecioUnitario.TabIndex = 88;
            // 
            // spinEditDescuento
            // 
            this.spinEditDescuento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditDescuento.Location = new System.Drawing.Point(262, 131);
            this.spinEditDescuento.Name = "spinEditDescuento";
            this.spinEditDescuento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.spinEditDescuento.Properties.Appearance.Options.UseFont = true;
            this.spinEditDescuento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditDescuento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditDescuento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditDescuento.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.XtraEditors.Mask.NumericMaskManager));
            this.spinEditDescuento.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditDescuento.Size = new System.Drawing.Size(119, 24);
            this.spinEditDescuento.TabIndex = 89;
            // 
            // spinEditPrecioConDescuentos
            // 
            this.spinEditPrecioConDescuentos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPrecioConDescuentos.Enabled = false;
            this.spinEditPrecioConDescuentos.Location = new System.Drawing.Point(467, 130);
            this.spinEditPrecioConDescuentos.Name = "spinEditPrecioConDescuentos";
            this.spinEditPrecioConDescuentos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.spinEditPrecioConDescuentos.Properties.Appearance.Options.UseFont = true;
            this.spinEditPrecioConDescuentos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPrecioConDescuentos.Properties.DisplayFormat.FormatString = "n2";
            this.spinEditPrecioConDescuentos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPrecioConDescuentos.Properties.Mask.EditMask = "n2";
            this.spinEditPrecioConDescuentos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPrecioConDescuentos.Properties.ReadOnly = true;
            this.spinEditPrecioConDescuentos.Size = new System.Drawing.Size(119, 24);
            this.spinEditPrecioConDescuentos.TabIndex = 91;
            this.spinEditPrecioConDescuentos.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(11, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(49, 18);
            this.labelControl2.TabIndex = 103;
            this.labelControl2.Text = "Artículo";
            // 
            // labelControlNivel
            // 
            this.labelControlNivel.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlNivel.Appearance.Options.UseFont = true;
            this.labelControlNivel.Appearance.Options.UseTextOptions = true;
            this.labelControlNivel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlNivel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlNivel.Location = new System.Drawing.Point(206, 0);
            this.labelControlNivel.Name = "labelControlNivel";
            this.labelControlNivel.Size = new System.Drawing.Size(226, 18);
            this.labelControlNivel.TabIndex = 108;
            this.labelControlNivel.Text = "Nivel";
            // 
            // simpleButtonArticuloNuevo
            // 
            this.simpleButtonArticuloNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.simpleButtonArticuloNuevo.Location = new System.Drawing.Point(521, 29);
            this.simpleButtonArticuloNuevo.Name = "simpleButtonArticuloNuevo";
            this.simpleButtonArticuloNuevo.Size = new System.Drawing.Size(69, 23);
            this.simpleButtonArticuloNuevo.TabIndex = 128;
            this.simpleButtonArticuloNuevo.Text = "Nuevo";
            this.simpleButtonArticuloNuevo.Click += new System.EventHandler(this.simpleButtonArticuloNuevo_Click);
            // 
            // labelControlAvisoPrecio
            // 
            this.labelControlAvisoPrecio.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlAvisoPrecio.Appearance.Options.UseFont = true;
            this.labelControlAvisoPrecio.Location = new System.Drawing.Point(180, 133);
            this.labelControlAvisoPrecio.Name = "labelControlAvisoPrecio";
            this.labelControlAvisoPrecio.Size = new System.Drawing.Size(369, 18);
            this.labelControlAvisoPrecio.TabIndex = 151;
            this.labelControlAvisoPrecio.Text = "*El precio se calculará cuando se imprima la cubierta del albarán";
            this.labelControlAvisoPrecio.Visible = false;
            // 
            // checkEditIntroducirPrecioAutomatico
            // 
            this.checkEditIntroducirPrecioAutomatico.Enabled = false;
            this.checkEditIntroducirPrecioAutomatico.Location = new System.Drawing.Point(14, 174);
            this.checkEditIntroducirPrecioAutomatico.Name = "checkEditIntroducirPrecioAutomatico";
            this.checkEditIntroducirPrecioAutomatico.Properties.Caption = "Introducir precio manual";
            this.checkEditIntroducirPrecioAutomatico.Size = new System.Drawing.Size(175, 20);
            this.checkEditIntroducirPrecioAutomatico.TabIndex = 152;
            this.checkEditIntroducirPrecioAutomatico.CheckedChanged += new System.EventHandler(this.checkEditIntroducirPrecioAutomatico_CheckedChanged);
            // 
            // checkEditAplicarDescuentosTarifa
            // 
            this.checkEditAplicarDescuentosTarifa.EditValue = true;
            this.checkEditAplicarDescuentosTarifa.Location = new System.Drawing.Point(206, 174);
            this.checkEditAplicarDescuentosTarifa.Name = "checkEditAplicarDescuentosTarifa";
            this.checkEditAplicarDescuentosTarifa.Properties.Caption = "Aplicar descuentos";
            this.checkEditAplicarDescuentosTarifa.Size = new System.Drawing.Size(161, 20);
            this.checkEditAplicarDescuentosTarifa.TabIndex = 157;
            this.checkEditAplicarDescuentosTarifa.Visible = false;
            // 
            // AlbaranLineaFormV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 246);
            this.Controls.Add(this.checkEditAplicarDescuentosTarifa);
            this.Controls.Add(this.checkEditIntroducirPrecioAutomatico);
            this.Controls.Add(this.labelControlAvisoPrecio);
            this.Controls.Add(this.simpleButtonArticuloNuevo);
            this.Controls.Add(this.labelControlNivel);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.codigosCtrlArticulos);
            this.Controls.Add(this.TextBoxDescripcion);
            this.Controls.Add(this.labelSubtotal);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.spinEditCantidad);
            this.Controls.Add(this.labelCantidad);
            this.Controls.Add(this.spinEditPrecioConDescuentos);
            this.Controls.Add(this.spinEditPrecioUnitario);
            this.Controls.Add(this.labelPorcentajeDescuento);
            this.Controls.Add(this.spinEditDescuento);
            this.Controls.Add(this.labelPrecioUnitario);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AlbaranLineaFormV2.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("AlbaranLineaFormV2.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlbaranLineaFormV2";
            this.Text = "Línea de albarán";
            this.Load += new System.EventHandler(this.AlbaranLineaForm_Load);
            this.Shown += new System.EventHandler(this.AlbaranLineaFormV2_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecioUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecioConDescuentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIntroducirPrecioAutomatico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAplicarDescuentosTarifa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion
        private DevExpress.XtraEditors.LabelControl labelPorcentajeDescuento;
		private DevExpress.XtraEditors.LabelControl labelCantidad;
		private DevExpress.XtraEditors.LabelControl labelPrecioUnitario;
		private DevExpress.XtraEditors.LabelControl label12;
		private DevExpress.XtraEditors.TextEdit TextBoxDescripcion;
		private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlArticulos;
		private DevExpress.XtraEditors.LabelControl labelSubtotal;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar barMenu;
		private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
		private DevExpress.XtraBars.Bar barAbajo;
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
		private DevExpress.XtraEditors.SpinEdit spinEditPrecioUnitario;
		private DevExpress.XtraEditors.SpinEdit spinEditCantidad;
		private DevExpress.XtraEditors.SpinEdit spinEditDescuento;
		private DevExpress.XtraEditors.SpinEdit spinEditPrecioConDescuentos;
		private DevExpress.XtraBars.BarStaticItem barStaticItemControl;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControlNivel;
		private DevExpress.XtraEditors.SimpleButton simpleButtonArticuloNuevo;
		private DevExpress.XtraEditors.LabelControl labelControlAvisoPrecio;
		private DevExpress.XtraEditors.CheckEdit checkEditIntroducirPrecioAutomatico;
		private DevExpress.XtraEditors.CheckEdit checkEditAplicarDescuentosTarifa;
	}
}
