namespace Beltatra.FACT.Forms.Admin.Facturas
{
    partial class FacturacionSociedadSimpleForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FacturacionSociedadSimpleForm));
            this.groupBox6 = new DevExpress.XtraEditors.GroupControl();
            this.richEditControlFacturasResumen = new DevExpress.XtraRichEdit.RichEditControl();
            this.dateEditFacturaFecha = new DevExpress.XtraEditors.DateEdit();
            this.TextBoxAno = new DevExpress.XtraEditors.TextEdit();
            this.buttonGenerarFacturas = new DevExpress.XtraEditors.SimpleButton();
            this.buttonResumenTotales = new DevExpress.XtraEditors.SimpleButton();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.TextBoxFacturaNumero = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlSociedad = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox6)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFacturaFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFacturaFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxFacturaNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.richEditControlFacturasResumen);
            this.groupBox6.Controls.Add(this.dateEditFacturaFecha);
            this.groupBox6.Controls.Add(this.TextBoxAno);
            this.groupBox6.Controls.Add(this.buttonGenerarFacturas);
            this.groupBox6.Controls.Add(this.buttonResumenTotales);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.TextBoxFacturaNumero);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Location = new System.Drawing.Point(241, 72);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(423, 368);
            this.groupBox6.TabIndex = 31;
            this.groupBox6.Text = "";
            // 
            // richEditControlFacturasResumen
            // 
            this.richEditControlFacturasResumen.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlFacturasResumen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richEditControlFacturasResumen.Location = new System.Drawing.Point(20, 111);
            this.richEditControlFacturasResumen.Name = "richEditControlFacturasResumen";
            this.richEditControlFacturasResumen.ReadOnly = true;
            this.richEditControlFacturasResumen.Size = new System.Drawing.Size(385, 217);
            this.richEditControlFacturasResumen.TabIndex = 37;
            // 
            // dateEditFacturaFecha
            // 
            this.dateEditFacturaFecha.EditValue = null;
            this.dateEditFacturaFecha.Location = new System.Drawing.Point(212, 26);
            this.dateEditFacturaFecha.Name = "dateEditFacturaFecha";
            this.dateEditFacturaFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFacturaFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFacturaFecha.Size = new System.Drawing.Size(130, 20);
            this.dateEditFacturaFecha.TabIndex = 36;
            // 
            // TextBoxAno
            // 
            this.TextBoxAno.EditValue = "";
            this.TextBoxAno.Location = new System.Drawing.Point(212, 52);
            this.TextBoxAno.Name = "TextBoxAno";
            this.TextBoxAno.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAno.Properties.Appearance.Options.UseFont = true;
            this.TextBoxAno.Properties.Mask.EditMask = "";
            this.TextBoxAno.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TextBoxAno.Properties.MaxLength = 4;
            this.TextBoxAno.Properties.ReadOnly = true;
            this.TextBoxAno.Size = new System.Drawing.Size(43, 22);
            this.TextBoxAno.TabIndex = 15;
            // 
            // buttonGenerarFacturas
            // 
            this.buttonGenerarFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGenerarFacturas.Image = global::Beltatra.FACT.Properties.Resources.GenerarFacturas16;
            this.buttonGenerarFacturas.Location = new System.Drawing.Point(20, 334);
            this.buttonGenerarFacturas.Name = "buttonGenerarFacturas";
            this.buttonGenerarFacturas.Size = new System.Drawing.Size(385, 23);
            this.buttonGenerarFacturas.TabIndex = 14;
            this.buttonGenerarFacturas.Text = "";
            this.buttonGenerarFacturas.Click += new System.EventHandler(this.buttonGenerarFacturas_Click);
            // 
            // buttonResumenTotales
            // 
            this.buttonResumenTotales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonResumenTotales.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.buttonResumenTotales.Location = new System.Drawing.Point(20, 81);
            this.buttonResumenTotales.Name = "buttonResumenTotales";
            this.buttonResumenTotales.Size = new System.Drawing.Size(385, 23);
            this.buttonResumenTotales.TabIndex = 11;
            this.buttonResumenTotales.Text = "";
            this.buttonResumenTotales.Click += new System.EventHandler(this.buttonResumenTotales_Click);
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(66, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 15);
            this.label8.TabIndex = 10;
            this.label8.Text = "";
            // 
            // TextBoxFacturaNumero
            // 
            this.TextBoxFacturaNumero.EditValue = "";
            this.TextBoxFacturaNumero.Location = new System.Drawing.Point(261, 52);
            this.TextBoxFacturaNumero.Name = "TextBoxFacturaNumero";
            this.TextBoxFacturaNumero.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxFacturaNumero.Properties.Appearance.Options.UseFont = true;
            this.TextBoxFacturaNumero.Properties.Mask.EditMask = "";
            this.TextBoxFacturaNumero.Properties.Mask.IgnoreMaskBlank = false;
            this.TextBoxFacturaNumero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TextBoxFacturaNumero.Properties.MaxLength = 8;
            this.TextBoxFacturaNumero.Size = new System.Drawing.Size(81, 22);
            this.TextBoxFacturaNumero.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(61, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 15);
            this.label4.TabIndex = 8;
            this.label4.Text = "";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(20, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 32;
            this.label9.Text = "";
            // 
            // codigosCtrlSociedad
            // 
            this.codigosCtrlSociedad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codigosCtrlSociedad.ClienteCodigoFiltro = null;
            this.codigosCtrlSociedad.CompletarConCeros = null;
            this.codigosCtrlSociedad.EnMayuscula = false;
            this.codigosCtrlSociedad.FormularioPadre = null;
            this.codigosCtrlSociedad.Location = new System.Drawing.Point(75, 41);
            this.codigosCtrlSociedad.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSociedad.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSociedad.Name = "codigosCtrlSociedad";
            this.codigosCtrlSociedad.Size = new System.Drawing.Size(589, 20);
            this.codigosCtrlSociedad.SoloLectura = false;
            this.codigosCtrlSociedad.TabIndex = 13;
            this.codigosCtrlSociedad.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlSociedad.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(662, 24);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "";
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(20, 446);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(644, 96);
            this.gridControlInfo.TabIndex = 41;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.gridColumn2});
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "";
            this.gridColumn1.FieldName = "";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "";
            this.colTipo.FieldName = "";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            this.colTipo.Width = 53;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "";
            this.colMensaje.FieldName = "";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 1;
            this.colMensaje.Width = 430;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "";
            this.colUsuario.FieldName = "";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "";
            this.colMaquina.FieldName = "";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Width = 95;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "";
            this.gridColumn2.FieldName = "";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 113;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("", 12F);
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(20, 167);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(201, 199);
            this.labelControl2.TabIndex = 42;
            this.labelControl2.Text = "";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = global::Beltatra.FACT.Properties.Resources.Advertencia32;
            this.pictureEdit1.Location = new System.Drawing.Point(20, 101);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit1.Size = new System.Drawing.Size(46, 60);
            this.pictureEdit1.TabIndex = 43;
            // 
            // FacturacionSociedadSimpleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 561);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControlInfo);
            this.Controls.Add(this.codigosCtrlSociedad);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupBox6);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(700, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 600);
            this.Name = "FacturacionSociedadSimpleForm";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FacturacionForm_FormClosing);
            this.Load += new System.EventHandler(this.FacturacionSociedadSimpleForm_Load);
            this.Shown += new System.EventHandler(this.FacturacionSociedadSimpleForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox6)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFacturaFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFacturaFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxFacturaNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupBox6;
        private DevExpress.XtraEditors.SimpleButton buttonResumenTotales;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.TextEdit TextBoxFacturaNumero;
        private DevExpress.XtraEditors.LabelControl label4;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlSociedad;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.SimpleButton buttonGenerarFacturas;
        private DevExpress.XtraEditors.TextEdit TextBoxAno;
        private DevExpress.XtraEditors.DateEdit dateEditFacturaFecha;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlFacturasResumen;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
