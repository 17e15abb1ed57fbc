namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    partial class ZonaForm
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            this.LabelDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAduana = new DevExpress.XtraEditors.CheckEdit();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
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
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.labelControlCodigo = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEditZona = new DevExpress.XtraEditors.ColorPickEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAduana.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditZona.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelDescripcion
            // 
            this.LabelDescripcion.Location = new System.Drawing.Point(80, 99);
            this.LabelDescripcion.Name = "LabelDescripcion";
            this.LabelDescripcion.Size = new System.Drawing.Size(37, 13);
            this.LabelDescripcion.TabIndex = 49;
            this.LabelDescripcion.Text = "Nombre";
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(84, 73);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(33, 13);
            this.LabelCodigo.TabIndex = 48;
            this.LabelCodigo.Text = "Código";
            // 
            // checkEditAduana
            // 
            this.checkEditAduana.Location = new System.Drawing.Point(121, 122);
            this.checkEditAduana.Name = "checkEditAduana";
            this.checkEditAduana.Properties.Caption = "Aduana";
            this.checkEditAduana.Size = new System.Drawing.Size(63, 19);
            this.checkEditAduana.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(123, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "(para aplicar color en el mapa)";
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(121, 96);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.MaxLength = 128;
            this.textEditNombre.Size = new System.Drawing.Size(272, 20);
            this.textEditNombre.TabIndex = 1;
            // 
            // textEditCodigo
            // 
            this.textEditCodigo.Location = new System.Drawing.Point(121, 70);
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Properties.MaxLength = 5;
            this.textEditCodigo.Size = new System.Drawing.Size(50, 20);
            this.textEditCodigo.TabIndex = 0;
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
            this.barButtonItemNotas});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 11;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Barra de menú";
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
            this.bar1.Text = "Barra de menú";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Caption = "Notas";
            this.barButtonItemNotas.Glyph = global::Beltatra.FACT.Properties.Resources.Notas16;
            this.barButtonItemNotas.Id = 10;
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
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "N";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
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
            this.barStaticItemCreado.Caption = "Fecha";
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
            this.barStaticItemModificado.Caption = "Fecha";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo";
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(474, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 234);
            this.barDockControl2.Size = new System.Drawing.Size(474, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 210);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(474, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 210);
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Location = new System.Drawing.Point(121, 51);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlCodigo.TabIndex = 78;
            this.labelControlCodigo.Text = "codigo";
            // 
            // colorPickEditZona
            // 
            this.colorPickEditZona.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditZona.Location = new System.Drawing.Point(121, 166);
            this.colorPickEditZona.MenuManager = this.barManager1;
            this.colorPickEditZona.Name = "colorPickEditZona";
            this.colorPickEditZona.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEditZona.Properties.ColorDialogOptions.ShowTabs = DevExpress.XtraEditors.ShowTabs.Custom;
            this.colorPickEditZona.Size = new System.Drawing.Size(173, 20);
            this.colorPickEditZona.TabIndex = 98;
            this.colorPickEditZona.ColorPickDialogClosed += new System.EventHandler<DevExpress.XtraEditors.ColorPickDialogClosedEventArgs>(this.colorPickEditZona_ColorPickDialogClosed);
            // 
            // ZonaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 259);
            this.Controls.Add(this.colorPickEditZona);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkEditAduana);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.textEditCodigo);
            this.Controls.Add(this.LabelDescripcion);
            this.Controls.Add(this.LabelCodigo);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZonaForm";
            this.Text = "Zona";
            this.Load += new System.EventHandler(this.ZonaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAduana.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditZona.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl LabelDescripcion;
        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private DevExpress.XtraEditors.CheckEdit checkEditAduana;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private Commons.Dvx.TextEditCodigo textEditCodigo;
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
        private DevExpress.XtraEditors.LabelControl labelControlCodigo;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditZona;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
    }
}
