namespace Beltatra.FACT.Forms.Admin.Clientes
{
    partial class DptoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DptoForm));
            this.TextBoxNombre = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.LabelNombre = new DevExpress.XtraEditors.LabelControl();
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.labelControlCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.direccionCtrDir = new Beltatra.FACT.Ctrls.DireccionCtrl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditGenerarServiciosAlImportar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGenerarServiciosAlGrabarWeb = new DevExpress.XtraEditors.CheckEdit();
            this.textEditMovil = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGenerarServiciosAlImportar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGenerarServiciosAlGrabarWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMovil.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TextBoxNombre
            // 
            this.TextBoxNombre.Location = new System.Drawing.Point(218, 63);
            this.TextBoxNombre.Name = "TextBoxNombre";
            this.TextBoxNombre.Properties.MaxLength = 50;
            this.TextBoxNombre.Size = new System.Drawing.Size(259, 20);
            this.TextBoxNombre.TabIndex = 2;
            this.TextBoxNombre.Visible = false;
            // 
            // TextBoxCodigo
            // 
            this.TextBoxCodigo.Location = new System.Drawing.Point(97, 72);
            this.TextBoxCodigo.Mascara = "";
            this.TextBoxCodigo.Name = "TextBoxCodigo";
            this.TextBoxCodigo.Properties.MaxLength = 6;
            this.TextBoxCodigo.Size = new System.Drawing.Size(78, 20);
            this.TextBoxCodigo.TabIndex = 1;
            // 
            // LabelNombre
            // 
            this.LabelNombre.Location = new System.Drawing.Point(177, 66);
            this.LabelNombre.Name = "LabelNombre";
            this.LabelNombre.Size = new System.Drawing.Size(37, 13);
            this.LabelNombre.TabIndex = 62;
            this.LabelNombre.Text = "Nombre";
            this.LabelNombre.Visible = false;
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(60, 75);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(33, 13);
            this.LabelCodigo.TabIndex = 61;
            this.LabelCodigo.Text = "Código";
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
            this.barButtonItemNotas});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Herramientas";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Herramientas";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Caption = "Notas";
            this.barButtonItemNotas.Id = 9;
            this.barButtonItemNotas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Notas16;
            this.barButtonItemNotas.Name = "barButtonItemNotas";
            this.barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNotas_ItemClick);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado)});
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
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "0";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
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
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "-";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modificado:";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "-";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(504, 26);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 433);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(504, 24);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 26);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 407);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(504, 26);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 407);
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Appearance.Options.UseFont = true;
            this.labelControlCodigo.Location = new System.Drawing.Point(99, 49);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlCodigo.TabIndex = 76;
            this.labelControlCodigo.Text = "Cliente";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "Código cliente";
            // 
            // direccionCtrDir
            // 
            this.direccionCtrDir.Location = new System.Drawing.Point(24, 94);
            this.direccionCtrDir.MaximumSize = new System.Drawing.Size(422, 232);
            this.direccionCtrDir.MinimumSize = new System.Drawing.Size(422, 232);
            this.direccionCtrDir.Name = "direccionCtrDir";
            this.direccionCtrDir.Size = new System.Drawing.Size(422, 232);
            this.direccionCtrDir.TabIndex = 81;
            this.direccionCtrDir.Titulo = null;
            this.direccionCtrDir.TituloNombreContacto = "Nombre";
            this.direccionCtrDir.ZonaForzada = null;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.checkEditGenerarServiciosAlImportar);
            this.groupControl3.Controls.Add(this.checkEditGenerarServiciosAlGrabarWeb);
            this.groupControl3.Controls.Add(this.LabelNombre);
            this.groupControl3.Controls.Add(this.TextBoxNombre);
            this.groupControl3.Location = new System.Drawing.Point(10, 332);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(482, 84);
            this.groupControl3.TabIndex = 112;
            this.groupControl3.Text = "Servicios";
            // 
            // checkEditGenerarServiciosAlImportar
            // 
            this.checkEditGenerarServiciosAlImportar.Location = new System.Drawing.Point(5, 48);
            this.checkEditGenerarServiciosAlImportar.Name = "checkEditGenerarServiciosAlImportar";
            this.checkEditGenerarServiciosAlImportar.Properties.Caption = "Generar servicios al importar";
            this.checkEditGenerarServiciosAlImportar.Size = new System.Drawing.Size(209, 19);
            this.checkEditGenerarServiciosAlImportar.TabIndex = 93;
            // 
            // checkEditGenerarServiciosAlGrabarWeb
            // 
            this.checkEditGenerarServiciosAlGrabarWeb.Location = new System.Drawing.Point(5, 23);
            this.checkEditGenerarServiciosAlGrabarWeb.Name = "checkEditGenerarServiciosAlGrabarWeb";
            this.checkEditGenerarServiciosAlGrabarWeb.Properties.Caption = "Generar servicios al grabar desde la web";
            this.checkEditGenerarServiciosAlGrabarWeb.Size = new System.Drawing.Size(358, 19);
            this.checkEditGenerarServiciosAlGrabarWeb.TabIndex = 92;
            // 
            // textEditMovil
            // 
            this.textEditMovil.Location = new System.Drawing.Point(308, 306);
            this.textEditMovil.Mascara = "";
            this.textEditMovil.Name = "textEditMovil";
            this.textEditMovil.Properties.MaxLength = 30;
            this.textEditMovil.Size = new System.Drawing.Size(138, 20);
            this.textEditMovil.TabIndex = 113;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(278, 309);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 114;
            this.labelControl2.Text = "Móvil";
            // 
            // DptoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 457);
            this.Controls.Add(this.textEditMovil);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TextBoxCodigo);
            this.Controls.Add(this.LabelCodigo);
            this.Controls.Add(this.direccionCtrDir);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(520, 505);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(520, 505);
            this.Name = "DptoForm";
            this.Text = "Departamento";
            this.Load += new System.EventHandler(this.DptoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGenerarServiciosAlImportar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGenerarServiciosAlGrabarWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMovil.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit TextBoxNombre;
        private Beltatra.Commons.Dvx.TextEditCodigo TextBoxCodigo;
        private DevExpress.XtraEditors.LabelControl LabelNombre;
        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraEditors.LabelControl labelControlCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Beltatra.FACT.Ctrls.DireccionCtrl direccionCtrDir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private Beltatra.Commons.Dvx.TextEditCodigo textEditMovil;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit checkEditGenerarServiciosAlImportar;
        private DevExpress.XtraEditors.CheckEdit checkEditGenerarServiciosAlGrabarWeb;
    }
}
