namespace Beltatra.FACT.Forms.Rutas
{
    partial class RutasEstadoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RutasEstadoForm));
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
            this.textEditCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlArticuloLocalCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlArticuloRutaNombre = new DevExpress.XtraEditors.LabelControl();
            this.textEditDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTipoEstado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditEstadoFinal = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditTransito = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlEstadosPropios = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.checkEditEstadoOcultoCF = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipoEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEstadoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTransito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEstadoOcultoCF.Properties)).BeginInit();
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
            this.barDockControl1.Size = new System.Drawing.Size(485, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 276);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(485, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 252);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(485, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 252);
            // 
            // textEditCodigo
            // 
            this.textEditCodigo.Location = new System.Drawing.Point(111, 118);
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Properties.MaxLength = 32;
            this.textEditCodigo.Size = new System.Drawing.Size(75, 20);
            this.textEditCodigo.TabIndex = 1;
            // 
            // lblCntrlArticuloLocalCodigo
            // 
            this.lblCntrlArticuloLocalCodigo.Location = new System.Drawing.Point(72, 121);
            this.lblCntrlArticuloLocalCodigo.Name = "lblCntrlArticuloLocalCodigo";
            this.lblCntrlArticuloLocalCodigo.Size = new System.Drawing.Size(33, 13);
            this.lblCntrlArticuloLocalCodigo.TabIndex = 1;
            this.lblCntrlArticuloLocalCodigo.Text = "Código";
            // 
            // lblCntrlArticuloRutaNombre
            // 
            this.lblCntrlArticuloRutaNombre.Location = new System.Drawing.Point(51, 147);
            this.lblCntrlArticuloRutaNombre.Name = "lblCntrlArticuloRutaNombre";
            this.lblCntrlArticuloRutaNombre.Size = new System.Drawing.Size(54, 13);
            this.lblCntrlArticuloRutaNombre.TabIndex = 3;
            this.lblCntrlArticuloRutaNombre.Text = "Descripción";
            // 
            // textEditDescripcion
            // 
            this.textEditDescripcion.Location = new System.Drawing.Point(111, 144);
            this.textEditDescripcion.MenuManager = this.barManager1;
            this.textEditDescripcion.Name = "textEditDescripcion";
            this.textEditDescripcion.Properties.MaxLength = 50;
            this.textEditDescripcion.Size = new System.Drawing.Size(311, 20);
            this.textEditDescripcion.TabIndex = 9;
            // 
            // codigosCtrlRutas
            // 
            this.codigosCtrlRutas.ClienteCodigoFiltro = null;
            this.codigosCtrlRutas.CodigoRuta = 0;
            this.codigosCtrlRutas.CompletarConCeros = null;
            this.codigosCtrlRutas.EnMayuscula = false;
            this.codigosCtrlRutas.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.SinDeterminar;
            this.codigosCtrlRutas.FormularioPadre = null;
            this.codigosCtrlRutas.Location = new System.Drawing.Point(111, 40);
            this.codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutas.Name = "codigosCtrlRutas";
            this.codigosCtrlRutas.Size = new System.Drawing.Size(311, 20);
            this.codigosCtrlRutas.SoloLectura = false;
            this.codigosCtrlRutas.TabIndex = 29;
            this.codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlRutas.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(82, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "Ruta";
            // 
            // comboBoxEditTipoEstado
            // 
            this.comboBoxEditTipoEstado.Location = new System.Drawing.Point(111, 92);
            this.comboBoxEditTipoEstado.MenuManager = this.barManager1;
            this.comboBoxEditTipoEstado.Name = "comboBoxEditTipoEstado";
            this.comboBoxEditTipoEstado.Properties.AutoComplete = false;
            this.comboBoxEditTipoEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTipoEstado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTipoEstado.Size = new System.Drawing.Size(311, 20);
            this.comboBoxEditTipoEstado.TabIndex = 109;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(85, 95);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(20, 13);
            this.labelControl4.TabIndex = 108;
            this.labelControl4.Text = "Tipo";
            // 
            // checkEditEstadoFinal
            // 
            this.checkEditEstadoFinal.Location = new System.Drawing.Point(111, 209);
            this.checkEditEstadoFinal.Name = "checkEditEstadoFinal";
            this.checkEditEstadoFinal.Properties.AutoWidth = true;
            this.checkEditEstadoFinal.Properties.Caption = "Estado Final";
            this.checkEditEstadoFinal.Size = new System.Drawing.Size(81, 20);
            this.checkEditEstadoFinal.TabIndex = 110;
            // 
            // comboBoxEditTransito
            // 
            this.comboBoxEditTransito.Location = new System.Drawing.Point(111, 66);
            this.comboBoxEditTransito.MenuManager = this.barManager1;
            this.comboBoxEditTransito.Name = "comboBoxEditTransito";
            this.comboBoxEditTransito.Properties.AutoComplete = false;
            this.comboBoxEditTransito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTransito.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTransito.Size = new System.Drawing.Size(311, 20);
            this.comboBoxEditTransito.TabIndex = 116;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(66, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 13);
            this.labelControl2.TabIndex = 115;
            this.labelControl2.Text = "Tránsito";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 174);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(81, 13);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "Estado Propio";
            // 
            // codigosCtrlEstadosPropios
            // 
            this.codigosCtrlEstadosPropios.ClienteCodigoFiltro = null;
            this.codigosCtrlEstadosPropios.CodigoRuta = 0;
            this.codigosCtrlEstadosPropios.CompletarConCeros = null;
            this.codigosCtrlEstadosPropios.EnMayuscula = false;
            this.codigosCtrlEstadosPropios.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.SinDeterminar;
            this.codigosCtrlEstadosPropios.FormularioPadre = null;
            this.codigosCtrlEstadosPropios.Location = new System.Drawing.Point(111, 170);
            this.codigosCtrlEstadosPropios.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlEstadosPropios.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlEstadosPropios.Name = "codigosCtrlEstadosPropios";
            this.codigosCtrlEstadosPropios.Size = new System.Drawing.Size(311, 20);
            this.codigosCtrlEstadosPropios.SoloLectura = false;
            this.codigosCtrlEstadosPropios.TabIndex = 29;
            this.codigosCtrlEstadosPropios.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlEstadosPropios.Valor = "";
            // 
            // checkEditEstadoOcultoCF
            // 
            this.checkEditEstadoOcultoCF.Location = new System.Drawing.Point(318, 209);
            this.checkEditEstadoOcultoCF.Name = "checkEditEstadoOcultoCF";
            this.checkEditEstadoOcultoCF.Properties.AutoWidth = true;
            this.checkEditEstadoOcultoCF.Properties.Caption = "Estado Oculto CF";
            this.checkEditEstadoOcultoCF.Size = new System.Drawing.Size(121, 20);
            this.checkEditEstadoOcultoCF.TabIndex = 117;
            this.checkEditEstadoOcultoCF.Visible = false;
            // 
            // RutasEstadoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 298);
            this.Controls.Add(this.checkEditEstadoOcultoCF);
            this.Controls.Add(this.comboBoxEditTransito);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.checkEditEstadoFinal);
            this.Controls.Add(this.comboBoxEditTipoEstado);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.codigosCtrlEstadosPropios);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.codigosCtrlRutas);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditDescripcion);
            this.Controls.Add(this.textEditCodigo);
            this.Controls.Add(this.lblCntrlArticuloLocalCodigo);
            this.Controls.Add(this.lblCntrlArticuloRutaNombre);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RutasEstadoForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RutasEstadoForm";
            this.Text = "Estado de Ruta";
            this.Load += new System.EventHandler(this.RutasEstadoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipoEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEstadoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTransito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEstadoOcultoCF.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private DevExpress.XtraEditors.TextEdit textEditCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlArticuloLocalCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlArticuloRutaNombre;
        private DevExpress.XtraEditors.TextEdit textEditDescripcion;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRutas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTipoEstado;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEditEstadoFinal;
        private DevExpress.XtraEditors.CheckEdit checkEditEstadoOcultoCF;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTransito;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlEstadosPropios;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
