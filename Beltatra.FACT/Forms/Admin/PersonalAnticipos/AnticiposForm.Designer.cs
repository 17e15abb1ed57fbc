using Beltatra.FACT.Forms.Imprimir;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Admin.PersonalAnticipos
{
    partial class AnticiposForm
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Beltatra.FACT.DvxBase.SplashScreen0), true, true, true);
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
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
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            this.gridControlAnticipos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewRecibos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnticipoNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCobrosSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barTop = new DevExpress.XtraBars.Bar();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReciboAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReciboBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCobrado = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReciboActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReciboVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReciboImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExportaciones = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemAbrirCobro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevoCobro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrarCobro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCobroVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCobroImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenuRecibos = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlCobros = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCobros = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCobros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipoNumero1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonaCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gruposPersonasCtrl1 = new Beltatra.FACT.Ctrls.PersonalBarraCtrl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.popupMenuCobros = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnticipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCobros)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // gridControlAnticipos
            // 
            this.gridControlAnticipos.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlAnticipos.DataSource = this.bindingSourceListado;
            this.gridControlAnticipos.Location = new System.Drawing.Point(2, 79);
            this.gridControlAnticipos.MainView = this.gridViewRecibos;
            this.gridControlAnticipos.Name = "gridControlAnticipos";
            this.gridControlAnticipos.Size = new System.Drawing.Size(1171, 316);
            this.gridControlAnticipos.TabIndex = 0;
            this.gridControlAnticipos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecibos});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.PersonaAnticipoVO);
            // 
            // gridViewRecibos
            // 
            this.gridViewRecibos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAnticipoNumero,
            this.colPersonaCodigo,
            this.colDescripcion,
            this.colFecha1,
            this.colAnticipo,
            this.colId1,
            this.colCreado,
            this.colModificado,
            this.colCobrado,
            this.colPendiente,
            this.colPersonaNombre});
            this.gridViewRecibos.GridControl = this.gridControlAnticipos;
            this.gridViewRecibos.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewRecibos.Name = "gridViewRecibos";
            this.gridViewRecibos.OptionsBehavior.Editable = false;
            this.gridViewRecibos.OptionsBehavior.ReadOnly = true;
            this.gridViewRecibos.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewRecibos.OptionsFind.AlwaysVisible = true;
            this.gridViewRecibos.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewRecibos.OptionsFind.FindNullPrompt = "Texto a buscar";
            this.gridViewRecibos.OptionsSelection.MultiSelect = true;
            this.gridViewRecibos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewRecibos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRecibos.OptionsView.ShowFooter = true;
            this.gridViewRecibos.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewAnticipos_PopupMenuShowing);
            // 
            // colAnticipoNumero
            // 
            this.colAnticipoNumero.Caption = "Id";
            this.colAnticipoNumero.FieldName = "AnticipoNumero";
            this.colAnticipoNumero.Name = "colAnticipoNumero";
            this.colAnticipoNumero.OptionsColumn.AllowShowHide = false;
            this.colAnticipoNumero.Visible = true;
            this.colAnticipoNumero.VisibleIndex = 0;
            // 
            // colPersonaCodigo
            // 
            this.colPersonaCodigo.Caption = "Código";
            this.colPersonaCodigo.FieldName = "PersonaCodigo";
            this.colPersonaCodigo.Name = "colPersonaCodigo";
            this.colPersonaCodigo.OptionsColumn.AllowShowHide = false;
            this.colPersonaCodigo.Visible = true;
            this.colPersonaCodigo.VisibleIndex = 1;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 3;
            // 
            // colFecha1
            // 
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha1";
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 4;
            // 
            // colAnticipo
            // 
            this.colAnticipo.DisplayFormat.FormatString = "C2";
            this.colAnticipo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnticipo.FieldName = "Anticipo";
            this.colAnticipo.GroupFormat.FormatString = "C2";
            this.colAnticipo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnticipo.Name = "colAnticipo";
            this.colAnticipo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Anticipo", "{0:C2}")});
            this.colAnticipo.Visible = true;
            this.colAnticipo.VisibleIndex = 5;
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colCreado
            // 
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            this.colCreado.Visible = true;
            this.colCreado.VisibleIndex = 8;
            // 
            // colModificado
            // 
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            this.colModificado.Visible = true;
            this.colModificado.VisibleIndex = 9;
            // 
            // colCobrado
            // 
            this.colCobrado.DisplayFormat.FormatString = "C2";
            this.colCobrado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCobrado.FieldName = "Cobrado";
            this.colCobrado.GroupFormat.FormatString = "C2";
            this.colCobrado.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCobrado.Name = "colCobrado";
            this.colCobrado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", "{0:C2}")});
            this.colCobrado.Visible = true;
            this.colCobrado.VisibleIndex = 6;
            // 
            // colPendiente
            // 
            this.colPendiente.DisplayFormat.FormatString = "C2";
            this.colPendiente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPendiente.FieldName = "Pendiente";
            this.colPendiente.GroupFormat.FormatString = "C2";
            this.colPendiente.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPendiente.Name = "colPendiente";
            this.colPendiente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pendiente", "{0:C2}")});
            this.colPendiente.Visible = true;
            this.colPendiente.VisibleIndex = 7;
            // 
            // colPersonaNombre
            // 
            this.colPersonaNombre.Caption = "Persona";
            this.colPersonaNombre.FieldName = "PersonaNombre";
            this.colPersonaNombre.Name = "colPersonaNombre";
            this.colPersonaNombre.Visible = true;
            this.colPersonaNombre.VisibleIndex = 2;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Recibos", new System.Guid("01d1bf76-a9b9-4c07-aa00-9d2206878bbe"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barStaticItemSeleccionados,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemAbrirCobro,
            this.barButtonItemReciboActualizar,
            this.barButtonItemReciboVer,
            this.barButtonItemReciboImprimir,
            this.barButtonItemExportar,
            this.barSubItemExportaciones,
            this.barButtonItemNuevoCobro,
            this.barButtonItemBorrarCobro,
            this.barButtonItemCobrado,
            this.barStaticItem3,
            this.barStaticItemCobrosSeleccionados,
            this.barButtonItemNuevo,
            this.barHeaderItem1,
            this.barHeaderItem2,
            this.barButtonItemReciboAbrir,
            this.barButtonItemCobroVer,
            this.barButtonItemCobroImprimir,
            this.barButtonItemReciboBorrar});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 64;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Barra de estado";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCobrosSeleccionados)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Custom 3";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id";
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = "Id";
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = "Cadena";
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Seleccionados:";
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = "Id";
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Seleccionados:";
            this.barStaticItem3.Id = 55;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCobrosSeleccionados
            // 
            this.barStaticItemCobrosSeleccionados.Caption = "Id";
            this.barStaticItemCobrosSeleccionados.Id = 56;
            this.barStaticItemCobrosSeleccionados.Name = "barStaticItemCobrosSeleccionados";
            this.barStaticItemCobrosSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barTop
            // 
            this.barTop.BarName = "Barra menús";
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemReciboAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemReciboBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCobrado, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemExportaciones, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrirCobro),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevoCobro, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemBorrarCobro, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCobroVer, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCobroImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            this.barTop.Text = "Custom 2";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "Anticipos";
            this.barHeaderItem2.Id = 59;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Caption = "Nuevo";
            this.barButtonItemNuevo.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Id = 57;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            toolTipTitleItem1.Text = "Abrir facturación";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Abrir facturación";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemNuevo.SuperTip = superToolTip1;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAnticipo_ItemClick);
            // 
            // barButtonItemReciboAbrir
            // 
            this.barButtonItemReciboAbrir.Caption = "Abrir";
            this.barButtonItemReciboAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemReciboAbrir.Id = 60;
            this.barButtonItemReciboAbrir.Name = "barButtonItemReciboAbrir";
            toolTipTitleItem2.Text = "Abrir facturación";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Abrir facturación";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemReciboAbrir.SuperTip = superToolTip2;
            this.barButtonItemReciboAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReciboAbrir_ItemClick);
            // 
            // barButtonItemReciboBorrar
            // 
            this.barButtonItemReciboBorrar.Caption = "Borrar";
            this.barButtonItemReciboBorrar.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemReciboBorrar.Id = 63;
            this.barButtonItemReciboBorrar.Name = "barButtonItemReciboBorrar";
            toolTipTitleItem3.Text = "Abrir facturación";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Abrir facturación";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItemReciboBorrar.SuperTip = superToolTip3;
            this.barButtonItemReciboBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAnticiposBorrar_ItemClick);
            // 
            // barButtonItemCobrado
            // 
            this.barButtonItemCobrado.Caption = "Cobrado";
            this.barButtonItemCobrado.Glyph = global::Beltatra.FACT.Properties.Resources.Cobrado16;
            this.barButtonItemCobrado.Id = 54;
            this.barButtonItemCobrado.Name = "barButtonItemCobrado";
            toolTipTitleItem4.Text = "Abrir facturación";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Abrir facturación";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItemCobrado.SuperTip = superToolTip4;
            this.barButtonItemCobrado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCobrado_ItemClick);
            // 
            // barButtonItemReciboActualizar
            // 
            this.barButtonItemReciboActualizar.Caption = "Actualizar";
            this.barButtonItemReciboActualizar.CategoryGuid = new System.Guid("01d1bf76-a9b9-4c07-aa00-9d2206878bbe");
            this.barButtonItemReciboActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemReciboActualizar.Id = 38;
            this.barButtonItemReciboActualizar.Name = "barButtonItemReciboActualizar";
            this.barButtonItemReciboActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem5.Text = "Abrir facturación";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Abrir facturación";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.barButtonItemReciboActualizar.SuperTip = superToolTip5;
            this.barButtonItemReciboActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemReciboVer
            // 
            this.barButtonItemReciboVer.Caption = "Ver";
            this.barButtonItemReciboVer.CategoryGuid = new System.Guid("01d1bf76-a9b9-4c07-aa00-9d2206878bbe");
            this.barButtonItemReciboVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemReciboVer.Id = 40;
            this.barButtonItemReciboVer.Name = "barButtonItemReciboVer";
            this.barButtonItemReciboVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem6.Text = "Abrir facturación";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Abrir facturación";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.barButtonItemReciboVer.SuperTip = superToolTip6;
            this.barButtonItemReciboVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemReciboImprimir
            // 
            this.barButtonItemReciboImprimir.Caption = "Imprimir";
            this.barButtonItemReciboImprimir.CategoryGuid = new System.Guid("01d1bf76-a9b9-4c07-aa00-9d2206878bbe");
            this.barButtonItemReciboImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemReciboImprimir.Id = 41;
            this.barButtonItemReciboImprimir.Name = "barButtonItemReciboImprimir";
            this.barButtonItemReciboImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem7.Text = "Abrir facturación";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Abrir facturación";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.barButtonItemReciboImprimir.SuperTip = superToolTip7;
            this.barButtonItemReciboImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barSubItemExportaciones
            // 
            this.barSubItemExportaciones.Caption = "Exportaciones";
            this.barSubItemExportaciones.Glyph = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.barSubItemExportaciones.Id = 49;
            this.barSubItemExportaciones.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.barSubItemExportaciones.Name = "barSubItemExportaciones";
            // 
            // barButtonItemExportar
            // 
            this.barButtonItemExportar.Caption = "Exportar a Excel";
            this.barButtonItemExportar.Glyph = global::Beltatra.FACT.Properties.Resources.AbrirExcel16;
            this.barButtonItemExportar.Id = 44;
            this.barButtonItemExportar.Name = "barButtonItemExportar";
            this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "Cobros";
            this.barHeaderItem1.Id = 58;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItemAbrirCobro
            // 
            this.barButtonItemAbrirCobro.Caption = "Abrir";
            this.barButtonItemAbrirCobro.CategoryGuid = new System.Guid("01d1bf76-a9b9-4c07-aa00-9d2206878bbe");
            this.barButtonItemAbrirCobro.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrirCobro.Id = 37;
            this.barButtonItemAbrirCobro.Name = "barButtonItemAbrirCobro";
            this.barButtonItemAbrirCobro.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem8.Text = "Abrir facturación";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Abrir facturación";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.barButtonItemAbrirCobro.SuperTip = superToolTip8;
            this.barButtonItemAbrirCobro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevoCobro
            // 
            this.barButtonItemNuevoCobro.Caption = "Nuevo";
            this.barButtonItemNuevoCobro.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevoCobro.Id = 52;
            this.barButtonItemNuevoCobro.Name = "barButtonItemNuevoCobro";
            toolTipTitleItem9.Text = "Facturar destinos seleccionados";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Facturar destinos seleccionados";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.barButtonItemNuevoCobro.SuperTip = superToolTip9;
            this.barButtonItemNuevoCobro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorrarCobro
            // 
            this.barButtonItemBorrarCobro.Caption = "Borrar";
            this.barButtonItemBorrarCobro.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrarCobro.Id = 53;
            this.barButtonItemBorrarCobro.Name = "barButtonItemBorrarCobro";
            toolTipTitleItem10.Text = "Facturar destinos seleccionados";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Facturar destinos seleccionados";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.barButtonItemBorrarCobro.SuperTip = superToolTip10;
            this.barButtonItemBorrarCobro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemCobroVer
            // 
            this.barButtonItemCobroVer.Caption = "Ver";
            this.barButtonItemCobroVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemCobroVer.Id = 61;
            this.barButtonItemCobroVer.Name = "barButtonItemCobroVer";
            toolTipTitleItem11.Text = "Facturar destinos seleccionados";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Facturar destinos seleccionados";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.barButtonItemCobroVer.SuperTip = superToolTip11;
            this.barButtonItemCobroVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCobroVer_ItemClick);
            // 
            // barButtonItemCobroImprimir
            // 
            this.barButtonItemCobroImprimir.Caption = "Imprimir";
            this.barButtonItemCobroImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemCobroImprimir.Id = 62;
            this.barButtonItemCobroImprimir.Name = "barButtonItemCobroImprimir";
            toolTipTitleItem12.Text = "Facturar destinos seleccionados";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Facturar destinos seleccionados";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.barButtonItemCobroImprimir.SuperTip = superToolTip12;
            this.barButtonItemCobroImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCobroImprimir_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1175, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 666);
            this.barDockControlBottom.Size = new System.Drawing.Size(1175, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 642);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1175, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 642);
            // 
            // popupMenuRecibos
            // 
            this.popupMenuRecibos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCobrado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemExportaciones, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.popupMenuRecibos.Manager = this.barManager1;
            this.popupMenuRecibos.Name = "popupMenuRecibos";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlCobros);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControlAnticipos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(856, 332, 557, 505);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1175, 642);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlCobros
            // 
            this.gridControlCobros.DataSource = this.bindingSourceCobros;
            this.gridControlCobros.Location = new System.Drawing.Point(2, 404);
            this.gridControlCobros.MainView = this.gridViewCobros;
            this.gridControlCobros.MenuManager = this.barManager1;
            this.gridControlCobros.Name = "gridControlCobros";
            this.gridControlCobros.Size = new System.Drawing.Size(1171, 154);
            this.gridControlCobros.TabIndex = 7;
            this.gridControlCobros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCobros});
            // 
            // bindingSourceCobros
            // 
            this.bindingSourceCobros.DataSource = typeof(Beltatra.FACT.VO.PersonaAnticipoCobroVO);
            // 
            // gridViewCobros
            // 
            this.gridViewCobros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colAnticipoNumero1,
            this.colPersonaCodigo1,
            this.colConcepto,
            this.colFecha2,
            this.colImporte,
            this.colCreado1,
            this.colModificado1});
            this.gridViewCobros.GridControl = this.gridControlCobros;
            this.gridViewCobros.Name = "gridViewCobros";
            this.gridViewCobros.OptionsBehavior.Editable = false;
            this.gridViewCobros.OptionsBehavior.ReadOnly = true;
            this.gridViewCobros.OptionsSelection.MultiSelect = true;
            this.gridViewCobros.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCobros.OptionsView.ShowFooter = true;
            this.gridViewCobros.OptionsView.ShowGroupPanel = false;
            this.gridViewCobros.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewCobros_PopupMenuShowing);
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // colAnticipoNumero1
            // 
            this.colAnticipoNumero1.FieldName = "AnticipoNumero";
            this.colAnticipoNumero1.Name = "colAnticipoNumero1";
            // 
            // colPersonaCodigo1
            // 
            this.colPersonaCodigo1.FieldName = "PersonaCodigo";
            this.colPersonaCodigo1.Name = "colPersonaCodigo1";
            // 
            // colConcepto
            // 
            this.colConcepto.FieldName = "Concepto";
            this.colConcepto.Name = "colConcepto";
            this.colConcepto.Visible = true;
            this.colConcepto.VisibleIndex = 0;
            // 
            // colFecha2
            // 
            this.colFecha2.FieldName = "Fecha";
            this.colFecha2.Name = "colFecha2";
            this.colFecha2.Visible = true;
            this.colFecha2.VisibleIndex = 1;
            // 
            // colImporte
            // 
            this.colImporte.DisplayFormat.FormatString = "C2";
            this.colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte.FieldName = "Importe";
            this.colImporte.GroupFormat.FormatString = "C2";
            this.colImporte.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte.Name = "colImporte";
            this.colImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:C2}")});
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 2;
            // 
            // colCreado1
            // 
            this.colCreado1.FieldName = "Creado";
            this.colCreado1.Name = "colCreado1";
            this.colCreado1.Visible = true;
            this.colCreado1.VisibleIndex = 3;
            // 
            // colModificado1
            // 
            this.colModificado1.FieldName = "Modificado";
            this.colModificado1.Name = "colModificado1";
            this.colModificado1.Visible = true;
            this.colModificado1.VisibleIndex = 4;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.gruposPersonasCtrl1);
            this.panelControl2.Location = new System.Drawing.Point(2, 43);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1171, 32);
            this.panelControl2.TabIndex = 6;
            // 
            // gruposPersonasCtrl1
            // 
            this.gruposPersonasCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gruposPersonasCtrl1.Location = new System.Drawing.Point(9, 6);
            this.gruposPersonasCtrl1.Name = "PBCtrl";
            this.gruposPersonasCtrl1.Size = new System.Drawing.Size(1154, 20);
            this.gruposPersonasCtrl1.SoloLectura = false;
            this.gruposPersonasCtrl1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonActualizar);
            this.panelControl1.Controls.Add(this.fechasCtrl1);
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1171, 37);
            this.panelControl1.TabIndex = 5;
            // 
            // simpleButtonActualizar
            // 
            this.simpleButtonActualizar.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.simpleButtonActualizar.Location = new System.Drawing.Point(523, 7);
            this.simpleButtonActualizar.Name = "simpleButtonActualizar";
            this.simpleButtonActualizar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonActualizar.TabIndex = 123;
            this.simpleButtonActualizar.Text = "Actualizar";
            this.simpleButtonActualizar.Click += new System.EventHandler(this.simpleButtonActualizar_Click);
            // 
            // fechasCtrl1
            // 
            this.fechasCtrl1.Location = new System.Drawing.Point(9, 8);
            this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.Name = "fechasCtrl1";
            this.fechasCtrl1.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.TabIndex = 122;
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(2, 567);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(1171, 73);
            this.gridControlInfo.TabIndex = 4;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.colFecha});
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 95;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 113;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.splitterItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1175, 642);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlAnticipos;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1175, 320);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 560);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1175, 5);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 565);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1175, 77);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 41);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(5, 41);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1175, 41);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.panelControl2;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(5, 36);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1175, 36);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControlCobros;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 402);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1175, 158);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 397);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(1175, 5);
            // 
            // popupMenuCobros
            // 
            this.popupMenuCobros.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrirCobro),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevoCobro),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrarCobro),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCobroVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCobroImprimir)});
            this.popupMenuCobros.Manager = this.barManager1;
            this.popupMenuCobros.Name = "popupMenuCobros";
            // 
            // AnticiposForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1175, 691);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AnticiposForm";
            this.Text = "Anticipos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FacturasForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnticipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCobros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GridView gridViewRecibos;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        public BarManager barManager1;
        public PopupMenu popupMenuRecibos;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControlAnticipos;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrirCobro;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboImprimir;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonActualizar;
        private DevExpress.XtraBars.BarSubItem barSubItemExportaciones;
        private DevExpress.XtraGrid.GridControl gridControlCobros;
        private System.Windows.Forms.BindingSource bindingSourceCobros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCobros;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevoCobro;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrarCobro;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCobrado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCobrosSeleccionados;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCobroVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCobroImprimir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboBorrar;
        private DevExpress.XtraBars.PopupMenu popupMenuCobros;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipoNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha1;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipo;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipoNumero1;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonaCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colConcepto;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha2;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        private Ctrls.PersonalBarraCtrl gruposPersonasCtrl1;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
        private DevExpress.XtraGrid.Columns.GridColumn colPendiente;
        private Commons.Dvx.FechasCtrl fechasCtrl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonaNombre;
    }
}
