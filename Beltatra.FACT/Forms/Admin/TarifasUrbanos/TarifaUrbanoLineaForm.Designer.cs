namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    partial class TarifaUrbanoLineaForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarifaUrbanoLineaForm));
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
            this.codigosCtrlVehiculo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlArticulo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlElemento = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControlElemento = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecio.Properties)).BeginInit();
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
            this.barButtonItemNotas});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 10;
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
            this.barButtonItemGrabar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Caption = "Notas";
            this.barButtonItemNotas.Id = 9;
            this.barButtonItemNotas.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Notas16;
            this.barButtonItemNotas.Name = "barButtonItemNotas";
            this.barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNotas_ItemClick);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado)});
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
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(504, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 199);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(504, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 175);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(504, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 175);
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Appearance.Options.UseFont = true;
            this.labelControlCodigo.Location = new System.Drawing.Point(115, 45);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlCodigo.TabIndex = 76;
            this.labelControlCodigo.Text = "Codigo";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(43, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "Tarifa:";
            // 
            // codigosCtrlVehiculo
            // 
            this.codigosCtrlVehiculo.ClienteCodigoFiltro = null;
            this.codigosCtrlVehiculo.CodigoRuta = 0;
            this.codigosCtrlVehiculo.CompletarConCeros = null;
            this.codigosCtrlVehiculo.EnMayuscula = false;
            this.codigosCtrlVehiculo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlVehiculo.FormularioPadre = null;
            this.codigosCtrlVehiculo.Location = new System.Drawing.Point(101, 95);
            this.codigosCtrlVehiculo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlVehiculo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlVehiculo.Name = "codigosCtrlVehiculo";
            this.codigosCtrlVehiculo.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlVehiculo.SociedadCodigoFiltro = null;
            this.codigosCtrlVehiculo.SoloLectura = false;
            this.codigosCtrlVehiculo.TabIndex = 85;
            this.codigosCtrlVehiculo.TipoListado = Beltatra.FACT.Ctrls.CualEn.Vehiculos;
            this.codigosCtrlVehiculo.Valor = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(55, 99);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(39, 13);
            this.labelControl6.TabIndex = 84;
            this.labelControl6.Text = "Vehículo:";
            // 
            // codigosCtrlArticulo
            // 
            this.codigosCtrlArticulo.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulo.CodigoRuta = 0;
            this.codigosCtrlArticulo.CompletarConCeros = null;
            this.codigosCtrlArticulo.EnMayuscula = false;
            this.codigosCtrlArticulo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlArticulo.FormularioPadre = null;
            this.codigosCtrlArticulo.Location = new System.Drawing.Point(101, 69);
            this.codigosCtrlArticulo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulo.Name = "codigosCtrlArticulo";
            this.codigosCtrlArticulo.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlArticulo.SociedadCodigoFiltro = null;
            this.codigosCtrlArticulo.SoloLectura = false;
            this.codigosCtrlArticulo.TabIndex = 85;
            this.codigosCtrlArticulo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosUrbanos;
            this.codigosCtrlArticulo.Valor = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(58, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 84;
            this.labelControl2.Text = "Artículo:";
            // 
            // spinEditPrecio
            // 
            this.spinEditPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPrecio.Location = new System.Drawing.Point(101, 147);
            this.spinEditPrecio.Name = "spinEditPrecio";
            this.spinEditPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPrecio.Properties.Mask.EditMask = "n2";
            this.spinEditPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPrecio.Size = new System.Drawing.Size(80, 20);
            this.spinEditPrecio.TabIndex = 86;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(65, 150);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 84;
            this.labelControl3.Text = "labelControl3";
            // 
            // codigosCtrlElemento
            // 
            this.codigosCtrlElemento.ClienteCodigoFiltro = null;
            this.codigosCtrlElemento.CodigoRuta = 0;
            this.codigosCtrlElemento.CompletarConCeros = null;
            this.codigosCtrlElemento.EnMayuscula = false;
            this.codigosCtrlElemento.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlElemento.FormularioPadre = null;
            this.codigosCtrlElemento.Location = new System.Drawing.Point(101, 121);
            this.codigosCtrlElemento.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlElemento.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlElemento.Name = "codigosCtrlElemento";
            this.codigosCtrlElemento.Size = new System.Drawing.Size(365, 20);
            this.codigosCtrlElemento.SociedadCodigoFiltro = null;
            this.codigosCtrlElemento.SoloLectura = false;
            this.codigosCtrlElemento.TabIndex = 92;
            this.codigosCtrlElemento.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlElemento.Valor = "";
            // 
            // labelControlElemento
            // 
            this.labelControlElemento.Location = new System.Drawing.Point(19, 124);
            this.labelControlElemento.Name = "labelControlElemento";
            this.labelControlElemento.Size = new System.Drawing.Size(76, 13);
            this.labelControlElemento.TabIndex = 91;
            this.labelControlElemento.Text = "Elemento:";
            // 
            // TarifaUrbanoLineaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 221);
            this.Controls.Add(this.codigosCtrlElemento);
            this.Controls.Add(this.labelControlElemento);
            this.Controls.Add(this.spinEditPrecio);
            this.Controls.Add(this.codigosCtrlArticulo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.codigosCtrlVehiculo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaUrbanoLineaForm";
            this.Text = "Línea de tarifa urbano";
            this.Load += new System.EventHandler(this.DptoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinEditPrecio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlElemento;
        private DevExpress.XtraEditors.LabelControl labelControlElemento;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlArticulo;
    }
}
