namespace Beltatra.FACT.Forms.Rutas
{
    partial class ProvinciaForm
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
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
            this.textEditPaisISO3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditProvinciaCodigo = new DevExpress.XtraEditors.TextEdit();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditCapital = new DevExpress.XtraEditors.TextEdit();
            this.textEditComunidadAutonoma = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlPaisISO3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlProvinciaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlNombre = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlCapital = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlComunidadAutonoma = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisISO3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCapital.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditComunidadAutonoma.Properties)).BeginInit();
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
            this.barStaticItemCampo});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 11;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = Cadenas.Texto(116224);
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = Cadenas.Texto(116224);
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = Cadenas.Texto(65815);
            this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = Cadenas.Texto(116243);
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = Cadenas.Texto(116282);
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
            this.bar3.Text = Cadenas.Texto(116282);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = Cadenas.Texto(62650);
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = Cadenas.Texto(108506);
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = Cadenas.Texto(7476);
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = Cadenas.Texto(116303);
            this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = Cadenas.Texto(86237);
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = Cadenas.Texto(116334);
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = Cadenas.Texto(15085);
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = Cadenas.Texto(109076);
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = Cadenas.Texto(108419);
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = Cadenas.Texto(116371);
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = Cadenas.Texto(11799);
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = Cadenas.Texto(116410);
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = Cadenas.Texto(108419);
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = Cadenas.Texto(116439);
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = Cadenas.Texto(14646);
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = Cadenas.Texto(116486);
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(454, 26);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 196);
            this.barDockControl2.Size = new System.Drawing.Size(454, 26);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 26);
            this.barDockControl3.Size = new System.Drawing.Size(0, 170);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(454, 26);
            this.barDockControl4.Size = new System.Drawing.Size(0, 170);
            // 
            // textEditPaisISO3
            // 
            this.textEditPaisISO3.Location = new System.Drawing.Point(138, 57);
            this.textEditPaisISO3.Name = Cadenas.Texto(376374);
            this.textEditPaisISO3.Properties.MaxLength = 3;
            this.textEditPaisISO3.Size = new System.Drawing.Size(35, 20);
            this.textEditPaisISO3.TabIndex = 1;
            // 
            // textEditProvinciaCodigo
            // 
            this.textEditProvinciaCodigo.Location = new System.Drawing.Point(138, 78);
            this.textEditProvinciaCodigo.Name = Cadenas.Texto(365466);
            this.textEditProvinciaCodigo.Properties.MaxLength = 10;
            this.textEditProvinciaCodigo.Size = new System.Drawing.Size(59, 20);
            this.textEditProvinciaCodigo.TabIndex = 2;
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(138, 99);
            this.textEditNombre.Name = Cadenas.Texto(13422);
            this.textEditNombre.Properties.MaxLength = 128;
            this.textEditNombre.Size = new System.Drawing.Size(278, 20);
            this.textEditNombre.TabIndex = 3;
            // 
            // textEditCapital
            // 
            this.textEditCapital.Location = new System.Drawing.Point(138, 120);
            this.textEditCapital.Name = Cadenas.Texto(376407);
            this.textEditCapital.Properties.MaxLength = 128;
            this.textEditCapital.Size = new System.Drawing.Size(278, 20);
            this.textEditCapital.TabIndex = 4;
            // 
            // textEditComunidadAutonoma
            // 
            this.textEditComunidadAutonoma.Location = new System.Drawing.Point(138, 141);
            this.textEditComunidadAutonoma.Name = Cadenas.Texto(376438);
            this.textEditComunidadAutonoma.Properties.MaxLength = 128;
            this.textEditComunidadAutonoma.Size = new System.Drawing.Size(278, 20);
            this.textEditComunidadAutonoma.TabIndex = 5;
            // 
            // lblCntrlPaisISO3
            // 
            this.lblCntrlPaisISO3.Location = new System.Drawing.Point(50, 59);
            this.lblCntrlPaisISO3.Name = Cadenas.Texto(376489);
            this.lblCntrlPaisISO3.Size = new System.Drawing.Size(82, 13);
            this.lblCntrlPaisISO3.TabIndex = 1;
            this.lblCntrlPaisISO3.Text = Cadenas.Texto(376522);
            // 
            // lblCntrlProvinciaCodigo
            // 
            this.lblCntrlProvinciaCodigo.Location = new System.Drawing.Point(53, 80);
            this.lblCntrlProvinciaCodigo.Name = Cadenas.Texto(365872);
            this.lblCntrlProvinciaCodigo.Size = new System.Drawing.Size(79, 13);
            this.lblCntrlProvinciaCodigo.TabIndex = 2;
            this.lblCntrlProvinciaCodigo.Text = Cadenas.Texto(362042);
            // 
            // lblCntrlNombre
            // 
            this.lblCntrlNombre.Location = new System.Drawing.Point(95, 101);
            this.lblCntrlNombre.Name = Cadenas.Texto(369714);
            this.lblCntrlNombre.Size = new System.Drawing.Size(37, 13);
            this.lblCntrlNombre.TabIndex = 3;
            this.lblCntrlNombre.Text = Cadenas.Texto(7548);
            // 
            // lblCntrlCapital
            // 
            this.lblCntrlCapital.Location = new System.Drawing.Point(99, 122);
            this.lblCntrlCapital.Name = Cadenas.Texto(376555);
            this.lblCntrlCapital.Size = new System.Drawing.Size(33, 13);
            this.lblCntrlCapital.TabIndex = 4;
            this.lblCntrlCapital.Text = Cadenas.Texto(362316);
            // 
            // lblCntrlComunidadAutonoma
            // 
            this.lblCntrlComunidadAutonoma.Location = new System.Drawing.Point(27, 143);
            this.lblCntrlComunidadAutonoma.Name = Cadenas.Texto(376586);
            this.lblCntrlComunidadAutonoma.Size = new System.Drawing.Size(105, 13);
            this.lblCntrlComunidadAutonoma.TabIndex = 5;
            this.lblCntrlComunidadAutonoma.Text = Cadenas.Texto(362455);
            // 
            // ProvinciaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 222);
            this.Controls.Add(this.textEditPaisISO3);
            this.Controls.Add(this.textEditProvinciaCodigo);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.textEditCapital);
            this.Controls.Add(this.textEditComunidadAutonoma);
            this.Controls.Add(this.lblCntrlPaisISO3);
            this.Controls.Add(this.lblCntrlProvinciaCodigo);
            this.Controls.Add(this.lblCntrlNombre);
            this.Controls.Add(this.lblCntrlCapital);
            this.Controls.Add(this.lblCntrlComunidadAutonoma);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Cadenas.Texto(376637);
            this.Text = Cadenas.Texto(67916);
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisISO3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCapital.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditComunidadAutonoma.Properties)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textEditPaisISO3;
        private DevExpress.XtraEditors.TextEdit textEditProvinciaCodigo;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.TextEdit textEditCapital;
        private DevExpress.XtraEditors.TextEdit textEditComunidadAutonoma;
        private DevExpress.XtraEditors.LabelControl lblCntrlPaisISO3;
        private DevExpress.XtraEditors.LabelControl lblCntrlProvinciaCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlNombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlCapital;
        private DevExpress.XtraEditors.LabelControl lblCntrlComunidadAutonoma;
    }
}
