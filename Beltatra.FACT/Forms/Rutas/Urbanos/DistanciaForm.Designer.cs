
namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    partial class DistanciaForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DistanciaForm));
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
            this.textEditPob1 = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlCodigo = new DevExpress.XtraEditors.LabelControl();
            this.textEditCp1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPob2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCp2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.spinEditKilometros = new DevExpress.XtraEditors.SpinEdit();
            this.textEditPais1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditPais2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPob1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCp1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPob2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCp2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais2.Properties)).BeginInit();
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
            this.bar1.BarName = n.s116224;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = n.s116224;
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = n.s65815;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = n.s116243;
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = n.s116282;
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
            this.bar3.Text = n.s116282;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = n.s62650;
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = n.s108506;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = n.s7476;
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = n.s116303;
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = n.s86237;
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = n.s116334;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = n.s15085;
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = n.s109076;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = n.s108419;
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = n.s116371;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = n.s11799;
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = n.s116410;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = n.s108419;
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = n.s116439;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = n.s14646;
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = n.s116486;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(637, 26);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 184);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(637, 24);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 26);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 158);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(637, 26);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 158);
            // 
            // textEditPob1
            // 
            this.textEditPob1.Location = new System.Drawing.Point(212, 82);
            this.textEditPob1.Name = n.s401217;
            this.textEditPob1.Properties.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.textEditPob1.Properties.Appearance.Options.UseFont = true;
            this.textEditPob1.Properties.MaxLength = 128;
            this.textEditPob1.Size = new System.Drawing.Size(401, 20);
            this.textEditPob1.TabIndex = 2;
            // 
            // lblCntrlCodigo
            // 
            this.lblCntrlCodigo.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.lblCntrlCodigo.Appearance.Options.UseFont = true;
            this.lblCntrlCodigo.Location = new System.Drawing.Point(33, 85);
            this.lblCntrlCodigo.Name = n.s369685;
            this.lblCntrlCodigo.Size = new System.Drawing.Size(36, 14);
            this.lblCntrlCodigo.TabIndex = 1;
            this.lblCntrlCodigo.Text = n.s225202;
            // 
            // textEditCp1
            // 
            this.textEditCp1.Location = new System.Drawing.Point(125, 82);
            this.textEditCp1.Name = n.s401242;
            this.textEditCp1.Properties.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.textEditCp1.Properties.Appearance.Options.UseFont = true;
            this.textEditCp1.Properties.MaxLength = 12;
            this.textEditCp1.Size = new System.Drawing.Size(81, 20);
            this.textEditCp1.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(125, 50);
            this.labelControl1.Name = n.s13451;
            this.labelControl1.Size = new System.Drawing.Size(37, 28);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = n.s401265;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(212, 63);
            this.labelControl2.Name = n.s13478;
            this.labelControl2.Size = new System.Drawing.Size(51, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = n.s45290;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(28, 111);
            this.labelControl3.Name = n.s15842;
            this.labelControl3.Size = new System.Drawing.Size(41, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = n.s225752;
            // 
            // textEditPob2
            // 
            this.textEditPob2.Location = new System.Drawing.Point(212, 108);
            this.textEditPob2.Name = n.s401294;
            this.textEditPob2.Properties.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.textEditPob2.Properties.Appearance.Options.UseFont = true;
            this.textEditPob2.Properties.MaxLength = 128;
            this.textEditPob2.Size = new System.Drawing.Size(401, 20);
            this.textEditPob2.TabIndex = 2;
            // 
            // textEditCp2
            // 
            this.textEditCp2.Location = new System.Drawing.Point(125, 108);
            this.textEditCp2.Name = n.s401319;
            this.textEditCp2.Properties.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.textEditCp2.Properties.Appearance.Options.UseFont = true;
            this.textEditCp2.Properties.MaxLength = 12;
            this.textEditCp2.Size = new System.Drawing.Size(81, 20);
            this.textEditCp2.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(13, 137);
            this.labelControl4.Name = n.s16165;
            this.labelControl4.Size = new System.Drawing.Size(56, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = n.s82359;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl5.Location = new System.Drawing.Point(637, 26);
            this.barDockControl5.Manager = null;
            this.barDockControl5.Size = new System.Drawing.Size(0, 158);
            // 
            // spinEditKilometros
            // 
            this.spinEditKilometros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditKilometros.Location = new System.Drawing.Point(76, 134);
            this.spinEditKilometros.MenuManager = this.barManager1;
            this.spinEditKilometros.Name = n.s182292;
            this.spinEditKilometros.Properties.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.spinEditKilometros.Properties.Appearance.Options.UseFont = true;
            this.spinEditKilometros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditKilometros.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.spinEditKilometros.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditKilometros.Properties.MaskSettings.Set(n.s184524, n.s124553);
            this.spinEditKilometros.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spinEditKilometros.Properties.MinValue = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.spinEditKilometros.Size = new System.Drawing.Size(75, 20);
            this.spinEditKilometros.TabIndex = 36;
            // 
            // textEditPais1
            // 
            this.textEditPais1.Location = new System.Drawing.Point(75, 82);
            this.textEditPais1.Name = n.s401342;
            this.textEditPais1.Properties.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.textEditPais1.Properties.Appearance.Options.UseFont = true;
            this.textEditPais1.Properties.MaxLength = 3;
            this.textEditPais1.Size = new System.Drawing.Size(44, 20);
            this.textEditPais1.TabIndex = 2;
            // 
            // textEditPais2
            // 
            this.textEditPais2.Location = new System.Drawing.Point(75, 108);
            this.textEditPais2.Name = n.s401369;
            this.textEditPais2.Properties.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.textEditPais2.Properties.Appearance.Options.UseFont = true;
            this.textEditPais2.Properties.MaxLength = 3;
            this.textEditPais2.Size = new System.Drawing.Size(44, 20);
            this.textEditPais2.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font(n.s13337, 9F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(75, 50);
            this.labelControl5.Name = n.s16414;
            this.labelControl5.Size = new System.Drawing.Size(40, 28);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = n.s401396;
            // 
            // DistanciaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 208);
            this.Controls.Add(this.spinEditKilometros);
            this.Controls.Add(this.textEditPais2);
            this.Controls.Add(this.textEditPais1);
            this.Controls.Add(this.textEditCp2);
            this.Controls.Add(this.textEditCp1);
            this.Controls.Add(this.textEditPob2);
            this.Controls.Add(this.textEditPob1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblCntrlCodigo);
            this.Controls.Add(this.barDockControl5);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(n.s402157)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = n.s402218;
            this.Text = n.s399720;
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPob1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCp1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPob2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCp2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private DevExpress.XtraEditors.TextEdit textEditPob1;
        private DevExpress.XtraEditors.LabelControl lblCntrlCodigo;
        private DevExpress.XtraEditors.TextEdit textEditCp1;
        private DevExpress.XtraEditors.TextEdit textEditCp2;
        private DevExpress.XtraEditors.TextEdit textEditPob2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraEditors.SpinEdit spinEditKilometros;
        private DevExpress.XtraEditors.TextEdit textEditPais2;
        private DevExpress.XtraEditors.TextEdit textEditPais1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
