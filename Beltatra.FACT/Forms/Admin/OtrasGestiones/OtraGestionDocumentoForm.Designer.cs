namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
	partial class OtraGestionDocumentoForm
	{
		/// <summary>
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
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
			this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
			this.spinEditImporte = new DevExpress.XtraEditors.SpinEdit();
			this.lblCntrlAlbaranFecha = new DevExpress.XtraEditors.LabelControl();
			this.lblCntrlAlbaranImporte = new DevExpress.XtraEditors.LabelControl();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
			this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
			this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemDocumentoId = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
			this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.textEditDocumentoId = new DevExpress.XtraEditors.TextEdit();
			this.memoEditDescripcion = new DevExpress.XtraEditors.MemoEdit();
			this.comboBoxEditPagoForma = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.textEditBanco = new DevExpress.XtraEditors.TextEdit();
			this.textEditCodigoNumero = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControlCodigoNumero = new DevExpress.XtraEditors.LabelControl();
			this.labelControlCaracteres = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonBancos = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditImporte.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDocumentoId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditDescripcion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPagoForma.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditBanco.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCodigoNumero.Properties)).BeginInit();
			this.SuspendLayout();
			// dateEditFecha
			this.dateEditFecha.EditValue = null;
			this.dateEditFecha.Location = new System.Drawing.Point(103, 80);
			this.dateEditFecha.Name = "dateEditFecha";
			this.dateEditFecha.Properties.Appearance.Font = new System.Drawing.Font("Arial", 11F);
			this.dateEditFecha.Properties.Appearance.Options.UseFont = true;
			this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditFecha.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.dateEditFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEditFecha.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.dateEditFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEditFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.dateEditFecha.Size = new System.Drawing.Size(120, 24);
			this.dateEditFecha.TabIndex = 2;
			// spinEditImporte
			this.spinEditImporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditImporte.Location = new System.Drawing.Point(461, 111);
			this.spinEditImporte.Name = "spinEditImporte";
			this.spinEditImporte.Properties.Appearance.Font = new System.Drawing.Font("Arial", 11F);
			this.spinEditImporte.Properties.Appearance.Options.UseFont = true;
			this.spinEditImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditImporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditImporte.Properties.Mask.EditMask = "n2";
			this.spinEditImporte.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinEditImporte.Size = new System.Drawing.Size(110, 24);
			this.spinEditImporte.TabIndex = 3;
			// lblCntrlAlbaranFecha
			this.lblCntrlAlbaranFecha.Location = new System.Drawing.Point(68, 84);
			this.lblCntrlAlbaranFecha.Name = "lblCntrlAlbaranFecha";
			this.lblCntrlAlbaranFecha.Size = new System.Drawing.Size(29, 13);
			this.lblCntrlAlbaranFecha.TabIndex = 2;
			this.lblCntrlAlbaranFecha.Text = "Fecha";
			// lblCntrlAlbaranImporte
			this.lblCntrlAlbaranImporte.Appearance.Font = new System.Drawing.Font("Arial", 11F);
			this.lblCntrlAlbaranImporte.Location = new System.Drawing.Point(402, 115);
			this.lblCntrlAlbaranImporte.Name = "lblCntrlAlbaranImporte";
			this.lblCntrlAlbaranImporte.Size = new System.Drawing.Size(53, 18);
			this.lblCntrlAlbaranImporte.TabIndex = 3;
			this.lblCntrlAlbaranImporte.Text = "Importe";
			// barManager1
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
            this.barButtonItemImprimir,
            this.barStaticItem2,
            this.barStaticItemDocumentoId,
            this.barStaticItemCampo,
            this.barButtonItem1});
			this.barManager1.MainMenu = this.bar1;
			this.barManager1.MaxItemId = 14;
			this.barManager1.StatusBar = this.bar3;
			// bar1
			this.bar1.BarName = "MenuPrincipalForm";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar1.OptionsBar.DrawBorder = false;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.MultiLine = true;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "MenuPrincipalForm";
			// barButtonItemGrabar
			this.barButtonItemGrabar.Caption = "Grabar";
			this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
			this.barButtonItemGrabar.Id = 8;
			this.barButtonItemGrabar.Name = "barButtonItemGrabar";
			this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
			// barButtonItem1
			this.barButtonItem1.Caption = "Ver";
			this.barButtonItem1.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
			this.barButtonItem1.Id = 13;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// barButtonItemImprimir
			this.barButtonItemImprimir.Caption = "Imprimir";
			this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
			this.barButtonItemImprimir.Id = 9;
			this.barButtonItemImprimir.Name = "barButtonItemImprimir";
			this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
			// bar3
			this.bar3.BarName = "Custom 3";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemDocumentoId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Custom 3";
			// barStaticItem1
			this.barStaticItem1.Caption = "ID:";
			this.barStaticItem1.Id = 0;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
			// barStaticItemId
			this.barStaticItemId.Caption = "ID";
			this.barStaticItemId.Id = 1;
			this.barStaticItemId.Name = "barStaticItemId";
			this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
			// barCheckItemActivo
			this.barCheckItemActivo.Caption = "Activo";
			this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
			this.barCheckItemActivo.Id = 7;
			this.barCheckItemActivo.Name = "barCheckItemActivo";
			// barStaticItem2
			this.barStaticItem2.Caption = "Id";
			this.barStaticItem2.Id = 10;
			this.barStaticItem2.Name = "barStaticItem2";
			this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
			// barStaticItemDocumentoId
			this.barStaticItemDocumentoId.Caption = "ID";
			this.barStaticItemDocumentoId.Id = 11;
			this.barStaticItemDocumentoId.Name = "barStaticItemDocumentoId";
			this.barStaticItemDocumentoId.TextAlignment = System.Drawing.StringAlignment.Near;
			// barStaticItem3
			this.barStaticItem3.Caption = "Creado";
			this.barStaticItem3.Id = 3;
			this.barStaticItem3.Name = "barStaticItem3";
			this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
			// barStaticItemCreado
			this.barStaticItemCreado.Caption = "FechaHora";
			this.barStaticItemCreado.Id = 4;
			this.barStaticItemCreado.Name = "barStaticItemCreado";
			this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
			// barStaticItem5
			this.barStaticItem5.Caption = "Modificado";
			this.barStaticItem5.Id = 5;
			this.barStaticItem5.Name = "barStaticItem5";
			this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
			// barStaticItemModificado
			this.barStaticItemModificado.Caption = "FechaHora";
			this.barStaticItemModificado.Id = 6;
			this.barStaticItemModificado.Name = "barStaticItemModificado";
			this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
			// barStaticItemCampo
			this.barStaticItemCampo.Caption = "campo:";
			this.barStaticItemCampo.Id = 12;
			this.barStaticItemCampo.Name = "barStaticItemCampo";
			this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
			// barDockControl1
			this.barDockControl1.CausesValidation = false;
			this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl1.Location = new System.Drawing.Point(0, 0);
			this.barDockControl1.Size = new System.Drawing.Size(595, 24);
			// barDockControl2
			this.barDockControl2.CausesValidation = false;
			this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl2.Location = new System.Drawing.Point(0, 403);
			this.barDockControl2.Size = new System.Drawing.Size(595, 25);
			// barDockControl3
			this.barDockControl3.CausesValidation = false;
			this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl3.Location = new System.Drawing.Point(0, 24);
			this.barDockControl3.Size = new System.Drawing.Size(0, 379);
			// barDockControl4
			this.barDockControl4.CausesValidation = false;
			this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl4.Location = new System.Drawing.Point(595, 24);
			this.barDockControl4.Size = new System.Drawing.Size(0, 379);
			// labelControl4
			this.labelControl4.Location = new System.Drawing.Point(43, 200);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(54, 13);
			this.labelControl4.TabIndex = 6;
			this.labelControl4.Text = "Descripcion";
			// labelControl2
			this.labelControl2.Location = new System.Drawing.Point(43, 57);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(54, 13);
			this.labelControl2.TabIndex = 223;
			this.labelControl2.Text = "Nº Movimiento";
			// textEditDocumentoId
			this.textEditDocumentoId.EditValue = "";
			this.textEditDocumentoId.Location = new System.Drawing.Point(103, 54);
			this.textEditDocumentoId.Name = "textEditDocumentoId";
			this.textEditDocumentoId.Properties.MaxLength = 30;
			this.textEditDocumentoId.Properties.ReadOnly = true;
			this.textEditDocumentoId.Size = new System.Drawing.Size(82, 20);
			this.textEditDocumentoId.TabIndex = 4;
			// memoEditDescripcion
			this.memoEditDescripcion.Location = new System.Drawing.Point(103, 194);
			this.memoEditDescripcion.MenuManager = this.barManager1;
			this.memoEditDescripcion.Name = "memoEditDescripcion";
			this.memoEditDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Arial", 11F);
			this.memoEditDescripcion.Properties.Appearance.Options.UseFont = true;
			this.memoEditDescripcion.Properties.MaxLength = 256;
			this.memoEditDescripcion.Size = new System.Drawing.Size(468, 161);
			this.memoEditDescripcion.TabIndex = 228;
			this.memoEditDescripcion.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.memoEditDescripcion_EditValueChanging);
			this.memoEditDescripcion.Leave += new System.EventHandler(this.memoEditDescripcion_Leave);
			// comboBoxEditPagoForma
			this.comboBoxEditPagoForma.Location = new System.Drawing.Point(103, 112);
			this.comboBoxEditPagoForma.MenuManager = this.barManager1;
			this.comboBoxEditPagoForma.Name = "comboBoxEditPagoForma";
			this.comboBoxEditPagoForma.Properties.Appearance.Font = new System.Drawing.Font("Arial", 11F);
			this.comboBoxEditPagoForma.Properties.Appearance.Options.UseFont = true;
			this.comboBoxEditPagoForma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditPagoForma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditPagoForma.Size = new System.Drawing.Size(171, 24);
			this.comboBoxEditPagoForma.TabIndex = 230;
			// label2
			this.label2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(25, 118);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 13);
			this.label2.TabIndex = 229;
			this.label2.Text = "Pago forma";
			// textEditBanco
			this.textEditBanco.Location = new System.Drawing.Point(102, 142);
			this.textEditBanco.MenuManager = this.barManager1;
			this.textEditBanco.Name = "textEditBanco";
			this.textEditBanco.Properties.MaxLength = 128;
			this.textEditBanco.Size = new System.Drawing.Size(403, 20);
			this.textEditBanco.TabIndex = 235;
			// textEditCodigoNumero
			this.textEditCodigoNumero.Location = new System.Drawing.Point(102, 168);
			this.textEditCodigoNumero.Name = "textEditCodigoNumero";
			this.textEditCodigoNumero.Properties.MaxLength = 64;
			this.textEditCodigoNumero.Size = new System.Drawing.Size(257, 20);
			this.textEditCodigoNumero.TabIndex = 235;
			// labelControl1
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Location = new System.Drawing.Point(66, 145);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(31, 13);
			this.labelControl1.TabIndex = 229;
			this.labelControl1.Text = "Banco";
			// labelControlCodigoNumero
			this.labelControlCodigoNumero.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControlCodigoNumero.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControlCodigoNumero.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControlCodigoNumero.Location = new System.Drawing.Point(0, 168);
			this.labelControlCodigoNumero.Name = "labelControlCodigoNumero";
			this.labelControlCodigoNumero.Size = new System.Drawing.Size(97, 20);
			this.labelControlCodigoNumero.TabIndex = 229;
			this.labelControlCodigoNumero.Text = "Código/Número";
			// labelControlCaracteres
			this.labelControlCaracteres.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControlCaracteres.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControlCaracteres.Location = new System.Drawing.Point(104, 361);
			this.labelControlCaracteres.Name = "labelControlCaracteres";
			this.labelControlCaracteres.Size = new System.Drawing.Size(467, 18);
			this.labelControlCaracteres.TabIndex = 6;
			this.labelControlCaracteres.Text = "0 Caracteres";
			// simpleButtonBancos
			this.simpleButtonBancos.Location = new System.Drawing.Point(511, 140);
			this.simpleButtonBancos.Name = "simpleButtonBancos";
			this.simpleButtonBancos.Size = new System.Drawing.Size(59, 23);
			this.simpleButtonBancos.TabIndex = 240;
			this.simpleButtonBancos.Text = "Bancos";
			this.simpleButtonBancos.Click += new System.EventHandler(this.simpleButtonBancos_Click);
			// OtraGestionDocumentoForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(595, 428);
			this.Controls.Add(this.simpleButtonBancos);
			this.Controls.Add(this.textEditCodigoNumero);
			this.Controls.Add(this.textEditBanco);
			this.Controls.Add(this.comboBoxEditPagoForma);
			this.Controls.Add(this.labelControlCodigoNumero);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.memoEditDescripcion);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.dateEditFecha);
			this.Controls.Add(this.spinEditImporte);
			this.Controls.Add(this.textEditDocumentoId);
			this.Controls.Add(this.lblCntrlAlbaranFecha);
			this.Controls.Add(this.lblCntrlAlbaranImporte);
			this.Controls.Add(this.labelControlCaracteres);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.barDockControl3);
			this.Controls.Add(this.barDockControl4);
			this.Controls.Add(this.barDockControl2);
			this.Controls.Add(this.barDockControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OtraGestionDocumentoForm";
			this.Text = "Liquidación de gastos";
			this.Load += new System.EventHandler(this.OtraGestionForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditImporte.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDocumentoId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditDescripcion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPagoForma.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditBanco.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCodigoNumero.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private DevExpress.XtraEditors.DateEdit dateEditFecha;
		private DevExpress.XtraEditors.SpinEdit spinEditImporte;
		private DevExpress.XtraEditors.LabelControl lblCntrlAlbaranFecha;
		private DevExpress.XtraEditors.LabelControl lblCntrlAlbaranImporte;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarStaticItem barStaticItemId;
		private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
		private DevExpress.XtraBars.BarStaticItem barStaticItem3;
		private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
		private DevExpress.XtraBars.BarStaticItem barStaticItem5;
		private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraBars.BarStaticItem barStaticItem2;
		private DevExpress.XtraBars.BarStaticItem barStaticItemDocumentoId;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit textEditDocumentoId;
		private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
		private DevExpress.XtraEditors.MemoEdit memoEditDescripcion;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPagoForma;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.TextEdit textEditCodigoNumero;
		private DevExpress.XtraEditors.TextEdit textEditBanco;
		private DevExpress.XtraEditors.LabelControl labelControlCodigoNumero;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControlCaracteres;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonBancos;
	}
}
