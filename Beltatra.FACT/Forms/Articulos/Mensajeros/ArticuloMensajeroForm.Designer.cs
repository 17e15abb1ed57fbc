namespace Beltatra.FACT.Forms.Articulos.Mensajeros
{
    partial class ArticuloMensajeroForm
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
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            this.LabelNombre = new DevExpress.XtraEditors.LabelControl();
            this.textEditCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.CodigosGestorImpuestos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.TextBoxCuentaContable = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxNoAplicaSeguro = new DevExpress.XtraEditors.CheckEdit();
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
            this.labelControlCodigo = new DevExpress.XtraEditors.LabelControl();
            this.checkEditNoAplicarDescuento = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCuentaContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNoAplicaSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoAplicarDescuento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(70, 87);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(33, 13);
            this.LabelCodigo.TabIndex = 31;
            this.LabelCodigo.Text = "Código:";
            // 
            // LabelNombre
            // 
            this.LabelNombre.Location = new System.Drawing.Point(66, 113);
            this.LabelNombre.Name = "LabelNombre";
            this.LabelNombre.Size = new System.Drawing.Size(37, 13);
            this.LabelNombre.TabIndex = 32;
            this.LabelNombre.Text = "Nombre:";
            // 
            // textEditCodigo
            // 
            this.textEditCodigo.Location = new System.Drawing.Point(113, 84);
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Properties.MaxLength = 5;
            this.textEditCodigo.Size = new System.Drawing.Size(70, 20);
            this.textEditCodigo.TabIndex = 0;
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(113, 110);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.MaxLength = 60;
            this.textEditNombre.Size = new System.Drawing.Size(307, 20);
            this.textEditNombre.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(60, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Impuesto:";
            // 
            // CodigosGestorImpuestos
            // 
            this.CodigosGestorImpuestos.ClienteCodigoFiltro = null;
            this.CodigosGestorImpuestos.CodigoRuta = 0;
            this.CodigosGestorImpuestos.CompletarConCeros = null;
            this.CodigosGestorImpuestos.EnMayuscula = false;
            this.CodigosGestorImpuestos.FormularioPadre = null;
            this.CodigosGestorImpuestos.Location = new System.Drawing.Point(113, 136);
            this.CodigosGestorImpuestos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.CodigosGestorImpuestos.MinimumSize = new System.Drawing.Size(100, 20);
            this.CodigosGestorImpuestos.Name = "CodigosGestorImpuestos";
            this.CodigosGestorImpuestos.Size = new System.Drawing.Size(307, 20);
            this.CodigosGestorImpuestos.SoloLectura = false;
            this.CodigosGestorImpuestos.TabIndex = 2;
            this.CodigosGestorImpuestos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.CodigosGestorImpuestos.Valor = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(113, 188);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "Cuenta contable:";
            // 
            // TextBoxCuentaContable
            // 
            this.TextBoxCuentaContable.Location = new System.Drawing.Point(113, 204);
            this.TextBoxCuentaContable.Name = "TextBoxCuentaContable";
            this.TextBoxCuentaContable.Properties.MaxLength = 14;
            this.TextBoxCuentaContable.Size = new System.Drawing.Size(100, 20);
            this.TextBoxCuentaContable.TabIndex = 55;
            // 
            // checkBoxNoAplicaSeguro
            // 
            this.checkBoxNoAplicaSeguro.Location = new System.Drawing.Point(113, 162);
            this.checkBoxNoAplicaSeguro.Name = "checkBoxNoAplicaSeguro";
            this.checkBoxNoAplicaSeguro.Properties.Caption = "No aplicar seguro";
            this.checkBoxNoAplicaSeguro.Size = new System.Drawing.Size(109, 19);
            this.checkBoxNoAplicaSeguro.TabIndex = 54;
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
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menú principal";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menú principal";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Glyph = Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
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
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(492, 26);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 275);
            this.barDockControl2.Size = new System.Drawing.Size(492, 26);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 26);
            this.barDockControl3.Size = new System.Drawing.Size(0, 249);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(492, 26);
            this.barDockControl4.Size = new System.Drawing.Size(0, 249);
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Location = new System.Drawing.Point(113, 65);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlCodigo.TabIndex = 85;
            this.labelControlCodigo.Text = "Nombre";
            // 
            // checkEditNoAplicarDescuento
            // 
            this.checkEditNoAplicarDescuento.Location = new System.Drawing.Point(228, 162);
            this.checkEditNoAplicarDescuento.Name = "checkEditNoAplicarDescuento";
            this.checkEditNoAplicarDescuento.Properties.Caption = "No aplicar descuento";
            this.checkEditNoAplicarDescuento.Size = new System.Drawing.Size(157, 19);
            this.checkEditNoAplicarDescuento.TabIndex = 96;
            // 
            // ArticuloMensajeroForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 301);
            this.Controls.Add(this.checkEditNoAplicarDescuento);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextBoxCuentaContable);
            this.Controls.Add(this.checkBoxNoAplicaSeguro);
            this.Controls.Add(this.CodigosGestorImpuestos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.textEditCodigo);
            this.Controls.Add(this.LabelNombre);
            this.Controls.Add(this.LabelCodigo);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArticuloMensajeroForm";
            this.Text = "Artículo de mensajería";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCuentaContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNoAplicaSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoAplicarDescuento.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private DevExpress.XtraEditors.LabelControl LabelNombre;
        private Beltatra.Commons.Dvx.TextEditCodigo textEditCodigo;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.LabelControl label1;
        private Beltatra.FACT.Ctrls.CodigosCtrl CodigosGestorImpuestos;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit TextBoxCuentaContable;
        private DevExpress.XtraEditors.CheckEdit checkBoxNoAplicaSeguro;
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
        private DevExpress.XtraEditors.CheckEdit checkEditNoAplicarDescuento;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
    }
}
