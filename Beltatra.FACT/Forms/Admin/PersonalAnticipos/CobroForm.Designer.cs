namespace Beltatra.FACT.Forms.Admin.PersonalAnticipos
{
    partial class CobroForm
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
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAncitipoNumero = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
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
            this.textEditFecha = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPersona = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditImporte = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlImporte = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditConcepto = new DevExpress.XtraEditors.TextEdit();
            this.spinEditAnticipo = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPendiente = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.spinEditCobrado = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlImporteMaximo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAncitipoNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnticipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPendiente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCobrado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(18, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Nº Anticipo";
            // 
            // textEditAncitipoNumero
            // 
            this.textEditAncitipoNumero.Location = new System.Drawing.Point(100, 56);
            this.textEditAncitipoNumero.Name = "textEditAncitipoNumero";
            this.textEditAncitipoNumero.Properties.Mask.EditMask = "\\d+";
            this.textEditAncitipoNumero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditAncitipoNumero.Properties.Mask.ShowPlaceHolders = false;
            this.textEditAncitipoNumero.Properties.MaxLength = 5;
            this.textEditAncitipoNumero.Properties.ReadOnly = true;
            this.textEditAncitipoNumero.Size = new System.Drawing.Size(139, 20);
            this.textEditAncitipoNumero.TabIndex = 0;
            this.textEditAncitipoNumero.TabStop = false;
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
            this.barButtonItemNotas,
            this.barStaticItemCampo,
            this.barButtonItemImprimir});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 12;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
            this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "Imprimir";
            this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Id = 11;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Caption = "Notas";
            this.barButtonItemNotas.Glyph = global::Beltatra.FACT.Properties.Resources.Notas16;
            this.barButtonItemNotas.Id = 9;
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
            this.barStaticItemCampo.Id = 10;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(573, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 241);
            this.barDockControl2.Size = new System.Drawing.Size(573, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 217);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(573, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 217);
            // 
            // textEditFecha
            // 
            this.textEditFecha.Location = new System.Drawing.Point(291, 56);
            this.textEditFecha.Name = "textEditFecha";
            this.textEditFecha.Properties.Mask.EditMask = "\\d+";
            this.textEditFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditFecha.Properties.Mask.ShowPlaceHolders = false;
            this.textEditFecha.Properties.MaxLength = 5;
            this.textEditFecha.Properties.ReadOnly = true;
            this.textEditFecha.Size = new System.Drawing.Size(79, 20);
            this.textEditFecha.TabIndex = 1;
            this.textEditFecha.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(256, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "Fecha";
            // 
            // textEditPersona
            // 
            this.textEditPersona.Location = new System.Drawing.Point(441, 56);
            this.textEditPersona.Name = "textEditPersona";
            this.textEditPersona.Properties.MaxLength = 30;
            this.textEditPersona.Properties.ReadOnly = true;
            this.textEditPersona.Size = new System.Drawing.Size(70, 20);
            this.textEditPersona.TabIndex = 2;
            this.textEditPersona.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(396, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 13);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "PersonaCodigo";
            // 
            // spinEditImporte
            // 
            this.spinEditImporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditImporte.Location = new System.Drawing.Point(100, 185);
            this.spinEditImporte.Name = "spinEditImporte";
            this.spinEditImporte.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.spinEditImporte.Properties.Appearance.Options.UseFont = true;
            this.spinEditImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditImporte.Properties.Mask.EditMask = "n2";
            this.spinEditImporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditImporte.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinEditImporte.Size = new System.Drawing.Size(120, 24);
            this.spinEditImporte.TabIndex = 6;
            // 
            // labelControlImporte
            // 
            this.labelControlImporte.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControlImporte.Location = new System.Drawing.Point(40, 188);
            this.labelControlImporte.Name = "labelControlImporte";
            this.labelControlImporte.Size = new System.Drawing.Size(53, 18);
            this.labelControlImporte.TabIndex = 32;
            this.labelControlImporte.Text = "Importe";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.Location = new System.Drawing.Point(32, 158);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 18);
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "Concepto";
            // 
            // textEditConcepto
            // 
            this.textEditConcepto.Location = new System.Drawing.Point(99, 155);
            this.textEditConcepto.MenuManager = this.barManager1;
            this.textEditConcepto.Name = "textEditConcepto";
            this.textEditConcepto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.textEditConcepto.Properties.Appearance.Options.UseFont = true;
            this.textEditConcepto.Properties.MaxLength = 128;
            this.textEditConcepto.Size = new System.Drawing.Size(448, 24);
            this.textEditConcepto.TabIndex = 3;
            // 
            // spinEditAnticipo
            // 
            this.spinEditAnticipo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAnticipo.Location = new System.Drawing.Point(100, 125);
            this.spinEditAnticipo.Name = "spinEditAnticipo";
            this.spinEditAnticipo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.spinEditAnticipo.Properties.Appearance.Options.UseFont = true;
            this.spinEditAnticipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAnticipo.Properties.Mask.EditMask = "n2";
            this.spinEditAnticipo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditAnticipo.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinEditAnticipo.Properties.ReadOnly = true;
            this.spinEditAnticipo.Size = new System.Drawing.Size(120, 24);
            this.spinEditAnticipo.TabIndex = 4;
            this.spinEditAnticipo.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.Location = new System.Drawing.Point(353, 101);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 18);
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "Pendiente";
            // 
            // spinEditPendiente
            // 
            this.spinEditPendiente.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPendiente.Location = new System.Drawing.Point(353, 125);
            this.spinEditPendiente.Name = "spinEditPendiente";
            this.spinEditPendiente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.spinEditPendiente.Properties.Appearance.Options.UseFont = true;
            this.spinEditPendiente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPendiente.Properties.Mask.EditMask = "n2";
            this.spinEditPendiente.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPendiente.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinEditPendiente.Properties.ReadOnly = true;
            this.spinEditPendiente.Size = new System.Drawing.Size(120, 24);
            this.spinEditPendiente.TabIndex = 5;
            this.spinEditPendiente.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.Location = new System.Drawing.Point(100, 101);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(49, 18);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Text = "Anticipo";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.Location = new System.Drawing.Point(98, 183);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(124, 28);
            this.panel1.TabIndex = 101;
            // 
            // spinEditCobrado
            // 
            this.spinEditCobrado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCobrado.Location = new System.Drawing.Point(227, 125);
            this.spinEditCobrado.Name = "spinEditCobrado";
            this.spinEditCobrado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.spinEditCobrado.Properties.Appearance.Options.UseFont = true;
            this.spinEditCobrado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCobrado.Properties.Mask.EditMask = "n2";
            this.spinEditCobrado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCobrado.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinEditCobrado.Properties.ReadOnly = true;
            this.spinEditCobrado.Size = new System.Drawing.Size(120, 24);
            this.spinEditCobrado.TabIndex = 4;
            this.spinEditCobrado.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Location = new System.Drawing.Point(227, 101);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 18);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "Cobrado";
            // 
            // labelControlImporteMaximo
            // 
            this.labelControlImporteMaximo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControlImporteMaximo.Location = new System.Drawing.Point(228, 192);
            this.labelControlImporteMaximo.Name = "labelControlImporteMaximo";
            this.labelControlImporteMaximo.Size = new System.Drawing.Size(125, 14);
            this.labelControlImporteMaximo.TabIndex = 32;
            this.labelControlImporteMaximo.Text = "Máximo:";
            // 
            // CobroForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 266);
            this.Controls.Add(this.textEditConcepto);
            this.Controls.Add(this.spinEditPendiente);
            this.Controls.Add(this.spinEditCobrado);
            this.Controls.Add(this.spinEditAnticipo);
            this.Controls.Add(this.spinEditImporte);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlImporteMaximo);
            this.Controls.Add(this.labelControlImporte);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditPersona);
            this.Controls.Add(this.textEditFecha);
            this.Controls.Add(this.textEditAncitipoNumero);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CobroForm";
            this.Text = "Cobro de anticipo";
            this.Load += new System.EventHandler(this.CobroForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAncitipoNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnticipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPendiente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCobrado.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEditAncitipoNumero;
        private DevExpress.XtraEditors.LabelControl label2;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditPersona;
        private DevExpress.XtraEditors.TextEdit textEditFecha;
        public DevExpress.XtraEditors.SpinEdit spinEditImporte;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControlImporte;
        private DevExpress.XtraEditors.TextEdit textEditConcepto;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        public DevExpress.XtraEditors.SpinEdit spinEditAnticipo;
        public DevExpress.XtraEditors.SpinEdit spinEditPendiente;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.SpinEdit spinEditCobrado;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlImporteMaximo;
    }
}
