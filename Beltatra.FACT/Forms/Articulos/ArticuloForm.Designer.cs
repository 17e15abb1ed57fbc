namespace Beltatra.FACT.Forms.Articulos
{
    partial class ArticuloForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticuloForm));
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            this.LabelNombre = new DevExpress.XtraEditors.LabelControl();
            this.textEditCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.CodigosGestorImpuestos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.TextBoxCuentaContable = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxAplicaSeguro = new DevExpress.XtraEditors.CheckEdit();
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
            this.checkEditAplicarDescuento = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCobrarCombustible = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRapido = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRepercutirEnCoste = new DevExpress.XtraEditors.CheckEdit();
            this.codigosCtrlFamilia = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCuentaContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAplicaSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAplicarDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarCombustible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRapido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRepercutirEnCoste.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(27, 52);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(33, 13);
            this.LabelCodigo.TabIndex = 31;
            this.LabelCodigo.Text = "Código";
            // 
            // LabelNombre
            // 
            this.LabelNombre.Location = new System.Drawing.Point(23, 78);
            this.LabelNombre.Name = "LabelNombre";
            this.LabelNombre.Size = new System.Drawing.Size(37, 13);
            this.LabelNombre.TabIndex = 32;
            this.LabelNombre.Text = "Nombre";
            // 
            // textEditCodigo
            // 
            this.textEditCodigo.Location = new System.Drawing.Point(67, 49);
            this.textEditCodigo.Mascara = "";
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Properties.MaxLength = 5;
            this.textEditCodigo.Size = new System.Drawing.Size(70, 20);
            this.textEditCodigo.TabIndex = 0;
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(67, 75);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.MaxLength = 60;
            this.textEditNombre.Size = new System.Drawing.Size(288, 20);
            this.textEditNombre.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Impuesto";
            this.label1.Visible = false;
            // 
            // CodigosGestorImpuestos
            // 
            this.CodigosGestorImpuestos.ClienteCodigoFiltro = null;
            this.CodigosGestorImpuestos.CodigoRuta = 0;
            this.CodigosGestorImpuestos.CompletarConCeros = null;
            this.CodigosGestorImpuestos.EnMayuscula = false;
            this.CodigosGestorImpuestos.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.CodigosGestorImpuestos.FormularioPadre = null;
            this.CodigosGestorImpuestos.Location = new System.Drawing.Point(67, 127);
            this.CodigosGestorImpuestos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.CodigosGestorImpuestos.MinimumSize = new System.Drawing.Size(100, 20);
            this.CodigosGestorImpuestos.Name = "CodigosGestorImpuestos";
            this.CodigosGestorImpuestos.Size = new System.Drawing.Size(288, 20);
            this.CodigosGestorImpuestos.SoloLectura = false;
            this.CodigosGestorImpuestos.TabIndex = 2;
            this.CodigosGestorImpuestos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.CodigosGestorImpuestos.Valor = "";
            this.CodigosGestorImpuestos.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(110, 341);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "Cuenta contable";
            // 
            // TextBoxCuentaContable
            // 
            this.TextBoxCuentaContable.Location = new System.Drawing.Point(198, 338);
            this.TextBoxCuentaContable.Name = "TextBoxCuentaContable";
            this.TextBoxCuentaContable.Properties.MaxLength = 14;
            this.TextBoxCuentaContable.Size = new System.Drawing.Size(100, 20);
            this.TextBoxCuentaContable.TabIndex = 55;
            // 
            // checkBoxAplicaSeguro
            // 
            this.checkBoxAplicaSeguro.Location = new System.Drawing.Point(67, 194);
            this.checkBoxAplicaSeguro.Name = "checkBoxAplicaSeguro";
            this.checkBoxAplicaSeguro.Properties.Caption = "Aplicar seguro";
            this.checkBoxAplicaSeguro.Size = new System.Drawing.Size(135, 19);
            this.checkBoxAplicaSeguro.TabIndex = 54;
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
            this.barManager1.MaxItemId = 12;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menú principal";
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
            this.bar1.Text = "Menú principal";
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
            this.barButtonItemNotas.Id = 11;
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
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = " ";
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(385, 26);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 377);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(385, 24);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 26);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 351);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(385, 26);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 351);
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Appearance.Options.UseFont = true;
            this.labelControlCodigo.Location = new System.Drawing.Point(67, 30);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlCodigo.TabIndex = 85;
            this.labelControlCodigo.Text = "Código";
            // 
            // checkEditAplicarDescuento
            // 
            this.checkEditAplicarDescuento.Location = new System.Drawing.Point(67, 220);
            this.checkEditAplicarDescuento.Name = "checkEditAplicarDescuento";
            this.checkEditAplicarDescuento.Properties.Caption = "Aplicar descuento";
            this.checkEditAplicarDescuento.Size = new System.Drawing.Size(244, 19);
            this.checkEditAplicarDescuento.TabIndex = 96;
            // 
            // comboBoxEditTipo
            // 
            this.comboBoxEditTipo.Location = new System.Drawing.Point(67, 101);
            this.comboBoxEditTipo.MenuManager = this.barManager1;
            this.comboBoxEditTipo.Name = "comboBoxEditTipo";
            this.comboBoxEditTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTipo.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEditTipo.TabIndex = 101;
            this.comboBoxEditTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditTipo_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 104);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(20, 13);
            this.labelControl1.TabIndex = 102;
            this.labelControl1.Text = "Tipo";
            // 
            // checkEditCobrarCombustible
            // 
            this.checkEditCobrarCombustible.Location = new System.Drawing.Point(67, 246);
            this.checkEditCobrarCombustible.Name = "checkEditCobrarCombustible";
            this.checkEditCobrarCombustible.Properties.Caption = "Cobrar combustible";
            this.checkEditCobrarCombustible.Size = new System.Drawing.Size(186, 19);
            this.checkEditCobrarCombustible.TabIndex = 107;
            // 
            // checkEditRapido
            // 
            this.checkEditRapido.Location = new System.Drawing.Point(67, 272);
            this.checkEditRapido.Name = "checkEditRapido";
            this.checkEditRapido.Properties.Caption = "Mostrar en la lista rápida";
            this.checkEditRapido.Size = new System.Drawing.Size(259, 19);
            this.checkEditRapido.TabIndex = 112;
            // 
            // checkEditRepercutirEnCoste
            // 
            this.checkEditRepercutirEnCoste.Location = new System.Drawing.Point(67, 298);
            this.checkEditRepercutirEnCoste.Name = "checkEditRepercutirEnCoste";
            this.checkEditRepercutirEnCoste.Properties.Caption = "Repercutir en costes";
            this.checkEditRepercutirEnCoste.Size = new System.Drawing.Size(231, 19);
            this.checkEditRepercutirEnCoste.TabIndex = 113;
            // 
            // codigosCtrlFamilia
            // 
            this.codigosCtrlFamilia.ClienteCodigoFiltro = null;
            this.codigosCtrlFamilia.CodigoRuta = 0;
            this.codigosCtrlFamilia.CompletarConCeros = null;
            this.codigosCtrlFamilia.EnMayuscula = false;
            this.codigosCtrlFamilia.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlFamilia.FormularioPadre = null;
            this.codigosCtrlFamilia.Location = new System.Drawing.Point(67, 153);
            this.codigosCtrlFamilia.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlFamilia.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlFamilia.Name = "codigosCtrlFamilia";
            this.codigosCtrlFamilia.Size = new System.Drawing.Size(288, 20);
            this.codigosCtrlFamilia.SoloLectura = false;
            this.codigosCtrlFamilia.TabIndex = 45;
            this.codigosCtrlFamilia.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlFamilia.Valor = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(28, 156);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 46;
            this.labelControl2.Text = "Familia";
            // 
            // ArticuloForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 401);
            this.Controls.Add(this.codigosCtrlFamilia);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.checkEditRepercutirEnCoste);
            this.Controls.Add(this.checkEditRapido);
            this.Controls.Add(this.checkEditCobrarCombustible);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEditTipo);
            this.Controls.Add(this.checkEditAplicarDescuento);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextBoxCuentaContable);
            this.Controls.Add(this.checkBoxAplicaSeguro);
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
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArticuloForm";
            this.Text = "Artículo";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCuentaContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAplicaSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAplicarDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarCombustible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRapido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRepercutirEnCoste.Properties)).EndInit();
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
        private DevExpress.XtraEditors.CheckEdit checkBoxAplicaSeguro;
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
        private DevExpress.XtraEditors.CheckEdit checkEditAplicarDescuento;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTipo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraEditors.CheckEdit checkEditCobrarCombustible;
        private DevExpress.XtraEditors.CheckEdit checkEditRepercutirEnCoste;
        private DevExpress.XtraEditors.CheckEdit checkEditRapido;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlFamilia;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
