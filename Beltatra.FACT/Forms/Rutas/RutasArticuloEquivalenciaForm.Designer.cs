namespace Beltatra.FACT.Forms.Rutas
{
    partial class RutasArticuloEquivalenciaForm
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
            this.checkEditArticuloPredeterminado = new DevExpress.XtraEditors.CheckEdit();
            this.codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlArticuloLocal = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlArticulosRuta = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditEquivalenteImportacion = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditArticuloPredeterminado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEquivalenteImportacion.Properties)).BeginInit();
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
            this.bar1.BarName = Commons.Literales.Lit(116224);
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = Commons.Literales.Lit(116224);
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = Commons.Literales.Lit(65815);
            this.barButtonItemGrabar.Glyph = Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = Commons.Literales.Lit(116282);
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
            this.bar3.Text = Commons.Literales.Lit(116282);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = Commons.Literales.Lit(62650);
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = Commons.Literales.Lit(7476);
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = Commons.Literales.Lit(86237);
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = Commons.Literales.Lit(15085);
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = Commons.Literales.Lit(108419);
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = Commons.Literales.Lit(11799);
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = Commons.Literales.Lit(108419);
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = Commons.Literales.Lit(14646);
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(504, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 187);
            this.barDockControl2.Size = new System.Drawing.Size(504, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 163);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(504, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 163);
            // 
            // checkEditArticuloPredeterminado
            // 
            this.checkEditArticuloPredeterminado.Location = new System.Drawing.Point(137, 122);
            this.checkEditArticuloPredeterminado.Name = "checkEditArticuloPredeterminado";
            this.checkEditArticuloPredeterminado.Properties.AutoWidth = true;
            this.checkEditArticuloPredeterminado.Properties.Caption = Commons.Literales.Lit(371408);
            this.checkEditArticuloPredeterminado.Size = new System.Drawing.Size(257, 19);
            this.checkEditArticuloPredeterminado.TabIndex = 3;
            // 
            // codigosCtrlRutas
            // 
            this.codigosCtrlRutas.ClienteCodigoFiltro = null;
            this.codigosCtrlRutas.CodigoRuta = 0;
            this.codigosCtrlRutas.CompletarConCeros = null;
            this.codigosCtrlRutas.Enabled = false;
            this.codigosCtrlRutas.EnMayuscula = false;
            this.codigosCtrlRutas.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlRutas.FormularioPadre = null;
            this.codigosCtrlRutas.Location = new System.Drawing.Point(89, 44);
            this.codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutas.Name = "codigosCtrlRutas";
            this.codigosCtrlRutas.Size = new System.Drawing.Size(393, 20);
            this.codigosCtrlRutas.SoloLectura = false;
            this.codigosCtrlRutas.TabIndex = 0;
            this.codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlRutas.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(60, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = Commons.Literales.Lit(136055);
            // 
            // codigosCtrlArticuloLocal
            // 
            this.codigosCtrlArticuloLocal.ClienteCodigoFiltro = null;
            this.codigosCtrlArticuloLocal.CodigoRuta = 0;
            this.codigosCtrlArticuloLocal.CompletarConCeros = null;
            this.codigosCtrlArticuloLocal.EnMayuscula = false;
            this.codigosCtrlArticuloLocal.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlArticuloLocal.FormularioPadre = null;
            this.codigosCtrlArticuloLocal.Location = new System.Drawing.Point(89, 96);
            this.codigosCtrlArticuloLocal.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticuloLocal.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticuloLocal.Name = "codigosCtrlArticuloLocal";
            this.codigosCtrlArticuloLocal.Size = new System.Drawing.Size(393, 20);
            this.codigosCtrlArticuloLocal.SoloLectura = false;
            this.codigosCtrlArticuloLocal.TabIndex = 2;
            this.codigosCtrlArticuloLocal.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlArticuloLocal.Valor = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 103);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 30;
            this.labelControl2.Text = Commons.Literales.Lit(364440);
            // 
            // codigosCtrlArticulosRuta
            // 
            this.codigosCtrlArticulosRuta.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulosRuta.CodigoRuta = 0;
            this.codigosCtrlArticulosRuta.CompletarConCeros = null;
            this.codigosCtrlArticulosRuta.EnMayuscula = false;
            this.codigosCtrlArticulosRuta.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlArticulosRuta.FormularioPadre = null;
            this.codigosCtrlArticulosRuta.Location = new System.Drawing.Point(89, 70);
            this.codigosCtrlArticulosRuta.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulosRuta.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulosRuta.Name = "codigosCtrlArticulosRuta";
            this.codigosCtrlArticulosRuta.Size = new System.Drawing.Size(393, 20);
            this.codigosCtrlArticulosRuta.SoloLectura = false;
            this.codigosCtrlArticulosRuta.TabIndex = 1;
            this.codigosCtrlArticulosRuta.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlArticulosRuta.Valor = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 13);
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = Commons.Literales.Lit(371603);
            // 
            // checkEditEquivalenteImportacion
            // 
            this.checkEditEquivalenteImportacion.Location = new System.Drawing.Point(137, 147);
            this.checkEditEquivalenteImportacion.Name = "checkEditEquivalenteImportacion";
            this.checkEditEquivalenteImportacion.Properties.AutoWidth = true;
            this.checkEditEquivalenteImportacion.Properties.Caption = Commons.Literales.Lit(371693);
            this.checkEditEquivalenteImportacion.Size = new System.Drawing.Size(235, 19);
            this.checkEditEquivalenteImportacion.TabIndex = 35;
            // 
            // RutasArticuloEquivalenciaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 212);
            this.Controls.Add(this.checkEditEquivalenteImportacion);
            this.Controls.Add(this.codigosCtrlArticulosRuta);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.codigosCtrlArticuloLocal);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.codigosCtrlRutas);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEditArticuloPredeterminado);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RutasArticuloEquivalenciaForm";
            this.Text = Commons.Literales.Lit(371845);
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditArticuloPredeterminado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEquivalenteImportacion.Properties)).EndInit();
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
        private DevExpress.XtraEditors.CheckEdit checkEditArticuloPredeterminado;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRutas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlArticulosRuta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlArticuloLocal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEditEquivalenteImportacion;
    }
}
