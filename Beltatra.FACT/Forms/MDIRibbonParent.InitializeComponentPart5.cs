/*
 * Finishes building the main ribbon window. It links buttons into ribbon page groups and fills the
 * status bar with label and value items, giving the pending-work counters tooltips. It then makes
 * the form an MDI container, wires its load, shown, closing and key events, and ends
 * initialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpreadsheet;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Telmedor.VO;
using Beltatra.Commons.Controles;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Telmedor.VO;
using Telmedor.VO;
using Telmedor.VO;
using Telmedor.VO;
using Beltatra.FACT.Comunicaciones;
using DevExpress.Charts.Native;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Selection;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraLayout.Customization;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq.Helpers;

namespace Beltatra.FACT.Forms
{
    public partial class MDIRibbonParent : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region InitializeComponent
        
        /// <summary>
        /// The ISupportInitialize.EndInit calls near the end commit the initialization batch for
        /// those components. ResumeLayout(false) followed by PerformLayout then applies the
        /// deferred settings in a single layout pass. KeyPreview lets MDIRibbonParent_KeyDown
        /// receive keys before the focused child control does.
        /// </summary>
        private void InitializeComponentPart5()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIRibbonParent));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.ribbonPageGroupCRM.ItemLinks.Add(this.barButtonItemCrmGestionTipo);
            this.ribbonPageGroupCRM.ItemLinks.Add(this.barButtonItemCrmGestionResultadoTipo);
            this.ribbonPageGroupCRM.ItemLinks.Add(this.barButtonItemCrmCompetidores);
            this.ribbonPageGroupCRM.Name = "ribbonPageGroupCRM";
            this.ribbonPageGroupCRM.Text = "CRM";
            this.ribbonPageGroupCRM.Visible = false;
            // 
            // ribbonPageControl
            // 
            this.ribbonPageControl.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSalir});
            this.ribbonPageControl.Name = "ribbonPageControl";
            this.ribbonPageControl.Text = "Administración";
            this.ribbonPageControl.Visible = false;
            // 
            // ribbonPageGroupSalir
            // 
            this.ribbonPageGroupSalir.ItemLinks.Add(this.barButtonItemMinimizar);
            this.ribbonPageGroupSalir.ItemLinks.Add(this.barButtonItemCambiarUsuario);
            this.ribbonPageGroupSalir.ItemLinks.Add(this.barButtonItemSalideAplicacion);
            this.ribbonPageGroupSalir.Name = "ribbonPageGroupSalir";
            this.ribbonPageGroupSalir.Text = "Salir";
            this.ribbonPageGroupSalir.Visible = false;
            // 
            // ribbonPageVentanas
            // 
            this.ribbonPageVentanas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupVentanas});
            this.ribbonPageVentanas.Name = "ribbonPageVentanas";
            this.ribbonPageVentanas.Text = "Ventanas";
            this.ribbonPageVentanas.Visible = false;
            // 
            // ribbonPageGroupVentanas
            // 
            this.ribbonPageGroupVentanas.ItemLinks.Add(this.barMdiChildrenListItemVentanas);
            this.ribbonPageGroupVentanas.ItemLinks.Add(this.barButtonItemVentanaPrincipal);
            this.ribbonPageGroupVentanas.Name = "ribbonPageGroupVentanas";
            this.ribbonPageGroupVentanas.Text = "Ventanas";
            // 
            // ribbonPageAyuda
            // 
            this.ribbonPageAyuda.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAyuda});
            this.ribbonPageAyuda.Name = "ribbonPageAyuda";
            this.ribbonPageAyuda.Text = "Ayuda";
            // 
            // ribbonPageGroupAyuda
            // 
            this.ribbonPageGroupAyuda.ItemLinks.Add(this.barButtonItemAyuda);
            this.ribbonPageGroupAyuda.ItemLinks.Add(this.barButtonItemCambiosUltimos);
            this.ribbonPageGroupAyuda.ItemLinks.Add(this.barButtonItemCambiosTodos);
            this.ribbonPageGroupAyuda.ItemLinks.Add(this.barButtonItemVideoAyudaFACT);
            this.ribbonPageGroupAyuda.ItemLinks.Add(this.barButtonItemInfoFATC);
            this.ribbonPageGroupAyuda.Name = "ribbonPageGroupAyuda";
            this.ribbonPageGroupAyuda.Text = "Ayuda";
            // 
            // ribbonPageTest
            // 
            this.ribbonPageTest.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTest});
            this.ribbonPageTest.Name = "ribbonPageTest";
            this.ribbonPageTest.Text = "Test";
            // 
            // ribbonPageGroupTest
            // 
            this.ribbonPageGroupTest.ItemLinks.Add(this.barButtonItemEnsayo);
            this.ribbonPageGroupTest.ItemLinks.Add(this.barButtonItemTest);
            this.ribbonPageGroupTest.Name = "ribbonPageGroupTest";
            this.ribbonPageGroupTest.Text = "Test";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemServidorLabel);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemServidor);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemBDLabel);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemBaseDatos);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemServidorSQLLabel);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemSql);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemUsuarioLabel);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemUsuario);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemFechaHoraLabel);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemFechaHora);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemEnviosSinTransmitir);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemTelmedorCodCli);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemVersionInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem2);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemRecogidasSinTransmitir);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem3);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemServUrbanosSinAsginar);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemServUrbanosSinFinalizar);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemFinLlamadaInfo);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 686);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1557, 23);
            // 
            // barStaticItemServidorLabel
            // 
            this.barStaticItemServidorLabel.Caption = "Servidor";
            this.barStaticItemServidorLabel.CategoryGuid = new System.Guid("916b35af-66de-4121-add2-54aa043eb9cb");
            this.barStaticItemServidorLabel.Id = 36;
            this.barStaticItemServidorLabel.Name = "barStaticItemServidorLabel";
            // 
            // barStaticItemServidor
            // 
            this.barStaticItemServidor.Caption = "Servidor";
            this.barStaticItemServidor.CategoryGuid = new System.Guid("916b35af-66de-4121-add2-54aa043eb9cb");
            this.barStaticItemServidor.Id = 30;
            this.barStaticItemServidor.ItemAppearance.Normal.FontStyleDelta = FontStyle.Bold;
            this.barStaticItemServidor.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemServidor.Name = "barStaticItemServidor";
            this.barStaticItemServidor.TextAlignment = StringAlignment.Far;
            // 
            // barStaticItemBDLabel
            // 
            this.barStaticItemBDLabel.Caption = "BBDD";
            this.barStaticItemBDLabel.Id = 57;
            this.barStaticItemBDLabel.Name = "barStaticItemBDLabel";
            // 
            // barStaticItemBaseDatos
            // 
            this.barStaticItemBaseDatos.Caption = "Bbdd";
            this.barStaticItemBaseDatos.CategoryGuid = new System.Guid("916b35af-66de-4121-add2-54aa043eb9cb");
            this.barStaticItemBaseDatos.Id = 31;
            this.barStaticItemBaseDatos.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.barStaticItemBaseDatos.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemBaseDatos.Name = "barStaticItemBaseDatos";
            // 
            // barStaticItemServidorSQLLabel
            // 
            this.barStaticItemServidorSQLLabel.Caption = "Sql Server";
            this.barStaticItemServidorSQLLabel.Id = 58;
            this.barStaticItemServidorSQLLabel.Name = "barStaticItemServidorSQLLabel";
            // 
            // barStaticItemSql
            // 
            this.barStaticItemSql.Caption = "Sql";
            this.barStaticItemSql.CategoryGuid = new System.Guid("916b35af-66de-4121-add2-54aa043eb9cb");
            this.barStaticItemSql.Id = 35;
            this.barStaticItemSql.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.barStaticItemSql.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemSql.Name = "barStaticItemSql";
            // 
            // barStaticItemUsuarioLabel
            // 
            this.barStaticItemUsuarioLabel.Caption = "Usuario";
            this.barStaticItemUsuarioLabel.Id = 59;
            this.barStaticItemUsuarioLabel.Name = "barStaticItemUsuarioLabel";
            // 
            // barStaticItemUsuario
            // 
            this.barStaticItemUsuario.Caption = "Usuario";
            this.barStaticItemUsuario.CategoryGuid = new System.Guid("916b35af-66de-4121-add2-54aa043eb9cb");
            this.barStaticItemUsuario.Id = 33;
            this.barStaticItemUsuario.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.barStaticItemUsuario.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemUsuario.Name = "barStaticItemUsuario";
            // 
            // barStaticItemFechaHoraLabel
            // 
            this.barStaticItemFechaHoraLabel.Caption = "Fecha y Hora";
            this.barStaticItemFechaHoraLabel.Id = 60;
            this.barStaticItemFechaHoraLabel.Name = "barStaticItemFechaHoraLabel";
            // 
            // barStaticItemFechaHora
            // 
            this.barStaticItemFechaHora.Caption = "Fecha y Hora Inicio Aplicación";
            this.barStaticItemFechaHora.CategoryGuid = new System.Guid("916b35af-66de-4121-add2-54aa043eb9cb");
            this.barStaticItemFechaHora.Id = 34;
            this.barStaticItemFechaHora.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.barStaticItemFechaHora.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemFechaHora.Name = "barStaticItemFechaHora";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Envíos";
            this.barStaticItem1.Id = 179;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemEnviosSinTransmitir
            // 
            this.barStaticItemEnviosSinTransmitir.Caption = "##";
            this.barStaticItemEnviosSinTransmitir.Id = 94;
            this.barStaticItemEnviosSinTransmitir.Name = "barStaticItemEnviosSinTransmitir";
            toolTipTitleItem3.Appearance.Image = global::Beltatra.FACT.Properties.Resources.InformacionTransServ16;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.InformacionTransServ16;
            toolTipTitleItem3.Text = "Envíos";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Envíos Pendientes de Transmitir a FACT GO";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barStaticItemEnviosSinTransmitir.SuperTip = superToolTip3;
            // 
            // barStaticItemTelmedorCodCli
            // 
            this.barStaticItemTelmedorCodCli.Alignment = BarItemLinkAlignment.Right;
            this.barStaticItemTelmedorCodCli.Caption = "##";
            this.barStaticItemTelmedorCodCli.Id = 166;
            this.barStaticItemTelmedorCodCli.Name = "barStaticItemTelmedorCodCli";
            // 
            // barStaticItemVersionInfo
            // 
            this.barStaticItemVersionInfo.Alignment = BarItemLinkAlignment.Right;
            this.barStaticItemVersionInfo.Caption = "##";
            this.barStaticItemVersionInfo.Id = 119;
            this.barStaticItemVersionInfo.Name = "barStaticItemVersionInfo";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Recogidas:";
            this.barStaticItem2.Id = 180;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItemRecogidasSinTransmitir
            // 
            this.barStaticItemRecogidasSinTransmitir.Caption = "##";
            this.barStaticItemRecogidasSinTransmitir.Id = 177;
            this.barStaticItemRecogidasSinTransmitir.Name = "barStaticItemRecogidasSinTransmitir";
            toolTipTitleItem4.Appearance.Image = global::Beltatra.FACT.Properties.Resources.InformacionTransServ16;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.InformacionTransServ16;
            toolTipTitleItem4.Text = "Recogidas Pendientes de Enviar";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Recogidas Pendientes de Enviar Información Servicio a SEUR";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barStaticItemRecogidasSinTransmitir.SuperTip = superToolTip4;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Urbanos:";
            this.barStaticItem3.Id = 181;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemServUrbanosSinAsginar
            // 
            this.barStaticItemServUrbanosSinAsginar.Caption = "##";
            this.barStaticItemServUrbanosSinAsginar.Id = 178;
            this.barStaticItemServUrbanosSinAsginar.Name = "barStaticItemServUrbanosSinAsginar";
            toolTipTitleItem5.Appearance.Image = global::Beltatra.FACT.Properties.Resources.InformacionTransServ16;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.InformacionTransServ16;
            toolTipTitleItem5.Text = "Servicios Urbanos Pendientes asignar a ruta";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Servicios Urbanos Pendientes asignar a ruta";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.barStaticItemServUrbanosSinAsginar.SuperTip = superToolTip5;
            // 
            // barStaticItemServUrbanosSinFinalizar
            // 
            this.barStaticItemServUrbanosSinFinalizar.Caption = "##";
            this.barStaticItemServUrbanosSinFinalizar.Id = 182;
            this.barStaticItemServUrbanosSinFinalizar.Name = "barStaticItemServUrbanosSinFinalizar";
            toolTipTitleItem6.Appearance.Image = global::Beltatra.FACT.Properties.Resources.InformacionTransServ16;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.InformacionTransServ16;
            toolTipTitleItem6.Text = "Servicios Urbanos Pendientes Finalizar";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Servicios Urbanos Pendientes Finalizar";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.barStaticItemServUrbanosSinFinalizar.SuperTip = superToolTip6;
            // 
            // barStaticItemFinLlamadaInfo
            // 
            this.barStaticItemFinLlamadaInfo.Alignment = BarItemLinkAlignment.Right;
            this.barStaticItemFinLlamadaInfo.Id = 212;
            this.barStaticItemFinLlamadaInfo.Name = "barStaticItemFinLlamadaInfo";
            // 
            // alertControl1
            // 
            this.alertControl1.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Fast;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Envíos";
            this.barButtonItem3.Id = 100;
            this.barButtonItem3.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AvisosAutomaticos32;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Envíos";
            this.barButtonItem4.Id = 100;
            this.barButtonItem4.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AvisosAutomaticos32;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Proveedores";
            this.barButtonItem1.CategoryGuid = new System.Guid("916b35af-66de-4121-add2-54aa043eb9cb");
            this.barButtonItem1.Id = 46;
            this.barButtonItem1.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Proveedor32;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem1.Visibility = BarItemVisibility.Never;
            // 
            // MDIRibbonParent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1557, 709);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MDIRibbonParent.IconOptions.Icon")));
            this.IconOptions.Image = global::Beltatra.FACT.Properties.Resources.SendingBay32;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "MDIRibbonParent";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "SendingBay2 SAAS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIRibbonParent_FormClosing);
            this.Load += new System.EventHandler(this.MDIRibbonParent_Load);
            this.Shown += new System.EventHandler(this.MDIRibbonParent_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MDIRibbonParent_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
