using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Beltatra.FACT.Forms.Admin.Remesas
{
    partial class ReciboForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraEditors.SpinEdit spinEditRemesaNumero;
        private DevExpress.XtraEditors.SpinEdit spinEditFacturaNumero;
        private DevExpress.XtraEditors.TextEdit textEditConcepto;
        private DevExpress.XtraEditors.SpinEdit spinEditImporte;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.DateEdit dateEditVencimiento;
        private DevExpress.XtraEditors.TextEdit textEditBancoCuenta;
        private DevExpress.XtraEditors.TextEdit textEditPagoFormaCodigo;
        private DevExpress.XtraEditors.TextEdit textEditPagoFormaNombre;
        private DevExpress.XtraEditors.TextEdit textEditClienteCodigo;
        private DevExpress.XtraEditors.TextEdit textEditDptoCodigo;
        private DevExpress.XtraEditors.TextEdit textEditRazonSocial;
        private DevExpress.XtraEditors.TextEdit textEditClienteDireccion;
        private DevExpress.XtraEditors.SpinEdit spinEditPendiente;
        private DevExpress.XtraEditors.LabelControl lblCntrlRemesaNumero;
        private DevExpress.XtraEditors.LabelControl lblCntrlFacturaNumero;
        private DevExpress.XtraEditors.LabelControl lblCntrlConcepto;
        private DevExpress.XtraEditors.LabelControl lblCntrlImporte;
        private DevExpress.XtraEditors.LabelControl lblCntrlFecha;
        private DevExpress.XtraEditors.LabelControl lblCntrlSociedadCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlVencimiento;
        private DevExpress.XtraEditors.LabelControl lblCntrlBancoCuenta;
        private DevExpress.XtraEditors.LabelControl lblCntrlPagoFormaCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlClienteCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlDptoCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlRazonSocial;
        private DevExpress.XtraEditors.LabelControl lblCntrlClienteDireccion;
        private DevExpress.XtraEditors.LabelControl lblCntrlPendiente;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlSociedad;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraGrid.GridControl gridControlCobros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCobros;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha2;
        private DevExpress.XtraGrid.Columns.GridColumn colConcepto;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        private System.Windows.Forms.BindingSource bindingSourceCobros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditClienteCif;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlReciboIncobrable;
        private DevExpress.XtraEditors.LabelControl labelControlReciboDevuelto;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDevolucion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemIncobrable;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDevolucion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemIncobrable = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.spinEditRemesaNumero = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditFacturaNumero = new DevExpress.XtraEditors.SpinEdit();
            this.textEditConcepto = new DevExpress.XtraEditors.TextEdit();
            this.spinEditImporte = new DevExpress.XtraEditors.SpinEdit();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.dateEditVencimiento = new DevExpress.XtraEditors.DateEdit();
            this.textEditBancoCuenta = new DevExpress.XtraEditors.TextEdit();
            this.textEditPagoFormaCodigo = new DevExpress.XtraEditors.TextEdit();
            this.textEditPagoFormaNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditClienteCodigo = new DevExpress.XtraEditors.TextEdit();
            this.textEditDptoCodigo = new DevExpress.XtraEditors.TextEdit();
            this.textEditRazonSocial = new DevExpress.XtraEditors.TextEdit();
            this.textEditClienteDireccion = new DevExpress.XtraEditors.TextEdit();
            this.spinEditPendiente = new DevExpress.XtraEditors.SpinEdit();
            this.lblCntrlRemesaNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlFacturaNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlConcepto = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlImporte = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlSociedadCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlBancoCuenta = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlPagoFormaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlClienteCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDptoCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlRazonSocial = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlClienteDireccion = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlPendiente = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlSociedad = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditClienteCif = new DevExpress.XtraEditors.TextEdit();
            this.gridControlCobros = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCobros = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCobros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlReciboDevuelto = new DevExpress.XtraEditors.LabelControl();
            this.labelControlReciboIncobrable = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRemesaNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFacturaNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVencimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVencimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBancoCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPagoFormaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPagoFormaNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDptoCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRazonSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPendiente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteCif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCobros)).BeginInit();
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
            this.barButtonItemImprimir,
            this.barButtonItemDevolucion,
            this.barButtonItemIncobrable});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 12;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDevolucion, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemIncobrable, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Enabled = false;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Id = 9;
            this.barButtonItemImprimir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemDevolucion
            // 
            this.barButtonItemDevolucion.Id = 10;
            this.barButtonItemDevolucion.ImageOptions.Image = Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemDevolucion.Name = "barButtonItemDevolucion";
            // 
            // barButtonItemIncobrable
            // 
            this.barButtonItemIncobrable.Id = 11;
            this.barButtonItemIncobrable.ImageOptions.Image = Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemIncobrable.Name = "barButtonItemIncobrable";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Creado";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modificado";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(544, 26);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 622);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(544, 24);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 26);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 596);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(544, 26);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 596);
            // 
            // spinEditRemesaNumero
            // 
            this.spinEditRemesaNumero.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRemesaNumero.Location = new System.Drawing.Point(82, 171);
            this.spinEditRemesaNumero.Name = "spinEditRemesaNumero";
            this.spinEditRemesaNumero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRemesaNumero.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRemesaNumero.Properties.ReadOnly = true;
            this.spinEditRemesaNumero.Size = new System.Drawing.Size(75, 20);
            this.spinEditRemesaNumero.TabIndex = 1;
            this.spinEditRemesaNumero.Visible = false;
            // 
            // spinEditFacturaNumero
            // 
            this.spinEditFacturaNumero.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditFacturaNumero.Location = new System.Drawing.Point(82, 197);
            this.spinEditFacturaNumero.Name = "spinEditFacturaNumero";
            this.spinEditFacturaNumero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditFacturaNumero.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditFacturaNumero.Properties.ReadOnly = true;
            this.spinEditFacturaNumero.Size = new System.Drawing.Size(132, 20);
            this.spinEditFacturaNumero.TabIndex = 2;
            // 
            // textEditConcepto
            // 
            this.textEditConcepto.Location = new System.Drawing.Point(82, 224);
            this.textEditConcepto.Name = "textEditConcepto";
            this.textEditConcepto.Properties.MaxLength = 128;
            this.textEditConcepto.Properties.ReadOnly = true;
            this.textEditConcepto.Size = new System.Drawing.Size(448, 20);
            this.textEditConcepto.TabIndex = 3;
            // 
            // spinEditImporte
            // 
            this.spinEditImporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditImporte.Location = new System.Drawing.Point(82, 250);
            this.spinEditImporte.Name = "spinEditImporte";
            this.spinEditImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditImporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditImporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditImporte.Properties.ReadOnly = true;
            this.spinEditImporte.Size = new System.Drawing.Size(100, 20);
            this.spinEditImporte.TabIndex = 4;
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Location = new System.Drawing.Point(251, 198);
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditFecha.Properties.ReadOnly = true;
            this.dateEditFecha.Size = new System.Drawing.Size(75, 20);
            this.dateEditFecha.TabIndex = 5;
            // 
            // dateEditVencimiento
            // 
            this.dateEditVencimiento.EditValue = null;
            this.dateEditVencimiento.Location = new System.Drawing.Point(395, 197);
            this.dateEditVencimiento.Name = "dateEditVencimiento";
            this.dateEditVencimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditVencimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditVencimiento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditVencimiento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditVencimiento.Properties.ReadOnly = true;
            this.dateEditVencimiento.Size = new System.Drawing.Size(75, 20);
            this.dateEditVencimiento.TabIndex = 7;
            // 
            // textEditBancoCuenta
            // 
            this.textEditBancoCuenta.Location = new System.Drawing.Point(82, 276);
            this.textEditBancoCuenta.Name = "textEditBancoCuenta";
            this.textEditBancoCuenta.Properties.MaxLength = 24;
            this.textEditBancoCuenta.Properties.ReadOnly = true;
            this.textEditBancoCuenta.Size = new System.Drawing.Size(448, 20);
            this.textEditBancoCuenta.TabIndex = 8;
            // 
            // textEditPagoFormaCodigo
            // 
            this.textEditPagoFormaCodigo.Location = new System.Drawing.Point(94, 98);
            this.textEditPagoFormaCodigo.Name = "textEditPagoFormaCodigo";
            this.textEditPagoFormaCodigo.Properties.MaxLength = 5;
            this.textEditPagoFormaCodigo.Properties.ReadOnly = true;
            this.textEditPagoFormaCodigo.Size = new System.Drawing.Size(76, 20);
            this.textEditPagoFormaCodigo.TabIndex = 9;
            // 
            // textEditPagoFormaNombre
            // 
            this.textEditPagoFormaNombre.Location = new System.Drawing.Point(175, 98);
            this.textEditPagoFormaNombre.Name = "textEditPagoFormaNombre";
            this.textEditPagoFormaNombre.Properties.MaxLength = 30;
            this.textEditPagoFormaNombre.Properties.ReadOnly = true;
            this.textEditPagoFormaNombre.Size = new System.Drawing.Size(331, 20);
            this.textEditPagoFormaNombre.TabIndex = 10;
            // 
            // textEditClienteCodigo
            // 
            this.textEditClienteCodigo.Location = new System.Drawing.Point(94, 46);
            this.textEditClienteCodigo.Name = "textEditClienteCodigo";
            this.textEditClienteCodigo.Properties.MaxLength = 8;
            this.textEditClienteCodigo.Properties.ReadOnly = true;
            this.textEditClienteCodigo.Size = new System.Drawing.Size(75, 20);
            this.textEditClienteCodigo.TabIndex = 11;
            // 
            // textEditDptoCodigo
            // 
            this.textEditDptoCodigo.Location = new System.Drawing.Point(419, 72);
            this.textEditDptoCodigo.Name = "textEditDptoCodigo";
            this.textEditDptoCodigo.Properties.MaxLength = 5;
            this.textEditDptoCodigo.Properties.ReadOnly = true;
            this.textEditDptoCodigo.Size = new System.Drawing.Size(87, 20);
            this.textEditDptoCodigo.TabIndex = 12;
            // 
            // textEditRazonSocial
            // 
            this.textEditRazonSocial.Location = new System.Drawing.Point(175, 46);
            this.textEditRazonSocial.Name = "textEditRazonSocial";
            this.textEditRazonSocial.Properties.MaxLength = 255;
            this.textEditRazonSocial.Properties.ReadOnly = true;
            this.textEditRazonSocial.Size = new System.Drawing.Size(238, 20);
            this.textEditRazonSocial.TabIndex = 13;
            // 
            // textEditClienteDireccion
            // 
            this.textEditClienteDireccion.Location = new System.Drawing.Point(94, 72);
            this.textEditClienteDireccion.Name = "textEditClienteDireccion";
            this.textEditClienteDireccion.Properties.MaxLength = 128;
            this.textEditClienteDireccion.Properties.ReadOnly = true;
            this.textEditClienteDireccion.Size = new System.Drawing.Size(283, 20);
            this.textEditClienteDireccion.TabIndex = 14;
            // 
            // spinEditPendiente
            // 
            this.spinEditPendiente.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPendiente.Location = new System.Drawing.Point(240, 250);
            this.spinEditPendiente.Name = "spinEditPendiente";
            this.spinEditPendiente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPendiente.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPendiente.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPendiente.Properties.ReadOnly = true;
            this.spinEditPendiente.Size = new System.Drawing.Size(100, 20);
            this.spinEditPendiente.TabIndex = 15;
            // 
            // lblCntrlRemesaNumero
            // 
            this.lblCntrlRemesaNumero.Location = new System.Drawing.Point(37, 174);
            this.lblCntrlRemesaNumero.Name = "lblCntrlRemesaNumero";
            this.lblCntrlRemesaNumero.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlRemesaNumero.TabIndex = 1;
            this.lblCntrlRemesaNumero.Visible = false;
            // 
            // lblCntrlFacturaNumero
            // 
            this.lblCntrlFacturaNumero.Location = new System.Drawing.Point(38, 200);
            this.lblCntrlFacturaNumero.Name = "lblCntrlFacturaNumero";
            this.lblCntrlFacturaNumero.Size = new System.Drawing.Size(37, 13);
            this.lblCntrlFacturaNumero.TabIndex = 2;
            // 
            // lblCntrlConcepto
            // 
            this.lblCntrlConcepto.Location = new System.Drawing.Point(29, 227);
            this.lblCntrlConcepto.Name = "lblCntrlConcepto";
            this.lblCntrlConcepto.Size = new System.Drawing.Size(46, 13);
            this.lblCntrlConcepto.TabIndex = 3;
            this.lblCntrlConcepto.Text = "Concepto";
            // 
            // lblCntrlImporte
            // 
            this.lblCntrlImporte.Location = new System.Drawing.Point(37, 253);
            this.lblCntrlImporte.Name = "lblCntrlImporte";
            this.lblCntrlImporte.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlImporte.TabIndex = 4;
            this.lblCntrlImporte.Text = "Importe";
            // 
            // lblCntrlFecha
            // 
            this.lblCntrlFecha.Location = new System.Drawing.Point(218, 202);
            this.lblCntrlFecha.Name = "lblCntrlFecha";
            this.lblCntrlFecha.Size = new System.Drawing.Size(29, 13);
            this.lblCntrlFecha.TabIndex = 5;
            this.lblCntrlFecha.Text = "Fecha";
            // 
            // lblCntrlSociedadCodigo
            // 
            this.lblCntrlSociedadCodigo.Location = new System.Drawing.Point(32, 305);
            this.lblCntrlSociedadCodigo.Name = "lblCntrlSociedadCodigo";
            this.lblCntrlSociedadCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCntrlSociedadCodigo.TabIndex = 6;
            // 
            // lblCntrlVencimiento
            // 
            this.lblCntrlVencimiento.Location = new System.Drawing.Point(332, 201);
            this.lblCntrlVencimiento.Name = "lblCntrlVencimiento";
            this.lblCntrlVencimiento.Size = new System.Drawing.Size(57, 13);
            this.lblCntrlVencimiento.TabIndex = 7;
            // 
            // lblCntrlBancoCuenta
            // 
            this.lblCntrlBancoCuenta.Location = new System.Drawing.Point(8, 279);
            this.lblCntrlBancoCuenta.Name = "lblCntrlBancoCuenta";
            this.lblCntrlBancoCuenta.Size = new System.Drawing.Size(67, 13);
            this.lblCntrlBancoCuenta.TabIndex = 8;
            // 
            // lblCntrlPagoFormaCodigo
            // 
            this.lblCntrlPagoFormaCodigo.Location = new System.Drawing.Point(15, 102);
            this.lblCntrlPagoFormaCodigo.Name = "lblCntrlPagoFormaCodigo";
            this.lblCntrlPagoFormaCodigo.Size = new System.Drawing.Size(72, 13);
            this.lblCntrlPagoFormaCodigo.TabIndex = 9;
            // 
            // lblCntrlClienteCodigo
            // 
            this.lblCntrlClienteCodigo.Location = new System.Drawing.Point(55, 49);
            this.lblCntrlClienteCodigo.Name = "lblCntrlClienteCodigo";
            this.lblCntrlClienteCodigo.Size = new System.Drawing.Size(33, 13);
            this.lblCntrlClienteCodigo.TabIndex = 11;
            // 
            // lblCntrlDptoCodigo
            // 
            this.lblCntrlDptoCodigo.Location = new System.Drawing.Point(386, 75);
            this.lblCntrlDptoCodigo.Name = "lblCntrlDptoCodigo";
            this.lblCntrlDptoCodigo.Size = new System.Drawing.Size(27, 13);
            this.lblCntrlDptoCodigo.TabIndex = 12;
            // 
            // lblCntrlRazonSocial
            // 
            this.lblCntrlRazonSocial.Location = new System.Drawing.Point(176, 27);
            this.lblCntrlRazonSocial.Name = "lblCntrlRazonSocial";
            this.lblCntrlRazonSocial.Size = new System.Drawing.Size(60, 13);
            this.lblCntrlRazonSocial.TabIndex = 13;
            // 
            // lblCntrlClienteDireccion
            // 
            this.lblCntrlClienteDireccion.Location = new System.Drawing.Point(45, 75);
            this.lblCntrlClienteDireccion.Name = "lblCntrlClienteDireccion";
            this.lblCntrlClienteDireccion.Size = new System.Drawing.Size(43, 13);
            this.lblCntrlClienteDireccion.TabIndex = 14;
            // 
            // lblCntrlPendiente
            // 
            this.lblCntrlPendiente.Location = new System.Drawing.Point(188, 254);
            this.lblCntrlPendiente.Name = "lblCntrlPendiente";
            this.lblCntrlPendiente.Size = new System.Drawing.Size(48, 13);
            this.lblCntrlPendiente.TabIndex = 15;
            // 
            // codigosCtrlSociedad
            // 
            this.codigosCtrlSociedad.ClienteCodigoFiltro = null;
            this.codigosCtrlSociedad.CodigoRuta = 0;
            this.codigosCtrlSociedad.CompletarConCeros = null;
            this.codigosCtrlSociedad.EnMayuscula = false;
            this.codigosCtrlSociedad.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.SinDeterminar;
            this.codigosCtrlSociedad.FormularioPadre = null;
            this.codigosCtrlSociedad.Location = new System.Drawing.Point(82, 302);
            this.codigosCtrlSociedad.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSociedad.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSociedad.Name = "codigosCtrlSociedad";
            this.codigosCtrlSociedad.Size = new System.Drawing.Size(448, 20);
            this.codigosCtrlSociedad.SoloLectura = true;
            this.codigosCtrlSociedad.TabIndex = 20;
            this.codigosCtrlSociedad.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlSociedad.Valor = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.textEditClienteCodigo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblCntrlRazonSocial);
            this.groupControl1.Controls.Add(this.lblCntrlDptoCodigo);
            this.groupControl1.Controls.Add(this.lblCntrlClienteCodigo);
            this.groupControl1.Controls.Add(this.textEditClienteDireccion);
            this.groupControl1.Controls.Add(this.textEditRazonSocial);
            this.groupControl1.Controls.Add(this.textEditClienteCif);
            this.groupControl1.Controls.Add(this.textEditDptoCodigo);
            this.groupControl1.Controls.Add(this.lblCntrlClienteDireccion);
            this.groupControl1.Controls.Add(this.textEditPagoFormaCodigo);
            this.groupControl1.Controls.Add(this.lblCntrlPagoFormaCodigo);
            this.groupControl1.Controls.Add(this.textEditPagoFormaNombre);
            this.groupControl1.Location = new System.Drawing.Point(12, 32);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(522, 131);
            this.groupControl1.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(419, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 13;
            // 
            // textEditClienteCif
            // 
            this.textEditClienteCif.Location = new System.Drawing.Point(419, 46);
            this.textEditClienteCif.Name = "textEditClienteCif";
            this.textEditClienteCif.Properties.MaxLength = 5;
            this.textEditClienteCif.Properties.ReadOnly = true;
            this.textEditClienteCif.Size = new System.Drawing.Size(87, 20);
            this.textEditClienteCif.TabIndex = 12;
            // 
            // gridControlCobros
            // 
            this.gridControlCobros.DataSource = this.bindingSourceCobros;
            this.gridControlCobros.Location = new System.Drawing.Point(12, 363);
            this.gridControlCobros.MainView = this.gridViewCobros;
            this.gridControlCobros.MenuManager = this.barManager1;
            this.gridControlCobros.Name = "gridControlCobros";
            this.gridControlCobros.Size = new System.Drawing.Size(522, 245);
            this.gridControlCobros.TabIndex = 26;
            this.gridControlCobros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCobros});
            // 
            // bindingSourceCobros
            // 
            this.bindingSourceCobros.DataSource = typeof(Beltatra.FACT.VO.CobroVO);
            // 
            // gridViewCobros
            // 
            this.gridViewCobros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colSociedadCodigo1,
            this.colFacturaNumero,
            this.colFecha2,
            this.colConcepto,
            this.colImporte,
            this.colCreado1,
            this.colModificado1});
            this.gridViewCobros.GridControl = this.gridControlCobros;
            this.gridViewCobros.Name = "gridViewCobros";
            this.gridViewCobros.OptionsBehavior.Editable = false;
            this.gridViewCobros.OptionsBehavior.ReadOnly = true;
            this.gridViewCobros.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCobros.OptionsView.ShowFooter = true;
            this.gridViewCobros.OptionsView.ShowGroupPanel = false;
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // colSociedadCodigo1
            // 
            this.colSociedadCodigo1.FieldName = "SociedadCodigo";
            this.colSociedadCodigo1.Name = "colSociedadCodigo1";
            // 
            // colFacturaNumero
            // 
            this.colFacturaNumero.FieldName = "FacturaNumero";
            this.colFacturaNumero.Name = "colFacturaNumero";
            // 
            // colFecha2
            // 
            this.colFecha2.Caption = "Fecha";
            this.colFecha2.FieldName = "Fecha";
            this.colFecha2.Name = "colFecha2";
            // 
            // colConcepto
            // 
            this.colConcepto.Caption = "Concepto";
            this.colConcepto.FieldName = "Concepto";
            this.colConcepto.Name = "colConcepto";
            this.colConcepto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Concepto", null)});
            this.colConcepto.Visible = true;
            this.colConcepto.VisibleIndex = 0;
            this.colConcepto.Width = 571;
            // 
            // colImporte
            // 
            this.colImporte.Caption = "Importe";
            this.colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", null)});
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 1;
            this.colImporte.Width = 140;
            // 
            // colCreado1
            // 
            this.colCreado1.Caption = "Creado";
            this.colCreado1.FieldName = "Creado";
            this.colCreado1.Name = "colCreado1";
            this.colCreado1.Visible = true;
            this.colCreado1.VisibleIndex = 2;
            this.colCreado1.Width = 89;
            // 
            // colModificado1
            // 
            this.colModificado1.Caption = "Modificado";
            this.colModificado1.FieldName = "Modificado";
            this.colModificado1.Name = "colModificado1";
            this.colModificado1.Visible = true;
            this.colModificado1.VisibleIndex = 3;
            this.colModificado1.Width = 94;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 344);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 31;
            // 
            // labelControlReciboDevuelto
            // 
            this.labelControlReciboDevuelto.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlReciboDevuelto.Appearance.Options.UseForeColor = true;
            this.labelControlReciboDevuelto.Location = new System.Drawing.Point(183, 170);
            this.labelControlReciboDevuelto.Name = "labelControlReciboDevuelto";
            this.labelControlReciboDevuelto.Size = new System.Drawing.Size(143, 18);
            this.labelControlReciboDevuelto.TabIndex = 36;
            this.labelControlReciboDevuelto.Visible = false;
            // 
            // labelControlReciboIncobrable
            // 
            this.labelControlReciboIncobrable.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlReciboIncobrable.Appearance.Options.UseForeColor = true;
            this.labelControlReciboIncobrable.Location = new System.Drawing.Point(187, 339);
            this.labelControlReciboIncobrable.Name = "labelControlReciboIncobrable";
            this.labelControlReciboIncobrable.Size = new System.Drawing.Size(163, 18);
            this.labelControlReciboIncobrable.TabIndex = 37;
            this.labelControlReciboIncobrable.Visible = false;
            // 
            // ReciboForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 646);
            this.Controls.Add(this.labelControlReciboIncobrable);
            this.Controls.Add(this.labelControlReciboDevuelto);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControlCobros);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.codigosCtrlSociedad);
            this.Controls.Add(this.spinEditRemesaNumero);
            this.Controls.Add(this.spinEditFacturaNumero);
            this.Controls.Add(this.textEditConcepto);
            this.Controls.Add(this.spinEditImporte);
            this.Controls.Add(this.dateEditFecha);
            this.Controls.Add(this.dateEditVencimiento);
            this.Controls.Add(this.textEditBancoCuenta);
            this.Controls.Add(this.spinEditPendiente);
            this.Controls.Add(this.lblCntrlRemesaNumero);
            this.Controls.Add(this.lblCntrlFacturaNumero);
            this.Controls.Add(this.lblCntrlConcepto);
            this.Controls.Add(this.lblCntrlImporte);
            this.Controls.Add(this.lblCntrlFecha);
            this.Controls.Add(this.lblCntrlSociedadCodigo);
            this.Controls.Add(this.lblCntrlVencimiento);
            this.Controls.Add(this.lblCntrlBancoCuenta);
            this.Controls.Add(this.lblCntrlPendiente);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReciboForm";
            this.Load += new System.EventHandler(this.DireccionHabitualForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRemesaNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFacturaNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVencimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVencimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBancoCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPagoFormaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPagoFormaNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDptoCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRazonSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPendiente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteCif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCobros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


    }
}
