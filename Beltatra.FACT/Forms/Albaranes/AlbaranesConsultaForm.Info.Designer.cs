
namespace Beltatra.FACT.Forms.Albaranes
{
    partial class AlbaranesConsultaForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlbaranesConsultaForm));
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = "GridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowAutoFilterRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumnInfoId";
            this.gridColumn1.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 1;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 2;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 3;
            this.colMaquina.Width = 95;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Fecha";
            this.gridColumn2.FieldName = "Fecha";
            this.gridColumn2.Name = "gridColumnInfoFecha";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 113;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocalNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirTermica),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemCambios),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemValorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemValoresManualCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFacturar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemFacturarSociedad, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLimpiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSeleccionarTodo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemtransmitirComoPuente),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizarEstados),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemObtenerVolpes, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTransmitirComoRecogida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGenerarRecogidasDePuente),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGenerarLecturasDiferidas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Duplicar la selección";
            this.barButtonItem1.Id = 51;
            this.barButtonItem1.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.DuplicarAlbaran16;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "Factura_Id";
            this.gridColumn7.Name = "gridColumnFactura_Id";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 26;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "Factura_Id";
            this.gridColumn8.Name = "gridColumnListadoFactura_Id";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 26;
            // 
            // colDestinatario1
            // 
            this.colDestinatario1.Caption = "Destinatario";
            this.colDestinatario1.FieldName = "Destinatario_Id";
            this.colDestinatario1.Name = "colDestinatario_Id1";
            // 
            // colRemitente1
            // 
            this.colRemitente1.Caption = "Remitente";
            this.colRemitente1.FieldName = "Remitente_Id";
            this.colRemitente1.Name = "colRemitente_Id1";
            //
            // AlbaranesConsultaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 672);
            this.Controls.Add(this.splitContainerControlMenu);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.MinimumSize = new System.Drawing.Size(1006, 704);
            this.Name = "AlbaranesConsultaForm";
            this.Text = "Albaranes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlbaranesConsultaForm_FormClosing);
            this.Load += new System.EventHandler(this.AlbaranesConsultaForm_Load);
            this.Shown += new System.EventHandler(this.AlbaranesConsultaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxZonasCodigos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxArticulosCodigos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxClientesDelFormulario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageBasico.ResumeLayout(false);
            this.xtraTabPageBasico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPesosOpciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilosDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilosHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultosHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultosDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTotalLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotal.Properties)).EndInit();
            this.xtraTabPageBuscar.ResumeLayout(false);
            this.xtraTabPageExtra.ResumeLayout(false);
            this.xtraTabPageConsultas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMenu.Panel1)).EndInit();
            this.splitContainerControlMenu.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMenu.Panel2)).EndInit();
            this.splitContainerControlMenu.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMenu)).EndInit();
            this.splitContainerControlMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlInfo.Panel1)).EndInit();
            this.splitContainerControlInfo.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlInfo.Panel2)).EndInit();
            this.splitContainerControlInfo.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlInfo)).EndInit();
            this.splitContainerControlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
