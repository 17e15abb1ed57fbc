namespace Beltatra.FACT.Forms.Admin
{
    partial class PagoFormaForm
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagoFormaForm));
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.CheckBoxRemesaBancaria = new DevExpress.XtraEditors.CheckEdit();
            this.TextBoxNombre = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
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
            this.codigosCtrlSociedades = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.LabelSociedad = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCuentaBancaria = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelCuentaBancaria = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxRemesaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(75, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "Nombre";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(76, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Código";
            // 
            // CheckBoxRemesaBancaria
            // 
            this.CheckBoxRemesaBancaria.Location = new System.Drawing.Point(122, 114);
            this.CheckBoxRemesaBancaria.Name = "CheckBoxRemesaBancaria";
            this.CheckBoxRemesaBancaria.Properties.Caption = "Remesa bancaria";
            this.CheckBoxRemesaBancaria.Size = new System.Drawing.Size(146, 20);
            this.CheckBoxRemesaBancaria.TabIndex = 3;
            this.CheckBoxRemesaBancaria.CheckedChanged += new System.EventHandler(this.CheckBoxRemesaBancaria_CheckedChanged);
            // 
            // TextBoxNombre
            // 
            this.TextBoxNombre.Location = new System.Drawing.Point(122, 88);
            this.TextBoxNombre.Name = "TextBoxNombre";
            this.TextBoxNombre.Properties.MaxLength = 30;
            this.TextBoxNombre.Size = new System.Drawing.Size(259, 20);
            this.TextBoxNombre.TabIndex = 2;
            // 
            // TextBoxCodigo
            // 
            this.TextBoxCodigo.Location = new System.Drawing.Point(122, 62);
            this.TextBoxCodigo.Mascara = "";
            this.TextBoxCodigo.Name = "TextBoxCodigo";
            this.TextBoxCodigo.Properties.MaxLength = 5;
            this.TextBoxCodigo.Size = new System.Drawing.Size(74, 20);
            this.TextBoxCodigo.TabIndex = 1;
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
            this.barStaticItemCampo});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 11;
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
            this.bar3.BarName = "StatusBar";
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
            this.bar3.Text = "StatusBar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "idn";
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
            this.barStaticItemCreado.Caption = "creado";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modificad:";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "creado";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo";
            this.barStaticItemCampo.Id = 10;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(484, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 234);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(484, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 210);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(484, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 210);
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Appearance.Options.UseFont = true;
            this.labelControlCodigo.Location = new System.Drawing.Point(122, 43);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlCodigo.TabIndex = 79;
            this.labelControlCodigo.Text = "idorden";
            // 
            // codigosCtrlSociedades
            // 
            this.codigosCtrlSociedades.ClienteCodigoFiltro = null;
            this.codigosCtrlSociedades.CodigoRuta = 0;
            this.codigosCtrlSociedades.CompletarConCeros = null;
            this.codigosCtrlSociedades.EnMayuscula = false;
            this.codigosCtrlSociedades.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlSociedades.FormularioPadre = null;
            this.codigosCtrlSociedades.Location = new System.Drawing.Point(122, 159);
            this.codigosCtrlSociedades.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSociedades.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSociedades.Name = "codigosCtrlSociedades";
            this.codigosCtrlSociedades.Size = new System.Drawing.Size(328, 20);
            this.codigosCtrlSociedades.SociedadCodigoFiltro = null;
            this.codigosCtrlSociedades.SoloLectura = false;
            this.codigosCtrlSociedades.TabIndex = 90;
            this.codigosCtrlSociedades.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlSociedades.Valor = "";
            this.codigosCtrlSociedades.Visible = false;
            // 
            // LabelSociedad
            // 
            this.LabelSociedad.Location = new System.Drawing.Point(66, 163);
            this.LabelSociedad.Name = "LabelSociedad";
            this.LabelSociedad.Size = new System.Drawing.Size(43, 13);
            this.LabelSociedad.TabIndex = 89;
            this.LabelSociedad.Text = "Sociedad";
            this.LabelSociedad.Visible = false;
            // 
            // codigosCtrlCuentaBancaria
            // 
            this.codigosCtrlCuentaBancaria.ClienteCodigoFiltro = null;
            this.codigosCtrlCuentaBancaria.CodigoRuta = 0;
            this.codigosCtrlCuentaBancaria.CompletarConCeros = null;
            this.codigosCtrlCuentaBancaria.EnMayuscula = false;
            this.codigosCtrlCuentaBancaria.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlCuentaBancaria.FormularioPadre = null;
            this.codigosCtrlCuentaBancaria.Location = new System.Drawing.Point(122, 185);
            this.codigosCtrlCuentaBancaria.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCuentaBancaria.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCuentaBancaria.Name = "codigosCtrlCuentaBancaria";
            this.codigosCtrlCuentaBancaria.Size = new System.Drawing.Size(328, 20);
            this.codigosCtrlCuentaBancaria.SociedadCodigoFiltro = null;
            this.codigosCtrlCuentaBancaria.SoloLectura = false;
            this.codigosCtrlCuentaBancaria.TabIndex = 92;
            this.codigosCtrlCuentaBancaria.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlCuentaBancaria.Valor = "";
            this.codigosCtrlCuentaBancaria.Visible = false;
            // 
            // labelCuentaBancaria
            // 
            this.labelCuentaBancaria.Location = new System.Drawing.Point(30, 189);
            this.labelCuentaBancaria.Name = "labelCuentaBancaria";
            this.labelCuentaBancaria.Size = new System.Drawing.Size(79, 13);
            this.labelCuentaBancaria.TabIndex = 91;
            this.labelCuentaBancaria.Text = "Cuenta bancaria";
            this.labelCuentaBancaria.Visible = false;
            // 
            // PagoFormaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 256);
            this.Controls.Add(this.codigosCtrlCuentaBancaria);
            this.Controls.Add(this.labelCuentaBancaria);
            this.Controls.Add(this.codigosCtrlSociedades);
            this.Controls.Add(this.LabelSociedad);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.CheckBoxRemesaBancaria);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextBoxNombre);
            this.Controls.Add(this.TextBoxCodigo);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PagoFormaForm.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("PagoFormaForm.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(486, 239);
            this.Name = "PagoFormaForm";
            this.Text = "Datos forma de pago";
            this.Load += new System.EventHandler(this.PagoFormaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxRemesaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;
        private DevExpress.XtraEditors.CheckEdit CheckBoxRemesaBancaria;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private Ctrls.CodigosCtrl codigosCtrlCuentaBancaria;
        private DevExpress.XtraEditors.LabelControl labelCuentaBancaria;
        private Ctrls.CodigosCtrl codigosCtrlSociedades;
        private DevExpress.XtraEditors.LabelControl LabelSociedad;
    }
}
