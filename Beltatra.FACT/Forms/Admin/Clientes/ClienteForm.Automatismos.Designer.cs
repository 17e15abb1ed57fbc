using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    public partial class ClienteForm : BaseForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ClienteForm ) );
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size( 179, 134 );
            this.groupControl1.TabIndex = 92;
            this.groupControl1.Text = "Automatismos";
            // 
            // checkEditIrisAutorizaReembolso
            // 
            this.checkEditIrisAutorizaReembolso.Location = new System.Drawing.Point( 5, 73 );
            this.checkEditIrisAutorizaReembolso.Name = "checkEditIrisAutorizaReembolso";
            this.checkEditIrisAutorizaReembolso.Properties.Caption = "Aut. Reembolso";
            this.checkEditIrisAutorizaReembolso.Size = new System.Drawing.Size( 209, 20 );
            this.checkEditIrisAutorizaReembolso.TabIndex = 95;
            // 
            // checkEditIrisAutorizaPagoFinDeMes
            // 
            this.checkEditIrisAutorizaPagoFinDeMes.Location = new System.Drawing.Point( 5, 98 );
            this.checkEditIrisAutorizaPagoFinDeMes.Name = "checkEditIrisAutorizaPagoFinDeMes";
            this.checkEditIrisAutorizaPagoFinDeMes.Properties.Caption = "Aut. Pago + 31 Días";
            this.checkEditIrisAutorizaPagoFinDeMes.Size = new System.Drawing.Size( 114, 20 );
            this.checkEditIrisAutorizaPagoFinDeMes.TabIndex = 94;
            // 
            // checkEditIrisAutorizaPaypal
            // 
            this.checkEditIrisAutorizaPaypal.Location = new System.Drawing.Point( 5, 48 );
            this.checkEditIrisAutorizaPaypal.Name = "checkEditIrisAutorizaPaypal";
            this.checkEditIrisAutorizaPaypal.Properties.Caption = "Aut. Pago Paypal";
            this.checkEditIrisAutorizaPaypal.Size = new System.Drawing.Size( 209, 20 );
            this.checkEditIrisAutorizaPaypal.TabIndex = 93;
            // 
            // checkEditIrisAutorizaRedys
            // 
            this.checkEditIrisAutorizaRedys.Location = new System.Drawing.Point( 5, 23 );
            this.checkEditIrisAutorizaRedys.Name = "checkEditIrisAutorizaRedys";
            this.checkEditIrisAutorizaRedys.Properties.Caption = "Aut. Traspaso SEUR a Redys";
            this.checkEditIrisAutorizaRedys.Size = new System.Drawing.Size( 209, 20 );
            this.checkEditIrisAutorizaRedys.TabIndex = 92;
            // 
            // checkEditIrisActivacionCompleta
            // 
            this.checkEditIrisActivacionCompleta.Location = new System.Drawing.Point( 211, 101 );
            this.checkEditIrisActivacionCompleta.Name = "checkEditIrisActivacionCompleta";
            this.checkEditIrisActivacionCompleta.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditIrisActivacionCompleta.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkEditIrisActivacionCompleta.Properties.AutoHeight = false;
            this.checkEditIrisActivacionCompleta.Properties.Caption = "Activación completa. No mostrar \"click here\"";
            this.checkEditIrisActivacionCompleta.Size = new System.Drawing.Size( 171, 43 );
            this.checkEditIrisActivacionCompleta.TabIndex = 89;
            // 
            // checkEditIrisBloquearAcceso
            // 
            this.checkEditIrisBloquearAcceso.Location = new System.Drawing.Point( 211, 150 );
            this.checkEditIrisBloquearAcceso.Name = "checkEditIrisBloquearAcceso";
            this.checkEditIrisBloquearAcceso.Properties.Caption = "Bloquear Acceso/Eliminar";
            this.checkEditIrisBloquearAcceso.Size = new System.Drawing.Size( 171, 20 );
            this.checkEditIrisBloquearAcceso.TabIndex = 86;
            // 
            // LabelIdentificacionFiscal
            // 
            this.LabelIdentificacionFiscal.Location = new System.Drawing.Point( 24, 39 );
            this.LabelIdentificacionFiscal.Name = "LabelIdentificacionFiscal";
            this.LabelIdentificacionFiscal.Size = new System.Drawing.Size( 60, 13 );
            this.LabelIdentificacionFiscal.TabIndex = 83;
            this.LabelIdentificacionFiscal.Text = "Usuario Web:";
            // 
            // textEditIrisUsuario
            // 
            this.textEditIrisUsuario.Location = new System.Drawing.Point( 90, 36 );
            this.textEditIrisUsuario.Name = "textEditIrisUsuario";
            this.textEditIrisUsuario.Properties.MaxLength = 25;
            this.textEditIrisUsuario.Size = new System.Drawing.Size( 270, 20 );
            this.textEditIrisUsuario.TabIndex = 82;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point( 33, 67 );
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size( 51, 13 );
            this.labelControl20.TabIndex = 85;
            this.labelControl20.Text = "Clave Web:";
            // 
            // textEditIrisClave
            // 
            this.textEditIrisClave.Location = new System.Drawing.Point( 90, 64 );
            this.textEditIrisClave.Name = "textEditIrisClave";
            this.textEditIrisClave.Properties.MaxLength = 25;
            this.textEditIrisClave.Size = new System.Drawing.Size( 270, 20 );
            this.textEditIrisClave.TabIndex = 84;
            // 
            // popupMenuDpto
            // 
            this.popupMenuDpto.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo( this.barButtonItemDptoAbrir ),
            new DevExpress.XtraBars.LinkPersistInfo( this.barButtonItemDptoNuevo )} );
            this.popupMenuDpto.Manager = this.barManager1;
            this.popupMenuDpto.Name = "popupMenuDpto";
            // 
            // popupMenuDescFactu
            // 
            this.popupMenuDescFactu.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo( this.barButtonItemDescFacAbrir ),
            new DevExpress.XtraBars.LinkPersistInfo( this.barButtonItemDescFacNuevo )} );
            this.popupMenuDescFactu.Manager = this.barManager1;
            this.popupMenuDescFactu.Name = "popupMenuDescFactu";
            // 
            // popupMenuDescuArtZon
            // 
            this.popupMenuDescuArtZon.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo( this.barButtonItemDescuArtZoAbrir ),
            new DevExpress.XtraBars.LinkPersistInfo( this.barButtonItemDescuArtZoNuevo )} );
            this.popupMenuDescuArtZon.Manager = this.barManager1;
            this.popupMenuDescuArtZon.Name = "popupMenuDescuArtZon";
            // 
            // gridLookUpEdit1
            // 
            this.gridLookUpEdit1.Location = new System.Drawing.Point( 66, 19 );
            this.gridLookUpEdit1.MenuManager = this.barManager1;
            this.gridLookUpEdit1.Name = "gridLookUpEdit1";
            this.gridLookUpEdit1.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.gridLookUpEdit1.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEdit1.Size = new System.Drawing.Size( 100, 20 );
            this.gridLookUpEdit1.TabIndex = 9;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ClienteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 984, 686 );
            this.Controls.Add( this.xtraTabControl1 );
            this.Controls.Add( this.barDockControlLeft );
            this.Controls.Add( this.barDockControlRight );
            this.Controls.Add( this.barDockControlBottom );
            this.Controls.Add( this.barDockControlTop );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.IconOptions.Icon" )));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject( "$this.IconOptions.Image" )));
            this.MaximumSize = new System.Drawing.Size( 1000, 734 );
            this.MinimumSize = new System.Drawing.Size( 986, 718 );
            this.Name = "ClienteForm";
            this.Text = "Clientes";
            this.Load += new System.EventHandler( this.ClienteForm_Load );
            this.Shown += new System.EventHandler( this.ClienteForm_Shown );
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout( false );
            this.xtraTabPageCliente.ResumeLayout( false );
            this.xtraTabPageCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisosEmailRemitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisosEmailDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisosSMSRemitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisosSMSDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutorizaCorreosFenlarexles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIdFiscal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIdentificacionFiscal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteReferncia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNombreFenlarexl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDatosUtilizar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxRazonSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteCodigo.Properties)).EndInit();
            this.xtraTabPageExtras.ResumeLayout( false );
            this.xtraTabPageExtras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGenerarPODsRutaLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequerirTemperaturaParaGenerarPODsRutaLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHorarioUrbanosO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHorarioUrbanosI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGenerarServiciosAlImportar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGenerarServiciosAlGrabarWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditClienteReferenciaImprimirCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHorarioTardeO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHorarioTardeI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHorarioSabadoO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHorarioSabadoI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHorarioMananaO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHorarioMananaI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditLogo.Properties)).EndInit();
            this.xtraTabPageDepartamentos.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDptos)).EndInit();
            this.xtraTabPageFacturacion.ResumeLayout( false );
            this.xtraTabPageFacturacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRetencionIRPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIdentificacionFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFacturaSinCecos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFacturaPorCecos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxFacturaExcelDetalle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxFacturaPDF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxFacturaPDFDetalle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxFacturaEmailCopia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxFacturaSinDepartamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxFacturaEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxFacturaPorDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCeCoObligatorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCuentaContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIdFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDepartamentoObligatorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCuentaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout( false );
            this.groupControl2.PerformLayout();
            this.xtraTabPageDescuentoFacturacion.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.DataGridDescuentosFacturacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDescuentoFacturacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDescuFact)).EndInit();
            this.xtraTabPageDescuentoArticuloZona.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.DataGridDescuentosArticulosZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDescuentoArticuloZona)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDescuArtZon)).EndInit();
            this.xtraTabPageFenlarexles.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout( false );
            this.splitContainerControl1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout( false );
            this.splitContainerControl1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFenlarexl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFenlarexles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFenlarexl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJefeVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceJefeVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJefeVenta)).EndInit();
            this.xtraTabPageOperativa.ResumeLayout( false );
            this.xtraTabPageOtros.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout( false );
            this.groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmaContratoUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmaContratoIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmaContratoFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmaContratoVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout( false );
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaENomUniTra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaECodUniTra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout( false );
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaENomOrgGest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaECodOrgGest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout( false );
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaENomOfiCont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaECodOfiCont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlIris)).EndInit();
            this.groupControlIris.ResumeLayout( false );
            this.groupControlIris.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisAutorizaReembolso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisAutorizaPagoFinDeMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisAutorizaPaypal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisAutorizaRedys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisActivacionCompleta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisBloquearAcceso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIrisUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIrisClave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDpto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDescFactu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDescuArtZon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
