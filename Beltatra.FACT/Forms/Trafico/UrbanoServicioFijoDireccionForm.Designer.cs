using static Beltatra.FACT.Cadenas;
namespace Beltatra.FACT.Forms.Trafico
{
    partial class UrbanoServicioFijoDireccionForm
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClienteDir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDireccionHabitualCargar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDireccionHabitualGrabar = new DevExpress.XtraBars.BarButtonItem();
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
            this.comboBoxEditDirTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBoxPersonaContacto = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCanalizarCodigoPostal = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRevisarDireccion = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCanalizarPoblacion = new DevExpress.XtraEditors.SimpleButton();
            this.textEditProvinciaNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditProvincia = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxTelefono = new DevExpress.XtraEditors.TextEdit();
            this.LabelNombre = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.TextBoxVia = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxDireccion = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxNumero = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxPiso = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxZona = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditObservaciones = new DevExpress.XtraEditors.TextEdit();
            this.timeEditServicioHoraLimite = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditServicioHora = new DevExpress.XtraEditors.TimeEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOrden = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCallejero = new DevExpress.XtraEditors.SimpleButton();
            this.textEditMovil = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.searchLookUpEditCallejero = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CallejeroVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomicilio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImparesInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImparesSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParesInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParesSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlTiempo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDAgenciaKm = new DevExpress.XtraEditors.LabelControl();
            this.spinEditKilometros = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDirTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPersonaContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHoraLimite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCallejero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallejeroVOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).BeginInit();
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
            this.barButtonItemNotas,
            this.barButtonItemClienteDir,
            this.barButtonItemDireccionHabitualCargar,
            this.barButtonItemDireccionHabitualGrabar});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 15;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = Texto(116224);
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.KeyTip))), this.barButtonItemClienteDir, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDireccionHabitualCargar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDireccionHabitualGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = Texto(116224);
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = Texto(180637);
            this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.barButtonItemGrabar.Name = Texto(116243);
            this.barButtonItemGrabar.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemClienteDir
            // 
            this.barButtonItemClienteDir.Caption = Texto(180664);
            this.barButtonItemClienteDir.Glyph = global::Beltatra.FACT.Properties.Resources.Direccion16;
            this.barButtonItemClienteDir.Id = 12;
            this.barButtonItemClienteDir.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItemClienteDir.Name = Texto(180701);
            this.barButtonItemClienteDir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClienteDir_ItemClick);
            // 
            // barButtonItemDireccionHabitualCargar
            // 
            this.barButtonItemDireccionHabitualCargar.Caption = Texto(180748);
            this.barButtonItemDireccionHabitualCargar.Glyph = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.barButtonItemDireccionHabitualCargar.Id = 13;
            this.barButtonItemDireccionHabitualCargar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItemDireccionHabitualCargar.Name = Texto(180801);
            this.barButtonItemDireccionHabitualCargar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDireccionHabitualCargar_ItemClick);
            // 
            // barButtonItemDireccionHabitualGrabar
            // 
            this.barButtonItemDireccionHabitualGrabar.Caption = Texto(180874);
            this.barButtonItemDireccionHabitualGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemDireccionHabitualGrabar.Id = 14;
            this.barButtonItemDireccionHabitualGrabar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.barButtonItemDireccionHabitualGrabar.Name = Texto(180927);
            this.barButtonItemDireccionHabitualGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDireccionHabitualGrabar_ItemClick);
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Caption = Texto(130229);
            this.barButtonItemNotas.Glyph = global::Beltatra.FACT.Properties.Resources.Notas16;
            this.barButtonItemNotas.Id = 11;
            this.barButtonItemNotas.Name = Texto(130240);
            // 
            // bar3
            // 
            this.bar3.BarName = Texto(116282);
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
            this.bar3.Text = Texto(116282);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = Texto(62650);
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = Texto(108506);
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = Texto(7476);
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = Texto(116303);
            this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = Texto(86237);
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = Texto(116334);
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = Texto(15085);
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = Texto(109076);
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = Texto(108419);
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = Texto(116371);
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = Texto(11799);
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = Texto(116410);
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = Texto(108419);
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = Texto(116439);
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = Texto(14646);
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = Texto(116486);
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(628, 26);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 341);
            this.barDockControl2.Size = new System.Drawing.Size(628, 26);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 26);
            this.barDockControl3.Size = new System.Drawing.Size(0, 315);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(628, 26);
            this.barDockControl4.Size = new System.Drawing.Size(0, 315);
            // 
            // comboBoxEditDirTipo
            // 
            this.comboBoxEditDirTipo.Location = new System.Drawing.Point(108, 78);
            this.comboBoxEditDirTipo.MenuManager = this.barManager1;
            this.comboBoxEditDirTipo.Name = Texto(181000);
            this.comboBoxEditDirTipo.Properties.Appearance.Font = new System.Drawing.Font(Texto(13337), 9F);
            this.comboBoxEditDirTipo.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEditDirTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDirTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditDirTipo.Size = new System.Drawing.Size(77, 20);
            this.comboBoxEditDirTipo.TabIndex = 9;
            // 
            // TextBoxPersonaContacto
            // 
            this.TextBoxPersonaContacto.Location = new System.Drawing.Point(108, 127);
            this.TextBoxPersonaContacto.Name = Texto(181039);
            this.TextBoxPersonaContacto.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxPersonaContacto.Properties.Appearance.Options.UseFont = true;
            this.TextBoxPersonaContacto.Properties.MaxLength = 128;
            this.TextBoxPersonaContacto.Size = new System.Drawing.Size(430, 22);
            this.TextBoxPersonaContacto.TabIndex = 138;
            // 
            // simpleButtonCanalizarCodigoPostal
            // 
            this.simpleButtonCanalizarCodigoPostal.Enabled = false;
            this.simpleButtonCanalizarCodigoPostal.Location = new System.Drawing.Point(188, 220);
            this.simpleButtonCanalizarCodigoPostal.Name = Texto(181084);
            this.simpleButtonCanalizarCodigoPostal.Size = new System.Drawing.Size(28, 23);
            this.simpleButtonCanalizarCodigoPostal.TabIndex = 137;
            this.simpleButtonCanalizarCodigoPostal.Text = Texto(181151);
            this.simpleButtonCanalizarCodigoPostal.Visible = false;
            this.simpleButtonCanalizarCodigoPostal.Click += new System.EventHandler(this.simpleButtonCanalizarCodigoPostal_Click);
            // 
            // simpleButtonRevisarDireccion
            // 
            this.simpleButtonRevisarDireccion.Location = new System.Drawing.Point(540, 121);
            this.simpleButtonRevisarDireccion.Name = Texto(181156);
            this.simpleButtonRevisarDireccion.Size = new System.Drawing.Size(77, 23);
            this.simpleButtonRevisarDireccion.TabIndex = 136;
            this.simpleButtonRevisarDireccion.Text = Texto(181213);
            this.simpleButtonRevisarDireccion.ToolTip = Texto(181240);
            this.simpleButtonRevisarDireccion.Visible = false;
            this.simpleButtonRevisarDireccion.Click += new System.EventHandler(this.simpleButtonRevisarDireccion_Click);
            // 
            // simpleButtonCanalizarPoblacion
            // 
            this.simpleButtonCanalizarPoblacion.Enabled = false;
            this.simpleButtonCanalizarPoblacion.Location = new System.Drawing.Point(542, 196);
            this.simpleButtonCanalizarPoblacion.Name = Texto(181273);
            this.simpleButtonCanalizarPoblacion.Size = new System.Drawing.Size(28, 23);
            this.simpleButtonCanalizarPoblacion.TabIndex = 135;
            this.simpleButtonCanalizarPoblacion.TabStop = false;
            this.simpleButtonCanalizarPoblacion.Text = Texto(181151);
            this.simpleButtonCanalizarPoblacion.Visible = false;
            this.simpleButtonCanalizarPoblacion.Click += new System.EventHandler(this.simpleButtonCanalizarPoblacion_Click);
            // 
            // textEditProvinciaNombre
            // 
            this.textEditProvinciaNombre.EditValue = "";
            this.textEditProvinciaNombre.Location = new System.Drawing.Point(308, 221);
            this.textEditProvinciaNombre.Name = Texto(181334);
            this.textEditProvinciaNombre.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditProvinciaNombre.Properties.Appearance.Options.UseFont = true;
            this.textEditProvinciaNombre.Properties.MaxLength = 2;
            this.textEditProvinciaNombre.Properties.ReadOnly = true;
            this.textEditProvinciaNombre.Size = new System.Drawing.Size(147, 22);
            this.textEditProvinciaNombre.TabIndex = 132;
            this.textEditProvinciaNombre.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(221, 225);
            this.labelControl2.Name = Texto(13478);
            this.labelControl2.Size = new System.Drawing.Size(50, 15);
            this.labelControl2.TabIndex = 131;
            this.labelControl2.Text = Texto(67916);
            // 
            // textEditProvincia
            // 
            this.textEditProvincia.EditValue = "";
            this.textEditProvincia.Location = new System.Drawing.Point(274, 221);
            this.textEditProvincia.Name = Texto(163361);
            this.textEditProvincia.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditProvincia.Properties.Appearance.Options.UseFont = true;
            this.textEditProvincia.Properties.MaxLength = 2;
            this.textEditProvincia.Size = new System.Drawing.Size(32, 22);
            this.textEditProvincia.TabIndex = 116;
            // 
            // TextBoxEmpresa
            // 
            this.TextBoxEmpresa.Location = new System.Drawing.Point(108, 104);
            this.TextBoxEmpresa.Name = Texto(181381);
            this.TextBoxEmpresa.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxEmpresa.Properties.Appearance.Options.UseFont = true;
            this.TextBoxEmpresa.Properties.MaxLength = 50;
            this.TextBoxEmpresa.Size = new System.Drawing.Size(430, 22);
            this.TextBoxEmpresa.TabIndex = 110;
            // 
            // TextBoxTelefono
            // 
            this.TextBoxTelefono.EditValue = "";
            this.TextBoxTelefono.Location = new System.Drawing.Point(108, 246);
            this.TextBoxTelefono.Name = Texto(45378);
            this.TextBoxTelefono.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxTelefono.Properties.Appearance.Options.UseFont = true;
            this.TextBoxTelefono.Properties.MaxLength = 30;
            this.TextBoxTelefono.Size = new System.Drawing.Size(100, 22);
            this.TextBoxTelefono.TabIndex = 120;
            // 
            // LabelNombre
            // 
            this.LabelNombre.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNombre.Location = new System.Drawing.Point(51, 107);
            this.LabelNombre.Name = Texto(130206);
            this.LabelNombre.Size = new System.Drawing.Size(50, 15);
            this.LabelNombre.TabIndex = 121;
            this.LabelNombre.Text = Texto(138979);
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(53, 224);
            this.label3.Name = Texto(45237);
            this.label3.Size = new System.Drawing.Size(48, 15);
            this.label3.TabIndex = 123;
            this.label3.Text = Texto(181410);
            // 
            // label9
            // 
            this.label9.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(53, 250);
            this.label9.Name = Texto(45085);
            this.label9.Size = new System.Drawing.Size(48, 15);
            this.label9.TabIndex = 128;
            this.label9.Text = Texto(45098);
            // 
            // TextBoxVia
            // 
            this.TextBoxVia.Location = new System.Drawing.Point(108, 151);
            this.TextBoxVia.Name = Texto(45492);
            this.TextBoxVia.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxVia.Properties.Appearance.Options.UseFont = true;
            this.TextBoxVia.Properties.MaxLength = 3;
            this.TextBoxVia.Size = new System.Drawing.Size(32, 22);
            this.TextBoxVia.TabIndex = 111;
            this.TextBoxVia.ToolTip = Texto(45230);
            // 
            // TextBoxDireccion
            // 
            this.TextBoxDireccion.Location = new System.Drawing.Point(174, 151);
            this.TextBoxDireccion.Name = Texto(45459);
            this.TextBoxDireccion.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxDireccion.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDireccion.Properties.MaxLength = 50;
            this.TextBoxDireccion.Size = new System.Drawing.Size(364, 22);
            this.TextBoxDireccion.TabIndex = 112;
            this.TextBoxDireccion.ToolTip = Texto(45198);
            // 
            // TextBoxNumero
            // 
            this.TextBoxNumero.Location = new System.Drawing.Point(108, 174);
            this.TextBoxNumero.Name = Texto(45432);
            this.TextBoxNumero.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxNumero.Properties.Appearance.Options.UseFont = true;
            this.TextBoxNumero.Properties.MaxLength = 10;
            this.TextBoxNumero.Size = new System.Drawing.Size(100, 22);
            this.TextBoxNumero.TabIndex = 113;
            // 
            // TextBoxPiso
            // 
            this.TextBoxPiso.Location = new System.Drawing.Point(253, 174);
            this.TextBoxPiso.Name = Texto(45409);
            this.TextBoxPiso.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxPiso.Properties.Appearance.Options.UseFont = true;
            this.TextBoxPiso.Properties.MaxLength = 2;
            this.TextBoxPiso.Size = new System.Drawing.Size(100, 22);
            this.TextBoxPiso.TabIndex = 114;
            // 
            // TextBoxPoblacion
            // 
            this.TextBoxPoblacion.Location = new System.Drawing.Point(108, 197);
            this.TextBoxPoblacion.Name = Texto(45552);
            this.TextBoxPoblacion.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxPoblacion.Properties.Appearance.Options.UseFont = true;
            this.TextBoxPoblacion.Properties.MaxLength = 60;
            this.TextBoxPoblacion.Size = new System.Drawing.Size(430, 22);
            this.TextBoxPoblacion.TabIndex = 115;
            // 
            // TextBoxCodigoPostal
            // 
            this.TextBoxCodigoPostal.EditValue = "";
            this.TextBoxCodigoPostal.Location = new System.Drawing.Point(108, 221);
            this.TextBoxCodigoPostal.Name = Texto(45513);
            this.TextBoxCodigoPostal.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCodigoPostal.Properties.Appearance.Options.UseFont = true;
            this.TextBoxCodigoPostal.Properties.MaxLength = 10;
            this.TextBoxCodigoPostal.Size = new System.Drawing.Size(77, 22);
            this.TextBoxCodigoPostal.TabIndex = 117;
            // 
            // TextBoxZona
            // 
            this.TextBoxZona.EditValue = "";
            this.TextBoxZona.Location = new System.Drawing.Point(491, 222);
            this.TextBoxZona.Name = Texto(45355);
            this.TextBoxZona.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxZona.Properties.Appearance.Options.UseFont = true;
            this.TextBoxZona.Properties.Mask.EditMask = Texto(181429);
            this.TextBoxZona.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TextBoxZona.Properties.MaxLength = 3;
            this.TextBoxZona.Size = new System.Drawing.Size(47, 22);
            this.TextBoxZona.TabIndex = 118;
            // 
            // label11
            // 
            this.label11.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(39, 130);
            this.label11.Name = Texto(45037);
            this.label11.Size = new System.Drawing.Size(62, 15);
            this.label11.TabIndex = 129;
            this.label11.Text = Texto(181450);
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(459, 226);
            this.label8.Name = Texto(45115);
            this.label8.Size = new System.Drawing.Size(28, 15);
            this.label8.TabIndex = 127;
            this.label8.Text = Texto(45128);
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(226, 177);
            this.label6.Name = Texto(45137);
            this.label6.Size = new System.Drawing.Size(24, 15);
            this.label6.TabIndex = 126;
            this.label6.Text = Texto(45150);
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(56, 177);
            this.label7.Name = Texto(45159);
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.TabIndex = 125;
            this.label7.Text = Texto(45172);
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(49, 154);
            this.label5.Name = Texto(45185);
            this.label5.Size = new System.Drawing.Size(52, 15);
            this.label5.TabIndex = 124;
            this.label5.Text = Texto(45198);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(46, 200);
            this.label2.Name = Texto(45277);
            this.label2.Size = new System.Drawing.Size(55, 15);
            this.label2.TabIndex = 122;
            this.label2.Text = Texto(45290);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(108, 57);
            this.labelControl3.Name = Texto(15842);
            this.labelControl3.Size = new System.Drawing.Size(32, 15);
            this.labelControl3.TabIndex = 121;
            this.labelControl3.Text = Texto(180389);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(20, 272);
            this.labelControl1.Name = Texto(13451);
            this.labelControl1.Size = new System.Drawing.Size(81, 15);
            this.labelControl1.TabIndex = 122;
            this.labelControl1.Text = Texto(67557);
            // 
            // textEditObservaciones
            // 
            this.textEditObservaciones.Location = new System.Drawing.Point(108, 269);
            this.textEditObservaciones.Name = Texto(160527);
            this.textEditObservaciones.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditObservaciones.Properties.Appearance.Options.UseFont = true;
            this.textEditObservaciones.Properties.MaxLength = 128;
            this.textEditObservaciones.Size = new System.Drawing.Size(430, 22);
            this.textEditObservaciones.TabIndex = 115;
            // 
            // timeEditServicioHoraLimite
            // 
            this.timeEditServicioHoraLimite.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            this.timeEditServicioHoraLimite.Location = new System.Drawing.Point(277, 78);
            this.timeEditServicioHoraLimite.MenuManager = this.barManager1;
            this.timeEditServicioHoraLimite.Name = Texto(181473);
            this.timeEditServicioHoraLimite.Properties.Appearance.Font = new System.Drawing.Font(Texto(13337), 9F);
            this.timeEditServicioHoraLimite.Properties.Appearance.Options.UseFont = true;
            this.timeEditServicioHoraLimite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditServicioHoraLimite.Properties.DisplayFormat.FormatString = Texto(8934);
            this.timeEditServicioHoraLimite.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditServicioHoraLimite.Properties.EditFormat.FormatString = Texto(8934);
            this.timeEditServicioHoraLimite.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditServicioHoraLimite.Properties.Mask.EditMask = Texto(8934);
            this.timeEditServicioHoraLimite.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.timeEditServicioHoraLimite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditServicioHoraLimite.Size = new System.Drawing.Size(80, 20);
            this.timeEditServicioHoraLimite.TabIndex = 158;
            // 
            // timeEditServicioHora
            // 
            this.timeEditServicioHora.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            this.timeEditServicioHora.Location = new System.Drawing.Point(191, 78);
            this.timeEditServicioHora.Name = Texto(181526);
            this.timeEditServicioHora.Properties.Appearance.Font = new System.Drawing.Font(Texto(13337), 9F);
            this.timeEditServicioHora.Properties.Appearance.Options.UseFont = true;
            this.timeEditServicioHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditServicioHora.Properties.DisplayFormat.FormatString = Texto(8934);
            this.timeEditServicioHora.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditServicioHora.Properties.EditFormat.FormatString = Texto(8934);
            this.timeEditServicioHora.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditServicioHora.Properties.Mask.EditMask = Texto(8934);
            this.timeEditServicioHora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.timeEditServicioHora.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditServicioHora.Size = new System.Drawing.Size(80, 20);
            this.timeEditServicioHora.TabIndex = 156;
            // 
            // label10
            // 
            this.label10.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(277, 57);
            this.label10.Name = Texto(45059);
            this.label10.Size = new System.Drawing.Size(63, 15);
            this.label10.TabIndex = 161;
            this.label10.Text = Texto(181567);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(191, 57);
            this.labelControl4.Name = Texto(16165);
            this.labelControl4.Size = new System.Drawing.Size(27, 15);
            this.labelControl4.TabIndex = 160;
            this.labelControl4.Text = Texto(160518);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(544, 272);
            this.labelControl8.Name = Texto(71066);
            this.labelControl8.Size = new System.Drawing.Size(34, 15);
            this.labelControl8.TabIndex = 161;
            this.labelControl8.Text = Texto(67667);
            // 
            // labelControlOrden
            // 
            this.labelControlOrden.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlOrden.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlOrden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlOrden.Location = new System.Drawing.Point(588, 272);
            this.labelControlOrden.Name = Texto(181590);
            this.labelControlOrden.Size = new System.Drawing.Size(30, 15);
            this.labelControlOrden.TabIndex = 161;
            this.labelControlOrden.Text = Texto(14646);
            // 
            // simpleButtonCallejero
            // 
            this.simpleButtonCallejero.Location = new System.Drawing.Point(540, 150);
            this.simpleButtonCallejero.Name = Texto(181625);
            this.simpleButtonCallejero.Size = new System.Drawing.Size(77, 23);
            this.simpleButtonCallejero.TabIndex = 136;
            this.simpleButtonCallejero.Text = Texto(181668);
            this.simpleButtonCallejero.ToolTip = Texto(181687);
            this.simpleButtonCallejero.Click += new System.EventHandler(this.simpleButtonCallejero_Click);
            // 
            // textEditMovil
            // 
            this.textEditMovil.Location = new System.Drawing.Point(249, 246);
            this.textEditMovil.Name = Texto(181724);
            this.textEditMovil.Properties.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditMovil.Properties.Appearance.Options.UseFont = true;
            this.textEditMovil.Properties.MaxLength = 30;
            this.textEditMovil.Size = new System.Drawing.Size(100, 22);
            this.textEditMovil.TabIndex = 177;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font(Texto(6322), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(214, 250);
            this.labelControl9.Name = Texto(71327);
            this.labelControl9.Size = new System.Drawing.Size(29, 15);
            this.labelControl9.TabIndex = 178;
            this.labelControl9.Text = Texto(181751);
            // 
            // searchLookUpEditCallejero
            // 
            this.searchLookUpEditCallejero.EditValue = Texto(124553);
            this.searchLookUpEditCallejero.Location = new System.Drawing.Point(146, 151);
            this.searchLookUpEditCallejero.Name = Texto(181762);
            this.searchLookUpEditCallejero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Beltatra.FACT.Properties.Resources.Buscar16, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)), serializableAppearanceObject1, "", null, null, true)});
            this.searchLookUpEditCallejero.Properties.DataSource = this.CallejeroVOBindingSource;
            this.searchLookUpEditCallejero.Properties.DisplayMember = Texto(181813);
            this.searchLookUpEditCallejero.Properties.ValueMember = Texto(8921);
            this.searchLookUpEditCallejero.Properties.View = this.searchLookUpEdit2View;
            this.searchLookUpEditCallejero.Size = new System.Drawing.Size(22, 22);
            this.searchLookUpEditCallejero.TabIndex = 195;
            this.searchLookUpEditCallejero.TabStop = false;
            this.searchLookUpEditCallejero.ToolTip = Texto(181832);
            this.searchLookUpEditCallejero.EditValueChanged += new System.EventHandler(this.searchLookUpEditCallejero_EditValueChanged);
            // 
            // CallejeroVOBindingSource
            // 
            this.CallejeroVOBindingSource.DataSource = typeof(Beltatra.FACT.VO.CallejeroUrbanoVO);
            // 
            // searchLookUpEdit2View
            // 
            this.searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colVia,
            this.colDomicilio,
            this.colImparesInferior,
            this.colImparesSuperior,
            this.colParesInferior,
            this.colParesSuperior,
            this.colCodigoPostal,
            this.colEntidad});
            this.searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View.Name = Texto(181845);
            this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View.OptionsView.ShowAutoFilterRow = true;
            this.searchLookUpEdit2View.OptionsView.ShowFooter = true;
            this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit2View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colImparesInferior, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colId
            // 
            this.colId.FieldName = Texto(8921);
            this.colId.Name = Texto(127758);
            // 
            // colVia
            // 
            this.colVia.FieldName = Texto(66897);
            this.colVia.Name = Texto(181888);
            this.colVia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, Texto(66897), Texto(113746))});
            this.colVia.Visible = true;
            this.colVia.VisibleIndex = 0;
            this.colVia.Width = 180;
            // 
            // colDomicilio
            // 
            this.colDomicilio.FieldName = Texto(181813);
            this.colDomicilio.Name = Texto(181901);
            this.colDomicilio.Visible = true;
            this.colDomicilio.VisibleIndex = 1;
            this.colDomicilio.Width = 609;
            // 
            // colImparesInferior
            // 
            this.colImparesInferior.FieldName = Texto(181926);
            this.colImparesInferior.Name = Texto(181957);
            this.colImparesInferior.Width = 167;
            // 
            // colImparesSuperior
            // 
            this.colImparesSuperior.FieldName = Texto(181994);
            this.colImparesSuperior.Name = Texto(182025);
            this.colImparesSuperior.Width = 121;
            // 
            // colParesInferior
            // 
            this.colParesInferior.FieldName = Texto(182062);
            this.colParesInferior.Name = Texto(182089);
            this.colParesInferior.Width = 131;
            // 
            // colParesSuperior
            // 
            this.colParesSuperior.FieldName = Texto(182122);
            this.colParesSuperior.Name = Texto(182149);
            this.colParesSuperior.Width = 163;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.FieldName = Texto(67935);
            this.colCodigoPostal.Name = Texto(168814);
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 2;
            this.colCodigoPostal.Width = 210;
            // 
            // colEntidad
            // 
            this.colEntidad.FieldName = Texto(182182);
            this.colEntidad.Name = Texto(182197);
            this.colEntidad.Visible = true;
            this.colEntidad.VisibleIndex = 3;
            this.colEntidad.Width = 633;
            // 
            // labelControlTiempo
            // 
            this.labelControlTiempo.Appearance.Font = new System.Drawing.Font(Texto(13337), 9F);
            this.labelControlTiempo.Location = new System.Drawing.Point(205, 296);
            this.labelControlTiempo.Name = Texto(182218);
            this.labelControlTiempo.Size = new System.Drawing.Size(12, 14);
            this.labelControlTiempo.TabIndex = 202;
            this.labelControlTiempo.Text = Texto(14646);
            // 
            // lblCntrlDAgenciaKm
            // 
            this.lblCntrlDAgenciaKm.Appearance.Font = new System.Drawing.Font(Texto(13337), 9F);
            this.lblCntrlDAgenciaKm.Location = new System.Drawing.Point(85, 296);
            this.lblCntrlDAgenciaKm.Name = Texto(182255);
            this.lblCntrlDAgenciaKm.Size = new System.Drawing.Size(17, 14);
            this.lblCntrlDAgenciaKm.TabIndex = 200;
            this.lblCntrlDAgenciaKm.Text = Texto(180189);
            // 
            // spinEditKilometros
            // 
            this.spinEditKilometros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditKilometros.Location = new System.Drawing.Point(108, 293);
            this.spinEditKilometros.Name = Texto(182292);
            this.spinEditKilometros.Properties.Appearance.Font = new System.Drawing.Font(Texto(13337), 9F);
            this.spinEditKilometros.Properties.Appearance.Options.UseFont = true;
            this.spinEditKilometros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.spinEditKilometros.Properties.DisplayFormat.FormatString = Texto(58408);
            this.spinEditKilometros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditKilometros.Properties.EditFormat.FormatString = Texto(58408);
            this.spinEditKilometros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditKilometros.Size = new System.Drawing.Size(80, 20);
            this.spinEditKilometros.TabIndex = 201;
            // 
            // UrbanoServicioFijoDireccionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 367);
            this.Controls.Add(this.labelControlTiempo);
            this.Controls.Add(this.lblCntrlDAgenciaKm);
            this.Controls.Add(this.spinEditKilometros);
            this.Controls.Add(this.searchLookUpEditCallejero);
            this.Controls.Add(this.textEditMovil);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.timeEditServicioHoraLimite);
            this.Controls.Add(this.timeEditServicioHora);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TextBoxPersonaContacto);
            this.Controls.Add(this.simpleButtonCanalizarCodigoPostal);
            this.Controls.Add(this.labelControlOrden);
            this.Controls.Add(this.simpleButtonCallejero);
            this.Controls.Add(this.simpleButtonRevisarDireccion);
            this.Controls.Add(this.simpleButtonCanalizarPoblacion);
            this.Controls.Add(this.textEditProvinciaNombre);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditProvincia);
            this.Controls.Add(this.TextBoxEmpresa);
            this.Controls.Add(this.TextBoxTelefono);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.LabelNombre);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TextBoxVia);
            this.Controls.Add(this.TextBoxDireccion);
            this.Controls.Add(this.TextBoxNumero);
            this.Controls.Add(this.TextBoxPiso);
            this.Controls.Add(this.textEditObservaciones);
            this.Controls.Add(this.TextBoxPoblacion);
            this.Controls.Add(this.TextBoxCodigoPostal);
            this.Controls.Add(this.TextBoxZona);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxEditDirTipo);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Texto(182329);
            this.Text = Texto(182392);
            this.Load += new System.EventHandler(this.LLamadaDireccionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDirTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPersonaContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHoraLimite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCallejero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallejeroVOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDirTipo;
        public DevExpress.XtraEditors.TextEdit TextBoxPersonaContacto;
        public DevExpress.XtraEditors.SimpleButton simpleButtonCanalizarCodigoPostal;
        public DevExpress.XtraEditors.SimpleButton simpleButtonRevisarDireccion;
        public DevExpress.XtraEditors.SimpleButton simpleButtonCanalizarPoblacion;
        public DevExpress.XtraEditors.TextEdit textEditProvinciaNombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit textEditProvincia;
        public DevExpress.XtraEditors.TextEdit TextBoxEmpresa;
        public DevExpress.XtraEditors.TextEdit TextBoxTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl LabelNombre;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label9;
        public DevExpress.XtraEditors.TextEdit TextBoxVia;
        public DevExpress.XtraEditors.TextEdit TextBoxDireccion;
        public DevExpress.XtraEditors.TextEdit TextBoxNumero;
        public DevExpress.XtraEditors.TextEdit TextBoxPiso;
        public DevExpress.XtraEditors.TextEdit TextBoxPoblacion;
        public DevExpress.XtraEditors.TextEdit TextBoxCodigoPostal;
        public DevExpress.XtraEditors.TextEdit TextBoxZona;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label2;
        public DevExpress.XtraEditors.TextEdit textEditObservaciones;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TimeEdit timeEditServicioHoraLimite;
        private DevExpress.XtraEditors.TimeEdit timeEditServicioHora;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClienteDir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDireccionHabitualCargar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDireccionHabitualGrabar;
        private DevExpress.XtraEditors.LabelControl labelControlOrden;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.SimpleButton simpleButtonCallejero;
        public DevExpress.XtraEditors.TextEdit textEditMovil;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditCallejero;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private System.Windows.Forms.BindingSource CallejeroVOBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colVia;
        private DevExpress.XtraGrid.Columns.GridColumn colDomicilio;
        private DevExpress.XtraGrid.Columns.GridColumn colImparesInferior;
        private DevExpress.XtraGrid.Columns.GridColumn colImparesSuperior;
        private DevExpress.XtraGrid.Columns.GridColumn colParesInferior;
        private DevExpress.XtraGrid.Columns.GridColumn colParesSuperior;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colEntidad;
        private DevExpress.XtraEditors.LabelControl labelControlTiempo;
        private DevExpress.XtraEditors.LabelControl lblCntrlDAgenciaKm;
        private DevExpress.XtraEditors.SpinEdit spinEditKilometros;
    }
}
