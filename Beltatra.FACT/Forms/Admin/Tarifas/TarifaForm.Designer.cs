using Beltatra.FACT.Properties;
namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    partial class TarifaForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarifaForm));
            this.LabelDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            this.tarifCargosAdicCtrl = new Beltatra.FACT.Ctrls.TarifaCargosAutomaticosCtrl();
            this.TextBoxNombre = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.prioridad4NCtrl1 = new Beltatra.FACT.Ctrls.Prioridad.Prioridad4NCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.SpinEditCobrarKmAPartirDe = new DevExpress.XtraEditors.SpinEdit();
            this.textEditNotasDeMigracion = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditCobrarKmAPartirDe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotasDeMigracion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelDescripcion
            // 
            this.LabelDescripcion.Location = new System.Drawing.Point(244, 41);
            this.LabelDescripcion.Name = "LabelDescripcion";
            this.LabelDescripcion.Size = new System.Drawing.Size(37, 13);
            this.LabelDescripcion.TabIndex = 48;
            this.LabelDescripcion.Text = "Nombre";
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(134, 41);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(33, 13);
            this.LabelCodigo.TabIndex = 47;
            this.LabelCodigo.Text = "Código";
            // 
            // tarifCargosAdicCtrl
            // 
            this.tarifCargosAdicCtrl.Location = new System.Drawing.Point(0, 60);
            this.tarifCargosAdicCtrl.Name = "tarifCargosAdicCtrl";
            this.tarifCargosAdicCtrl.Size = new System.Drawing.Size(636, 503);
            this.tarifCargosAdicCtrl.SoloLectura = false;
            this.tarifCargosAdicCtrl.TabIndex = 49;
            // 
            // TextBoxNombre
            // 
            this.TextBoxNombre.Location = new System.Drawing.Point(285, 38);
            this.TextBoxNombre.Name = "TextBoxNombre";
            this.TextBoxNombre.Properties.MaxLength = 32;
            this.TextBoxNombre.Size = new System.Drawing.Size(272, 20);
            this.TextBoxNombre.TabIndex = 44;
            // 
            // TextBoxCodigo
            // 
            this.TextBoxCodigo.Location = new System.Drawing.Point(173, 38);
            this.TextBoxCodigo.Mascara = "";
            this.TextBoxCodigo.Name = "TextBoxCodigo";
            this.TextBoxCodigo.Properties.MaxLength = 8;
            this.TextBoxCodigo.Size = new System.Drawing.Size(59, 20);
            this.TextBoxCodigo.TabIndex = 43;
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
            this.barStaticItem1,
            this.barStaticItemSId,
            this.barButtonItemGrabar,
            this.barStaticItem2,
            this.barStaticItemCreado,
            this.barStaticItem3,
            this.barStaticItemModificado,
            this.barCheckItemActivo,
            this.barStaticItemCampo});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 9;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Menú";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Menú";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Id = 2;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Barra de estado";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Barra de estado";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemSId
            // 
            this.barStaticItemSId.Caption = "-";
            this.barStaticItemSId.Id = 1;
            this.barStaticItemSId.Name = "barStaticItemSId";
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Creado el";
            this.barStaticItem2.Id = 3;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "-";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Modificado el";
            this.barStaticItem3.Id = 5;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "-";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo";
            this.barStaticItemCampo.Id = 8;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1018, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 706);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1018, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 682);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1018, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 682);
            // 
            // prioridad4NCtrl1
            // 
            this.prioridad4NCtrl1.Location = new System.Drawing.Point(770, 543);
            this.prioridad4NCtrl1.MinimumSize = new System.Drawing.Size(160, 100);
            this.prioridad4NCtrl1.Name = "prioridad4NCtrl1";
            this.prioridad4NCtrl1.Size = new System.Drawing.Size(218, 130);
            this.prioridad4NCtrl1.TabIndex = 63;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(807, 524);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 68;
            this.labelControl1.Text = "Tamaño y Peso";
            // 
            // comboBoxEditTipo
            // 
            this.comboBoxEditTipo.Location = new System.Drawing.Point(770, 691);
            this.comboBoxEditTipo.MenuManager = this.barManager1;
            this.comboBoxEditTipo.Name = "comboBoxEditTipo";
            this.comboBoxEditTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTipo.Properties.Items.AddRange(new object[] {
            "",
            "Previsión",
            "Confirmada",
            "Migrada",
            "Otro"});
            this.comboBoxEditTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTipo.Size = new System.Drawing.Size(218, 20);
            this.comboBoxEditTipo.TabIndex = 73;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.Location = new System.Drawing.Point(633, 212);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(187, 13);
            this.labelControl2.TabIndex = 78;
            this.labelControl2.Text = "Portes incluídos en el seguro:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(633, 115);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(292, 13);
            this.labelControl3.TabIndex = 79;
            this.labelControl3.Text = "Recargo Fijo de Combustible en pie de factura:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(633, 169);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(149, 13);
            this.labelControl5.TabIndex = 81;
            this.labelControl5.Text = "Comisión sobre anticipos:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(633, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(151, 13);
            this.labelControl6.TabIndex = 82;
            this.labelControl6.Text = "Comisión sobre reembolsos:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(633, 243);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(198, 13);
            this.labelControl7.TabIndex = 83;
            this.labelControl7.Text = "Seguro incluido por valor declarado:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(633, 194);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(156, 13);
            this.labelControl8.TabIndex = 84;
            this.labelControl8.Text = "Seguro incluido en portes:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(633, 89);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(379, 13);
            this.labelControl4.TabIndex = 89;
            this.labelControl4.Text = "Para los Recargos de Combustible con fórmula, activos utilizados, constantes y fó" +
    "rmulas:";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl9.Location = new System.Drawing.Point(82, 592);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(264, 81);
            this.labelControl9.TabIndex = 90;
            this.labelControl9.Text = resources.GetString("labelControl9.Text");
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(556, 358);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(241, 13);
            this.labelControl11.TabIndex = 96;
            this.labelControl11.Text = "Gestión en origen - incluye gestión y recogida:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(556, 382);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(252, 13);
            this.labelControl12.TabIndex = 97;
            this.labelControl12.Text = "Gestión en destino - incluye gestión y reparto:";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(556, 406);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(283, 13);
            this.labelControl13.TabIndex = 98;
            this.labelControl13.Text = "Mínimo para envíos con Control - Facturación Avanzada:";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(556, 431);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(287, 13);
            this.labelControl14.TabIndex = 99;
            this.labelControl14.Text = "Mínimo de las cantidades a facturar por Anticipo a Facturar:";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(556, 456);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(247, 13);
            this.labelControl15.TabIndex = 100;
            this.labelControl15.Text = "Mínimo de seguro sobre el Valor del Contenido:";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(556, 481);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(82, 13);
            this.labelControl16.TabIndex = 101;
            this.labelControl16.Text = "Libre fijo mínimo:";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(556, 333);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(302, 13);
            this.labelControl17.TabIndex = 102;
            this.labelControl17.Text = "Mínimo para envíos con Escaneo Avanzado y Personalizado:";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(556, 286);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(325, 13);
            this.labelControl18.TabIndex = 103;
            this.labelControl18.Text = "Por bultos de más para envíos que incluyen acuse de recibo avanzado:";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(556, 310);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(327, 13);
            this.labelControl19.TabIndex = 104;
            this.labelControl19.Text = "Por bultos de más para envíos que incluyen escaneo avanzado y personalizado:";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(633, 223);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(267, 13);
            this.labelControl20.TabIndex = 105;
            this.labelControl20.Text = "Portes incluídos en el cargo libre adicional:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(472, 532);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.TabIndex = 110;
            this.labelControl10.Text = "Cobrar KM a partir de:";
            // 
            // SpinEditCobrarKmAPartirDe
            // 
            this.SpinEditCobrarKmAPartirDe.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinEditCobrarKmAPartirDe.Location = new System.Drawing.Point(588, 529);
            this.SpinEditCobrarKmAPartirDe.Name = "SpinEditCobrarKmAPartirDe";
            this.SpinEditCobrarKmAPartirDe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinEditCobrarKmAPartirDe.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.SpinEditCobrarKmAPartirDe.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SpinEditCobrarKmAPartirDe.Properties.MaskSettings.Set("mask", "n1");
            this.SpinEditCobrarKmAPartirDe.Size = new System.Drawing.Size(112, 20);
            this.SpinEditCobrarKmAPartirDe.TabIndex = 115;
            // 
            // textEditNotasDeMigracion
            // 
            this.textEditNotasDeMigracion.Location = new System.Drawing.Point(12, 679);
            this.textEditNotasDeMigracion.Name = "textEditNotasDeMigracion";
            this.textEditNotasDeMigracion.Properties.MaxLength = 4000;
            this.textEditNotasDeMigracion.Size = new System.Drawing.Size(732, 20);
            this.textEditNotasDeMigracion.TabIndex = 120;
            this.textEditNotasDeMigracion.Visible = false;
            // 
            // TarifaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 728);
            this.Controls.Add(this.textEditNotasDeMigracion);
            this.Controls.Add(this.SpinEditCobrarKmAPartirDe);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBoxEditTipo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.prioridad4NCtrl1);
            this.Controls.Add(this.TextBoxNombre);
            this.Controls.Add(this.TextBoxCodigo);
            this.Controls.Add(this.LabelDescripcion);
            this.Controls.Add(this.LabelCodigo);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.tarifCargosAdicCtrl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TarifaForm.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("TarifaForm.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1034, 776);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1020, 760);
            this.Name = "TarifaForm";
            this.Text = "TarifaForm";
            this.Load += new System.EventHandler(this.TarifaForm_Load);
            this.Shown += new System.EventHandler(this.TarifaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditCobrarKmAPartirDe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotasDeMigracion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl LabelDescripcion;
        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private DevExpress.XtraEditors.TextEdit TextBoxNombre;
        private Beltatra.Commons.Dvx.TextEditCodigo TextBoxCodigo;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSId;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private Ctrls.TarifaCargosAutomaticosCtrl tarifCargosAdicCtrl;

        private Ctrls.Prioridad.Prioridad4NCtrl prioridad4NCtrl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTipo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl20;

        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.SpinEdit SpinEditCobrarKmAPartirDe;
        private DevExpress.XtraEditors.TextEdit textEditNotasDeMigracion;
    }
}
