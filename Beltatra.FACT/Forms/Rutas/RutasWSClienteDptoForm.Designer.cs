namespace Beltatra.FACT.Forms.Rutas {
    partial class RutasWSClienteDptoForm {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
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
            this.textEditClienteCodigo = new DevExpress.XtraEditors.TextEdit();
            this.textEditDepartamentoCodigo = new DevExpress.XtraEditors.TextEdit();
            this.textEditAgenciaWS = new DevExpress.XtraEditors.TextEdit();
            this.textEditClienteWS = new DevExpress.XtraEditors.TextEdit();
            this.textEditUsuarioWS = new DevExpress.XtraEditors.TextEdit();
            this.textEditClaveWS = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlClienteCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDepartamentoCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlAgenciaWS = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlClienteWS = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlUsuarioWS = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlClaveWS = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDepartamentoCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaWS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteWS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsuarioWS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClaveWS.Properties)).BeginInit();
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
            this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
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
            this.bar3.Text = "Custom 3";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "_";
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
            this.barStaticItem3.Caption = "Creado";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "_";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modif.";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "_";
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
            this.barDockControl1.Size = new System.Drawing.Size(465, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 248);
            this.barDockControl2.Size = new System.Drawing.Size(465, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 224);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(465, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 224);
            // 
            // textEditClienteCodigo
            // 
            this.textEditClienteCodigo.EditValue = "";
            this.textEditClienteCodigo.Location = new System.Drawing.Point(157, 77);
            this.textEditClienteCodigo.Name = "textEditClienteCodigo";
            this.textEditClienteCodigo.Properties.MaxLength = 8;
            this.textEditClienteCodigo.Size = new System.Drawing.Size(75, 20);
            this.textEditClienteCodigo.TabIndex = 2;
            // 
            // textEditDepartamentoCodigo
            // 
            this.textEditDepartamentoCodigo.EditValue = "";
            this.textEditDepartamentoCodigo.Location = new System.Drawing.Point(157, 98);
            this.textEditDepartamentoCodigo.Name = "textEditDepartamentoCodigo";
            this.textEditDepartamentoCodigo.Properties.MaxLength = 8;
            this.textEditDepartamentoCodigo.Size = new System.Drawing.Size(75, 20);
            this.textEditDepartamentoCodigo.TabIndex = 3;
            // 
            // textEditAgenciaWS
            // 
            this.textEditAgenciaWS.Location = new System.Drawing.Point(157, 119);
            this.textEditAgenciaWS.Name = "textEditAgenciaWS";
            this.textEditAgenciaWS.Properties.MaxLength = 36;
            this.textEditAgenciaWS.Size = new System.Drawing.Size(245, 20);
            this.textEditAgenciaWS.TabIndex = 4;
            // 
            // textEditClienteWS
            // 
            this.textEditClienteWS.Location = new System.Drawing.Point(157, 140);
            this.textEditClienteWS.Name = "textEditClienteWS";
            this.textEditClienteWS.Properties.MaxLength = 36;
            this.textEditClienteWS.Size = new System.Drawing.Size(245, 20);
            this.textEditClienteWS.TabIndex = 5;
            // 
            // textEditUsuarioWS
            // 
            this.textEditUsuarioWS.Location = new System.Drawing.Point(157, 161);
            this.textEditUsuarioWS.Name = "textEditUsuarioWS";
            this.textEditUsuarioWS.Properties.MaxLength = 36;
            this.textEditUsuarioWS.Size = new System.Drawing.Size(245, 20);
            this.textEditUsuarioWS.TabIndex = 6;
            // 
            // textEditClaveWS
            // 
            this.textEditClaveWS.EditValue = "";
            this.textEditClaveWS.Location = new System.Drawing.Point(157, 182);
            this.textEditClaveWS.Name = "textEditClaveWS";
            this.textEditClaveWS.Properties.MaxLength = 36;
            this.textEditClaveWS.Size = new System.Drawing.Size(245, 20);
            this.textEditClaveWS.TabIndex = 7;
            // 
            // lblCntrlClienteCodigo
            // 
            this.lblCntrlClienteCodigo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCntrlClienteCodigo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCntrlClienteCodigo.Location = new System.Drawing.Point(30, 80);
            this.lblCntrlClienteCodigo.Name = "lblCntrlClienteCodigo";
            this.lblCntrlClienteCodigo.Size = new System.Drawing.Size(120, 13);
            this.lblCntrlClienteCodigo.TabIndex = 2;
            this.lblCntrlClienteCodigo.Text = "Cliente Código";
            // 
            // lblCntrlDepartamentoCodigo
            // 
            this.lblCntrlDepartamentoCodigo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCntrlDepartamentoCodigo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCntrlDepartamentoCodigo.Location = new System.Drawing.Point(30, 101);
            this.lblCntrlDepartamentoCodigo.Name = "lblCntrlDepartamentoCodigo";
            this.lblCntrlDepartamentoCodigo.Size = new System.Drawing.Size(120, 13);
            this.lblCntrlDepartamentoCodigo.TabIndex = 3;
            this.lblCntrlDepartamentoCodigo.Text = "Departamento Código";
            // 
            // lblCntrlAgenciaWS
            // 
            this.lblCntrlAgenciaWS.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCntrlAgenciaWS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCntrlAgenciaWS.Location = new System.Drawing.Point(30, 122);
            this.lblCntrlAgenciaWS.Name = "lblCntrlAgenciaWS";
            this.lblCntrlAgenciaWS.Size = new System.Drawing.Size(120, 13);
            this.lblCntrlAgenciaWS.TabIndex = 4;
            this.lblCntrlAgenciaWS.Text = "Agencia ID WebService";
            // 
            // lblCntrlClienteWS
            // 
            this.lblCntrlClienteWS.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCntrlClienteWS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCntrlClienteWS.Location = new System.Drawing.Point(30, 143);
            this.lblCntrlClienteWS.Name = "lblCntrlClienteWS";
            this.lblCntrlClienteWS.Size = new System.Drawing.Size(120, 13);
            this.lblCntrlClienteWS.TabIndex = 5;
            this.lblCntrlClienteWS.Text = "Cliente";
            // 
            // lblCntrlUsuarioWS
            // 
            this.lblCntrlUsuarioWS.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCntrlUsuarioWS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCntrlUsuarioWS.Location = new System.Drawing.Point(30, 164);
            this.lblCntrlUsuarioWS.Name = "lblCntrlUsuarioWS";
            this.lblCntrlUsuarioWS.Size = new System.Drawing.Size(120, 13);
            this.lblCntrlUsuarioWS.TabIndex = 6;
            this.lblCntrlUsuarioWS.Text = "Usuario";
            // 
            // lblCntrlClaveWS
            // 
            this.lblCntrlClaveWS.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCntrlClaveWS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCntrlClaveWS.Location = new System.Drawing.Point(30, 185);
            this.lblCntrlClaveWS.Name = "lblCntrlClaveWS";
            this.lblCntrlClaveWS.Size = new System.Drawing.Size(120, 13);
            this.lblCntrlClaveWS.TabIndex = 7;
            this.lblCntrlClaveWS.Text = "Clave";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(127, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "Ruta:";
            // 
            // codigosCtrlRutas
            // 
            this.codigosCtrlRutas.ClienteCodigoFiltro = null;
            this.codigosCtrlRutas.CodigoRuta = 0;
            this.codigosCtrlRutas.CompletarConCeros = null;
            this.codigosCtrlRutas.Enabled = false;
            this.codigosCtrlRutas.EnMayuscula = false;
            this.codigosCtrlRutas.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Indistinto;
            this.codigosCtrlRutas.FormularioPadre = null;
            this.codigosCtrlRutas.Location = new System.Drawing.Point(157, 55);
            this.codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutas.Name = "codigosCtrlRutas";
            this.codigosCtrlRutas.Size = new System.Drawing.Size(245, 20);
            this.codigosCtrlRutas.SoloLectura = false;
            this.codigosCtrlRutas.TabIndex = 34;
            this.codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.Rutas;
            this.codigosCtrlRutas.Valor = "";
            // 
            // RutasWSClienteDptoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 273);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosCtrlRutas);
            this.Controls.Add(this.textEditClienteCodigo);
            this.Controls.Add(this.textEditDepartamentoCodigo);
            this.Controls.Add(this.textEditAgenciaWS);
            this.Controls.Add(this.textEditClienteWS);
            this.Controls.Add(this.textEditUsuarioWS);
            this.Controls.Add(this.textEditClaveWS);
            this.Controls.Add(this.lblCntrlClienteCodigo);
            this.Controls.Add(this.lblCntrlDepartamentoCodigo);
            this.Controls.Add(this.lblCntrlAgenciaWS);
            this.Controls.Add(this.lblCntrlClienteWS);
            this.Controls.Add(this.lblCntrlUsuarioWS);
            this.Controls.Add(this.lblCntrlClaveWS);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RutasWSClienteDptoForm";
            this.Text = "Rutas WS Cliente Departamento";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDepartamentoCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaWS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteWS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsuarioWS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClaveWS.Properties)).EndInit();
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
        private Ctrls.CodigosCtrl codigosCtrlRutas;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraEditors.TextEdit textEditClienteCodigo;
        private DevExpress.XtraEditors.TextEdit textEditDepartamentoCodigo;
        private DevExpress.XtraEditors.TextEdit textEditAgenciaWS;
        private DevExpress.XtraEditors.TextEdit textEditClienteWS;
        private DevExpress.XtraEditors.TextEdit textEditUsuarioWS;
        private DevExpress.XtraEditors.TextEdit textEditClaveWS;
        private DevExpress.XtraEditors.LabelControl lblCntrlClienteCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlDepartamentoCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlAgenciaWS;
        private DevExpress.XtraEditors.LabelControl lblCntrlClienteWS;
        private DevExpress.XtraEditors.LabelControl lblCntrlUsuarioWS;
        private DevExpress.XtraEditors.LabelControl lblCntrlClaveWS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
