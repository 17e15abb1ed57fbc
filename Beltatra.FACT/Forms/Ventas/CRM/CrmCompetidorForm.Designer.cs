namespace Beltatra.FACT.Forms.Ventas.CRM
{
    partial class CrmCompetidorForm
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
            this.textEditServicioDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.spinEditFacturacion = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.codigosCtrlCompetidor = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxServicioTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServicioDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFacturacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxServicioTipo.Properties)).BeginInit();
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
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Glyph = Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = nameof(barButtonItemGrabar);
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Glyph = Beltatra.FACT.Properties.Resources.Notas16;
            this.barButtonItemNotas.Id = 10;
            this.barButtonItemNotas.Name = nameof(barButtonItemNotas);
            this.barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNotas_ItemClick);
            // 
            // bar3
            // 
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
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = nameof(barStaticItem1);
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = nameof(barStaticItemId);
            this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = nameof(barCheckItemActivo);
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = nameof(barStaticItem3);
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = nameof(barStaticItemCreado);
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = nameof(barStaticItem5);
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = nameof(barStaticItemModificado);
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = nameof(barStaticItemCampo);
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(556, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 207);
            this.barDockControl2.Size = new System.Drawing.Size(556, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 183);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(556, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 183);
            // 
            // textEditServicioDescripcion
            // 
            this.textEditServicioDescripcion.Location = new System.Drawing.Point(92, 100);
            this.textEditServicioDescripcion.Name = nameof(textEditServicioDescripcion);
            this.textEditServicioDescripcion.Properties.MaxLength = 128;
            this.textEditServicioDescripcion.Size = new System.Drawing.Size(431, 20);
            this.textEditServicioDescripcion.TabIndex = 1;
            // 
            // spinEditFacturacion
            // 
            this.spinEditFacturacion.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditFacturacion.Location = new System.Drawing.Point(92, 126);
            this.spinEditFacturacion.Name = nameof(spinEditFacturacion);
            this.spinEditFacturacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditFacturacion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditFacturacion.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditFacturacion.Size = new System.Drawing.Size(75, 20);
            this.spinEditFacturacion.TabIndex = 3;
            // 
            // spinEditPorcentaje
            // 
            this.spinEditPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPorcentaje.Location = new System.Drawing.Point(92, 152);
            this.spinEditPorcentaje.Name = nameof(spinEditPorcentaje);
            this.spinEditPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPorcentaje.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPorcentaje.Size = new System.Drawing.Size(75, 20);
            this.spinEditPorcentaje.TabIndex = 3;
            // 
            // codigosCtrlCompetidor
            // 
            this.codigosCtrlCompetidor.ClienteCodigoFiltro = null;
            this.codigosCtrlCompetidor.CodigoRuta = 0;
            this.codigosCtrlCompetidor.CompletarConCeros = null;
            this.codigosCtrlCompetidor.EnMayuscula = false;
            this.codigosCtrlCompetidor.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlCompetidor.FormularioPadre = null;
            this.codigosCtrlCompetidor.Location = new System.Drawing.Point(92, 48);
            this.codigosCtrlCompetidor.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCompetidor.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCompetidor.Name = nameof(codigosCtrlCompetidor);
            this.codigosCtrlCompetidor.Size = new System.Drawing.Size(431, 20);
            this.codigosCtrlCompetidor.SoloLectura = false;
            this.codigosCtrlCompetidor.TabIndex = 6;
            this.codigosCtrlCompetidor.TipoListado = Beltatra.FACT.Ctrls.CualEn.CrmCompetidorTipo;
            this.codigosCtrlCompetidor.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(31, 51);
            this.labelControl1.Name = nameof(labelControl1);
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(32, 103);
            this.labelControl2.Name = nameof(labelControl2);
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 129);
            this.labelControl3.Name = nameof(labelControl3);
            this.labelControl3.Size = new System.Drawing.Size(56, 13);
            this.labelControl3.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(34, 156);
            this.labelControl4.Name = nameof(labelControl4);
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 7;
            // 
            // comboBoxServicioTipo
            // 
            this.comboBoxServicioTipo.Location = new System.Drawing.Point(92, 74);
            this.comboBoxServicioTipo.MenuManager = this.barManager1;
            this.comboBoxServicioTipo.Name = nameof(comboBoxServicioTipo);
            this.comboBoxServicioTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxServicioTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxServicioTipo.Size = new System.Drawing.Size(244, 20);
            this.comboBoxServicioTipo.TabIndex = 114;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(49, 77);
            this.labelControl5.Name = nameof(labelControl5);
            this.labelControl5.Size = new System.Drawing.Size(37, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Tipo de servicio";
            // 
            // CrmCompetidorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 232);
            this.Controls.Add(this.comboBoxServicioTipo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosCtrlCompetidor);
            this.Controls.Add(this.textEditServicioDescripcion);
            this.Controls.Add(this.spinEditFacturacion);
            this.Controls.Add(this.spinEditPorcentaje);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(CrmCompetidorForm);
            this.Load += new System.EventHandler(this.ImpuestoForm_Load);
            this.Shown += new System.EventHandler(this.VehiculoForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServicioDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFacturacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxServicioTipo.Properties)).EndInit();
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraEditors.TextEdit textEditServicioDescripcion;
        private DevExpress.XtraEditors.SpinEdit spinEditFacturacion;
        private DevExpress.XtraEditors.SpinEdit spinEditPorcentaje;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCompetidor;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxServicioTipo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
