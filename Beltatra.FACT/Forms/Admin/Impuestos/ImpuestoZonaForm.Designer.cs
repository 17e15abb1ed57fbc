namespace Beltatra.FACT.Forms.Admin.Impuestos
{
    partial class ImpuestoZonaForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImpuestoZonaForm));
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
            this.barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
            this.codigosCtrlZonaSociedad = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlZonaCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlZonaOrigen = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlZonaDestino = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlFamiliaArticulo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlImpuesto = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.checkEditImpAcumulativo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImpAcumulativo.Properties)).BeginInit();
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
            this.barButtonItemNotas});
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.barStaticItemCampo.Caption = "Campo";
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(451, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 332);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(451, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 308);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(451, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 308);
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Caption = "Notas";
            this.barButtonItemNotas.Id = 10;
            this.barButtonItemNotas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Notas16;
            this.barButtonItemNotas.Name = "barButtonItemNotas";
            this.barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNotas_ItemClick);
            // 
            // codigosCtrlZonaSociedad
            // 
            this.codigosCtrlZonaSociedad.ClienteCodigoFiltro = null;
            this.codigosCtrlZonaSociedad.CodigoRuta = 0;
            this.codigosCtrlZonaSociedad.CompletarConCeros = null;
            this.codigosCtrlZonaSociedad.EnMayuscula = false;
            this.codigosCtrlZonaSociedad.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlZonaSociedad.FormularioPadre = null;
            this.codigosCtrlZonaSociedad.Location = new System.Drawing.Point(89, 88);
            this.codigosCtrlZonaSociedad.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlZonaSociedad.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlZonaSociedad.Name = "codigosCtrlZonaSociedad";
            this.codigosCtrlZonaSociedad.Size = new System.Drawing.Size(336, 20);
            this.codigosCtrlZonaSociedad.SoloLectura = false;
            this.codigosCtrlZonaSociedad.TabIndex = 84;
            this.codigosCtrlZonaSociedad.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlZonaSociedad.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 91);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 85;
            this.labelControl1.Text = "Zona Sociedad";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 117);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 87;
            this.labelControl2.Text = "Zona Cliente";
            // 
            // codigosCtrlZonaCliente
            // 
            this.codigosCtrlZonaCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlZonaCliente.CodigoRuta = 0;
            this.codigosCtrlZonaCliente.CompletarConCeros = null;
            this.codigosCtrlZonaCliente.EnMayuscula = false;
            this.codigosCtrlZonaCliente.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlZonaCliente.FormularioPadre = null;
            this.codigosCtrlZonaCliente.Location = new System.Drawing.Point(89, 114);
            this.codigosCtrlZonaCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlZonaCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlZonaCliente.Name = "codigosCtrlZonaCliente";
            this.codigosCtrlZonaCliente.Size = new System.Drawing.Size(336, 20);
            this.codigosCtrlZonaCliente.SoloLectura = false;
            this.codigosCtrlZonaCliente.TabIndex = 86;
            this.codigosCtrlZonaCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlZonaCliente.Valor = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(26, 143);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 13);
            this.labelControl3.TabIndex = 89;
            this.labelControl3.Text = "Zona Origen";
            // 
            // codigosCtrlZonaOrigen
            // 
            this.codigosCtrlZonaOrigen.ClienteCodigoFiltro = null;
            this.codigosCtrlZonaOrigen.CodigoRuta = 0;
            this.codigosCtrlZonaOrigen.CompletarConCeros = null;
            this.codigosCtrlZonaOrigen.EnMayuscula = false;
            this.codigosCtrlZonaOrigen.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlZonaOrigen.FormularioPadre = null;
            this.codigosCtrlZonaOrigen.Location = new System.Drawing.Point(89, 140);
            this.codigosCtrlZonaOrigen.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlZonaOrigen.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlZonaOrigen.Name = "codigosCtrlZonaOrigen";
            this.codigosCtrlZonaOrigen.Size = new System.Drawing.Size(336, 20);
            this.codigosCtrlZonaOrigen.SoloLectura = false;
            this.codigosCtrlZonaOrigen.TabIndex = 88;
            this.codigosCtrlZonaOrigen.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlZonaOrigen.Valor = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 169);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 87;
            this.labelControl4.Text = "Zona Destino";
            // 
            // codigosCtrlZonaDestino
            // 
            this.codigosCtrlZonaDestino.ClienteCodigoFiltro = null;
            this.codigosCtrlZonaDestino.CodigoRuta = 0;
            this.codigosCtrlZonaDestino.CompletarConCeros = null;
            this.codigosCtrlZonaDestino.EnMayuscula = false;
            this.codigosCtrlZonaDestino.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlZonaDestino.FormularioPadre = null;
            this.codigosCtrlZonaDestino.Location = new System.Drawing.Point(89, 166);
            this.codigosCtrlZonaDestino.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlZonaDestino.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlZonaDestino.Name = "codigosCtrlZonaDestino";
            this.codigosCtrlZonaDestino.Size = new System.Drawing.Size(336, 20);
            this.codigosCtrlZonaDestino.SoloLectura = false;
            this.codigosCtrlZonaDestino.TabIndex = 86;
            this.codigosCtrlZonaDestino.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlZonaDestino.Valor = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(14, 195);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 91;
            this.labelControl5.Text = "Familia Artículo";
            // 
            // codigosCtrlFamiliaArticulo
            // 
            this.codigosCtrlFamiliaArticulo.ClienteCodigoFiltro = null;
            this.codigosCtrlFamiliaArticulo.CodigoRuta = 0;
            this.codigosCtrlFamiliaArticulo.CompletarConCeros = null;
            this.codigosCtrlFamiliaArticulo.EnMayuscula = false;
            this.codigosCtrlFamiliaArticulo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlFamiliaArticulo.FormularioPadre = null;
            this.codigosCtrlFamiliaArticulo.Location = new System.Drawing.Point(89, 192);
            this.codigosCtrlFamiliaArticulo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlFamiliaArticulo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlFamiliaArticulo.Name = "codigosCtrlFamiliaArticulo";
            this.codigosCtrlFamiliaArticulo.Size = new System.Drawing.Size(336, 20);
            this.codigosCtrlFamiliaArticulo.SoloLectura = false;
            this.codigosCtrlFamiliaArticulo.TabIndex = 90;
            this.codigosCtrlFamiliaArticulo.TipoListado = Beltatra.FACT.Ctrls.CualEn.FamiliaArticulo;
            this.codigosCtrlFamiliaArticulo.Valor = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(40, 244);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(45, 13);
            this.labelControl6.TabIndex = 93;
            this.labelControl6.Text = "Impuesto";
            // 
            // codigosCtrlImpuesto
            // 
            this.codigosCtrlImpuesto.ClienteCodigoFiltro = null;
            this.codigosCtrlImpuesto.CodigoRuta = 0;
            this.codigosCtrlImpuesto.CompletarConCeros = null;
            this.codigosCtrlImpuesto.EnMayuscula = false;
            this.codigosCtrlImpuesto.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlImpuesto.FormularioPadre = null;
            this.codigosCtrlImpuesto.Location = new System.Drawing.Point(89, 241);
            this.codigosCtrlImpuesto.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlImpuesto.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlImpuesto.Name = "codigosCtrlImpuesto";
            this.codigosCtrlImpuesto.Size = new System.Drawing.Size(336, 20);
            this.codigosCtrlImpuesto.SoloLectura = false;
            this.codigosCtrlImpuesto.TabIndex = 92;
            this.codigosCtrlImpuesto.TipoListado = Beltatra.FACT.Ctrls.CualEn.Impuestos;
            this.codigosCtrlImpuesto.Valor = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(31, 51);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 98;
            this.labelControl7.Text = "Descripción";
            // 
            // textEditDescripcion
            // 
            this.textEditDescripcion.Location = new System.Drawing.Point(89, 48);
            this.textEditDescripcion.MenuManager = this.barManager1;
            this.textEditDescripcion.Name = "textEditDescripcion";
            this.textEditDescripcion.Size = new System.Drawing.Size(336, 20);
            this.textEditDescripcion.TabIndex = 99;
            // 
            // checkEditImpAcumulativo
            // 
            this.checkEditImpAcumulativo.Location = new System.Drawing.Point(89, 282);
            this.checkEditImpAcumulativo.MenuManager = this.barManager1;
            this.checkEditImpAcumulativo.Name = "checkEditImpAcumulativo";
            this.checkEditImpAcumulativo.Properties.Caption = "Impuesto acumulativo";
            this.checkEditImpAcumulativo.Size = new System.Drawing.Size(132, 20);
            this.checkEditImpAcumulativo.TabIndex = 104;
            this.checkEditImpAcumulativo.Visible = false;
            // 
            // ImpuestoZonaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 354);
            this.Controls.Add(this.checkEditImpAcumulativo);
            this.Controls.Add(this.textEditDescripcion);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.codigosCtrlImpuesto);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.codigosCtrlFamiliaArticulo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.codigosCtrlZonaDestino);
            this.Controls.Add(this.codigosCtrlZonaOrigen);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.codigosCtrlZonaCliente);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosCtrlZonaSociedad);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ImpuestoZonaForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImpuestoZonaForm";
            this.Text = "Impuesto por Zona";
            this.Load += new System.EventHandler(this.ImpuestoZonaForm_Load);
            this.Shown += new System.EventHandler(this.ImpuestoZonaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImpAcumulativo.Properties)).EndInit();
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlImpuesto;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlFamiliaArticulo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlZonaDestino;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlZonaOrigen;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlZonaCliente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlZonaSociedad;
        private DevExpress.XtraEditors.TextEdit textEditDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit checkEditImpAcumulativo;
    }
}
