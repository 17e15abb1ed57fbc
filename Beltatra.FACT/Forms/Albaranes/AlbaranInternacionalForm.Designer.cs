namespace Beltatra.FACT.Forms.Albaranes
{
    partial class AlbaranInternacionalForm
    {
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            //
            // textEditEstadoActualDetalle
            //
            this.textEditEstadoActualDetalle.MenuManager = this.barManager1;
            this.textEditEstadoActualDetalle.Name = "textEditEstadoActualDetalle";
            this.textEditEstadoActualDetalle.Properties.ReadOnly = true;
            this.textEditEstadoActualDetalle.Size = new System.Drawing.Size(536, 20);
            this.textEditEstadoActualDetalle.TabIndex = 111;
            this.textEditEstadoActualDetalle.TabStop = false;
            //
            // gridControlEstados
            //
            this.gridControlEstados.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlEstados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.gridControlEstados.DataSource = this.bindingSourceListado;
            this.gridControlEstados.Location = new System.Drawing.Point(3, 57);
            this.gridControlEstados.MainView = this.gridViewEstados;
            this.gridControlEstados.Name = "gridControlEstados";
            this.gridControlEstados.Size = new System.Drawing.Size(862, 239);
            this.gridControlEstados.TabIndex = 120;
            this.gridControlEstados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewEstados });
            //
            // gridViewEstados
            //
            this.gridViewEstados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEstadoFecha,
            this.colEstadoTipo,
            this.colEstadoCodigo,
            this.colEstadoNombre,
            this.colEstadoDescripcion,
            this.colEstadoPropioNombre});
            this.gridViewEstados.GridControl = this.gridControlEstados;
            this.gridViewEstados.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Transportista", null, "")});
            this.gridViewEstados.Name = "gridViewEstados";
            this.gridViewEstados.OptionsBehavior.ReadOnly = true;
            this.gridViewEstados.OptionsFind.AllowFindPanel = false;
            this.gridViewEstados.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewEstados.OptionsFind.FindNullPrompt = "Escribir texto a buscar";
            this.gridViewEstados.OptionsSelection.MultiSelect = true;
            this.gridViewEstados.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewEstados.OptionsView.ShowFooter = true;
            this.gridViewEstados.OptionsView.ShowGroupPanel = false;
            this.gridViewEstados.OptionsView.ShowViewCaption = true;
            this.gridViewEstados.ViewCaption = "Ult.Estados asignados";
            //
            // colEstadoFecha
            //
            this.colEstadoFecha.Caption = "Fecha";
            this.colEstadoFecha.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colEstadoFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEstadoFecha.FieldName = "Fecha";
            this.colEstadoFecha.Name = "colEstadoFecha";
            this.colEstadoFecha.Visible = true;
            this.colEstadoFecha.VisibleIndex = 0;
            this.colEstadoFecha.Width = 117;
            //
            // colEstadoTipo
            //
            this.colEstadoTipo.Caption = "Tipo";
            this.colEstadoTipo.FieldName = "EstadoTipo";
            this.colEstadoTipo.Name = "colEstadoTipo";
            this.colEstadoTipo.Visible = true;
            this.colEstadoTipo.VisibleIndex = 1;
            this.colEstadoTipo.Width = 80;
            //
            // colEstadoCodigo
            //
            this.colEstadoCodigo.Caption = "Código";
            this.colEstadoCodigo.FieldName = "EstadoCodigo";
            this.colEstadoCodigo.Name = "colEstadoCodigo";
            this.colEstadoCodigo.Visible = true;
            this.colEstadoCodigo.VisibleIndex = 2;
            this.colEstadoCodigo.Width = 71;
            //
            // colEstadoNombre
            //
            this.colEstadoNombre.Caption = "Nombre";
            this.colEstadoNombre.FieldName = "EstadoNombre";
            this.colEstadoNombre.Name = "colEstadoNombre";
            this.colEstadoNombre.Visible = true;
            this.colEstadoNombre.VisibleIndex = 3;
            this.colEstadoNombre.Width = 173;
            //
            // colEstadoDescripcion
            //
            this.colEstadoDescripcion.Caption = "Descripción";
            this.colEstadoDescripcion.FieldName = "EstadoDescripcion";
            this.colEstadoDescripcion.Name = "colEstadoDescripcion";
            this.colEstadoDescripcion.Visible = true;
            this.colEstadoDescripcion.VisibleIndex = 4;
            this.colEstadoDescripcion.Width = 321;
            //
            // colEstadoPropioNombre
            //
            this.colEstadoPropioNombre.Caption = "Propio nombre";
            this.colEstadoPropioNombre.FieldName = "EstadoPropioNombre";
            this.colEstadoPropioNombre.Name = "colEstadoPropioNombre";
            this.colEstadoPropioNombre.Visible = true;
            this.colEstadoPropioNombre.VisibleIndex = 5;
            this.colEstadoPropioNombre.Width = 132;
            //
            // ButtonVerPODDescargado
            //
            this.ButtonVerPODDescargado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonVerPODDescargado.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.ButtonVerPODDescargado.Location = new System.Drawing.Point(709, 302);
            this.ButtonVerPODDescargado.Name = "ButtonVerPODDescargado";
            this.ButtonVerPODDescargado.Size = new System.Drawing.Size(140, 23);
            this.ButtonVerPODDescargado.TabIndex = 119;
            this.ButtonVerPODDescargado.Text = "Ver evidencia Local";
            //
            // ButtonActualizarEstados
            //
            this.ButtonActualizarEstados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonActualizarEstados.Image = global::Beltatra.FACT.Properties.Resources.ActualizarEstados16;
            this.ButtonActualizarEstados.Location = new System.Drawing.Point(580, 302);
            this.ButtonActualizarEstados.Name = "ButtonActualizarEstados";
            this.ButtonActualizarEstados.Size = new System.Drawing.Size(120, 23);
            this.ButtonActualizarEstados.TabIndex = 118;
            this.ButtonActualizarEstados.Text = "Actualizar";
            this.ButtonActualizarEstados.Click += new System.EventHandler(this.ButtonActualizarEstados_Click);
            //
            // ButtonVerPODEnWeb
            //
            this.ButtonVerPODEnWeb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonVerPODEnWeb.Image = global::Beltatra.FACT.Properties.Resources.VerEnWeb16;
            this.ButtonVerPODEnWeb.Location = new System.Drawing.Point(173, 302);
            this.ButtonVerPODEnWeb.Name = "ButtonVerPODEnWeb";
            this.ButtonVerPODEnWeb.Size = new System.Drawing.Size(113, 23);
            this.ButtonVerPODEnWeb.TabIndex = 117;
            this.ButtonVerPODEnWeb.Text = "Ver PODs en web";
            this.ButtonVerPODEnWeb.Click += new System.EventHandler(this.ButtonVerPODEnWeb_Click);
            //
            // ButtonVerSeguimientoEnWEB
            //
            this.ButtonVerSeguimientoEnWEB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonVerSeguimientoEnWEB.Image = global::Beltatra.FACT.Properties.Resources.VerEnWeb16;
            this.ButtonVerSeguimientoEnWEB.Location = new System.Drawing.Point(14, 302);
            this.ButtonVerSeguimientoEnWEB.Name = "ButtonVerSeguimientoEnWEB";
            this.ButtonVerSeguimientoEnWEB.Size = new System.Drawing.Size(151, 23);
            this.ButtonVerSeguimientoEnWEB.TabIndex = 116;
            this.ButtonVerSeguimientoEnWEB.Text = "Ver seguimiento en web";
            this.ButtonVerSeguimientoEnWEB.Click += new System.EventHandler(this.ButttonVerSeguimientoEnWEB_Click);
            //
            // xtraTabPageImportes
            //
            this.xtraTabPageImportes.Controls.Add(this.labelControlSeguro);
            this.xtraTabPageImportes.Controls.Add(this.labelControlValor0);
            this.xtraTabPageImportes.Controls.Add(this.labelControlNehativos);
            this.xtraTabPageImportes.Controls.Add(this.buttonActualizar);
            this.xtraTabPageImportes.Controls.Add(this.buttonNuevaLinea);
            this.xtraTabPageImportes.Controls.Add(gridControl1);
            this.xtraTabPageImportes.Controls.Add(this.buttonBorrarLinea);
            this.xtraTabPageImportes.Controls.Add(this.checkEditValoresManual);
            this.xtraTabPageImportes.Name = "xtraTabPageImportes";
            this.xtraTabPageImportes.Size = new System.Drawing.Size(882, 334);
            this.xtraTabPageImportes.Text = "Importes";
            //
            // labelControlSeguro
            //
            this.labelControlSeguro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlSeguro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlSeguro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlSeguro.Location = new System.Drawing.Point(145, 314);
            this.labelControlSeguro.Name = "labelControlSeguro";
            this.labelControlSeguro.Size = new System.Drawing.Size(60, 16);
            this.labelControlSeguro.TabIndex = 94;
            this.labelControlSeguro.Text = "-    -    -    -";
            //
            // labelControlValor0
            //
            this.labelControlValor0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlValor0.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlValor0.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlValor0.Location = new System.Drawing.Point(79, 314);
            this.labelControlValor0.Name = "labelControlValor0";
            this.labelControlValor0.Size = new System.Drawing.Size(60, 16);
            this.labelControlValor0.TabIndex = 94;
            this.labelControlValor0.Text = "-    -    -    -";
            //
            // labelControlNehativos
            //
            this.labelControlNehativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlNehativos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlNehativos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlNehativos.Location = new System.Drawing.Point(13, 314);
            this.labelControlNehativos.Name = "labelControlNehativos";
            this.labelControlNehativos.Size = new System.Drawing.Size(60, 16);
            this.labelControlNehativos.TabIndex = 94;
            this.labelControlNehativos.Text = "Importes<0";
            //
            // xtraTabPageCostes
            //
            this.xtraTabPageCostes.Controls.Add(gridControl2);
            this.xtraTabPageCostes.Name = "xtraTabPageCostes";
            this.xtraTabPageCostes.PageVisible = false;
            this.xtraTabPageCostes.Size = new System.Drawing.Size(882, 334);
            this.xtraTabPageCostes.Text = "Costes";
            this.xtraTabPageCostes.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPageCostes_Paint);
            //
            // checkEditValorado
            //
            this.checkEditValorado.Enabled = false;
            this.checkEditValorado.Location = new System.Drawing.Point(811, 43);
            this.checkEditValorado.Name = "checkEditValorado";
            this.checkEditValorado.Properties.Caption = "Valorado";
            this.checkEditValorado.Properties.ReadOnly = true;
            this.checkEditValorado.Size = new System.Drawing.Size(67, 19);
            this.checkEditValorado.TabIndex = 127;
            this.checkEditValorado.TabStop = false;
            //
            // spinEditCubicadoraPeso
            //
            this.spinEditCubicadoraPeso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCubicadoraPeso.Location = new System.Drawing.Point(61, 59);
            this.spinEditCubicadoraPeso.Name = "spinEditCubicadoraPeso";
            this.spinEditCubicadoraPeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditCubicadoraPeso.Properties.Mask.EditMask = "\\d*\\.?\\d* ?kg";
            this.spinEditCubicadoraPeso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCubicadoraPeso.Properties.ReadOnly = true;
            this.spinEditCubicadoraPeso.Size = new System.Drawing.Size(72, 20);
            this.spinEditCubicadoraPeso.TabIndex = 11;
            this.spinEditCubicadoraPeso.TabStop = false;
            //
            // spinEditCentralPeso
            //
            this.spinEditCentralPeso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCentralPeso.Location = new System.Drawing.Point(61, 81);
            this.spinEditCentralPeso.Name = "spinEditCentralPeso";
            this.spinEditCentralPeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditCentralPeso.Properties.Mask.EditMask = "\\d*\\.?\\d* ?kg";
            this.spinEditCentralPeso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCentralPeso.Properties.ReadOnly = true;
            this.spinEditCentralPeso.Size = new System.Drawing.Size(72, 20);
            this.spinEditCentralPeso.TabIndex = 17;
            this.spinEditCentralPeso.TabStop = false;
            //
            // labelControl2
            //
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(25, 85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Central:";
            //
            // spinEditCubicadoraLargo
            //
            this.spinEditCubicadoraLargo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCubicadoraLargo.Location = new System.Drawing.Point(283, 59);
            this.spinEditCubicadoraLargo.Name = "spinEditCubicadoraLargo";
            this.spinEditCubicadoraLargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditCubicadoraLargo.Properties.Mask.EditMask = "\\d*\\.?\\d* ?kg";
            this.spinEditCubicadoraLargo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCubicadoraLargo.Properties.ReadOnly = true;
            this.spinEditCubicadoraLargo.Size = new System.Drawing.Size(72, 20);
            this.spinEditCubicadoraLargo.TabIndex = 14;
            this.spinEditCubicadoraLargo.TabStop = false;
            //
            // spinEditCubicadoraAlto
            //
            this.spinEditCubicadoraAlto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCubicadoraAlto.Location = new System.Drawing.Point(135, 59);
            this.spinEditCubicadoraAlto.Name = "spinEditCubicadoraAlto";
            this.spinEditCubicadoraAlto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditCubicadoraAlto.Properties.Mask.EditMask = "\\d*\\.?\\d* ?kg";
            this.spinEditCubicadoraAlto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCubicadoraAlto.Properties.ReadOnly = true;
            this.spinEditCubicadoraAlto.Size = new System.Drawing.Size(72, 20);
            this.spinEditCubicadoraAlto.TabIndex = 12;
            this.spinEditCubicadoraAlto.TabStop = false;
            //
            // spinEditCubicadoraAncho
            //
            this.spinEditCubicadoraAncho.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCubicadoraAncho.Location = new System.Drawing.Point(209, 59);
            this.spinEditCubicadoraAncho.Name = "spinEditCubicadoraAncho";
            this.spinEditCubicadoraAncho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditCubicadoraAncho.Properties.Mask.EditMask = "\\d*\\.?\\d* ?kg";
            this.spinEditCubicadoraAncho.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCubicadoraAncho.Properties.ReadOnly = true;
            this.spinEditCubicadoraAncho.Size = new System.Drawing.Size(72, 20);
            this.spinEditCubicadoraAncho.TabIndex = 13;
            this.spinEditCubicadoraAncho.TabStop = false;
            //
            // spinEditCentralLargo
            //
            this.spinEditCentralLargo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCentralLargo.Location = new System.Drawing.Point(283, 81);
            this.spinEditCentralLargo.Name = "spinEditCentralLargo";
            this.spinEditCentralLargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditCentralLargo.Properties.Mask.EditMask = "\\d*\\.?\\d* ?kg";
            this.spinEditCentralLargo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCentralLargo.Properties.ReadOnly = true;
            this.spinEditCentralLargo.Size = new System.Drawing.Size(72, 20);
            this.spinEditCentralLargo.TabIndex = 20;
            this.spinEditCentralLargo.TabStop = false;
            //
            // spinEditCentralAlto
            //
            this.spinEditCentralAlto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCentralAlto.Location = new System.Drawing.Point(135, 81);
            this.spinEditCentralAlto.Name = "spinEditCentralAlto";
            this.spinEditCentralAlto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditCentralAlto.Properties.Mask.EditMask = "\\d*\\.?\\d* ?kg";
            this.spinEditCentralAlto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCentralAlto.Properties.ReadOnly = true;
            this.spinEditCentralAlto.Size = new System.Drawing.Size(72, 20);
            this.spinEditCentralAlto.TabIndex = 18;
            this.spinEditCentralAlto.TabStop = false;
            //
            // spinEditCentralAncho
            //
            this.spinEditCentralAncho.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCentralAncho.Location = new System.Drawing.Point(209, 81);
            this.spinEditCentralAncho.Name = "spinEditCentralAncho";
            this.spinEditCentralAncho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditCentralAncho.Properties.Mask.EditMask = "\\d*\\.?\\d* ?kg";
            this.spinEditCentralAncho.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCentralAncho.Properties.ReadOnly = true;
            this.spinEditCentralAncho.Size = new System.Drawing.Size(72, 20);
            this.spinEditCentralAncho.TabIndex = 19;
            this.spinEditCentralAncho.TabStop = false;
            //
            // textEditFacturaNumero
            //
            this.textEditFacturaNumero.EditValue = "";
            this.textEditFacturaNumero.Location = new System.Drawing.Point(527, 43);
            this.textEditFacturaNumero.MenuManager = this.barManager1;
            this.textEditFacturaNumero.Name = "textEditFacturaNumero";
            this.textEditFacturaNumero.Properties.ReadOnly = true;
            this.textEditFacturaNumero.Size = new System.Drawing.Size(90, 20);
            this.textEditFacturaNumero.TabIndex = 12;
            this.textEditFacturaNumero.TabStop = false;
            //
            // textEditNeto
            //
            this.textEditNeto.EditValue = "";
            this.textEditNeto.Location = new System.Drawing.Point(621, 43);
            this.textEditNeto.MenuManager = this.barManager1;
            this.textEditNeto.Name = "textEditNeto";
            this.textEditNeto.Properties.ReadOnly = true;
            this.textEditNeto.Size = new System.Drawing.Size(90, 20);
            this.textEditNeto.TabIndex = 13;
            this.textEditNeto.TabStop = false;
            //
            // textEditTotal
            //
            this.textEditTotal.Location = new System.Drawing.Point(715, 43);
            this.textEditTotal.MenuManager = this.barManager1;
            this.textEditTotal.Name = "textEditTotal";
            this.textEditTotal.Properties.ReadOnly = true;
            this.textEditTotal.Size = new System.Drawing.Size(90, 20);
            this.textEditTotal.TabIndex = 14;
            this.textEditTotal.TabStop = false;
            //
            // spinEditCentralVolumentrico
            //
            this.spinEditCentralVolumentrico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCentralVolumentrico.Location = new System.Drawing.Point(357, 81);
            this.spinEditCentralVolumentrico.Name = "spinEditCentralVolumentrico";
            this.spinEditCentralVolumentrico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditCentralVolumentrico.Properties.Mask.EditMask = "\\d*\\.?\\d* ?kg";
            this.spinEditCentralVolumentrico.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCentralVolumentrico.Properties.ReadOnly = true;
            this.spinEditCentralVolumentrico.Size = new System.Drawing.Size(72, 20);
            this.spinEditCentralVolumentrico.TabIndex = 21;
            this.spinEditCentralVolumentrico.TabStop = false;
            //
            // spinEditCubicadoraVolumentrico
            //
            this.spinEditCubicadoraVolumentrico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCubicadoraVolumentrico.Location = new System.Drawing.Point(357, 59);
            this.spinEditCubicadoraVolumentrico.Name = "spinEditCubicadoraVolumentrico";
            this.spinEditCubicadoraVolumentrico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditCubicadoraVolumentrico.Properties.Mask.EditMask = "\\d*\\.?\\d* ?kg";
            this.spinEditCubicadoraVolumentrico.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCubicadoraVolumentrico.Properties.ReadOnly = true;
            this.spinEditCubicadoraVolumentrico.Size = new System.Drawing.Size(72, 20);
            this.spinEditCubicadoraVolumentrico.TabIndex = 15;
            this.spinEditCubicadoraVolumentrico.TabStop = false;
            //
            // spinEditPesoVolumentrico
            //
            this.spinEditPesoVolumentrico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPesoVolumentrico.Location = new System.Drawing.Point(357, 37);
            this.spinEditPesoVolumentrico.Name = "spinEditPesoVolumentrico";
            this.spinEditPesoVolumentrico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditPesoVolumentrico.Properties.Mask.EditMask = "\\d*\\.?\\d* ?kg";
            this.spinEditPesoVolumentrico.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPesoVolumentrico.Properties.ReadOnly = true;
            this.spinEditPesoVolumentrico.Size = new System.Drawing.Size(72, 20);
            this.spinEditPesoVolumentrico.TabIndex = 9;
            this.spinEditPesoVolumentrico.TabStop = false;
            //
            // labelControlVolumetrico
            //
            this.labelControlVolumetrico.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlVolumetrico.Location = new System.Drawing.Point(357, 23);
            this.labelControlVolumetrico.Name = "labelControlVolumetrico";
            this.labelControlVolumetrico.Size = new System.Drawing.Size(55, 13);
            this.labelControlVolumetrico.TabIndex = 8;
            this.labelControlVolumetrico.Text = "Volumétrico";
            //
            // groupControlPesosMedidas
            //
            this.groupControlPesosMedidas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlPesosMedidas.Controls.Add(this.checkEdit4);
            this.groupControlPesosMedidas.Controls.Add(this.checkEdit3);
            this.groupControlPesosMedidas.Controls.Add(this.checkEdit2);
            this.groupControlPesosMedidas.Controls.Add(this.checkEdit1);
            this.groupControlPesosMedidas.Controls.Add(this.spinEdit1);
            this.groupControlPesosMedidas.Controls.Add(this.labelControl1);
            this.groupControlPesosMedidas.Controls.Add(this.spinEdit2);
            this.groupControlPesosMedidas.Controls.Add(this.spinEdit3);
            this.groupControlPesosMedidas.Controls.Add(this.spinEdit4);
            this.groupControlPesosMedidas.Controls.Add(this.spinEdit5);
            this.groupControlPesosMedidas.Controls.Add(this.simpleButtonCalculadoraBultosMedidas);
            this.groupControlPesosMedidas.Controls.Add(this.labelControl7);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditPeso);
            this.groupControlPesosMedidas.Controls.Add(this.labelControlVolumetrico);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditAncho);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditAlto);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCentralVolumentrico);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditLargo);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCubicadoraVolumentrico);
            this.groupControlPesosMedidas.Controls.Add(this.label14);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditPesoVolumentrico);
            this.groupControlPesosMedidas.Controls.Add(this.label16);
            this.groupControlPesosMedidas.Controls.Add(this.label17);
            this.groupControlPesosMedidas.Controls.Add(this.label18);
            this.groupControlPesosMedidas.Controls.Add(this.label4);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCubicadoraPeso);
            this.groupControlPesosMedidas.Controls.Add(this.labelControl2);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCentralLargo);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCentralPeso);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCentralAlto);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCubicadoraAncho);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCentralAncho);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCubicadoraAlto);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCubicadoraLargo);
            this.groupControlPesosMedidas.Location = new System.Drawing.Point(225, 530);
            this.groupControlPesosMedidas.Name = "groupControlPesosMedidas";
            this.groupControlPesosMedidas.Size = new System.Drawing.Size(539, 130);
            this.groupControlPesosMedidas.TabIndex = 49;
            this.groupControlPesosMedidas.Text = "Pesos/Medidas";
            //
            // simpleButtonCalculadoraBultosMedidas
            //
            this.simpleButtonCalculadoraBultosMedidas.Image = global::Beltatra.FACT.Properties.Resources.Valorar02B_32;
            this.simpleButtonCalculadoraBultosMedidas.Location = new System.Drawing.Point(476, 53);
            this.simpleButtonCalculadoraBultosMedidas.Name = "simpleButtonCalculadoraBultosMedidas";
            this.simpleButtonCalculadoraBultosMedidas.Size = new System.Drawing.Size(41, 56);
            this.simpleButtonCalculadoraBultosMedidas.TabIndex = 127;
            this.simpleButtonCalculadoraBultosMedidas.TabStop = false;
            this.simpleButtonCalculadoraBultosMedidas.ToolTip = "Calcular bultos, pesos y medidas";
            this.simpleButtonCalculadoraBultosMedidas.Click += new System.EventHandler(this.simpleButtonCalculadoraBultosMedidas_Click);
            //
            // labelControl7
            //
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Location = new System.Drawing.Point(61, 23);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Kilos";
            //
            // labelControl6
            //
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(237, 30);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Ancho (cm)";
            //
            // labelControl11
            //
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(111, 30);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 13);
            this.labelControl11.TabIndex = 95;
            this.labelControl11.Text = "Expedición Nº 0";
            //
            // textEditExpedicionNumero
            //
            this.textEditExpedicionNumero.EditValue = "";
            this.textEditExpedicionNumero.Location = new System.Drawing.Point(236, 44);
            this.textEditExpedicionNumero.MenuManager = this.barManager1;
            this.textEditExpedicionNumero.Name = "textEditExpedicionNumero";
            this.textEditExpedicionNumero.Properties.ReadOnly = true;
            this.textEditExpedicionNumero.Size = new System.Drawing.Size(152, 20);
            this.textEditExpedicionNumero.TabIndex = 105;
            this.textEditExpedicionNumero.TabStop = false;
            //
            // textEditRuta
            //
            this.textEditRuta.EditValue = "";
            this.textEditRuta.Location = new System.Drawing.Point(111, 45);
            this.textEditRuta.MenuManager = this.barManager1;
            this.textEditRuta.Name = "textEditRuta";
            this.textEditRuta.Properties.ReadOnly = true;
            this.textEditRuta.Size = new System.Drawing.Size(120, 20);
            this.textEditRuta.TabIndex = 106;
            this.textEditRuta.TabStop = false;
            //
            // codigosCtrlCeCos
            //
            this.codigosCtrlCeCos.ClienteCodigoFiltro = null;
            this.codigosCtrlCeCos.CodigoRuta = 0;
            this.codigosCtrlCeCos.CompletarConCeros = null;
            this.codigosCtrlCeCos.EnMayuscula = false;
            this.codigosCtrlCeCos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlCeCos.FormularioPadre = null;
            this.codigosCtrlCeCos.Location = new System.Drawing.Point(87, 113);
            this.codigosCtrlCeCos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCeCos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCeCos.Name = "codigosCtrlCeCos";
            this.codigosCtrlCeCos.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlCeCos.SoloLectura = false;
            this.codigosCtrlCeCos.TabIndex = 19;
            this.codigosCtrlCeCos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlCeCos.Valor = "";
            this.codigosCtrlCeCos.Visible = false;
            //
            // labelControl15
            //
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Location = new System.Drawing.Point(53, 117);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(26, 13);
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Text = "C. C.";
            this.labelControl15.Visible = false;
            //
            // comboBoxEditTipoMercancia
            //
            this.comboBoxEditTipoMercancia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxEditTipoMercancia.Location = new System.Drawing.Point(87, 619);
            this.comboBoxEditTipoMercancia.MenuManager = this.barManager1;
            this.comboBoxEditTipoMercancia.Name = "comboBoxEditTipoMercancia";
            this.comboBoxEditTipoMercancia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTipoMercancia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTipoMercancia.Size = new System.Drawing.Size(106, 20);
            this.comboBoxEditTipoMercancia.TabIndex = 133;
            //
            // labelControl17
            //
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Location = new System.Drawing.Point(7, 622);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(76, 13);
            this.labelControl17.TabIndex = 132;
            this.labelControl17.Text = "Tipo mercancía";
            //
            // labelControl4
            //
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(16, 272);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Dirección Envío";
            //
            // direccionCtrlDestino
            //
            this.direccionCtrlDestino.Location = new System.Drawing.Point(452, 44);
            this.direccionCtrlDestino.MaximumSize = new System.Drawing.Size(422, 232);
            this.direccionCtrlDestino.MinimumSize = new System.Drawing.Size(422, 10);
            this.direccionCtrlDestino.Name = "direccionCtrlDestino";
            this.direccionCtrlDestino.Size = new System.Drawing.Size(422, 211);
            this.direccionCtrlDestino.TabIndex = 34;
        }
    }
}
