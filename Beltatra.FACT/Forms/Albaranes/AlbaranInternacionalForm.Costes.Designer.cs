namespace Beltatra.FACT.Forms.Albaranes
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Beltatra.Commons.BLL;

    /// <summary>
    /// FORM DE ALBARANES
    /// </summary>
    public partial class AlbaranInternacionalForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Initializes Component Part 4.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.Utils.SerializableAppearanceObject l = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject s = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject y = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject c = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject p = new DevExpress.Utils.SerializableAppearanceObject();

            direccionCtrlDestino.Titulo = "ENVIADO A";
            direccionCtrlDestino.TituloNombreContacto = "ENVIADO A";
            direccionCtrlDestino.ZonaForzada = null;
            direccionCtrlDestino.Load += new System.EventHandler(this.direccionCtrlDestino_Load);

            // 
            // checkEditValoresManual
            // 
            this.checkEditValoresManual.Location = new System.Drawing.Point(826, 312);
            this.checkEditValoresManual.MenuManager = this.barManager1;
            this.checkEditValoresManual.Name = "checkEditValoresManual";
            this.checkEditValoresManual.Properties.Caption = "Manual";
            this.checkEditValoresManual.Size = new System.Drawing.Size(100, 19);
            this.checkEditValoresManual.TabIndex = 59;
            this.checkEditValoresManual.TabStop = false;
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(357, 103);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), l, "", null, null, true)});
            this.spinEdit1.Properties.Mask.EditMask = "#### ##";
            this.spinEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit1.Properties.ReadOnly = true;
            this.spinEdit1.Size = new System.Drawing.Size(72, 20);
            this.spinEdit1.TabIndex = 133;
            this.spinEdit1.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(25, 107);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 128;
            this.labelControl1.Text = "PALETS";
            // 
            // spinEdit2
            // 
            this.spinEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(283, 103);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), s, "", null, null, true)});
            this.spinEdit2.Properties.Mask.EditMask = "#### ##";
            this.spinEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit2.Size = new System.Drawing.Size(72, 20);
            this.spinEdit2.TabIndex = 132;
            this.spinEdit2.TabStop = false;
            // 
            // spinEdit3
            // 
            this.spinEdit3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit3.Location = new System.Drawing.Point(61, 103);
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), y, "", null, null, true)});
            this.spinEdit3.Properties.Mask.EditMask = "#### ##";
            this.spinEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit3.Size = new System.Drawing.Size(72, 20);
            this.spinEdit3.TabIndex = 129;
            this.spinEdit3.TabStop = false;
            // 
            // spinEdit4
            // 
            this.spinEdit4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit4.Location = new System.Drawing.Point(135, 103);
            this.spinEdit4.Name = "spinEdit4";
            this.spinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), c, "", null, null, true)});
            this.spinEdit4.Properties.Mask.EditMask = "#### ##";
            this.spinEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit4.Size = new System.Drawing.Size(72, 20);
            this.spinEdit4.TabIndex = 130;
            this.spinEdit4.TabStop = false;
            // 
            // spinEdit5
            // 
            this.spinEdit5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit5.Location = new System.Drawing.Point(209, 103);
            this.spinEdit5.Name = "spinEdit5";
            this.spinEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), p, "", null, null, true)});
            this.spinEdit5.Properties.Mask.EditMask = "#### ##";
            this.spinEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit5.Size = new System.Drawing.Size(72, 20);
            this.spinEdit5.TabIndex = 131;
            this.spinEdit5.TabStop = false;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit1.Location = new System.Drawing.Point(435, 37);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(20, 19);
            this.checkEdit1.TabIndex = 138;
            this.checkEdit1.TabStop = false;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit2.Location = new System.Drawing.Point(435, 59);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Size = new System.Drawing.Size(20, 19);
            this.checkEdit2.TabIndex = 139;
            this.checkEdit2.TabStop = false;
            // 
            // checkEdit3
            // 
            this.checkEdit3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit3.Location = new System.Drawing.Point(435, 82);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "";
            this.checkEdit3.Size = new System.Drawing.Size(20, 19);
            this.checkEdit3.TabIndex = 140;
            this.checkEdit3.TabStop = false;
            // 
            // checkEdit4
            // 
            this.checkEdit4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit4.Location = new System.Drawing.Point(435, 103);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "";
            this.checkEdit4.Size = new System.Drawing.Size(20, 19);
            this.checkEdit4.TabIndex = 141;
            this.checkEdit4.TabStop = false;
            // 
            // checkEdit5
            // 
            this.checkEdit5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit5.Location = new System.Drawing.Point(146, 500);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "TARIFA DE COSTES";
            this.checkEdit5.Size = new System.Drawing.Size(127, 19);
            this.checkEdit5.TabIndex = 138;
            this.checkEdit5.TabStop = false;
            // 
            // checkEdit6
            // 
            this.checkEdit6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit6.Location = new System.Drawing.Point(280, 500);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "TARIFA DE COSTES";
            this.checkEdit6.Size = new System.Drawing.Size(127, 19);
            this.checkEdit6.TabIndex = 139;
            this.checkEdit6.TabStop = false;
            // 
            // checkEdit7
            // 
            this.checkEdit7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit7.Location = new System.Drawing.Point(414, 500);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "TARIFA DE COSTES";
            this.checkEdit7.Size = new System.Drawing.Size(127, 19);
            this.checkEdit7.TabIndex = 140;
            this.checkEdit7.TabStop = false;
            // 
            // checkEdit8
            // 
            this.checkEdit8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit8.Location = new System.Drawing.Point(548, 500);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "TARIFA DE COSTES";
            this.checkEdit8.Size = new System.Drawing.Size(127, 19);
            this.checkEdit8.TabIndex = 141;
            this.checkEdit8.TabStop = false;
            // 
            // checkEdit9
            // 
            this.checkEdit9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit9.Location = new System.Drawing.Point(682, 500);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "TARIFA DE COSTES";
            this.checkEdit9.Size = new System.Drawing.Size(127, 19);
            this.checkEdit9.TabIndex = 142;
            this.checkEdit9.TabStop = false;
            // 
            // codigosCtrlTarifaDeCostes
            // 
            this.codigosCtrlTarifaDeCostes.ClienteCodigoFiltro = null;
            this.codigosCtrlTarifaDeCostes.CodigoRuta = 0;
            this.codigosCtrlTarifaDeCostes.CompletarConCeros = null;
            this.codigosCtrlTarifaDeCostes.Enabled = false;
            this.codigosCtrlTarifaDeCostes.EnMayuscula = false;
            this.codigosCtrlTarifaDeCostes.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todas;
            this.codigosCtrlTarifaDeCostes.FormularioPadre = null;
            this.codigosCtrlTarifaDeCostes.Location = new System.Drawing.Point(544, 295);
            this.codigosCtrlTarifaDeCostes.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlTarifaDeCostes.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlTarifaDeCostes.Name = "codigosCtrlTarifaDeCostes";
            this.codigosCtrlTarifaDeCostes.Size = new System.Drawing.Size(331, 20);
            this.codigosCtrlTarifaDeCostes.SoloLectura = false;
            this.codigosCtrlTarifaDeCostes.TabIndex = 145;
            this.codigosCtrlTarifaDeCostes.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlTarifaDeCostes.Valor = "";

            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(469, 298);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 13);
            this.labelControl5.TabIndex = 146;
            this.labelControl5.Text = "TARIFA COSTES:";
            this.labelControl5.Click += new System.EventHandler(this.labelControl5_Click);

            // 
            // gridControl2
            // 
            this.gridControl2.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl2.DataSource = this.bindingSourceListado;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(882, 334);
            this.gridControl2.TabIndex = 121;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn3,
            this.gridColumn6});
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Fecha", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridView1.OptionsFind.FindNullPrompt = "Filtro ...";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "FECHA";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 72;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "ESTADO";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 77;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "CODIGO";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 70;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "DETALLE";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 557;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "USUARIO";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 68;
            // 
            // AlbaranInternacionalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 691);
            this.Controls.Add(this.checkEdit9);
            this.Controls.Add(this.checkEdit8);
            this.Controls.Add(this.checkEdit7);
            this.Controls.Add(this.checkEdit6);
            this.Controls.Add(this.checkEdit5);
            this.Controls.Add(this.comboBoxEditTipoMercancia);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.checkEditValorado);
            this.Controls.Add(this.codigosCtrlCeCos);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textEditRuta);
            this.Controls.Add(this.textEditExpedicionNumero);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.checkBoxLLuvia);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.groupControlPesosMedidas);
            this.Controls.Add(this.textEditTotal);
            this.Controls.Add(this.textEditNeto);
            this.Controls.Add(this.textEditFacturaNumero);
            this.Controls.Add(this.spinEditValor);
            this.Controls.Add(this.spinEditReembolso);
            this.Controls.Add(this.dateEditFecha);
            this.Controls.Add(this.spinEditBultos);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.codigosCtrlDepartamentos);
            this.Controls.Add(this.textBoxReferencia1);
            this.Controls.Add(this.textBoxReferencia2);
            this.Controls.Add(this.TextBoxAlbaran);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.codigosCtrlArticulos);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.checkBoxAnulado);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.buttonImprimir);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonGrabar);
            this.Controls.Add(this.xtraTabControlPrincipal);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximumSize = new System.Drawing.Size(1024, 940);
            this.MinimumSize = new System.Drawing.Size(500, 730);
            this.Name = "AlbaranInternacionalForm";
            this.Text = "Albarán Internacional";
            this.Load += new System.EventHandler(this.AlbaranForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlbaranForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAnulado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLLuvia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAlbaran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAncho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReembolso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPrincipal)).EndInit();
            this.xtraTabControlPrincipal.ResumeLayout(false);
            this.xtraTabPageDirecciones.ResumeLayout(false);
            this.xtraTabPageDirecciones.PerformLayout();
            this.xtraTabPageEstados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditEstadoFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEstadoCentral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEstadoActual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEstadoActualDetalle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEstados)).EndInit();
            this.xtraTabPageImportes.ResumeLayout(false);
            this.xtraTabPageCostes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValorado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicadoraPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCentralPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicadoraLargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicadoraAlto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicadoraAncho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCentralLargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCentralAlto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCentralAncho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNeto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCentralVolumentrico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicadoraVolumentrico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPesoVolumentrico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPesosMedidas)).EndInit();
            this.groupControlPesosMedidas.ResumeLayout(false);
            this.groupControlPesosMedidas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExpedicionNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipoMercancia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValoresManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        this.PerformLayout();
        
    }
    }
}
